using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LotteryManager
{
    /// <summary>
    /// Reads comma separated values one record at a time. Each line holds one record; a field
    /// may be quoted, and inside quotes a comma is part of the field and "" stands for one
    /// quote. Blank lines are skipped.
    /// </summary>
    public class CsvReader : IDisposable
    {
        private TextReader m_Reader;
        private bool m_OwnsReader;
        private int m_LineNumber;

        /// <summary>
        /// Reads from a reader the caller owns; Dispose does not close it.
        /// </summary>
        /// <param name="reader">The text to read.</param>
        public CsvReader(TextReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            m_Reader = reader;
            m_OwnsReader = false;
        }

        /// <summary>
        /// Opens a file; Dispose closes it.
        /// </summary>
        /// <param name="path">Path of the CSV file.</param>
        public CsvReader(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");

            m_Reader = new StreamReader(path);
            m_OwnsReader = true;
        }

        #region Properties

        /// <summary>
        /// The 1-based number of the line of the record that GetCsvLine returned last (or was
        /// reading when it threw); 0 before the first read.
        /// </summary>
        public int LineNumber
        {
            get { return m_LineNumber; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the fields of the next record, or null when there are no more.
        /// </summary>
        /// <exception cref="CsvReaderException">A quoted field is not closed on its line, or
        /// a closing quote is followed by something other than a comma.</exception>
        public string[] GetCsvLine()
        {
            if (m_Reader == null)
                throw new ObjectDisposedException("CsvReader");

            string line;
            do
            {
                line = m_Reader.ReadLine();
                if (line == null)
                    return null;
                m_LineNumber++;
            }
            while (line.Trim().Length == 0);

            return ParseLine(line);
        }

        /// <summary>
        /// Splits one line into its fields.
        /// </summary>
        private string[] ParseLine(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            int pos = 0;

            while (true)
            {
                field.Length = 0;

                if (pos < line.Length && line[pos] == '"')
                {
                    // Quoted field: it runs to the next quote that is not doubled, and must be
                    // followed by a comma or the end of the line.
                    int start = pos;
                    pos++;
                    while (true)
                    {
                        if (pos >= line.Length)
                            throw new CsvReaderException(string.Format(
                                "Line {0}: the quoted field starting at column {1} is not closed.",
                                m_LineNumber, start + 1));

                        if (line[pos] == '"')
                        {
                            if (pos + 1 < line.Length && line[pos + 1] == '"')
                            {
                                field.Append('"');
                                pos += 2;
                            }
                            else
                            {
                                pos++;
                                break;
                            }
                        }
                        else
                        {
                            field.Append(line[pos]);
                            pos++;
                        }
                    }

                    if (pos < line.Length && line[pos] != ',')
                        throw new CsvReaderException(string.Format(
                            "Line {0}: unexpected character '{1}' after the closing quote at column {2}.",
                            m_LineNumber, line[pos], pos + 1));
                }
                else
                {
                    // Unquoted field: everything up to the next comma, taken as it is.
                    int comma = line.IndexOf(',', pos);
                    int end = comma < 0 ? line.Length : comma;
                    field.Append(line, pos, end - pos);
                    pos = end;
                }

                fields.Add(field.ToString());

                if (pos >= line.Length)
                    break;

                // Skip the comma; a comma at the very end leaves one more, empty field.
                pos++;
            }

            return fields.ToArray();
        }

        /// <summary>
        /// Closes the file when this reader opened it.
        /// </summary>
        public void Dispose()
        {
            if (m_Reader != null && m_OwnsReader)
                m_Reader.Dispose();
            m_Reader = null;
        }

        #endregion
    }
}
