/*
 * Saves and loads schemes: one header row in xt_ICSchemeMain plus key/value detail rows in
 * xt_ICSchemeSub that share its HInterID. Callers fill the public fields and DetailColl, then call
 * AddBill or ModifyBill, which write the header and detail rows inside one transaction on the
 * instance's own ClsSqlHelper. DeleteBill removes both kinds of row, also inside a transaction.
 * ShowBill and ShowDefault work the other way, copying one header row into the fields and
 * replacing DetailColl with its detail rows, while GetBillList fills MainColl with header-only
 * copies for the current user. Apart from the two single-table delete helpers, the public methods
 * report failure through their bool result and, where present, sReturn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Pub_Class;

namespace Pub_Control
{
    public class Clsxt_ICSchemeMain
    {
        //类模块级变量
        private String mvarItemKey;
        public long HInterID;
        public String HName;
        public String HUserCode;
        public String HBillName;
        public string HBillType;
        public bool HStopflag;
        public short HRowHeight;
        public short HFixRowHeight;
        public short HFontSize;
        /// <summary>
        /// Detail key/value rows. AddBill and ModifyBill insert every entry, and ShowBill and
        /// ShowDefault clear it and refill it from the database.
        /// </summary>
        public List<Clsxt_ICSchemeSub> DetailColl = new List<Clsxt_ICSchemeSub>();
        private String mvarReportTitle;
        /// <summary>
        /// Null until GetBillList finds at least one scheme; after that it holds header-only
        /// objects whose DetailColl is empty.
        /// </summary>
        public List<Clsxt_ICSchemeMain> MainColl;
        /// <summary>
        /// Each instance owns its own helper, so BeginTran, RunProc and Commit or RollBack within
        /// one method all go through this object.
        /// </summary>
        private ClsSqlHelper oCn = new ClsSqlHelper();

        public Clsxt_ICSchemeMain()
        {          
            mvarItemKey = "0001";
            mvarReportTitle = "过滤方案";
        }

        public String MvarItemKey
        {
            get { return mvarItemKey; }
            set { mvarItemKey = value; }
        }

        public String MvarReportTitle
        {
            get { return mvarReportTitle; }
            set { mvarReportTitle = value; }
        }

        ~Clsxt_ICSchemeMain()
        {
            DetailColl=null;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. it's becomes
        /// it''s. A null value is returned unchanged and concatenates as empty text.
        /// </summary>
        private static String SqlText(String sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// This method has no transaction or catch of its own; when DeleteBill or ModifyBill call
        /// it, their transaction and catch handle any failure.
        /// </summary>
        public void DeleteBillSub(long lngBillKey)
        {
            oCn.RunProc("Delete From xt_ICSchemeSub where HInterID=" + lngBillKey.ToString());
        }

        public void DeleteBillMain(long lngBillKey)
        {
            oCn.RunProc("Delete From xt_ICSchemeMain where HInterID=" + lngBillKey.ToString());
        }

        /// <summary>
        /// Deletes the detail rows before the header inside one transaction. On any exception it
        /// rolls back and returns false with the exception message in sReturn.
        /// </summary>
        public bool DeleteBill(long lngBillKey, ref String sReturn)
        {
            try
            {
                oCn.BeginTran();
                this.DeleteRelation(ref sReturn, lngBillKey);
                this.DeleteBillSub(lngBillKey);
                this.DeleteBillMain(lngBillKey);
                sReturn = "删除成功！";
                oCn.Commit();
                return true;


            }
            catch (Exception ex)
            {
                sReturn = ex.Message;
                oCn.RollBack();
                return false;
            }
        }

        /// <summary>
        /// With status INIT, any scheme of this bill type with the same name counts as a duplicate.
        /// Otherwise the scheme's own HInterID is excluded, so keeping a scheme's current name is
        /// not flagged. A query error returns false with the message in sReturn, which is the same
        /// result as no duplicate.
        /// </summary>
        public bool IsExistBillNo(ref String sReturn, String sBillNo, ClsPub.Enum_BillStatus oBillStatus, long lngBillKey)
        {
            try
            {
                String sSql = "";
                if (oBillStatus == ClsPub.Enum_BillStatus.INIT)
                {
                    sSql = "Select HInterID from xt_ICSchemeMain where hbilltype='" + SqlText(this.MvarItemKey) + "'and HName ='" + SqlText(sBillNo) + "'";
                }
                else
                {
                    sSql = "Select HInterID from xt_ICSchemeMain where hbilltype='" + SqlText(this.MvarItemKey) + "'and HName ='" + SqlText(sBillNo) + "' and HInterID<>" + lngBillKey.ToString();
                }
                if (oCn.RunProcReturn(sSql, "xt_ICSchemeMain").Tables[0].Rows.Count != 0)
                {
                    sReturn = "名称重复";
                    return true;
                }
                else
                {
                    sReturn = "未重复";
                    return false;
                }
            }
            catch (Exception ex)
            {
                sReturn = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Rewrites a scheme in place under the same HInterID. It deletes and reinserts the header,
        /// then deletes all detail rows and inserts one row per DetailColl entry, all in one
        /// transaction. HStopflag is always written as 0. If any statement throws, everything rolls
        /// back and sReturn holds the message.
        /// </summary>
        public bool ModifyBill(long lngBillKey, ref String sReturn)
        {
            try
            {
                oCn.BeginTran();


                this.DeleteBillMain(lngBillKey);
                // HBillName.ToString() throws when HBillName is null, which sends control to the
                // catch and rolls back the transaction.
                oCn.RunProc("Insert Into xt_ICSchemeMain   (HBillType,HInterID,HName,HUserCode,HBillName,HStopflag)  values('" + SqlText(this.MvarItemKey) + "'," + lngBillKey.ToString() + ",'" + SqlText(this.HName) + "','" + SqlText(this.HUserCode) + "','" + SqlText(this.HBillName.ToString()) + "',0) ");
                this.DeleteRelation(ref sReturn, lngBillKey);
                this.DeleteBillSub(lngBillKey);
                foreach (Clsxt_ICSchemeSub oSubRow in DetailColl)
                {
                    oCn.RunProc("Insert into xt_ICSchemeSub  (HInterID,HKey,HValue) values(" + lngBillKey.ToString() + ",'" + SqlText(oSubRow.HKey.ToString()) + "','" + SqlText(oSubRow.HValue.ToString()) + "') ");
                }
                sReturn = "修改单据成功！";
                oCn.Commit();
                return true;
            }
            catch (Exception ex)
            {
                sReturn = ex.Message;
                oCn.RollBack();
                return false;
            }
        }

        /// <summary>
        /// Gets the new ID from ClsPub.CreateBillID before the transaction starts and stores it in
        /// HInterID, so callers read the new key from that field. The header and detail inserts
        /// then commit together or roll back together.
        /// </summary>
        public bool AddBill(ref String sReturn,long sInterID)
        {
            try
            {
                this.HInterID = ClsPub.CreateBillID(this.MvarItemKey, ref ClsPub.sExeReturnInfo);
                sInterID = this.HInterID;
                oCn.BeginTran();
                oCn.RunProc("Insert Into xt_ICSchemeMain   (HBillType,HInterID,HName,HUserCode,HBillName,HStopflag)  values('" + SqlText(this.MvarItemKey) + "'," + this.HInterID.ToString() + ",'" + SqlText(this.HName) + "','" + SqlText(this.HUserCode) + "','" + SqlText(this.HBillName.ToString()) + "',0) ");

                foreach (Clsxt_ICSchemeSub oSubRow in DetailColl)
                {
                    oCn.RunProc("Insert into xt_ICSchemeSub  (HInterID,HKey,HValue) values(" + this.HInterID.ToString() + ",'" + SqlText(oSubRow.HKey.ToString()) + "','" + SqlText(oSubRow.HValue.ToString()) + "') ");
                }
                sReturn = "新增单据成功！";
                oCn.Commit();
                return true;
            }
            catch (Exception ex)
            {
                sReturn = ex.Message;
                oCn.RollBack();
                return false;
            }
        }

        /// <summary>
        /// Loads one scheme by HInterID into this object's fields and replaces DetailColl with its
        /// detail rows. A missing header returns false without touching DetailColl. HStopflag is
        /// set to false rather than read from the row.
        /// </summary>
        public bool ShowBill(long lngBillKey,ref String sReturn)
        {
            try
            {
                DataSet rsMain = oCn.RunProcReturn("Select * from xt_ICSchemeMain Where HInterID=" + lngBillKey.ToString(), "xt_ICSchemeMain");
                if (rsMain.Tables[0].Rows.Count == 0)
                {
                    sReturn = "单据未找到！";
                    return false;
                }

                this.HInterID = ClsPub.isLong(rsMain.Tables[0].Rows[0]["HInterID"].ToString());
                this.HName = rsMain.Tables[0].Rows[0]["HName"].ToString().Trim();
                this.HUserCode = rsMain.Tables[0].Rows[0]["HUserCode"].ToString().Trim();
                this.HBillType = rsMain.Tables[0].Rows[0]["HBillType"].ToString().Trim();
                this.HBillName = rsMain.Tables[0].Rows[0]["HBillName"].ToString().Trim();
                this.HStopflag = false;


                // If this query throws, the header fields above are already overwritten while
                // DetailColl still holds the previous rows.
                DataSet rsDetail = oCn.RunProcReturn("Select * from xt_ICSchemeSub Where HInterID=" + this.HInterID.ToString(), "xt_ICSchemeMain");
                DetailColl.Clear();
                for (int i = 0; i < rsDetail.Tables[0].Rows.Count; i++)
                {
                    Clsxt_ICSchemeSub oClsxt_ICSchemeSub = new Clsxt_ICSchemeSub();
                    oClsxt_ICSchemeSub.HInterID = ClsPub.isLong(rsDetail.Tables[0].Rows[i]["HInterID"].ToString());
                    oClsxt_ICSchemeSub.HEntryID = ClsPub.isLong(rsDetail.Tables[0].Rows[i]["HEntryID"].ToString());
                    oClsxt_ICSchemeSub.HKey = rsDetail.Tables[0].Rows[i]["HKey"].ToString().Trim();
                    oClsxt_ICSchemeSub.HValue = rsDetail.Tables[0].Rows[i]["HValue"].ToString().Trim();
                    DetailColl.Add(oClsxt_ICSchemeSub);
                }

                sReturn = "显示单据成功！";
                return true;
            }
            catch (Exception ex)
            {
                sReturn = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Finds the current user's scheme that has the default name for the given HBillName and
        /// loads it the same way as ShowBill. No match, or any exception, returns false with no
        /// message. When several rows match, only the first is used.
        /// </summary>
        public bool ShowDefault(string HBillName)
        {
            try
            {
                DataSet rsMain = oCn.RunProcReturn("Select * from xt_ICSchemeMain Where HName='默认方案' and HBillName='" + SqlText(HBillName) + "'and HUserCode='" + SqlText(ClsPub.CurUserName) + "'", "xt_ICSchemeMain");
                if (rsMain.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                this.HInterID = ClsPub.isLong(rsMain.Tables[0].Rows[0]["HInterID"].ToString());
                this.HName = rsMain.Tables[0].Rows[0]["HName"].ToString().Trim();
                this.HUserCode = rsMain.Tables[0].Rows[0]["HUserCode"].ToString().Trim();
                this. HBillType = rsMain.Tables[0].Rows[0]["HBillType"].ToString().Trim();
                this.HBillName = rsMain.Tables[0].Rows[0]["HBillName"].ToString().Trim();
                this.HStopflag = false;


                DataSet rsDetail = oCn.RunProcReturn("Select * from xt_ICSchemeSub Where HInterID=" + this.HInterID.ToString(), "xt_ICSchemeMain");
                DetailColl.Clear();
                for (int i = 0; i < rsDetail.Tables[0].Rows.Count; i++)
                {
                    Clsxt_ICSchemeSub oClsxt_ICSchemeSub = new Clsxt_ICSchemeSub();
                    oClsxt_ICSchemeSub.HInterID = ClsPub.isLong(rsDetail.Tables[0].Rows[i]["HInterID"].ToString());
                    oClsxt_ICSchemeSub.HEntryID = ClsPub.isLong(rsDetail.Tables[0].Rows[i]["HEntryID"].ToString());
                    oClsxt_ICSchemeSub.HKey = rsDetail.Tables[0].Rows[i]["HKey"].ToString().Trim();
                    oClsxt_ICSchemeSub.HValue = rsDetail.Tables[0].Rows[i]["HValue"].ToString().Trim();
                    DetailColl.Add(oClsxt_ICSchemeSub);
                }

                return true;
            }
            catch 
            {
                return false;
            }
        }

        public bool IsExistMainID(ref String sReturn, long lngBillKey)
        {
            sReturn = "";
            return false;
        }

        /// <summary>
        /// Only clears sReturn. DeleteBill and ModifyBill call it before deleting detail rows, and
        /// both overwrite sReturn afterwards on success.
        /// </summary>
        public void DeleteRelation(ref String sReturn, long lngBillKey)
        {
            sReturn = "";
        }

        /// <summary>
        /// Lists the current user's schemes for the view named sViewName, leaving out the
        /// default-named one, as header-only objects in MainColl. When there are no rows it returns
        /// false and leaves MainColl as it was.
        /// </summary>
        public bool GetBillList(String sViewName,ref String sReturn)
        {
            try
            {
                
                DataSet rsMain = oCn.RunProcReturn("Select * from xt_ICSchemeMain Where Hname<>'默认方案' and HBillName='" + SqlText(sViewName) + "' and HUserCode='" + SqlText(ClsPub.CurUserName) + "'", "xt_ICSchemeMain");
                if (rsMain.Tables[0].Rows.Count == 0)
                {
                    sReturn = "单据未找到！";
                    return false;
                }

                
                // A new list is created on each successful call, so any reference to an earlier
                // MainColl keeps its old contents.
                MainColl = new List<Clsxt_ICSchemeMain>();
                MainColl.Clear();
                for (int i = 0; i < rsMain.Tables[0].Rows.Count; i++)
                {
                    Clsxt_ICSchemeMain oClsxt_ICSchemeMain = new Clsxt_ICSchemeMain();
                    oClsxt_ICSchemeMain.HInterID= ClsPub.isLong(rsMain.Tables[0].Rows[i]["HInterID"].ToString());
                    oClsxt_ICSchemeMain.HName = rsMain.Tables[0].Rows[i]["HName"].ToString().Trim();
                    oClsxt_ICSchemeMain.HUserCode = rsMain.Tables[0].Rows[i]["HUserCode"].ToString().Trim();
                    oClsxt_ICSchemeMain.HBillType = rsMain.Tables[0].Rows[i]["HBillType"].ToString().Trim();
                    oClsxt_ICSchemeMain.HBillName = rsMain.Tables[0].Rows[i]["HBillName"].ToString().Trim();
                    oClsxt_ICSchemeMain.HStopflag = false;    
                    this.MainColl.Add(oClsxt_ICSchemeMain);
                    
                }

                sReturn = "显示单据成功！";
                return true;
            }
            catch (Exception ex)
            {
                sReturn = ex.Message;
                return false;
            }
        }


    }
}
