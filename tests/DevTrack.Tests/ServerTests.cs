/*
 * Drives DevTrackExtension against the shared server: loading issues, filling the task panel,
 * linking changesets at checkin, updating and deleting links, and testing the connection. Each
 * test builds its extension through ExtensionTests.CreateExtension with the fixture URL. It then
 * checks the returned objects, the controls placed in a container, or the links file as read back
 * through StoredChange.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Codice.Client.Extension;
using Codice.Extensions.DevTrack;
using Xunit;

namespace DevTrack.Tests
{
    /// <summary>
    /// A Panel that also implements IExtensionContainer, so SetParentContainer gets a real control
    /// collection the test can inspect.
    /// </summary>
    class PanelContainer : Panel, IExtensionContainer
    {
    }

    [Collection("server")]
    public class ServerTests
    {
        readonly ServerFixture mServer;

        public ServerTests(ServerFixture server)
        {
            mServer = server;
        }

        /// <summary>
        /// Builds a changeset with exactly one item, so every stored link is expected to hold one
        /// LinkedFiles/File entry named /src/a.cs.
        /// </summary>
        static PlasticChangeset Changeset(long id, string comment)
        {
            PlasticChangeset changeset = new PlasticChangeset();
            changeset.Id = id;
            changeset.Owner = "jdoe";
            changeset.Date = DateTime.Now;
            changeset.Comment = comment;
            changeset.Branch = "/main/task36";
            changeset.Items = new PlasticItem[] { new PlasticItem() };
            changeset.Items[0].Name = "/src/a.cs";
            changeset.Items[0].Version = "4";
            return changeset;
        }

        [Fact]
        public void LoadTaskGivesTheStoredIssuesAndNullForTheOthers()
        {
            DevTrackExtension extension = ExtensionTests.CreateExtension(mServer.Url, ExtensionWorkingMode.Task);

            // Results keep the order of the requested ids, and ids without an issue, including the
            // non-numeric "abc", give null entries instead of an exception.
            PlasticTask[] tasks = extension.LoadTask(new string[] { "35", "36", "99", "abc" }, "default");

            Assert.Equal(4, tasks.Length);
            Assert.Equal("35", tasks[0].Id);
            Assert.Equal("Checkin dialog loses the comment", tasks[0].Title);
            Assert.Equal("Ann Smith", tasks[0].Owner);
            Assert.Equal("Open", tasks[0].Status);
            Assert.Equal("Bob Jones", ((DevTrackIssue)tasks[0]).AssignedByPerson);
            Assert.Equal("Branch names with dots are rejected", tasks[1].Title);
            // The expected text keeps its line break as CRLF.
            Assert.Equal("Creating a branch named release.1 fails.\r\nThe name check allows letters and digits only.",
                         tasks[1].Description);
            Assert.Null(tasks[2]);
            Assert.Null(tasks[3]);
        }

        [Fact]
        public void PanelShowsTheLoadedIssue()
        {
            DevTrackExtension extension = ExtensionTests.CreateExtension(mServer.Url, ExtensionWorkingMode.Task);
            PanelContainer container = new PanelContainer();

            extension.SetParentContainer(container);
            extension.LoadTask(new string[] { "35" }, "default");

            // The container must hold exactly one control, and it must be a TaskInfoControl.
            Control panel = Assert.IsType<TaskInfoControl>(Assert.Single(container.Controls.Cast<Control>()));
            // Find with true also searches nested controls; a missing field name leaves an empty
            // array, so indexing it fails the test.
            Assert.Equal("35", panel.Controls.Find("IdField", true)[0].Text);
            Assert.Equal("Checkin dialog loses the comment", panel.Controls.Find("TitleField", true)[0].Text);
            Assert.Equal("Bob Jones", panel.Controls.Find("AssignedField", true)[0].Text);
            Assert.Equal("2026-11-05", panel.Controls.Find("StartDateField", true)[0].Text);
            Assert.Equal("Needs review", panel.Controls.Find("StatusPgField", true)[0].Text);
            Assert.Equal("Open", panel.Controls.Find("StatusField", true)[0].Text);
            Assert.Equal("2026-11-02", panel.Controls.Find("DateAssignedField", true)[0].Text);
            Assert.Equal("Ann Smith", panel.Controls.Find("OwnerField", true)[0].Text);
        }

        /// <summary>
        /// The mode picks the linked issue: Task mode links the passed id "35", while Branch mode
        /// expects "36" from the branch /main/task36 even though "35" is passed. The changeset ids
        /// 101 and 102 differ, so the two cases don't share one record in the shared links file.
        /// </summary>
        [Theory]
        [InlineData(ExtensionWorkingMode.Task, 101, "35")]
        [InlineData(ExtensionWorkingMode.Branch, 102, "36")]
        public void CheckinLinksTheChangesetToItsIssue(ExtensionWorkingMode mode, long id, string issue)
        {
            DevTrackExtension extension = ExtensionTests.CreateExtension(mServer.Url, mode);

            Assert.True(extension.Checkin(new PlasticChangeset[] { Changeset(id, "checkin") }, new string[] { "35" }));

            XmlNode stored = mServer.StoredChange(id);
            Assert.Equal("/src/a.cs", stored.SelectSingleNode("LinkedFiles/File/FileName").InnerText);
            // Single also proves that exactly one issue was linked.
            XmlNode linked = Assert.Single(stored.SelectNodes("LinkedIssues/Issue/IssueID").Cast<XmlNode>());
            Assert.Equal(issue, linked.InnerText);
        }

        [Fact]
        public void UpdateReplacesAndDeleteRemovesALink()
        {
            DevTrackExtension extension = ExtensionTests.CreateExtension(mServer.Url, ExtensionWorkingMode.Task);
            extension.CreateChangesetTaskLink(new PlasticChangeset[] { Changeset(201, "first") }, new string[] { "35" });

            // Reusing id 201 must replace both the description and the linked issue instead of
            // adding a second record.
            extension.UpdateChangesetTaskLink(Changeset(201, "second"), new string[] { "36" });
            XmlNode stored = mServer.StoredChange(201);
            Assert.Equal("second", stored["ChangeDescription"].InnerText);
            Assert.Equal("36", stored.SelectSingleNode("LinkedIssues/Issue/IssueID").InnerText);

            extension.DeleteChangesetTaskLink(201);
            Assert.Null(mServer.StoredChange(201));

            // Throws requires exactly Exception, not a subclass, and the message must name the
            // missing id.
            Exception e = Assert.Throws<Exception>(() => extension.DeleteChangesetTaskLink(201));
            Assert.Contains("201", e.Message);
        }

        [Fact]
        public void TestConnectionFailsWhenAServiceDoesNotAnswer()
        {
            DevTrackExtensionConfiguration config = ExtensionTests.Config(mServer.Url);
            // With the fixture URL this call must complete without throwing before the failing
            // case is tried.
            new DevTrackTestConnection().TestConnection(config);

            // Port 1 on loopback is not expected to answer, and ThrowsAny accepts any exception
            // type the failed request raises.
            config.VersionLinkServiceUrl = "http://127.0.0.1:1/VersionLinkService/VersionLinkService.asmx";
            Assert.ThrowsAny<Exception>(() => new DevTrackTestConnection().TestConnection(config));
        }
    }
}
