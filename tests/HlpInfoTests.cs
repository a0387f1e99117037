/*
 * Checks frmHlpInfo on the t_Material table: its category tree, filtering by grid columns,
 * choosing a row, and saved column layout. Open can pass an extra where clause and waits for the
 * title. Codes and Texts turn the grid and a tree node into arrays, and ClickMaterials checks a
 * category click; the HlpInfoForBig tests use all three as well. Rows are identified by their 物料代码
 * cell.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Pub_Class;
using Pub_Control;
using Xunit;

public class HlpInfoTests : TestBase
{
    private static frmHlpInfo Open(string sSQLWhere = "")
    {
        // The optional sSQLWhere takes the form " and condition", as the filter test passes it.
        frmHlpInfo oForm = new frmHlpInfo { sBill = "t_Material", sTitle = "选择物料", sSQLWhere = sSQLWhere };
        Show(oForm, () => oForm.Text == "选择物料");
        return oForm;
    }

    internal static string[] Codes(DataGridView grdShow)
    {
        // Value.ToString() throws on a cell with no value, so every listed row needs a code.
        return grdShow.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["物料代码"].Value.ToString()).ToArray();
    }

    internal static string[] Texts(TreeNode oNode)
    {
        return oNode.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
    }

    // Clicks 01~原材料, which loads its one sub-category and lists the items under its code.
    internal static TreeNode ClickMaterials(Form oForm, DataGridView grdShow)
    {
        TreeView tvTree = Field<TreeView>(oForm, "tvTree");
        // Nodes[0] is the root; its first child is the 01~原材料 category.
        TreeNode oMaterials = tvTree.Nodes[0].Nodes[0];
        ClickNode(tvTree, oMaterials);
        Assert.Equal(new[] { "01.01~钢材" }, Texts(oMaterials));
        // Items under code 01 are listed, including those of its sub-category 01.01.
        Assert.Equal(new[] { "01.002", "01.01.001", "01.01.002" }, Codes(grdShow));
        return oMaterials;
    }

    [Fact]
    public void OpensWithCategoriesInTreeAndAllItemsInGrid()
    {
        using (frmHlpInfo oForm = Open())
        {
            TreeNode oRoot = Field<TreeView>(oForm, "tvTree").Nodes[0];
            // The root keeps its own caption rather than taking the form's title.
            Assert.Equal("物料查询", oRoot.Text);
            Assert.Equal(new[] { "01~原材料", "02~成品" }, Texts(oRoot));
            Assert.Equal(new[] { "01.002", "01.01.001", "01.01.002", "02.001", "02.002" }, Codes(oForm.grdShow));
            Assert.False(oForm.grdShow.Columns["HItemID"].Visible);
            Assert.False(oForm.grdShow.Columns["HUnitID"].Visible);
            Assert.True(oForm.grdShow.Columns["物料名称"].Visible);
            Assert.Equal("选择物料", oForm.Text);
        }
    }

    // Picks the primary filter column with a click and the secondary with a right-click, as a
    // user does, then fills both texts.
    private static void Filter(frmHlpInfo oForm, string sColumn, string sText, string sColumn2, string sText2)
    {
        // The row-0 cell only picks the column; a plain click makes it the primary filter column.
        oForm.grdShow.CurrentCell = oForm.grdShow.Rows[0].Cells[sColumn];
        Raise(oForm.grdShow, "OnClick", EventArgs.Empty);
        oForm.grdShow.CurrentCell = oForm.grdShow.Rows[0].Cells[sColumn2];
        // A right-click picks the secondary column, which is used with txtFindInfo2.
        Raise(oForm.grdShow, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        oForm.txtFindInfo.Text = sText;
        oForm.txtFindInfo2.Text = sText2;
    }

    [Fact]
    public void FiltersOnClickedColumnsWithBothTextsAndWhere()
    {
        using (frmHlpInfo oForm = Open(" and HUnitNumber<>'SET'"))
        {
            Filter(oForm, "物料名称", "钢", "规格型号", "L");
            Enter(oForm.txtFindInfo);
            // Both texts must match: 钢 in the name and L in the spec leave one row.
            Assert.Equal(new[] { "01.01.002" }, Codes(oForm.grdShow));

            oForm.txtFindInfo.Text = "O'R";
            oForm.txtFindInfo2.Text = "";
            Enter(oForm.txtFindInfo2);
            // With the secondary text empty, only the primary text applies, and its quote is
            // expected to match literally.
            Assert.Equal(new[] { "02.002" }, Codes(oForm.grdShow));

            oForm.txtFindInfo.Text = "";
            Field<ToolStripButton>(oForm, "cx").PerformClick();
            // With both texts empty, only sSQLWhere filters. 02.001 is the one code missing from
            // the five, so the where clause alone removes it.
            Assert.Equal(new[] { "01.002", "01.01.001", "01.01.002", "02.002" }, Codes(oForm.grdShow));

            Filter(oForm, "单位代码", "KG", "计量单位", "千克");
            Enter(oForm.txtFindInfo);
            // New clicks replace both earlier column choices.
            Assert.Equal(new[] { "01.01.001", "01.01.002" }, Codes(oForm.grdShow));
        }
    }

    [Fact]
    public void CategoryClickLoadsChildrenOnceAndListsItsItems()
    {
        using (frmHlpInfo oForm = Open())
        {
            TreeNode oMaterials = ClickMaterials(oForm, oForm.grdShow);
            TreeView tvTree = oMaterials.TreeView;

            TreeNode oSteel = oMaterials.Nodes[0];
            ClickNode(tvTree, oMaterials);
            // Checking for the same node object shows that a second click on a loaded category
            // must not rebuild its children.
            Assert.Same(oSteel, oMaterials.Nodes[0]);
            ClickNode(tvTree, oSteel);
            // The sub-category lists only its own items, without 01.002.
            Assert.Equal(new[] { "01.01.001", "01.01.002" }, Codes(oForm.grdShow));
        }
    }

    [Fact]
    public void DoubleClickOrReturnChoosesTheRowAndExitDeclines()
    {
        using (frmHlpInfo oForm = Open())
        {
            oForm.grdShow.CurrentCell = oForm.grdShow.Rows[3].Cells["物料代码"];
            Raise(oForm.grdShow, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(ClsPub.Enum_OKTag.OK, oForm.OKTag);
            Assert.False(oForm.Visible);
            // The dialog hides rather than closes, so the caller can still read the chosen row
            // through CurrentRow, as the example host does.
            Assert.Equal("02.001", oForm.grdShow.CurrentRow.Cells["物料代码"].Value);

            // Show with no condition makes the form visible again and pumps messages once.
            Show(oForm);
            Field<ToolStripButton>(oForm, "tc").PerformClick();
            // The tc button declines with NO; the fh button accepts the current row with OK.
            Assert.Equal(ClsPub.Enum_OKTag.NO, oForm.OKTag);
            Assert.False(oForm.Visible);

            Show(oForm);
            Field<ToolStripButton>(oForm, "fh").PerformClick();
            Assert.Equal(ClsPub.Enum_OKTag.OK, oForm.OKTag);
        }
    }

    [Fact]
    public void SavedLayoutIsAppliedAfterEachQueryAndOnNextOpen()
    {
        using (frmHlpInfo oForm = Open())
        {
            oForm.grdShow.Columns["物料名称"].Width = 160;
            oForm.grdShow.Columns["HItemID"].Visible = true;
            Field<ToolStripButton>(oForm, "bclk").PerformClick();
            // bclk saves the width and the now-visible HItemID column; the query after it keeps
            // both.
            Field<ToolStripButton>(oForm, "cx").PerformClick();
            Assert.Equal(160, oForm.grdShow.Columns["物料名称"].Width);
            Assert.True(oForm.grdShow.Columns["HItemID"].Visible);
        }
        using (frmHlpInfo oForm = Open())
        {
            // Only the width is checked after reopening.
            Assert.Equal(160, oForm.grdShow.Columns["物料名称"].Width);
        }
    }
}
