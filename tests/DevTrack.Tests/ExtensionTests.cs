using System;
using System.IO;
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
            // BranchPrefix "task" is what TaskConfigurationHasThePrefixAndTheTaskId expects back
            // as PlasticPrefix.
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
            // Each call gets a fresh temp file, so no test reads a configuration that another test
            // left behind.
            DevTrackExtension.Configfile = Path.GetTempFileName();
            DevTrackExtensionConfiguration.Save(DevTrackExtension.Configfile, config);
            return new DevTrackExtension();
        }

        [Fact]
        public void TaskConfigurationHasThePrefixAndTheTaskId()
        {
            DevTrackExtension extension = CreateExtension("http://127.0.0.1:1", ExtensionWorkingMode.Task);

            // Assert.Single fails unless exactly one configuration comes back; "42" must parse to
            // TaskId 42.
            PlasticTaskConfiguration config = Assert.Single(extension.GetTaskConfiguration("42"));
            Assert.Equal("task", config.PlasticPrefix);
            Assert.Equal(42, config.TaskId);

            // A task id that isn't a number must be rejected with a CmExtensionException whose
            // message contains the INVALID_TASK key.
            CmExtensionException e = Assert.Throws<CmExtensionException>(() => extension.GetTaskConfiguration("4x"));
            Assert.Contains("INVALID_TASK", e.Message);
        }

        [Fact]
        public void ConfigurationComesBackAsSaved()
        {
            DevTrackExtensionConfiguration config = Config("http://devtrack.example:81");
            config.WorkingMode = ExtensionWorkingMode.Branch;
            config.ProjectId = "Tools";
            // GetTempFileName creates an empty file, which Save then overwrites.
            string file = Path.GetTempFileName();

            DevTrackExtensionConfiguration.Save(file, config);
            DevTrackExtensionConfiguration loaded = DevTrackExtensionConfiguration.Load(file);

            // Checking each field separately tests a full round trip through Save and Load,
            // including the enum and ProjectId.
            Assert.Equal(config.BranchPrefix, loaded.BranchPrefix);
            Assert.Equal(ExtensionWorkingMode.Branch, loaded.WorkingMode);
            Assert.Equal(config.DTLinkPlusUrl, loaded.DTLinkPlusUrl);
            Assert.Equal(config.VersionLinkServiceUrl, loaded.VersionLinkServiceUrl);
            Assert.Equal("Tools", loaded.ProjectId);
        }

        [Fact]
        public void SettingsPageSavesAndTestsThePanelsValues()
        {
            // The settings page reads and writes the file named by Configfile. Pointing that at an
            // empty temp file keeps earlier tests' settings out of the panel.
            DevTrackExtension.Configfile = Path.GetTempFileName();
            DevtrackGuiConfiguration settings = new DevtrackGuiConfiguration();
            BaseConfigurationPanel panel = settings.GetConfigurationPanel();

            // Panel text boxes are found by field name. WorkingMode is entered as the enum
            // member's name, "Branch", and must come back parsed as the enum.
            panel.Controls["ProjectId"].Text = "Tools";
            panel.Controls["WorkingMode"].Text = "Branch";
            settings.SaveConfiguration();

            bool loadOk;
            DevTrackExtensionConfiguration saved = (DevTrackExtensionConfiguration)ExtensionServices.LoadConfig(
                DevTrackExtension.Configfile, typeof(DevTrackExtensionConfiguration), out loadOk);
            Assert.True(loadOk);
            Assert.Equal("Tools", saved.ProjectId);
            Assert.Equal(ExtensionWorkingMode.Branch, saved.WorkingMode);

            panel.Controls["DTLinkPlusUrl"].Text = "http://127.0.0.1:1/LinkPlusWebService/WSDTIncident.asmx";
            // The incident URL now points at an unreachable port, so TestConfiguration must throw;
            // any exception type passes. This also shows that the test reads the panel's current
            // values, not the saved file.
            Assert.ThrowsAny<Exception>(() => settings.TestConfiguration());
        }
    }
}
