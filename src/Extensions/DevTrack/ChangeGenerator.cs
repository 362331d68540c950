/*
 * Builds the XML change document that is sent to the version link service.
 * GenerateXmlForChangesets opens a ChangeSet root and writes one Change element per changeset.
 * WriteGlobals, WriteFiles and WriteIssues fill that element in this order, all through the one
 * shared XmlWriter, so each must finish its own elements before the next starts. The same task
 * list is attached to every change. GenerateXmlForChangesets2 returns literal text in which only
 * the change id varies.
 */
using System.Collections;
using System.IO;
using System.Xml;
using System.Web;
using Codice.Client.Extension;

namespace Codice.Extensions.DevTrack
{
    public class ChangeGenerator
    {
        /// <summary>
        /// Writes the scalar children of a Change. LinkedSystemID, LinkedChangeID, CreatedByUserID
        /// and SCMOperation are fixed literals; the other values come from the changeset or the
        /// machine.
        /// </summary>
        private static void WriteGlobals(	XmlWriter w,
                                            PlasticChangeset changeset,
			                                DevTrackExtensionConfiguration config)
        {
            w.WriteElementString("ChangeID",changeset.Id.ToString());
            w.WriteElementString("LinkedSystemID", "106");
            w.WriteElementString("LinkedChangeID", "0");
            // Uses the date's default ToString; owner jdoe gives "Change by jdoe - " followed by
            // the date text in the current culture's format.
            w.WriteElementString("ChangeName",string.Format("Change by {0} - {1}",changeset.Owner,changeset.Date.ToString()));
            w.WriteElementString("ChangeDescription",changeset.Comment);
            w.WriteElementString("CreatedByUserID","0");
            w.WriteElementString("CreatedByUserText",changeset.Owner);
            // This is the machine running this code, not necessarily the one where the changeset
            // was made.
            w.WriteElementString("CreatedByClient",System.Environment.MachineName);
            w.WriteElementString("SCMOperation", "0");
            w.WriteElementString("VersionLinkUserName",changeset.Owner);
        }

        private static void WriteFiles(	XmlWriter w,
                                        PlasticChangeset changeset,
                                        DevTrackExtensionConfiguration config)
        {
            // No items means no LinkedFiles element at all, not even an empty one.
            if( changeset.Items == null || changeset.Items.Length == 0 )
                return;

            w.WriteStartElement("LinkedFiles");

            // Write file elements
            foreach( PlasticItem file in changeset.Items )
            {
                w.WriteStartElement("File");
                w.WriteElementString("ProjectID","1");
				w.WriteElementString("FileName",file.Name);
				// The item name is the only path known here, so FileName, ServerFilePath and
				// LocalFilePath all get the same value.
				w.WriteElementString("ServerFilePath",file.Name);
                w.WriteElementString("LocalFilePath", file.Name);
				w.WriteElementString("FileServerVersion",file.Version);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        public static void WriteIssues( XmlWriter w,
                                        IList taskIds,
                                        DevTrackExtensionConfiguration config)
        {
            // A null or empty task list writes no LinkedIssues element.
            if( taskIds == null || taskIds.Count == 0 )
                return;

            // Write linked issues
            w.WriteStartElement("LinkedIssues");
            // The foreach casts each element to string, so the list must hold strings; any other
            // element type throws InvalidCastException.
            foreach( string id in taskIds )
            {
                // At the moment these are all hardcoded
                w.WriteStartElement("Issue");
                w.WriteElementString("ProjectID","1");
                w.WriteElementString("IssueID",id);
                w.WriteElementString("IsTransition","0");
                w.WriteElementString("ActionID","0");
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// changesets must not be null, and each element must be a PlasticChangeset or the loop
        /// cast throws. An empty list yields a ChangeSet root with no children.
        /// </summary>
        public static string GenerateXmlForChangesets(  IList changesets,
														IList taskIds,
                                                        DevTrackExtensionConfiguration config)
        {
            StringWriter sw = new StringWriter();
            // The document is built in memory in sw; nothing is written to disk.
            XmlTextWriter w = new XmlTextWriter(sw);

            // Write header
            w.WriteProcessingInstruction("xml", "version=\"1.0\"");
            w.WriteStartElement("ChangeSet");

            // Write changes
            foreach( PlasticChangeset changeset in changesets )
            {
                // Write change start
                w.WriteStartElement("Change");

                // Write globals
                WriteGlobals(w, changeset, config);

                // Write files
                WriteFiles(w, changeset, config);

                // Write linked issues
                WriteIssues(w, taskIds, config);

                // Write change end
                w.WriteEndElement();
            }

            // Done with output
            w.WriteEndElement();
            // Close flushes the writer and ends any open elements, so sw holds the complete
            // document before ToString reads it.
            w.Close();

            // Done
            return sw.ToString();
		}

		/// <summary>
		/// Only ChangeID comes from the arguments. The name, description and both issues are
		/// literal text whatever taskIds holds.
		/// </summary>
		public static string GenerateXmlForChangesets2(long changesetId, IList taskIds)
		{
			return "<?xml version=\"1.0\"?>" + 
				"<ChangeSet>" + 
				"    <Change>" + 
				"        <ChangeID>" + changesetId + "</ChangeID>" + 
				"        <ChangeName>Change by jdoe - 04/03/2008 19:44:14 - 3</ChangeName>" + 
				"        <ChangeDescription>Change comments</ChangeDescription>" + 
				"        <LinkedIssues>" + 
				"            <Issue>" + 
				"                <IssueID>35</IssueID>" + 
				"                <IsTransition>0</IsTransition>" + 
				"                <NewOwnerID>5</NewOwnerID>" + 
				"                <NewStateID>3</NewStateID>" + 
				"                <ActionID>0</ActionID>" + 
				"            </Issue>" + 
				"            <Issue>" + 
				"                <IssueID>36</IssueID>" + 
				"                <IsTransition>0</IsTransition>" + 
				"                <NewOwnerID>5</NewOwnerID>" + 
				"                <NewStateID>3</NewStateID>" + 
				"                <ActionID>0</ActionID>" + 
				"            </Issue>" + 
				"        </LinkedIssues>" + 
				"    </Change>" + 
				"</ChangeSet>";
		}
	}
}
