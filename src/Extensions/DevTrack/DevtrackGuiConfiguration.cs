/*
 * Tells the generic settings editor how to handle this extension. It gives a plain configuration
 * panel, the same file name DevTrackExtension loads, the DevTrackExtensionConfiguration type to
 * serialize and the help anchor. Its connection test is handed to DevTrackTestConnection.
 */
using System;
using System.Windows.Forms; 

using Codice.Client.Extension;

namespace Codice.Extensions.DevTrack
{
  public class DevtrackGuiConfiguration : BaseGuiConfiguration
  {
    protected override BaseConfigurationPanel GetRawConfigurationPanel()
    {
      return new BaseConfigurationPanel();
    }

    protected override void TestConnection(BaseExtensionConfiguration configuration)
    {
      DevTrackTestConnection testConnect = new DevTrackTestConnection();

      testConnect.TestConnection(configuration);
    }

    protected override string GetConfigFileName()
    {
      return DevTrackExtension.Configfile;
    }

    protected override Type GetConfigurationType()
    {
      return typeof(DevTrackExtensionConfiguration);
    }

    protected override string GetRelativeHelpURI()
    {
      return "ExtensionsGuide-EN.htm" + "#DevTrack";
    }
  }
}
