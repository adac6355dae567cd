using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Cail;
using NPOI.XSSF.UserModel;
using NwCaliEx.BLL.Export;
using Xunit;

namespace TorvaNex.Tests
{
    /// <summary>The manual pages: equipment adjustment with its export, and the accuracy check.</summary>
    public class ManualTests
    {
        /// <summary>Adjusts the first row (low and high point) of <paramref name="chl"/>, typing the set values as meter readings.</summary>
        private static void AdjustFirstRow(PageFixture f, TreeNode chl)
        {
            f.Click(chl);
            Button start = (Button)f.Control("btnEquipAdjustStart");
            TextBox mult = (TextBox)f.Control("txtMult");
            // The box counts as zero-point calibrated, so Start asks nothing.
            ((CaliChlNode)chl).caliChl.Box.IsZeroPointCaliSuccess = true;
            start.PerformClick();
            mult.Text = f.Control("txtFirstPointSet").Text;
            ((Button)f.Control("btnFirstPointFill")).PerformClick();
            start.PerformClick();
            mult.Text = f.Control("txtSecondPointSet").Text;
            ((Button)f.Control("btnSecondPointFill")).PerformClick();
            ((Button)f.Control("btnEquipAdjustStop")).PerformClick();
        }

        private static void Export(PageFixture f, string file)
        {
            ContextMenuStrip menu = f.Control("dataGridViewEquipAdjust").ContextMenuStrip;
            UiDriver.WhenOpen(d => d.Text == "Save As", d =>
            {
                if (file == null)
                {
                    UiDriver.All(d).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                    return;
                }
                UiDriver.Answer(DialogResult.No);
                UiDriver.AcceptFile(d, file);
            });
            menu.Items["ToolStripManuallyExportCurrData"].PerformClick();
        }

        [Fact]
        public void ExportOfAnAdjustedSegmentWritesXlsxAndPdfWithTheOtherRowsNotAdjusted()
        {
            using (PageFixture f = new PageFixture())
            {
                AdjustFirstRow(f, f.Node("127.0.0.2", "CC 4", "CH1"));
                string xlsx = Path.Combine(Path.GetTempPath(), "adjust.xlsx");
                string pdf = Path.Combine(Path.GetTempPath(), "adjust.pdf");
                File.Delete(xlsx);
                File.Delete(pdf);
                Export(f, xlsx);
                Export(f, pdf);
                Export(f, null);

                XSSFWorkbook book;
                using (FileStream fs = File.OpenRead(xlsx)) book = new XSSFWorkbook(fs);
                NPOI.SS.UserModel.ISheet sheet = book.GetSheetAt(0);
                Assert.Equal("OK", sheet.GetRow(1).GetCell(8).StringCellValue);
                Assert.NotEqual("", sheet.GetRow(1).GetCell(7).StringCellValue);
                Assert.True(sheet.LastRowNum > 1);
                Assert.All(Enumerable.Range(2, sheet.LastRowNum - 1), r => Assert.Equal("Not adjusted", sheet.GetRow(r).GetCell(8).StringCellValue));

                string text = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
                Assert.StartsWith("%PDF", text);
                Assert.Contains("(OK)", text);
                Assert.Equal(sheet.LastRowNum - 1, text.Split(new[] { "(Not adjusted)" }, StringSplitOptions.None).Length - 1);
                File.Delete(xlsx);
                File.Delete(pdf);
            }
        }
    }
}
