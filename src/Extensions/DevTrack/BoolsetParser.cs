using System.Xml;
using System.Web;

namespace Codice.Extensions.DevTrack
{
	/// <summary>
	/// Parser for BoolSet result data
	/// </summary>
	public class BoolsetParser : ResultParser
	{
		/// <summary>
		/// Expects BoolSet as the root; any other root element throws.
		/// </summary>
		public static Boolset Parse(string sourceXml)
		{
			XmlReader r = GetReader(sourceXml);

			r.ReadStartElement("BoolSet");

			return ParseBoolset(r);
		}
	}
}
