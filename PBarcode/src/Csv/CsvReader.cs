using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace PBarcode.Csv
{
    /// <summary>
    /// Reads a comma separated file into a DataTable. Fields may be quoted with double quotes; inside them commas
    /// and line breaks are kept and a doubled quote stands for one quote (EscapeMode.Doubled).
    /// </summary>
    public class CsvReader
    {
        private readonly string path;

        public CsvReader(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Reads at most maxRows data rows. With headerRow the first record names the columns ("Column1"... for a
        /// blank or repeated name); otherwise the columns are Column1, Column2... and the first record is data.
        /// Short records leave the missing cells empty; a record longer than the first adds columns.
        /// </summary>
        public DataTable ReadToEnd(bool headerRow, ulong maxRows)
        {
            var table = new DataTable();
            using (var reader = new StreamReader(path))
            {
                List<string> record;
                bool first = true;
                ulong rows = 0;
                while (rows < maxRows && (record = ReadRecord(reader)) != null)
                {
                    while (table.Columns.Count < record.Count)
                    {
                        string name = "Column" + (table.Columns.Count + 1);
                        if (first && headerRow && record[table.Columns.Count].Trim() != "" &&
                            !table.Columns.Contains(record[table.Columns.Count].Trim()))
                        {
                            name = record[table.Columns.Count].Trim();
                        }
                        table.Columns.Add(name, typeof(string));
                    }
                    if (!(first && headerRow))
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < record.Count; i++)
                        {
                            row[i] = record[i];
                        }
                        table.Rows.Add(row);
                        rows++;
                    }
                    first = false;
                }
            }
            return table;
        }

        /// <summary>The fields of the next record, or null at the end of the file.</summary>
        private static List<string> ReadRecord(TextReader reader)
        {
            if (reader.Peek() < 0)
            {
                return null;
            }
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            while (true)
            {
                int c = reader.Read();
                if (quoted)
                {
                    if (c < 0)
                    {
                        break;
                    }
                    if (c == '"')
                    {
                        if (reader.Peek() == '"')
                        {
                            field.Append((char) reader.Read());
                        }
                        else
                        {
                            quoted = false;
                        }
                    }
                    else
                    {
                        field.Append((char) c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else if (c < 0 || c == '\n' || c == '\r')
                {
                    if (c == '\r' && reader.Peek() == '\n')
                    {
                        reader.Read();
                    }
                    break;
                }
                else
                {
                    field.Append((char) c);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
