// Stand-in for DevTrack's two web services, the incident service (WSDTIncident.asmx) and the
// version-link service (VersionLinkService.asmx), for running and testing the extension without a
// DevTrack server. It serves the incidents in incidents.xml and keeps the linked changes in a file.
//
//   mono DevTrackServer.exe [port, default 8080] [links file, default links.xml]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace DevTrackServer
{
    class Program
    {
        static readonly XNamespace mSoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace mServiceNs = "http://www.techexcel.com/webservices/";
        static readonly XNamespace mDiscoNs = "http://schemas.xmlsoap.org/disco/";
        static readonly XNamespace mDiscoSoapNs = "http://schemas.xmlsoap.org/disco/soap/";

        static XDocument mIncidents;
        static string mLinksFile;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            mLinksFile = Path.GetFullPath(args.Length > 1 ? args[1] : "links.xml");
            mIncidents = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "incidents.xml"));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
            listener.Start();
            Console.WriteLine("DevTrack stand-in on http://localhost:{0}/, links in {1}", port, mLinksFile);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: {0}", e.Message);
                    Reply(context, 500, Envelope(new XElement(mSoapNs + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", e.Message))));
                }
                context.Response.Close();
            }
        }

        static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string binding = path.EndsWith("/LinkPlusWebService/WSDTIncident.asmx") ? "WSDTIncidentSoap"
                : path.EndsWith("/VersionLinkService/VersionLinkService.asmx") ? "VersionLinkServiceSoap"
                : null;

            if (binding == null)
            {
                context.Response.StatusCode = 404;
                return;
            }

            // Discovery: the client looks for its binding and takes the address given with it.
            if (request.HttpMethod == "GET")
            {
                Reply(context, 200, new XDocument(new XElement(mDiscoNs + "discovery",
                    new XElement(mDiscoSoapNs + "soap",
                        new XAttribute(XNamespace.Xmlns + "q", mServiceNs.NamespaceName),
                        new XAttribute("address", request.Url.GetLeftPart(UriPartial.Path)),
                        new XAttribute("binding", "q:" + binding)))));
                return;
            }

            string action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            string method = action.Substring(action.LastIndexOf('/') + 1);
            XElement call = XDocument.Load(request.InputStream).Descendants(mServiceNs + method).First();
            Func<string, string> arg = name => (string)call.Element(mServiceNs + name);

            string result;
            switch (method)
            {
                case "GetIncidentByID":
                    result = GetIncidentByID(arg("incidentID"));
                    break;
                case "AddChange":
                case "UpdateChange":
                    result = StoreChanges(method, XDocument.Parse(arg("changeSetXml")));
                    break;
                case "DeleteChange":
                    result = DeleteChange(arg("changeID"));
                    break;
                default:
                    throw new InvalidOperationException("Unknown SOAPAction " + action);
            }

            Console.WriteLine("{0} {1}", method, result);
            Reply(context, 200, Envelope(new XElement(mServiceNs + (method + "Response"),
                new XElement(mServiceNs + (method + "Result"), result))));
        }

        /// <summary>
        /// The incidents with that id under the root's first element, or a Response element there
        /// when there are none.
        /// </summary>
        static string GetIncidentByID(string id)
        {
            XElement[] found = mIncidents.Root.Elements()
                .Where(incident => (string)incident.Element("IncidentID") == id).ToArray();

            XElement first = found.Length > 0
                ? new XElement("Incidents", found)
                : new XElement("Response", "No incident with id " + id);

            return new XElement("IncidentData", first).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// AddChange stores each change of the set and UpdateChange replaces them; a change that is
        /// already stored for AddChange, or missing for UpdateChange, fails the whole set.
        /// </summary>
        static string StoreChanges(string method, XDocument changeSet)
        {
            XDocument links = LoadLinks();
            bool adding = method == "AddChange";

            foreach (XElement change in changeSet.Root.Elements("Change"))
            {
                string id = (string)change.Element("ChangeID");
                if ((FindChange(links, id) == null) != adding)
                    return BoolSet(1, adding ? "Change " + id + " is already linked" : "Change " + id + " is not linked");
            }

            foreach (XElement change in changeSet.Root.Elements("Change"))
            {
                XElement stored = FindChange(links, (string)change.Element("ChangeID"));
                if (stored != null)
                    stored.Remove();
                links.Root.Add(change);
            }

            links.Save(mLinksFile);
            return BoolSet(0, adding ? "Changes added" : "Changes updated");
        }

        static string DeleteChange(string id)
        {
            XDocument links = LoadLinks();
            XElement stored = FindChange(links, id);

            if (stored == null)
                return BoolSet(1, "Change " + id + " is not linked");

            stored.Remove();
            links.Save(mLinksFile);
            return BoolSet(0, "Change " + id + " deleted");
        }

        static XDocument LoadLinks()
        {
            return File.Exists(mLinksFile) ? XDocument.Load(mLinksFile) : new XDocument(new XElement("ChangeSet"));
        }

        static XElement FindChange(XDocument links, string id)
        {
            return links.Root.Elements("Change").FirstOrDefault(change => (string)change.Element("ChangeID") == id);
        }

        static string BoolSet(int errorType, string message)
        {
            return new XElement("BoolSet",
                new XElement("ErrorType", errorType),
                new XElement("ErrorID", errorType),
                new XElement("ReturnMessage", message)).ToString(SaveOptions.DisableFormatting);
        }

        static XDocument Envelope(XElement body)
        {
            return new XDocument(new XElement(mSoapNs + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", mSoapNs.NamespaceName),
                new XElement(mSoapNs + "Body", body)));
        }

        static void Reply(HttpListenerContext context, int status, XDocument document)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream,
                                                       new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                document.Save(writer);
            }
        }
    }
}
