/*
 * Turns the incident service's XML reply into a list of DevTrackIssue objects. Parse loads the
 * text into an XmlDocument with external resolution off. It takes the first child of the
 * document's first node as the container and maps each of that node's children to one issue.
 * GetXmlElement reads each named subelement and gives "" when it is absent.
 */
using System.Collections;
using System.Xml;
using System.Web;

namespace Codice.Extensions.DevTrack
{
    public class IncidentParser
    {
        private static string GetXmlElement(XmlNode node, string name)
        {
            // The name is an XPath relative to node, so only direct children with that name match.
            XmlNode tmp = node.SelectSingleNode(name);
            if (tmp != null)
            {
                return tmp.InnerText;
            }
            else
            {
                // Returning "" instead of null means every field Parse sets holds a string, never
                // null.
                return "";
            }
        }

        public static IList Parse(string sourceXml)
        {
            ArrayList ret = new ArrayList();

            // A null reply yields an empty list, not an exception.
            if (sourceXml != null)
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while loading.
                xml.XmlResolver = null;
                xml.LoadXml(sourceXml);
                // The incidents are expected two levels down, under the first child of the
                // document's first node.
                XmlElement element = (XmlElement)(xml.FirstChild.FirstChild);

                // A Response element in that position marks a reply with no incidents, so the list
                // is returned empty.
                if (element.Name == "Response")
                {
                    return ret;
                }

                // Every child node becomes an issue, and its name is not checked.
                for (int i = 0; i < element.ChildNodes.Count; ++i)
                {
                    DevTrackIssue issue = new DevTrackIssue();
                    XmlNode node = element.ChildNodes[i];

                    issue.Id = GetXmlElement(node, "IncidentID");
                    issue.SubprojectID = GetXmlElement(node, "SubprojectID");
                    issue.Title = GetXmlElement(node, "Title");
                    issue.Owner = GetXmlElement(node, "CreatedByPerson");
                    issue.Status = GetXmlElement(node, "ProgressStatus");
                    issue.DateAssigned = GetXmlElement(node, "DateAssigned");
                    issue.DescriptionPgField1Text = GetXmlElement(node, "DescriptionPgField1Text");
                    issue.DescriptionPgField2Text = GetXmlElement(node, "DescriptionPgField2Text");
                    issue.DescriptionPgField3Text = GetXmlElement(node, "DescriptionPgField3Text");
                    issue.DescriptionPgField4Text = GetXmlElement(node, "DescriptionPgField4Text");
                    issue.DescriptionPgField5Text = GetXmlElement(node, "DescriptionPgField5Text");
                    issue.StatusPgField1Text = GetXmlElement(node, "StatusPgField1Text");
                    issue.AssignedByPerson = GetXmlElement(node, "AssignedByPerson");
                    issue.AssignedByAccount = GetXmlElement(node, "AssignedByAccount");
                    issue.Description = GetXmlElement(node, "ProblemDescription");
                    issue.PlanedStartDate = GetXmlElement(node, "PlanedStartDate");
                    issue.CustomPage1InXML = GetXmlElement(node, "CustomPage1InXML");
                    ret.Add(issue);
                }
            }

            return ret;
        }
    }
}
