/*
 * Turns a list of adjustment points into an .xlsx sheet through NPOI or into a PDF table through
 * PDFsharp. Both outputs build each row with Cells, so the two formats show the same text.
 * ExportEquipAdjustData picks the format and catches every exception: it logs the exception and
 * puts its message in strInfo, and on success strInfo gets the file name. bmanual picks the sheet
 * name and the PDF title, so it has to be set before exporting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using Common.Cail;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace NwCaliEx.BLL.Export
{
    /// <summary>
    /// Writes the points of an equipment adjustment to a spreadsheet (.xlsx) or a PDF table, one
    /// row a point; a point that was never adjusted is marked so.
    /// </summary>
    public class ExpEquipAdjust
    {
        private readonly CaliSystemConfig _configCali;
        private readonly ITipLog _logInfo;

        /// <summary>The points come from the manual adjustment.</summary>
        public bool bmanual;

        public ExpEquipAdjust(CaliSystemConfig configCali, ITipLog logInfo)
        {
            _configCali = configCali;
            _logInfo = logInfo;
        }

        /// <summary>
        /// The eleven headings follow the order of Cells and of the widths in WritePdf, which are
        /// indexed by cell position, so the three lists must change together.
        /// </summary>
        private static readonly string[] Head = { "IP", "Box", "CH", "Type", "Range", "Segment", "Set", "Meter", "Result", "Start", "End" };

        /// <summary>The cells of a point's row; a point neither adjusted (no end time) nor failed is not adjusted.</summary>
        public static string[] Cells(CaliGridDate d)
        {
            // A point with no end time that did not fail shows an empty meter value, "Not
            // adjusted" and no times. A failed point with no end time shows its error and start
            // time but an empty end.
            bool adjusted = d.EndTime != DateTime.MinValue || d.bError;
            return new[]
            {
                d.IP, d.Dev.ToString(), d.ChlID.ToString(), CaliType.Text(d.RowType), d.nRangeVal.ToString(), (d.segIndex + 1).ToString(),
                CaliType.byCaliTypeDisplayValue(d.byCaliType, d.SetValue).ToString(),
                adjusted ? CaliType.byCaliTypeDisplayValue(d.byCaliType, d.MeterValue).ToString() : string.Empty,
                !adjusted ? "Not adjusted" : d.bError ? d.strErr : "OK",
                adjusted ? d.StartTime.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty,
                d.EndTime != DateTime.MinValue ? d.EndTime.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty,
            };
        }

        public bool ExportEquipAdjustData(List<CaliGridDate> listData, string fileName, DateTime start, DateTime end, CailEnum.eExportType exportType, ref string strInfo)
        {
            try
            {
                if (exportType == CailEnum.eExportType.PDF)
                {
                    WritePdf(listData, fileName);
                }
                else
                {
                    // The workbook is built in memory and written only at the end; FileMode.Create
                    // replaces any file already at fileName.
                    IWorkbook book = new XSSFWorkbook();
                    ISheet sheet = book.CreateSheet(bmanual ? "Manual" : "Auto");
                    IRow row = sheet.CreateRow(0);
                    for (int i = 0; i < Head.Length; i++) row.CreateCell(i).SetCellValue(Head[i]);
                    int r = 1;
                    foreach (CaliGridDate d in listData)
                    {
                        row = sheet.CreateRow(r++);
                        string[] cells = Cells(d);
                        for (int i = 0; i < cells.Length; i++) row.CreateCell(i).SetCellValue(cells[i]);
                    }
                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        book.Write(fs);
                    }
                }
                strInfo = fileName;
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("ExpEquipAdjust ExportEquipAdjustData Exception:" + ex.ToString());
                strInfo = ex.Message;
                return false;
            }
        }

        /// <summary>The rows as a table on landscape A4 pages, the head repeated on each page.</summary>
        private void WritePdf(List<CaliGridDate> listData, string fileName)
        {
            // The resolver is installed only when none is set, so a resolver set elsewhere in the
            // process is kept.
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFontResolver();
            // Column widths are in points. They sum to 760, so with the left margin of 30 a row
            // ends at 790, inside the 842-point landscape width.
            double[] widths = { 70, 35, 30, 80, 45, 50, 60, 60, 110, 110, 110 };
            using (PdfDocument doc = new PdfDocument())
            {
                // Plain text in the page content (WinAnsi, uncompressed), so the rows can be read back.
                doc.Options.CompressContentStreams = false;
                XFont font = new XFont("DejaVu Sans", 8, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
                XGraphics gfx = null;
                double y = 0;
                // A cell's text is broken at its spaces into lines that fit its column; the row is as high as its longest cell.
                Func<string, double, List<string>> wrap = (text, width) =>
                {
                    // The list starts with one empty line, so an empty or null cell still counts
                    // as one line of height.
                    List<string> lines = new List<string> { string.Empty };
                    foreach (string word in (text ?? string.Empty).Split(' '))
                    {
                        string joined = lines[lines.Count - 1].Length == 0 ? word : lines[lines.Count - 1] + " " + word;
                        // A word starts a new line only when the current line already holds text.
                        // A lone word wider than its column minus the 4-point margin is therefore
                        // kept whole on its own line.
                        if (lines[lines.Count - 1].Length > 0 && gfx.MeasureString(joined, font).Width > width - 4) lines.Add(word);
                        else lines[lines.Count - 1] = joined;
                    }
                    return lines;
                };
                Action<string[]> line = cells =>
                {
                    double x = 30;
                    // The row's height is its largest line count. For cells that wrap to 1, 3 and
                    // 2 lines, y advances 3 × 10 + 4 = 34 points.
                    int height = 1;
                    for (int i = 0; i < cells.Length; i++)
                    {
                        List<string> lines = wrap(cells[i], widths[i]);
                        for (int l = 0; l < lines.Count; l++)
                        {
                            gfx.DrawString(lines[l], font, XBrushes.Black, new XRect(x, y + l * 10, widths[i], 10), XStringFormats.TopLeft);
                        }
                        height = Math.Max(height, lines.Count);
                        x += widths[i];
                    }
                    y += height * 10 + 4;
                };
                // The leading null entry makes the first pass open a page even when listData is
                // empty, so the PDF always has a page with its title and head. The null entry
                // itself draws no row.
                foreach (string[] cells in new[] { (string[])null }.Concat(listData.ConvertAll(Cells)))
                {
                    // The check runs before a row is drawn, so a row starting at y up to 540 is
                    // placed on the current 595-point-high page.
                    if (gfx == null || y > 540)
                    {
                        PdfPage page = doc.AddPage();
                        page.Width = XUnit.FromPoint(842);
                        page.Height = XUnit.FromPoint(595);
                        // The previous page's graphics are released before the next page's are
                        // made. The final Dispose below always has a page to close, because the
                        // first entry opens one.
                        gfx?.Dispose();
                        gfx = XGraphics.FromPdfPage(page);
                        y = 30;
                        gfx.DrawString((bmanual ? "Manual" : "Auto") + " equipment adjustment", font, XBrushes.Black, new XPoint(30, y));
                        y += 16;
                        line(Head);
                    }
                    if (cells != null) line(cells);
                }
                gfx.Dispose();
                doc.Save(fileName);
            }
        }

        /// <summary>Fonts for PDFsharp from the system's TrueType folders (every face maps to DejaVu Sans, or the first font found).</summary>
        private class SystemFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Every family, bold or italic, resolves to the same face, so all text is drawn in
                // the regular style.
                return new FontResolverInfo("DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                // In each folder, DejaVuSans.ttf is preferred, then the first .ttf that GetFiles
                // returns. The first folder that gives any font wins.
                foreach (string dir in new[] { "/usr/share/fonts", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) })
                {
                    if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) continue;
                    string[] found = Directory.GetFiles(dir, "DejaVuSans.ttf", SearchOption.AllDirectories);
                    if (found.Length == 0) found = Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories);
                    if (found.Length > 0) return File.ReadAllBytes(found[0]);
                }
                // Because WritePdf runs inside the export's try block, this reaches the caller as
                // a false result with the exception's message in strInfo.
                throw new FileNotFoundException("no TrueType font for the PDF");
            }
        }
    }
}
