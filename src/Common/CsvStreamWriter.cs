/*
 * Collects cell values in memory by 1-based row and column, growing rows and columns as cells are
 * set. Save then writes them all at once, quoting only the cells that need it in the form
 * CsvStreamReader reads back.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Builds a CSV file cell by cell ([row, col], both from 1) and saves it.
    /// </summary>
    public class CsvStreamWriter
    {
        private readonly string _path;
        private readonly List<List<string>> _rows = new List<List<string>>();

        public CsvStreamWriter(string path)
        {
            _path = path;
        }

        public string this[int row, int col]
        {
            set
            {
                while (_rows.Count < row) _rows.Add(new List<string>());
                List<string> cells = _rows[row - 1];
                while (cells.Count < col) cells.Add(string.Empty);
                // Null is stored as empty text, so Save never meets a null cell.
                cells[col - 1] = value ?? string.Empty;
            }
        }

        /// <summary>Writes the cells to the file (UTF-8), added to its end with <paramref name="append"/>.</summary>
        public void Save(bool append)
        {
            StringBuilder sb = new StringBuilder();
            foreach (List<string> cells in _rows)
            {
                for (int i = 0; i < cells.Count; i++)
                {
                    if (i > 0) sb.Append(',');
                    string cell = cells[i];
                    // Only cells that contain a comma, quote or line break are wrapped in quotes,
                    // with inner quotes doubled: a"b,c is written as "a""b,c".
                    if (cell.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                    {
                        cell = "\"" + cell.Replace("\"", "\"\"") + "\"";
                    }
                    sb.Append(cell);
                }
                // Each row ends with CR LF and keeps its own length; short rows are not padded to
                // the widest.
                sb.Append("\r\n");
            }
            // With append, the rows are added after whatever the file already holds, without
            // checking its contents.
            if (append)
            {
                File.AppendAllText(_path, sb.ToString(), Encoding.UTF8);
            }
            else
            {
                File.WriteAllText(_path, sb.ToString(), Encoding.UTF8);
            }
        }
    }
}
