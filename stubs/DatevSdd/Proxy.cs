// Stand-in for the DATEV SDD client plug-in (Datev.Sdd.Data.ClientPlugIn) and its data service,
// which can't be had here. It serves a data object collection from the XML file
// <identifier>.xml (e.g. Datev.Sdd.Contract.Browse.1.2.xml) in the folder named by the
// environment variable DATEV_SDD_DATA_DIR (default: SampleData beside this assembly), keeping
// only the <elementName> records that pass the request's filter expression.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Datev.Sdd.Data.ClientPlugIn
{
    public class Proxy
    {
        public const string DataDirVariable = "DATEV_SDD_DATA_DIR";

        public static Proxy Instance { get; } = new Proxy();

        public RequestHandler RequestHandler { get; } = new RequestHandler();

        public RequestHelper RequestHelper { get; } = new RequestHelper();

        internal static string DataDirectory
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable(DataDirVariable);
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Path.GetDirectoryName(typeof(Proxy).Assembly.Location), "SampleData");
                return Path.GetFullPath(dir);
            }
        }
    }

    public class RequestHelper
    {
        public DataObjectCollectionAccessReadRequest CreateDataObjectCollectionAccessReadRequest(string elementName, string identifier, string dataEnvironment, string filterExpression)
        {
            return new DataObjectCollectionAccessReadRequest
            {
                ElementName = elementName,
                Identifier = identifier,
                FilterExpression = filterExpression
            };
        }
    }

    public class DataObjectCollectionAccessReadRequest
    {
        public string ElementName { get; set; }
        public string Identifier { get; set; }
        public string FilterExpression { get; set; }
    }

    public class RequestHandler
    {
        /// <summary>
        /// Reads the collection file and drops the records the filter rejects; a missing file or
        /// no matching record gives a response without data.
        /// </summary>
        public Response Execute(DataObjectCollectionAccessReadRequest request)
        {
            string file = Path.Combine(Proxy.DataDirectory, request.Identifier + ".xml");
            if (!File.Exists(file))
                return new Response(null);

            XElement document = XElement.Load(file);
            Func<XElement, bool> filter = ParseFilter(request.FilterExpression);
            var records = document.Descendants().Where(el => el.Name.LocalName == request.ElementName).ToList();
            foreach (var record in records.Where(el => !filter(el)))
                record.Remove();

            return new Response(records.Any(filter) ? document : null);
        }

        // <FilterExpression><ComparisonExpression operator="..."><LeftOperand><Field name="@Attr"/>
        // </LeftOperand><RightOperand><Literal value="..."/></RightOperand></ComparisonExpression>
        // compares the record's attribute Attr with the literal.
        private static Func<XElement, bool> ParseFilter(string filterExpression)
        {
            if (string.IsNullOrWhiteSpace(filterExpression))
                return el => true;

            XElement comparison = XElement.Parse(filterExpression).Element("ComparisonExpression");
            string op = (string)comparison.Attribute("operator");
            string field = (string)comparison.Element("LeftOperand").Element("Field").Attribute("name");
            string literal = (string)comparison.Element("RightOperand").Element("Literal").Attribute("value");
            Func<XElement, string> value = el => (string)el.Attribute(field.TrimStart('@'));

            switch (op)
            {
                case "NOT EQUAL TO": return el => value(el) != literal;
                default: throw new NotSupportedException("Filter operator not supported: " + op);
            }
        }
    }

    public class Response : IDisposable
    {
        private readonly XElement document;

        internal Response(XElement document)
        {
            this.document = document;
        }

        public bool HasData => document != null;

        public XmlReader CreateReader()
        {
            return document.CreateReader();
        }

        public void Dispose()
        {
        }
    }
}
