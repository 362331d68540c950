using System.IO;
using System.Windows.Forms;
using Codice.Client.Extension;
using Codice.Extensions.DevTrack;
using Xunit;

namespace DevTrack.Tests
{
    public class ExtensionTests
    {
        /// <summary>
        /// A configuration whose services are at serverUrl.
        /// </summary>
        internal static DevTrackExtensionConfiguration Config(string serverUrl)
        {
            DevTrackExtensionConfiguration config = new DevTrackExtensionConfiguration();
            config.BranchPrefix = "task";
            config.DTLinkPlusUrl = serverUrl + "/LinkPlusWebService/WSDTIncident.asmx";
            config.VersionLinkServiceUrl = serverUrl + "/VersionLinkService/VersionLinkService.asmx";
            return config;
        }

        /// <summary>
        /// Creates the extension as the host does, from a configuration file for serverUrl.
        /// </summary>
        internal static DevTrackExtension CreateExtension(string serverUrl, ExtensionWorkingMode mode)
        {
            DevTrackExtensionConfiguration config = Config(serverUrl);
            config.WorkingMode = mode;
            DevTrackExtension.Configfile = Path.GetTempFileName();
            DevTrackExtensionConfiguration.Save(DevTrackExtension.Configfile, config);
            return new DevTrackExtension();
        }

        [Fact]
        public void TaskConfigurationHasThePrefixAndTheTaskId()
        {
            DevTrackExtension extension = CreateExtension("http://127.0.0.1:1", ExtensionWorkingMode.Task);

            PlasticTaskConfiguration config = Assert.Single(extension.GetTaskConfiguration("42"));
            Assert.Equal("task", config.PlasticPrefix);
            Assert.Equal(42, config.TaskId);

            CmExtensionException e = Assert.Throws<CmExtensionException>(() => extension.GetTaskConfiguration("4x"));
            Assert.Contains("INVALID_TASK", e.Message);
        }

        [Fact]
        public void ConfigurationComesBackAsSaved()
        {
            DevTrackExtensionConfiguration config = Config("http://devtrack.example:81");
            config.WorkingMode = ExtensionWorkingMode.Branch;
            config.ProjectId = "Tools";
            string file = Path.GetTempFileName();

            DevTrackExtensionConfiguration.Save(file, config);
            DevTrackExtensionConfiguration loaded = DevTrackExtensionConfiguration.Load(file);

            Assert.Equal(config.BranchPrefix, loaded.BranchPrefix);
            Assert.Equal(ExtensionWorkingMode.Branch, loaded.WorkingMode);
            Assert.Equal(config.DTLinkPlusUrl, loaded.DTLinkPlusUrl);
            Assert.Equal(config.VersionLinkServiceUrl, loaded.VersionLinkServiceUrl);
            Assert.Equal("Tools", loaded.ProjectId);
        }

        [Fact]
        public void TaskInfoControlShowsTheIssue()
        {
            DevTrackIssue issue = new DevTrackIssue();
            issue.Id = "12";
            issue.Title = "Crash";
            issue.Status = "Open";
            issue.Owner = "Ann";
            issue.AssignedByPerson = "Bob";
            issue.Description = "It fails";

            TaskInfoControl control = new TaskInfoControl();
            control.SetTaskInfo(issue);

            Assert.Equal("12", control.Controls.Find("IdField", true)[0].Text);
            Assert.Equal("Crash", control.Controls.Find("TitleField", true)[0].Text);
            Assert.Equal("Bob", control.Controls.Find("AssignedField", true)[0].Text);
            Assert.Equal("It fails", control.Controls.Find("DescriptionField", true)[0].Text);
            Assert.Equal("Open", control.Controls.Find("StatusField", true)[0].Text);
            Assert.Equal("Ann", control.Controls.Find("OwnerField", true)[0].Text);
        }
    }
}
