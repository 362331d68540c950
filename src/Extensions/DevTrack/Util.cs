/*
 * Takes a task id from a branch name and flattens text to one line. GetTaskNumberFromBranch parses
 * the string that GetTaskStringFromBranch extracts.
 */
using System;

using System.Web;
using System.Xml.XPath;
using System.Web.Services.Protocols;

using log4net;

namespace Codice.Extensions.DevTrack
{
	public class Util
	{
		public static string GetTaskStringFromBranch( string branchName, string configuredBranchPreffix )
		{
			// Keeps only the last path segment: "/main/task123" becomes "task123".
			int index = branchName.LastIndexOf(@"/");
			if ( index > -1 )
			{
				branchName = branchName.Substring( index + 1 );
			}

			// The prefix is never compared, only its length is skipped. With "task", "task123"
			// gives "123", and a segment no longer than the prefix gives null.
			if ( branchName.Length > configuredBranchPreffix.Length )
			{
				return branchName.Substring( configuredBranchPreffix.Length );
			}

			return null;
		}

		public static int GetTaskNumberFromBranch( string branchName, string configuredBranchPreffix )
		{
			string stask = Util.GetTaskStringFromBranch( branchName, configuredBranchPreffix );
			if ( stask != null )
			{
				try
				{
					// Non-numeric or overflowing text throws here, and the exception is swallowed
					// so -1 is returned.
					return int.Parse( stask );
				}
				catch( Exception ) { }
			}

			return -1;
		}

		public static string GetPlainString( string source )
		{
			if ( source != null )
			{
				string result = source.Replace( '\n', ' ' );
				result = result.Replace( '\r', ' ' );
				result = result.Replace( '\t', ' ' );

				return result;
			}
			else
			{
				return ".";
			}
		}
	}
}
