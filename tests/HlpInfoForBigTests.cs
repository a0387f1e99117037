/*
 * Drives the frmHlpInfoForBig dialog on the v_Material view through its controls and checks the
 * rows, tree and saved settings it shows. It reaches private fields by reflection through
 * TestBase. Open fills the dialog's query settings, sorting by HNumber descending, and pumps
 * messages until the title appears. Filter fills one of the four column/text pairs. Some tests
 * open the dialog more than once in the same test folder, so what one instance writes when it
 * closes is what the next one reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Pub_Class;
using Pub_Control;
using Xunit;

public class HlpInfoForBigTests : TestBase
{
    private static frmHlpInfoForBig Open()
    {
        frmHlpInfoForBig oForm = new frmHlpInfoForBig
        {
            sBill = "v_Material",
            sTitle = "选择资料",
            sOtherItem = "*",
            sNumberColName = "HNumber",
            sNameColName = "HName",
            sLike = " and HEndFlag=1",
            sOrderItem = "order by HNumber desc"
        };
        Show(oForm, () => oForm.Text == "选择资料");
        return oForm;
    }

    private static void Filter(frmHlpInfoForBig oForm, int iPair, string sColumn, string sText)
    {
        // Pair 1 has no suffix, so pair 3 means cmbFindInfo3 and txtFindInfo3.
        string sSuffix = iPair == 1 ? "" : iPair.ToString();
        Field<ComboBox>(oForm, "cmbFindInfo" + sSuffix).Text = sColumn;
        Field<TextBox>(oForm, "txtFindInfo" + sSuffix).Text = sText;
    }

    [Fact]
    public void OpensWithColumnListsTreeAndOrderedGrid()
    {
        using (frmHlpInfoForBig oForm = Open())
        {
            Assert.Equal(new object[] { "物料代码", "物料名称", "规格型号", "图号", "计量单位" }, Field<ComboBox>(oForm, "cmbFindInfo4").Items.Cast<object>());
            Assert.Equal(new[] { "01~原材料", "02~成品" }, HlpInfoTests.Texts(Field<TreeView>(oForm, "tvTree").Nodes[0]));
            // Codes come back in descending order, the order that sOrderItem names.
            Assert.Equal(new[] { "02.002", "02.001", "01.01.002", "01.01.001", "01.002" }, HlpInfoTests.Codes(oForm.grdShow));
            // The column named in sNumberColName is expected to be hidden.
            Assert.False(oForm.grdShow.Columns["HNumber"].Visible);
            Assert.Equal("选择资料", oForm.Text);
        }
    }

    [Fact]
    public void EachFilledPairNarrowsTheGrid()
    {
        using (frmHlpInfoForBig oForm = Open())
        {
            Filter(oForm, 1, "物料名称", "钢");
            // A pair whose column is empty is expected to be skipped, whatever its text.
            Filter(oForm, 2, "", "ignored");
            // Enter in any of the four text boxes is expected to run the query, so each step
            // presses it in a different box.
            Enter(oForm.txtFindInfo);
            Assert.Equal(new[] { "01.01.002", "01.01.001" }, HlpInfoTests.Codes(oForm.grdShow));
            Filter(oForm, 3, "规格型号", "L");
            Enter(oForm.txtFindInfo2);
            Assert.Equal(new[] { "01.01.002" }, HlpInfoTests.Codes(oForm.grdShow));
            Filter(oForm, 4, "图号", "TU-00");
            Enter(oForm.txtFindInfo3);
            Assert.Equal(new[] { "01.01.002" }, HlpInfoTests.Codes(oForm.grdShow));

            // A quote in the text is expected to match literally rather than break the query.
            Filter(oForm, 1, "物料名称", "O'R");
            Filter(oForm, 3, "", "");
            Filter(oForm, 4, "", "");
            Enter(oForm.txtFindInfo4);
            Assert.Equal(new[] { "02.002" }, HlpInfoTests.Codes(oForm.grdShow));
            Filter(oForm, 1, "物料名称", "");
            // When no pair has both a column and text, the cx button lists all five rows.
            Field<ToolStripButton>(oForm, "cx").PerformClick();
            Assert.Equal(5, oForm.grdShow.Rows.Count);
        }
    }

    [Fact]
    public void CategoryClickListsItemsUnderItsCode()
    {
        using (frmHlpInfoForBig oForm = Open())
        {
            // The shared check expects ascending codes here too, although this dialog opened in
            // descending order.
            HlpInfoTests.ClickMaterials(oForm, oForm.grdShow);
        }
    }

    [Fact]
    public void ReturnSavesFiltersThatTheNextOpenRestoresAndExitKeepsThem()
    {
        using (frmHlpInfoForBig oForm = Open())
        {
            Filter(oForm, 1, "物料名称", "钢");
            Filter(oForm, 3, "规格型号", "L");
            // This width is changed before returning and is read back from GridView.ini, under the
            // sBill value, once the form is gone.
            oForm.grdShow.Columns["物料名称"].Width = 170;
            oForm.grdShow.CurrentCell = oForm.grdShow.Rows[0].Cells["物料代码"];
            Raise(oForm.grdShow, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(ClsPub.Enum_OKTag.OK, oForm.OKTag);
            Assert.False(oForm.Visible);
        }
        // A fresh grid with one matching column reads the saved layout straight from the ini file.
        DataGridView grdSaved = new DataGridView();
        grdSaved.Columns.Add("物料名称", "");
        ClsPub.GetGridView(grdSaved, "v_Material", ClsPub.AppPath);
        Assert.Equal(170, grdSaved.Columns[0].Width);

        using (frmHlpInfoForBig oForm = Open())
        {
            // The second open restores pairs 1 and 3 and applies them, so the grid starts narrowed
            // to one row.
            Assert.Equal("物料名称", Field<ComboBox>(oForm, "cmbFindInfo").Text);
            Assert.Equal("L", oForm.txtFindInfo3.Text);
            Assert.Equal(new[] { "01.01.002" }, HlpInfoTests.Codes(oForm.grdShow));
            Filter(oForm, 1, "图号", "TU");
            // Exit gives Cancel here, where frmHlpInfo's exit gives NO. The third open shows that
            // the changed filter was not saved.
            Field<ToolStripButton>(oForm, "tc").PerformClick();
            Assert.Equal(ClsPub.Enum_OKTag.Cancel, oForm.OKTag);
            Assert.False(oForm.Visible);
        }
        using (frmHlpInfoForBig oForm = Open())
        {
            Assert.Equal("物料名称", Field<ComboBox>(oForm, "cmbFindInfo").Text);
            Assert.Equal("钢", oForm.txtFindInfo.Text);
        }
    }

    [Fact]
    public void SavedWidthsAreAppliedAfterEachQueryAndOnNextOpen()
    {
        using (frmHlpInfoForBig oForm = Open())
        {
            oForm.grdShow.Columns["规格型号"].Width = 140;
            // bclk saves the layout; the query after it must not reset the width.
            Field<ToolStripButton>(oForm, "bclk").PerformClick();
            Field<ToolStripButton>(oForm, "cx").PerformClick();
            Assert.Equal(140, oForm.grdShow.Columns["规格型号"].Width);
        }
        using (frmHlpInfoForBig oForm = Open())
        {
            Assert.Equal(140, oForm.grdShow.Columns["规格型号"].Width);
        }
    }
}
