// The example: a host program's part in using Pub_Control's two lookup dialogs, on the data of
// sample.sql. Each dialog returns the row the user picks, printed to the console.
using System;
using System.Windows.Forms;
using Pub_Class;
using Pub_Control;

static class Program
{
    [STAThread]
    static void Main()
    {
        // A host program sets the user after login.
        ClsPub.CurUserName = "demo";

        frmHlpInfo oHlpInfo = new frmHlpInfo();
        oHlpInfo.sBill = "t_Material";
        oHlpInfo.sTitle = "物料查询";
        oHlpInfo.ShowDialog();
        Console.WriteLine("frmHlpInfo: " + Chosen(oHlpInfo.OKTag, oHlpInfo.grdShow));

        frmHlpInfoForBig oHlpInfoForBig = new frmHlpInfoForBig();
        oHlpInfoForBig.sBill = "v_Material";
        oHlpInfoForBig.sTitle = "资料查询";
        oHlpInfoForBig.sOtherItem = "*";
        oHlpInfoForBig.sNumberColName = "HNumber";
        oHlpInfoForBig.sNameColName = "HName";
        oHlpInfoForBig.sLike = " and HEndFlag=1";
        oHlpInfoForBig.sOrderItem = "order by HNumber";
        oHlpInfoForBig.ShowDialog();
        Console.WriteLine("frmHlpInfoForBig: " + Chosen(oHlpInfoForBig.OKTag, oHlpInfoForBig.grdShow));
    }

    static string Chosen(ClsPub.Enum_OKTag oOKTag, DataGridView grdShow)
    {
        if (oOKTag != ClsPub.Enum_OKTag.OK || grdShow.CurrentRow == null)
        {
            return oOKTag.ToString();
        }
        return grdShow.CurrentRow.Cells["物料代码"].Value + " " + grdShow.CurrentRow.Cells["物料名称"].Value;
    }
}
