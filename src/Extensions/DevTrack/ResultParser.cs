/*
 * Holds the result types for service replies and a base parser. GetReader wraps a string in an
 * XmlTextReader that does not resolve external resources. Subclasses such as BoolsetParser first
 * consume the opening element and then call ParseBoolset. ParseBoolset reads three elements in a
 * fixed order and throws when the error type is not "0".
 */
using System.IO;
using System.Xml;
using System.Web;

namespace Codice.Extensions.DevTrack
{
    public class Boolset
    {
        public string ErrorType = "";
        public string ErrorId = "";
        public string ReturnMessage = "";
    }

    public class VersionLinkSetting
    {
        public Boolset Status;
    }

    public class DevTrackProjectSet
    {
        public Boolset Status;
        public DevTrackProject[] Projects;
    }

    public class DevTrackProject
    {
        public string ProjectId;
        public string ProjectName;
    }

    public class ResultParser
    {
        private static string GetXmlElement(XmlNode node, string name)
        {
            XmlNode tmp = node.SelectSingleNode(name);
            if (tmp != null)
            {
                return tmp.InnerText;
            }
            else
            {
                return "";
            }
        }

        protected static XmlReader GetReader(string sourceXml)
        {
            StringReader sReader = new StringReader(sourceXml);
            XmlTextReader reader = new XmlTextReader(sReader);
            reader.XmlResolver = null;
            return reader;
        }

        protected static Boolset ParseBoolset(XmlReader r)
        {
            Boolset tmp = new Boolset();
            // ReadElementString needs the named element next, so these three must appear in
            // exactly this order or an XmlException is thrown.
            tmp.ErrorType = r.ReadElementString("ErrorType");
            tmp.ErrorId = r.ReadElementString("ErrorID");
            tmp.ReturnMessage = r.ReadElementString("ReturnMessage");

            // Any ErrorType other than "0" is a failure, and ReturnMessage becomes the exception
            // message.
            if (tmp.ErrorType != "0")
                throw new System.Exception(tmp.ReturnMessage);

            return tmp;
        }
    }
}
