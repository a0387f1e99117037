using System;
using System.IO;
using System.Windows.Forms;
using MySqlConnector;

namespace Pub_Class
{
    /// <summary>
    /// State the host program shares with its forms, and helpers they call.
    /// </summary>
    public class ClsPub
    {
        public enum Enum_BillStatus { INIT, MODIFY }

        public enum Enum_OKTag { OK, NO, Cancel }

        // The user who logged in; the host program sets it.
        public static string CurUserName = "";
        // The program's folder, without a trailing separator.
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static string sExeReturnInfo = "";

        public static long isLong(object oValue)
        {
            long lValue;
            return long.TryParse(isStrNull(oValue).Trim(), out lValue) ? lValue : 0;
        }

        public static string isStrNull(object oValue)
        {
            return oValue == null ? "" : oValue.ToString();
        }

        /// <summary>
        /// The next HInterID of a bill type, from its counter row in xt_BillID. The row is raised
        /// under its lock and LAST_INSERT_ID hands this connection the new value, so two calls
        /// never return the same ID. Errors throw.
        /// </summary>
        public static long CreateBillID(string sBillType, ref string sReturn)
        {
            object oID = new ClsSqlHelper().RunScalar("insert into xt_BillID (HBillType,HLastID) values (@HBillType,LAST_INSERT_ID(1)) on duplicate key update HLastID=LAST_INSERT_ID(HLastID+1); select LAST_INSERT_ID()", new MySqlParameter("@HBillType", sBillType));
            return Convert.ToInt64(oID);
        }

        // Each column's layout is kept as "width,visible" under sKey in GridView.ini in sAppPath.
        public static void SaveGridView(DataGridView grd, string sKey, string sAppPath)
        {
            foreach (DataGridViewColumn col in grd.Columns)
            {
                ClsIni.WriteIni(sKey, col.Name, col.Width + "," + col.Visible, Path.Combine(sAppPath, "GridView.ini"));
            }
        }

        public static void GetGridView(DataGridView grd, string sKey, string sAppPath)
        {
            foreach (DataGridViewColumn col in grd.Columns)
            {
                string[] sLayout = ClsIni.ReadIni(sKey, col.Name, Path.Combine(sAppPath, "GridView.ini")).Split(',');
                if (sLayout.Length == 2)
                {
                    col.Width = (int)isLong(sLayout[0]);
                    col.Visible = sLayout[1] == bool.TrueString;
                }
            }
        }
    }
}
