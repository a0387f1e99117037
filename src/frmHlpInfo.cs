/*
 * A lookup form over the table named by sBill that lets the user pick a leaf row (HEndFlag=1). On
 * load it styles the grid, builds the first level of a category tree (HEndFlag=0 rows linked by
 * HParentID), and runs the text query. Both QueryText and QueryTree build a SELECT and pass it to
 * ExecSQL, which binds the result, hides columns whose header starts with H, and applies the saved
 * column layout. Confirming sets OKTag to OK and quitting sets it to NO; in both cases the form is
 * only hidden, so grdShow and its current row stay readable afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Pub_Class;

namespace Pub_Control
{
    public partial class frmHlpInfo : Form
    {
        public frmHlpInfo()
        {
            InitializeComponent();
        }
        public string WherePart = "";
        public string sTitle = "";
        public string sBill = "";
        public string sView = "";
        /// <summary>
        /// Grid column index of the primary filter column; QueryText maps 0 to 6 onto database
        /// columns, and any other value falls back to Hnumber.
        /// </summary>
        public int CurCol = 0;
        /// <summary>
        /// Grid column index of the secondary filter column, set by right-click and mapped the same
        /// way as CurCol.
        /// </summary>
        public int Cur2Col = 0;
        /// <summary>
        /// Inserted into the select list right after HUnitID, so a non-empty value must begin with
        /// a comma.
        /// </summary>
        public string sOtherItem = "";
        /// <summary>
        /// Appended after the text filters in QueryText with no separator added, so a non-empty
        /// value must begin with a space and "and".
        /// </summary>
        public string sSQLWhere = "";
        /// <summary>
        /// Tree node last clicked; QueryTree reads its text to build the code-prefix filter.
        /// </summary>
        private TreeNode CurNode = new TreeNode();
        ClsSqlHelper oCn = new ClsSqlHelper();
        public ClsPub.Enum_OKTag OKTag;
        /// <summary>
        /// Load runs the query once with whatever txtFindInfo holds; an empty box gives like '%%',
        /// so every leaf row with a non-null code is listed.
        /// </summary>
        private void frmHlpInfo_Load(object sender, EventArgs e)
        {
            initGrid();
            LoadTree();
            QueryText();
        }
        /// <summary>
        /// Sets the grid's look and behaviour in code, overriding several designer settings.
        /// </summary>
        private void initGrid()
        {
            #region 样式

            //grid
            this.grdShow.RowTemplate.Height = 18;
            this.grdShow.RowTemplate.MinimumHeight = 18;

            this.grdShow.ColumnHeadersHeight = 35;
            this.grdShow.RowHeadersVisible = false;
            this.grdShow.ColumnHeadersVisible = true;
            this.grdShow.ReadOnly = true;

            this.grdShow.RowsDefaultCellStyle.SelectionForeColor = Color.White;

            //对齐
            this.grdShow.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.grdShow.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grdShow.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdShow.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdShow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.grdShow.EnableHeadersVisualStyles = true;

            this.grdShow.AllowUserToAddRows = false;
            this.grdShow.AllowUserToDeleteRows = false;
            this.grdShow.AllowUserToResizeColumns = true;
            this.grdShow.AllowUserToResizeRows = false;
            this.grdShow.AllowUserToOrderColumns = false;

            this.grdShow.BackgroundColor = Color.White;
            this.grdShow.GridColor = Color.LightGray;
            //选中颜色
            this.grdShow.DefaultCellStyle.SelectionBackColor = Color.Black;
            #endregion
            this.grdShow.ShowCellToolTips = false;

            // This later MiddleLeft assignment replaces the MiddleRight set above, so cells end up
            // left-aligned.
            this.grdShow.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        private void grdMain_DblClick(object sender, EventArgs e)
        {
            if (this.grdShow.CurrentCell == null)
            {
                return;
            }
            BackData();
        }
        /// <summary>
        /// The designer enables this timer, so it fires once shortly after the form shows and then
        /// disables itself. It swaps the caption for sTitle and repeats the query when txtFindInfo
        /// already holds text.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.Text = sTitle;
            if (this.txtFindInfo.Text.Trim() != "")
            {
                QueryText();
            }
        }
        /// <summary>
        /// Marks the pick as confirmed and hides the form rather than closing it.
        /// </summary>
        private void BackData()
        {
            OKTag = ClsPub.Enum_OKTag.OK;
            this.Visible = false;
        }
        /// <summary>
        /// Marks the pick as cancelled and hides the form.
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            OKTag = ClsPub.Enum_OKTag.NO;
            this.Visible = false;
        }
        private void fh_Click(object sender, EventArgs e)
        {
            BackData();
        }
        /// <summary>
        /// A node with no children is queried for children on each click, so empty categories go
        /// back to the database every time; the grid is then filtered by that node's code.
        /// </summary>
        private void tvTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            CurNode = e.Node;
            if (CurNode != null)
            {
                if (CurNode.Nodes.Count == 0)
                {
                    LoadAllNodes(CurNode);
                }
                QueryTree();
            }
        }
        /// <summary>
        /// The root is named "T0" so that LoadAllNodes parses parent id 0 from it. Its text is
        /// this.Text at load time, before the timer replaces the caption with sTitle.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                this.tvTree.Nodes.Clear();
                this.tvTree.ImageList = this.imageList1;
                TreeNode aNode;
                aNode = this.tvTree.Nodes.Add("T0", this.Text, 0, 1);   //加载本级，其下一级，根节点下挂根节点

                LoadAllNodes(aNode);
            }

            catch (Exception err)
            {
                MessageBox.Show(this, "加载树型失败！" + err.Message, "提示");

            }
        }
        private void LoadAllNodes(TreeNode sNode)                //延时加载根节点下二级（极其子集）
        {

            if (sNode != null)
            {
                try
                {
                    // Node keys are "T" followed by HItemID, so dropping the first character gives
                    // the parent id; the root "T0" yields 0. A key that is not numeric throws
                    // before the children are cleared, and the catch reports it and leaves the
                    // node as it was.
                    long lMainBillClass = Convert.ToInt64(sNode.Name.Substring(1, sNode.Name.Length - 1));

                    sNode.Nodes.Clear();


                    // Only category rows (HEndFlag=0) become nodes. Each is keyed "T" plus HItemID
                    // and labelled "code~name", the format QueryTree splits on.
                    DataSet ds = oCn.RunProcReturn("select HItemID,HNumber 物料代码,HName 物料名称 from " + sBill + " where HEndFlag=0 and   HParentID='" + lMainBillClass.ToString() + "'", sBill);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["物料代码"].ToString() + "~" + ds.Tables[0].Rows[i]["物料名称"].ToString(), 0, 1);
                    }

                    sNode.Expand();
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(this, "加载树型失败！" + err.Message, "提示");
                }
            }
        }

        private void frmHlpInfo_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        /// Doubles single quotes so typed text stays inside the string literal, e.g. O'Ring becomes
        /// O''Ring.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue.Replace("'", "''");
        }
        /// <summary>
        /// The primary filter is always added, even when the box is empty. The secondary filter is
        /// added only when its box has text. Example: CurCol=2 and text "bolt" give "and HName like
        /// '%bolt%'".
        /// </summary>
        private void QueryText()
        {
            try
            {
                string sqry = "";
                //查询包含    

                switch (CurCol)
                {
                    case 0:
                        // No leading space is needed here because the where clause already ends
                        // with spaces after HEndFlag=1.
                        sqry = "and Hnumber like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    case 1:
                        sqry = "and Hnumber like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    case 2:
                        sqry = "and HName like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    case 3:
                        sqry = "and HModel like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    case 4:
                        sqry = " and HPicNo like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    case 5:
                        sqry = " and HUnitNumber like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    case 6:
                        sqry = " and Hunitname like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                    default:
                        sqry = "and Hnumber like '%" + SqlText(txtFindInfo.Text.Trim()) + "%'";
                        break;
                }

                string sqry2 = "";
                if (txtFindInfo2.Text.Trim() != "")
                {
                    switch (Cur2Col)
                    {
                        case 0:
                            sqry2 = " and Hnumber like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        case 1:
                            sqry2 = " and Hnumber like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        case 2:
                            sqry2 = " and Hname like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        case 3:
                            sqry2 = " and HModel like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        case 4:
                            sqry2 = " and HPicNo like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        case 5:
                            sqry2 = " and HUnitNumber like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        case 6:
                            sqry2 = " and Hunitname like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                        default:
                            sqry2 = " and Hnumber like '%" + SqlText(txtFindInfo2.Text.Trim()) + "%'";
                            break;
                    }
                }


                // Chinese aliases keep these columns visible, while HItemID and HUnitID keep their
                // H names so that ExecSQL hides them.
                string sSQL = "Select HItemID,Hnumber 物料代码,Hname 物料名称,HModel 规格型号,HPicNo 图号,HUnitNumber 单位代码,Hunitname 计量单位,HUnitID " + this.sOtherItem + "  from " + sBill + " where  HEndFlag=1  " + sqry + sqry2 + this.sSQLWhere + "  Order by Hnumber ";

                ExecSQL(sSQL);

            }
            catch (Exception err)
            {
                MessageBox.Show("显示失败!" + err.Message);
            }
        }
        /// <summary>
        /// Exceptions here are not caught locally; both callers wrap the call and show the message.
        /// </summary>
        private void ExecSQL(string sSQL)
        {
            DataSet dsTmp = oCn.RunProcReturn(sSQL, sBill);

            // Binding a new DataSource regenerates the columns, so visibility and the saved layout
            // are reapplied on every query.
            this.grdShow.DataSource = dsTmp.Tables[0].DefaultView;
            for (int i = 0; i < this.grdShow.ColumnCount; i++)
            {
                // Hides any column whose trimmed header starts with h or H. A column with an empty
                // header would make Substring throw.
                if (this.grdShow.Columns[i].HeaderText.Trim().Substring(0, 1).ToUpper() == "H")
                {
                    this.grdShow.Columns[i].Visible = false;
                }
                else
                {
                    this.grdShow.Columns[i].Visible = true;
                }
            }

            // The layout key is the form name plus sTitle, the same key bclk_Click saves under, so
            // each title keeps its own column widths.
            ClsPub.GetGridView(this.grdShow, this.Name + sTitle, ClsPub.AppPath);

        }
        /// <summary>
        /// Lists leaf rows whose code starts with the clicked category's code. Unlike QueryText, it
        /// adds neither the text box filters nor sSQLWhere.
        /// </summary>
        private void QueryTree()
        {
            try
            {
                string sqry = "";
                if (CurNode != null)
                {
                    string[] parts = CurNode.Text.Split('~');
                    // Node text "01.02~Steel" gives "and Hnumber like '01.02%'". The root's text
                    // has no "~", so it lists every leaf row.
                    if (parts.Length > 1)
                    {
                        sqry = "and Hnumber like '" + SqlText(parts[0].Trim()) + "%'";
                    }
                    else
                    {
                        sqry = "";
                    }

                }
                else
                {
                    sqry = "";
                }


                string sSQL;
                sSQL = "Select HItemID,Hnumber 物料代码,Hname 物料名称,HModel 规格型号,HPicNo 图号,HUnitNumber 单位代码,Hunitname 计量单位,HUnitID  " + this.sOtherItem + "  from " + sBill + " where  HEndFlag=1  " + sqry + " Order by Hnumber   ";
                ExecSQL(sSQL);
            }
            catch (Exception err)
            {
                MessageBox.Show("显示失败!" + err.Message);
            }
        }

        /// <summary>
        /// Reruns the query when the box is toggled; the box's value is not read by QueryText.
        /// </summary>
        private void chkMH_CheckedChanged(object sender, EventArgs e)
        {
            QueryText();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            QueryText();
        }

        private void grdShow_DoubleClick(object sender, EventArgs e)
        {
            if (this.grdShow.CurrentCell == null)
            {
                return;
            }
            BackData();
        }

        /// <summary>
        /// A left click picks the primary filter column from the current cell, using the same index
        /// that QueryText's switch maps.
        /// </summary>
        private void grdShow_Click(object sender, EventArgs e)
        {

            if (this.grdShow.CurrentCell == null)
            {
                return;
            }
            if (this.grdShow.CurrentCell.ColumnIndex >= 0)
            {
                this.lblFindCol.Text = this.grdShow.Columns[this.grdShow.CurrentCell.ColumnIndex].HeaderText;
                this.CurCol = this.grdShow.CurrentCell.ColumnIndex;
            }
            else
            {
                this.lblFindCol.Text = this.grdShow.Columns[1].HeaderText;
                this.CurCol = 1;
            }

        }

        private void txtFindInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QueryText();
            }

        }

        private void txtFindInfo_TextChanged(object sender, EventArgs e)
        {

        }

        private void grdShow_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdShow.CurrentCell == null)
            {
                return;
            }

            // A right click picks the secondary filter column, taken from the current cell in the
            // same way.
            if (e.Button == MouseButtons.Right)
            {
                if (this.grdShow.CurrentCell.ColumnIndex >= 0)
                {
                    this.lblFind2Col.Text = this.grdShow.Columns[this.grdShow.CurrentCell.ColumnIndex].HeaderText;
                    this.Cur2Col = this.grdShow.CurrentCell.ColumnIndex;
                }
                else
                {
                    this.lblFind2Col.Text = this.grdShow.Columns[1].HeaderText;
                    this.Cur2Col = 1;
                }

            }

        }

        private void txtFindInfo2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QueryText();
            }
        }

        /// <summary>
        /// Stores the current column widths under the same key that ExecSQL loads on each query.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            ClsPub.SaveGridView(this.grdShow, this.Name + sTitle, ClsPub.AppPath);

        }
    }
}
