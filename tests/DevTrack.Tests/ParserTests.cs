/*
 * Unit tests for the extension's text and XML helpers: branch-name parsing in Util, change-set XML
 * from ChangeGenerator, IncidentParser and BoolsetParser. Each test feeds fixed strings or objects
 * and checks the result field by field. The assembly attribute turns off parallel runs for every
 * test in the assembly, which ExtensionTests needs because its tests set the shared
 * DevTrackExtension.Configfile.
 */
using System;
using System.Collections;
using System.Xml;
using Codice.Client.Extension;
using Codice.Extensions.DevTrack;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DevTrack.Tests
{
    public class ParserTests
    {
        [Fact]
        public void BranchNamesGiveTheTaskNumberAfterTheLastSlash()
        {
            // The number is the digits after the prefix in the last path segment, so
            // "/main/task1234" gives 1234.
            Assert.Equal(1234, Util.GetTaskNumberFromBranch("/main/task1234", "task"));
            // A prefix with no digits after it, or digits followed by other characters as in
            // "task12a", gives -1 instead of throwing.
            Assert.Equal(-1, Util.GetTaskNumberFromBranch("/main/task", "task"));
            Assert.Equal(-1, Util.GetTaskNumberFromBranch("/main/task12a", "task"));
        }

        [Fact]
        public void ChangeXmlHasOneChangePerChangesetWithTheSameIssues()
        {
            PlasticChangeset withItems = new PlasticChangeset();
            withItems.Id = 7;
            withItems.Owner = "jdoe";
            withItems.Comment = "fix the parser";
            // withItems has one item. noItems has only an id, with Items, Owner and Comment left
            // null, to cover a changeset without items.
            withItems.Items = new PlasticItem[] { new PlasticItem() };
            withItems.Items[0].Name = "/src/a.cs";
            withItems.Items[0].Version = "3";
            PlasticChangeset noItems = new PlasticChangeset();
            noItems.Id = 8;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ChangeGenerator.GenerateXmlForChangesets(
                new PlasticChangeset[] { withItems, noItems }, new string[] { "35", "36" },
                new DevTrackExtensionConfiguration()));

            // Expects one Change element per changeset, in the order the changesets were given.
            XmlNodeList changes = doc.SelectNodes("/ChangeSet/Change");
            Assert.Equal(2, changes.Count);
            Assert.Equal("7", changes[0]["ChangeID"].InnerText);
            Assert.Equal("fix the parser", changes[0]["ChangeDescription"].InnerText);
            Assert.Equal("jdoe", changes[0]["CreatedByUserText"].InnerText);
            Assert.Equal("/src/a.cs", changes[0].SelectSingleNode("LinkedFiles/File/FileName").InnerText);
            Assert.Equal("3", changes[0].SelectSingleNode("LinkedFiles/File/FileServerVersion").InnerText);
            // A changeset without items must get no LinkedFiles element at all, rather than an
            // empty one.
            Assert.Null(changes[1]["LinkedFiles"]);
            // Both issue ids must be linked to every change, not shared out among the changes.
            foreach (XmlNode change in changes)
            {
                XmlNodeList ids = change.SelectNodes("LinkedIssues/Issue/IssueID");
                Assert.Equal(new[] { "35", "36" }, new[] { ids[0].InnerText, ids[1].InnerText });
            }
        }

        [Fact]
        public void IncidentParserReadsEachIncident()
        {
            IList issues = IncidentParser.Parse(
                "<Result><Incidents><Incident><IncidentID>12</IncidentID><Title>Crash</Title>" +
                "<CreatedByPerson>Ann</CreatedByPerson><ProgressStatus>Open</ProgressStatus>" +
                "<ProblemDescription>It fails</ProblemDescription></Incident></Incidents></Result>");

            // IncidentID, CreatedByPerson, ProgressStatus and ProblemDescription must map to Id,
            // Owner, Status and Description.
            DevTrackIssue issue = Assert.IsType<DevTrackIssue>(Assert.Single(issues));
            Assert.Equal("12", issue.Id);
            Assert.Equal("Crash", issue.Title);
            Assert.Equal("Ann", issue.Owner);
            Assert.Equal("Open", issue.Status);
            Assert.Equal("It fails", issue.Description);
            // A field missing from the incident XML, here the planned start date, must come back
            // as an empty string rather than null.
            Assert.Equal("", issue.PlanedStartDate);
        }

        [Fact]
        public void IncidentParserGivesNoIssuesForAResponse()
        {
            // A Response element in place of Incidents must give an empty list rather than an
            // exception.
            Assert.Empty(IncidentParser.Parse("<Result><Response>No such incident</Response></Result>"));
        }

        [Fact]
        public void BoolsetParserThrowsTheMessageOfAFailure()
        {
            // An ErrorType of 0 returns the parsed BoolSet, whose ReturnMessage can still be read.
            Boolset ok = BoolsetParser.Parse(
                "<BoolSet><ErrorType>0</ErrorType><ErrorID>0</ErrorID><ReturnMessage>done</ReturnMessage></BoolSet>");
            Assert.Equal("done", ok.ReturnMessage);

            // A nonzero ErrorType must throw with ReturnMessage as the message. Assert.Throws
            // requires the exact type Exception, so a subclass would fail the test.
            Exception e = Assert.Throws<Exception>(() => BoolsetParser.Parse(
                "<BoolSet><ErrorType>1</ErrorType><ErrorID>4</ErrorID><ReturnMessage>unknown change</ReturnMessage></BoolSet>"));
            Assert.Equal("unknown change", e.Message);
        }
    }
}
