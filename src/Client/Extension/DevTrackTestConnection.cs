/*
 * Checks that the tracker services named in a configuration answer. It points a WSDTIncident proxy
 * at DTLinkPlusUrl with a 10000 timeout and calls Discover. It then does the same for the version
 * link service, but only when that address is not empty. Any failure reaches the caller as an
 * exception.
 */
using Codice.Extensions.DevTrack.DevTrackLink;
using Codice.Extensions.DevTrack.DevTrackSCM;

namespace Codice.Client.Extension
{
    /// <summary>
    /// Tests the connection to DevTrack
    /// </summary>
    public class DevTrackTestConnection : ITestConnection
    {
        /// <summary>
        /// Tests the connection.
        /// </summary>
        /// <param name="config">Configuration object.</param>
        public void TestConnection(BaseExtensionConfiguration config)
        {
            // The config must be a DevTrackExtensionConfiguration; with any other type the as-cast
            // gives null and reading the URL throws.
            DevTrackExtensionConfiguration devTrackConfig = config as DevTrackExtensionConfiguration;

            WSDTIncident devTrackService = new WSDTIncident();
            devTrackService.Url = devTrackConfig.DTLinkPlusUrl;
            devTrackService.Timeout = 10000;
            devTrackService.Discover();

            // An empty VersionLinkServiceUrl means linking is off, so only the incident service is
            // checked.
            if (devTrackConfig.VersionLinkServiceUrl != "")
            {
                VersionLinkService devTrackScmService = new VersionLinkService();
                devTrackScmService.Url = devTrackConfig.VersionLinkServiceUrl;
                devTrackScmService.Timeout = 10000;
                devTrackScmService.Discover();
            }
        }
    }
}
