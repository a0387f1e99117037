using System.Data;
using System.IO;
using MySqlConnector;

namespace Pub_Class
{
    /// <summary>
    /// Runs SQL on the database named by the ConnectionString setting in Pub_Class.ini beside the
    /// program. Each instance has one connection; between BeginTran and Commit or RollBack every
    /// call runs in that transaction. Errors throw.
    /// </summary>
    public class ClsSqlHelper
    {
        private readonly MySqlConnection oConn = new MySqlConnection();
        private MySqlTransaction oTran;

        private void Open()
        {
            if (oConn.State != ConnectionState.Open)
            {
                oConn.ConnectionString = ClsIni.ReadIni("Database", "ConnectionString", Path.Combine(ClsPub.AppPath, "Pub_Class.ini"));
                oConn.Open();
            }
        }

        private MySqlCommand Command(string sSql)
        {
            Open();
            return new MySqlCommand(sSql, oConn, oTran);
        }

        // Outside a transaction the connection goes back to the pool after each call.
        private void Release()
        {
            if (oTran == null)
            {
                oConn.Close();
            }
        }

        public void RunProc(string sSql)
        {
            try
            {
                Command(sSql).ExecuteNonQuery();
            }
            finally
            {
                Release();
            }
        }

        public DataSet RunProcReturn(string sSql, string sTableName)
        {
            DataSet ds = new DataSet();
            try
            {
                new MySqlDataAdapter(Command(sSql)).Fill(ds, sTableName);
            }
            finally
            {
                Release();
            }
            return ds;
        }

        internal object RunScalar(string sSql, params MySqlParameter[] oParams)
        {
            try
            {
                MySqlCommand cmd = Command(sSql);
                cmd.Parameters.AddRange(oParams);
                return cmd.ExecuteScalar();
            }
            finally
            {
                Release();
            }
        }

        public void BeginTran()
        {
            Open();
            oTran = oConn.BeginTransaction();
        }

        public void Commit()
        {
            oTran.Commit();
            oTran = null;
            Release();
        }

        // With no transaction open, as when AddBill fails before BeginTran, this does nothing.
        public void RollBack()
        {
            if (oTran != null)
            {
                oTran.Rollback();
                oTran = null;
                Release();
            }
        }
    }
}
