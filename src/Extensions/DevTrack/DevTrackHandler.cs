/*
 * Wraps the two SOAP services: WSDTIncident to read incidents and VersionLinkService to record
 * changes. The constructor creates each proxy and calls Discover on it. A proxy that fails is left
 * null, and so is the version link proxy when its address is empty. Each later call returns early
 * when the proxy it needs is null. The link calls build XML with ChangeGenerator, send it, and
 * pass the reply to BoolsetParser, which throws when the reply reports an error.
 */
using System;
using System.Collections;
using System.Web;
using log4net;
using Codice.Client.Extension;
using Codice.Extensions.DevTrack.DevTrackLink;
using Codice.Extensions.DevTrack.DevTrackSCM;

namespace Codice.Extensions.DevTrack
{
  internal class DevTrackHandler
    {
    static readonly ILog mLog = LogManager.GetLogger("extensions");

        WSDTIncident mDevTrackService;
        VersionLinkService mDevTrackScmService;

        DevTrackExtensionConfiguration mConfig;

        public DevTrackHandler(DevTrackExtensionConfiguration config)
        {
            // Link Web Service
            try
            {
                mDevTrackService = new WSDTIncident();
                mDevTrackService.Url = config.DTLinkPlusUrl;
                mDevTrackService.Discover();
            }
            catch (System.Exception e)
            {
                mLog.ErrorFormat("DevTrackExtension: {0}\n\t{1}", e.Message, e.StackTrace);
                // A null incident proxy makes GetTaskById return null from then on.
                mDevTrackService = null;
            }

            // Plastic Web Integration Web Service
            mConfig = config;
            // An empty address leaves mDevTrackScmService null, which turns all three link methods
            // into no-ops.
            if (mConfig.VersionLinkServiceUrl != "")
            {
                try
                {
                    mDevTrackScmService = new VersionLinkService();
                    mDevTrackScmService.Url = mConfig.VersionLinkServiceUrl;
                    mDevTrackScmService.Discover();
                }
                catch (System.Exception e)
                {
                    mLog.ErrorFormat("DevTrackExtension: {0}\n\t{1}", e.Message, e.StackTrace);
                    mDevTrackScmService = null;
                }
            }
        }

        /// <summary>
        /// Returns issue details for specified issue
        /// </summary>
        public PlasticTask GetTaskById(int id)
        {
            if (mDevTrackService == null) return null; // No config?

            // Read the info in XML format
            try
            {
                // Incidents are looked up within the configured SystemId and ProjectId.
                string result = mDevTrackService.GetIncidentByID(mConfig.SystemId, mConfig.ProjectId, id);
                IList issues = IncidentParser.Parse(result);

                // Only exactly one parsed incident counts; zero or several matches fall through
                // and return null.
                if (issues != null && issues.Count == 1)
                {
                    DevTrackIssue issue = issues[0] as DevTrackIssue;
                    if (result != null)
                    {
                        // Line endings become CRLF. For example, "a\r\nb\nc" first becomes
                        // "a\nb\nc" and then "a\r\nb\r\nc".
                        issue.Description = issue.Description.Replace("\r", "");
                        issue.Description = issue.Description.Replace("\n", "\r\n");
                    }

                    return issue;
                }
            }
            catch (System.Exception e)
            {
                // Service and parse errors are logged, and the method returns null instead of
                // throwing.
                mLog.ErrorFormat("DevTrackExtension: {0}\n\t{1}", e.Message, e.StackTrace);
            }

            return null;
        }
        
        /// <summary>
    /// Wrapper function for PlasticChangeset objects, used to create linked changesets
    /// </summary>
    public void CreateChangesetTaskLink(   IList changesets,
                                            IList taskIds)
    {
      if(changesets == null || mDevTrackScmService == null )
        return;
            
            string changeSetXml = ChangeGenerator.GenerateXmlForChangesets( changesets, taskIds, mConfig );
            // There is no catch here, so service errors, and the exception BoolsetParser throws on
            // a non-"0" ErrorType, reach the caller.
            string result = mDevTrackScmService.AddChange(changeSetXml);

            BoolsetParser.Parse(result);
    }

    /// <summary>
    /// Wrapper function for PlasticChangeset objects, used to update linked changesets
    /// </summary>
	public void UpdateChangesetTaskLink(	PlasticChangeset changeset,
											IList taskIds)
	{
        if (mDevTrackScmService == null)
            return;

            // The single changeset is wrapped in an array so that it gets the same XML layout as
            // creation.
            string changeSetXml = ChangeGenerator.GenerateXmlForChangesets(new PlasticChangeset[] { changeset }, taskIds, mConfig);
            string result = mDevTrackScmService.UpdateChange(changeSetXml);

            BoolsetParser.Parse(result);
	}
    /// <summary>
    /// Wrapper function to allow changesets to be deleted
    /// </summary>
	public void DeleteChangesetTaskLink(long changesetId)
	{
        if (mDevTrackScmService == null)
            return;

            // The long id is cast to int; in an unchecked context, values above int.MaxValue keep
            // only their low 32 bits.
            string result = mDevTrackScmService.DeleteChange((int)changesetId);            

            BoolsetParser.Parse(result);
	}
    }
}
