/*
 * Loads the whole file at construction and parses it in one pass into rows of cell strings. It
 * undoes the quoting CsvStreamWriter applies: quoted cells may hold commas and line breaks, and a
 * doubled quote means one quote. Afterwards the indexer, RowCount and ColCount only read the
 * parsed rows. Rows can differ in length, and reads outside them return empty text rather than
 * throwing.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Reads a CSV file (as CsvStreamWriter writes it) into cells [row, col], both from 1.
    /// </summary>
    public class CsvStreamReader
    {
        private readonly List<List<string>> _rows = new List<List<string>>();

        public CsvStreamReader(string path)
        {
            string text = File.ReadAllText(path, Encoding.UTF8);
            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            // While quoted is true, commas and line breaks are cell text. A quote met outside
            // quotes only switches this on, so ab"c,d" reads as the single cell abc,d.
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    // A doubled quote inside quotes yields one quote and skips its partner: "a""b"
                    // reads as a"b.
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { cells.Add(cell.ToString()); cell.Clear(); }
                else if (c == '\r' || c == '\n')
                {
                    // CR LF counts as one row break, and a lone CR or LF also ends a row. An empty
                    // line therefore becomes a row with one empty cell.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    cells.Add(cell.ToString());
                    cell.Clear();
                    _rows.Add(cells);
                    cells = new List<string>();
                }
                else cell.Append(c);
            }
            // Keeps a last row that has no line break after it. A file that ends with a line break
            // gets no extra empty row, and an empty file gives RowCount 0.
            if (cell.Length > 0 || cells.Count > 0)
            {
                cells.Add(cell.ToString());
                _rows.Add(cells);
            }
        }

        public int RowCount
        {
            get { return _rows.Count; }
        }

        /// <summary>The number of cells of the widest row.</summary>
        public int ColCount
        {
            get
            {
                int n = 0;
                // Scans every row on each call, because rows can differ in length.
                foreach (List<string> cells in _rows) if (cells.Count > n) n = cells.Count;
                return n;
            }
        }

        /// <summary>The cell's text; empty for a cell the row does not have.</summary>
        public string this[int row, int col]
        {
            get
            {
                // Out-of-range rows and columns, including 0 and negative indexes, return empty
                // text instead of throwing.
                if (row < 1 || row > _rows.Count) return string.Empty;
                List<string> cells = _rows[row - 1];
                return col >= 1 && col <= cells.Count ? cells[col - 1] : string.Empty;
            }
        }
    }
}
