/*
 * Holds one tracker incident as a PlasticTask plus extra text fields. IncidentParser fills most of
 * them from the incident XML and sets a field to an empty string when its element is missing.
 */
using Codice.Client.Extension;

namespace Codice.Extensions.DevTrack
{
    public class DevTrackIssue : PlasticTask
    {
        public string SubprojectID;

        public string DateAssigned;
        public string DescriptionPgField1Text;
        public string DescriptionPgField2Text;
        public string DescriptionPgField3Text;
        public string DescriptionPgField4Text;
        public string DescriptionPgField5Text;

        public string StatusPgField1Text;

        public string AssignedByPerson;
        public string AssignedByAccount;
        public string WorkDescription;
        public string PlanedStartDate;

        public string CustomPage1InXML;
    }
}
