// Stand-in for the GenericParsing library, which is not served here. It hands the parsing on to
// Microsoft.VisualBasic.FileIO.TextFieldParser.
using System.Data;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace GenericParsing
{
    public class GenericParserAdapter
    {
        private string path;
        private Encoding encoding;

        public bool FirstRowHasHeader { get; set; }
        public char ColumnDelimiter { get; set; } = ',';
        public bool TrimResults { get; set; }

        public void SetDataSource(string path, Encoding encoding)
        {
            this.path = path;
            this.encoding = encoding;
        }

        /// <summary>
        /// Reads the whole file into a table of strings. With a header row its fields name the
        /// columns; a row with fewer fields leaves the rest null.
        /// </summary>
        public DataTable GetDataTable()
        {
            DataTable table = new DataTable();
            using (TextFieldParser parser = new TextFieldParser(path, encoding))
            {
                parser.SetDelimiters(ColumnDelimiter.ToString());
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = TrimResults;

                string[] fields;
                if (FirstRowHasHeader && (fields = parser.ReadFields()) != null)
                {
                    foreach (string name in fields)
                        table.Columns.Add(name);
                }
                while ((fields = parser.ReadFields()) != null)
                {
                    while (table.Columns.Count < fields.Length)
                        table.Columns.Add();
                    table.Rows.Add(fields);
                }
            }
            return table;
        }
    }
}
