/*
 * Connects the issue tracker to the host extension framework. The constructor loads the
 * configuration and creates a DevTrackHandler. Link operations and task loading all go through
 * that handler and silently do nothing, or return null, when it was not created. Checkin takes its
 * task ids from the caller or, in branch mode, from the branch name of the first changeset.
 * SetParentContainer adds a TaskInfoControl, which LoadTask then fills with each issue it loads.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using Codice.Client.Extension;
using log4net;

namespace Codice.Extensions.DevTrack
{
    /// <summary>
    /// TechExcel DevTrack issue tracking extension for Plastic SCM
    /// </summary>
    public class DevTrackExtension : OperationPlasticExtension, IGuiExtension
    {
        /// <summary>
        /// DevTrackHandler uses the same "extensions" logger, so the messages of both classes land
        /// together.
        /// </summary>
        static readonly ILog mLog = LogManager.GetLogger("extensions");

        /// <summary>
        /// DevtrackGuiConfiguration returns this name too, so the settings editor writes the file
        /// that this constructor reads.
        /// </summary>
        public static string Configfile = "devtrackextension.conf";

        IExtensionContainer mContainer;
        DevTrackExtensionConfiguration mConfig;

        DevTrackHandler mHandler;

        TaskInfoControl mInfoControl;

        /// <summary>
        /// Creates a new instance of DevTrackExtension and loads its configuration
        /// </summary>
        public DevTrackExtension()
        {
            try
            {
        bool loadOk = false;

				mConfig = (DevTrackExtensionConfiguration) ExtensionServices.LoadConfig( Configfile,
																												 typeof(DevTrackExtensionConfiguration),
																												 out loadOk);

				// On a failed load mConfig falls back to defaults, but mBaseConfig and mHandler
				// stay unset. Every link call then becomes a no-op, while OpenTask and
				// GetTaskConfiguration still run on the defaults.
				if(! loadOk )
				{
					mLog.WarnFormat("Unable to load configuration file: {0}",Configfile);
					mConfig = new DevTrackExtensionConfiguration();
					return;
				}
					
        mConfig.SetDefaultAttributePrefix("devtrack");
        mBaseConfig = mConfig;

        mHandler = new DevTrackHandler(mConfig);
            }
            catch(System.Exception e)
            {
                // An exception here is logged and swallowed, so the extension still loads with
                // mHandler possibly null.
                mLog.ErrorFormat("DevTrackExtension: {0}\n\t{1}",e.Message,e.StackTrace);
            }
        }

        public override string GetName()
        {
            return "TechExcel DevTrack";
        }

    /// <summary>
    /// Extracts the task number from the branch of the first changeset
    /// using the configured branch prefix
    /// </summary>
    string GetBranchFromChangesets( IList changesets )
    {
      // Only the first changeset is looked at. The caller must pass at least one, and a
      // non-PlasticChangeset element yields null.
      PlasticChangeset changeSet = changesets[0] as PlasticChangeset;

      if( changeSet != null )
      {
        return Util.GetTaskNumberFromBranch( changeSet.Branch, mConfig.BranchPrefix ).ToString();
      }

      return null;
    }
    
    public override bool Checkin(  PlasticChangeset[] changesets,
                                  IList linkedTasks)
    {
      // A null or empty changeset array links nothing but still reports success.
      if( changesets != null && changesets.Length > 0 )
      {
                IList tasks = linkedTasks;

        // In branch mode a task number taken from the branch replaces linkedTasks entirely. When
        // none is found, the caller's tasks are kept.
        if( mConfig.WorkingMode == ExtensionWorkingMode.Branch )
        {
          string taskNumber = GetBranchFromChangesets(changesets);

          if( taskNumber != null )
          {
            // Overwrite tasks array using the task number obtained from the branch names
            tasks = new string[]{ taskNumber };
          }
        }
        
        CreateChangesetTaskLink(changesets, tasks);
      }

      return true;
    }

    public override void CreateChangesetTaskLink( IList changesets,
												  IList taskIds)
	{
        if( mHandler ==  null )
            return;

        mHandler.CreateChangesetTaskLink(changesets, taskIds);
	}

	public override void UpdateChangesetTaskLink( PlasticChangeset changeset,
												  IList taskIds)
	{
        if( mHandler ==  null )
            return;

        mHandler.UpdateChangesetTaskLink(changeset, taskIds);
	}

	public override void DeleteChangesetTaskLink(long changesetId)
	{
        if (mHandler ==  null)
            return;

        mHandler.DeleteChangesetTaskLink(changesetId);
	}

	protected override void LogCheckinOnTask(string taskId,
                                             PlasticChangeset changeset)
	{
	}

    /// <summary>
    /// This must run before LoadTask for the info control to show anything, because LoadTask skips
    /// a null mInfoControl.
    /// </summary>
    public void SetParentContainer(IExtensionContainer container)
    {
        mContainer = container;

        mInfoControl = new TaskInfoControl();
        mInfoControl.SetParentExtension(this);
        mInfoControl.Dock = DockStyle.Fill;
        container.Controls.Add(mInfoControl);
    }

    public override PlasticTask[] LoadTask(string[] id, string repName)
    {
        if (mHandler == null)
           return null;

        // ret lines up with id by index. Null ids, unknown tasks and failed loads leave null slots
        // instead of shortening the array.
        PlasticTask[] ret = new PlasticTask[id.Length];

        for(int t=0;t<id.Length;t++)
        {
            try
            {
                if (id[t] == null)
                    continue;

                // A non-numeric id throws FormatException from int.Parse. The catch below logs it,
                // so only that slot is lost.
                ret[t] = mHandler.GetTaskById(int.Parse(id[t]));

                // Each loaded task overwrites the control, so after the loop it shows the last id,
                // even when that lookup returned null.
                if (mInfoControl != null)
                    mInfoControl.SetTaskInfo(ret[t] as DevTrackIssue);
            }
            catch (System.Exception e)
            {
                mLog.ErrorFormat("Error loading task {0}: {1}",id[t],e.Message);
            }
        }

        return ret;
    }

    public override void OpenTask(string id, string repName)
    {
        if (mConfig == null)
            return;

        // The id goes into the third query field after DTBugInfoBrowserUrl; for example, id 35
        // gives "<url>?1&5&35&-1&-1&1&0&39&96&1&1&0".
        string sUrl = string.Format("{0}?1&5&{1}&-1&-1&1&0&39&96&1&1&0",
                                      mConfig.DTBugInfoBrowserUrl,
                                      id);

        Process.Start(sUrl);
    }

    public override PlasticTaskConfiguration[] GetTaskConfiguration(string task)
    {
        if (mConfig == null)
        {
            throw new CmExtensionException("EXTENSION_INVALID_CONF");
        }

        PlasticTaskConfiguration ptConfig = new PlasticTaskConfiguration();
        ptConfig.PlasticPrefix = mConfig.BranchPrefix;

        try
        {
            // The task text must parse as a long; anything else, including null, is reported as
            // INVALID_TASK.
            ptConfig.TaskId = long.Parse(task);
        }
        catch
        {
            throw new CmExtensionException("INVALID_TASK", task);
        }

        return new PlasticTaskConfiguration[] { ptConfig };
    }
  }
}
