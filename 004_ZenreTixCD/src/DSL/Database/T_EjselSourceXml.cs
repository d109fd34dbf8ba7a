/*
 * Names the ejsel_source_xml table, holding only a key and an xml_data column.
 */
using ZenreTix.CD.DSL;

namespace ZenreTix.CD.DSL.Database
{
	public static class T_EjselSourceXml
	{
		public const string _Table = "ejsel_source_xml";

		public const string EjselSourceXmlId = "id";
		public const string XmlData = "xml_data";
	} // all
} // ns
