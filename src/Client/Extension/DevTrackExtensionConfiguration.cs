using System;
using System.Windows.Forms; 
using System.IO; 
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Codice.Client.Extension
{
  /// <summary>
  /// Holds the service URLs and the system and project ids; field defaults apply when the file
  /// lacks a value.
  /// </summary>
  public class DevTrackExtensionConfiguration : BaseExtensionConfiguration
  {
    /// <summary>
    /// Any read or parse failure is swallowed and returns a default configuration, so callers can't
    /// tell a missing file from a bad one.
    /// </summary>
    public static DevTrackExtensionConfiguration Load(String filename) 
    {
      DevTrackExtensionConfiguration target = new DevTrackExtensionConfiguration();
      try
      {
        // Read the file; the using block closes it, also when deserializing throws
        using (FileStream reader = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
          // Deserialize it
          var serializer = new XmlSerializer(typeof(DevTrackExtensionConfiguration));
          target = (DevTrackExtensionConfiguration)serializer.Deserialize(reader);
        }
      }
      catch
      {
      }

      return target;
    }

    /// <summary>
    /// Saves the specified target. settings to a file
    /// </summary>
    public static void Save(String filename,
                            DevTrackExtensionConfiguration target)
    {
      // Open the file for writing
      FileStream writer = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);

      // Serialize it
      var serializer = new XmlSerializer(typeof(DevTrackExtensionConfiguration));
      // FileMode.Create truncates an existing file; a serialization error can leave it partly
      // written.
      serializer.Serialize(writer, target);

      // Close the file
      writer.Close();
    }

    // Link + Web Service URLs
    public string DTLinkPlusUrl = "http://localhost/LinkPlusWebService/WSDTIncident.asmx";
    /// <summary>
    /// An empty string disables the version-link service, and with it all changeset linking.
    /// </summary>
    public string VersionLinkServiceUrl = "http://localhost/VersionLinkService/VersionLinkService.asmx";

    public string DTBugInfoBrowserUrl = "http://localhost/scripts/texcel/devtrack/buginfo.dll";

    public string User = "asmith";

    public string ProjectId = "LinkPlusProject";
    public string SystemId = "LinkPlusSample";
  }
}
