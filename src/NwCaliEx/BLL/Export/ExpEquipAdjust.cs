using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Common.Cail;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace NwCaliEx.BLL.Export
{
    /// <summary>
    /// Writes the points of an equipment adjustment to a spreadsheet (.xlsx).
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

        public bool ExportEquipAdjustData(List<CaliGridDate> listData, string fileName, DateTime start, DateTime end, CailEnum.eExportType exportType, ref string strInfo)
        {
            if (exportType != CailEnum.eExportType.XLSX)
            {
                strInfo = exportType + ": only .xlsx is written";
                return false;
            }
            try
            {
                IWorkbook book = new XSSFWorkbook();
                ISheet sheet = book.CreateSheet(bmanual ? "Manual" : "Auto");
                string[] head = { "IP", "Box", "CH", "Type", "Range", "Segment", "Set", "Meter", "Result", "Start", "End" };
                IRow row = sheet.CreateRow(0);
                for (int i = 0; i < head.Length; i++) row.CreateCell(i).SetCellValue(head[i]);
                int r = 1;
                foreach (CaliGridDate d in listData)
                {
                    row = sheet.CreateRow(r++);
                    row.CreateCell(0).SetCellValue(d.IP);
                    row.CreateCell(1).SetCellValue(d.Dev);
                    row.CreateCell(2).SetCellValue(d.ChlID);
                    row.CreateCell(3).SetCellValue(CaliType.Text(d.RowType));
                    row.CreateCell(4).SetCellValue(d.nRangeVal);
                    row.CreateCell(5).SetCellValue(d.segIndex + 1);
                    row.CreateCell(6).SetCellValue(CaliType.byCaliTypeDisplayValue(d.byCaliType, d.SetValue));
                    row.CreateCell(7).SetCellValue(CaliType.byCaliTypeDisplayValue(d.byCaliType, d.MeterValue));
                    row.CreateCell(8).SetCellValue(d.bError ? d.strErr : "OK");
                    row.CreateCell(9).SetCellValue(d.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    row.CreateCell(10).SetCellValue(d.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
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
    }
}
