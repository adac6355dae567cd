using System;
using System.Data;
using MySqlConnector;

namespace Common
{
    /// <summary>The database of a BTS server (MySQL or MariaDB on port 3306).</summary>
    public static class MySqlHelper
    {
        public const string Connection = "Port=3306;Database=bts;User ID=bts;Password=bts;Connection Timeout=5";

        /// <summary>
        /// Runs <paramref name="sql"/> on the database of the server at <paramref name="svrIP"/> and
        /// returns its rows; null when it fails (with a message box when <paramref name="showErr"/>).
        /// </summary>
        public static DataView Execute(string svrIP, string sql, bool showErr)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection("Server=" + svrIP + ";" + Connection))
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, conn))
                {
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    return table.DefaultView;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("MySqlHelper Execute " + svrIP + " Exception:" + ex.Message);
                if (showErr)
                {
                    NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                return null;
            }
        }
    }

    /// <summary>Values of query results.</summary>
    public static class Sql
    {
        /// <summary>The text of column <paramref name="column"/> in row <paramref name="row"/>; empty for NULL.</summary>
        public static string ParseStr(DataView view, int row, string column)
        {
            object value = view[row][column];
            return value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }
    }
}
