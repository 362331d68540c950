// Stand-in for the extension API of the version-control client that loads this extension.
// The client can't be had here; these types hold only the members the extension's files use.
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Codice.Client.Extension
{
    public enum ExtensionWorkingMode
    {
        Task,
        Branch
    }

    /// <summary>
    /// Settings every extension shares; serialised by XmlSerializer together with the derived class.
    /// </summary>
    public class BaseExtensionConfiguration
    {
        public string BranchPrefix;
        public ExtensionWorkingMode WorkingMode;

        /// <summary>
        /// The client names the attributes it keeps for an extension after this prefix; nothing
        /// here keeps attributes.
        /// </summary>
        public void SetDefaultAttributePrefix(string prefix)
        {
        }
    }

    public class PlasticItem
    {
        public string Name;
        public string Version;
    }

    public class PlasticChangeset
    {
        public long Id;
        public string Owner;
        public DateTime Date;
        public string Comment;
        public PlasticItem[] Items;
        public string Branch;
    }

    public class PlasticTask
    {
        public string Id;
        public string Title;
        public string Owner;
        public string Status;
        public string Description;
    }

    public class PlasticTaskConfiguration
    {
        public string PlasticPrefix;
        public long TaskId;
    }

    /// <summary>
    /// The client shows the key's text with its arguments; here they make the message.
    /// </summary>
    public class CmExtensionException : Exception
    {
        public CmExtensionException(string key, params object[] args)
            : base(args.Length == 0 ? key : key + ": " + string.Join(", ", args))
        {
        }
    }

    /// <summary>
    /// The place the client gives an extension for its panel.
    /// </summary>
    public interface IExtensionContainer
    {
        Control.ControlCollection Controls { get; }
    }

    public interface IGuiExtension
    {
        void SetParentContainer(IExtensionContainer container);
    }

    public interface ITestConnection
    {
        void TestConnection(BaseExtensionConfiguration config);
    }

    /// <summary>
    /// What the client asks of an issue tracker extension.
    /// </summary>
    public abstract class OperationPlasticExtension
    {
        protected BaseExtensionConfiguration mBaseConfig;

        public abstract string GetName();
        public abstract bool Checkin(PlasticChangeset[] changesets, IList linkedTasks);
        public abstract void CreateChangesetTaskLink(IList changesets, IList taskIds);
        public abstract void UpdateChangesetTaskLink(PlasticChangeset changeset, IList taskIds);
        public abstract void DeleteChangesetTaskLink(long changesetId);
        protected abstract void LogCheckinOnTask(string taskId, PlasticChangeset changeset);
        public abstract PlasticTask[] LoadTask(string[] id, string repName);
        public abstract void OpenTask(string id, string repName);
        public abstract PlasticTaskConfiguration[] GetTaskConfiguration(string task);
    }

    public class ExtensionServices
    {
        /// <summary>
        /// Reads an extension's configuration file; a relative name is taken from the client's own
        /// folder. A missing or unreadable file gives null and loadOk false.
        /// </summary>
        public static object LoadConfig(string file, Type type, out bool loadOk)
        {
            loadOk = false;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            try
            {
                using (FileStream reader = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    object config = new XmlSerializer(type).Deserialize(reader);
                    loadOk = true;
                    return config;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
