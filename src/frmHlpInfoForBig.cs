/*
 * A lookup dialog over the table or view named by sBill: a tree on the left lists rows with
 * HEndFlag=0 linked by HParentID, and a grid on the right shows the rows the user can pick. Load
 * fills four column pickers from information_schema and restores the last filter columns and texts
 * from ControlInfo.ini, styles the grid, builds the tree root, and then runs the text query.
 * Clicking a tree node loads its children on demand and shows HEndFlag=1 rows whose code starts
 * with the node's code. Returning (a double-click or the 返回 button) saves the filters and grid
 * layout, sets OKTag to OK and hides the form, while 退出 sets Cancel and hides it. Both paths hide
 * rather than close, so the form object and its public fields stay in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Pub_Class;

namespace Pub_Control
{
    /// <summary>
    /// frmHlpInfoForBig 的摘要说明。
    /// </summary>
    public class frmHlpInfoForBig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Last tree node the user clicked; QueryTree reads its text to build the code-prefix
        /// filter.
        /// </summary>
        private TreeNode CurNode = new TreeNode();
        /// <summary>
        /// One SQL helper shared by every query in this form: column lookup, tree children, and
        /// grid data.
        /// </summary>
        private ClsSqlHelper oCn = new ClsSqlHelper();
        public string WherePart;
        /// <summary>
        /// 窗体标题
        /// </summary>
        public string sTitle;
        /// <summary>
        /// 单据名称
        /// </summary>
        public string sBill;
        /// <summary>
        /// 视图
        /// </summary>
        public String sView;
        /// <summary>
        /// Appended unchanged after the generated filters in both QueryText and QueryTree, so it
        /// must be empty or start with a connective such as " and ".
        /// </summary>
        public string sLike;
        /// <summary>
        /// 排序
        /// </summary>
        public string sOrderItem;
        /// <summary>
        /// 结果集中存放编码的列名
        /// </summary>
        public string sNumberColName;
        /// <summary>
        /// 结果集中存放名称的列名
        /// </summary>
        public string sNameColName;
        /// <summary>
        /// 查询时主过滤列
        /// </summary>
        public int CurCol; 
        public int Cur2Col; 
        /// <summary>
        /// Select list used by both grid queries; it is inserted unchanged between "Select" and
        /// "from".
        /// </summary>
        public string sOtherItem;
        /// <summary>
        /// Set to OK by BackData and to Cancel by tc_Click; until one of them runs it keeps
        /// whatever value it already had.
        /// </summary>
        public ClsPub.Enum_OKTag OKTag;

        /// <summary>
        /// The public fields (sBill, sOtherItem, sNumberColName and the rest) must be set after
        /// construction and before the form is shown, because Load reads them.
        /// </summary>
        public frmHlpInfoForBig()
        {
             
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: initUI restores the saved filter texts before QueryText runs, so the
        /// first grid already reflects the filters from the last BackData.
        /// </summary>
        private void frmHlpInfoForBig_Load(object sender, System.EventArgs e)
        {
            initUI();
            initGrid();
            LoadTree();
            //默认情况下显示所有数据
            QueryText();
        }

        /// <summary>
        /// Fills the four column combos first, then puts the saved column names and search texts
        /// back into them.
        /// </summary>
        private void initUI()
        {
            SetViewConditionName();
            this.SetCombColumn();
        }
        private void SetCombColumn()
        {
             // Keys cmb1–cmb4 hold the chosen filter columns and cmbvalue1–cmbvalue4 the search
             // texts, all in the sBill section; BackData writes the same eight keys.
             string str1 = ClsIni.ReadIni(this.sBill, "cmb1", ClsPub.AppPath + "\\ControlInfo.ini");
            string str2 = ClsIni.ReadIni(this.sBill, "cmb2", ClsPub.AppPath + "\\ControlInfo.ini");
            string str3 = ClsIni.ReadIni(this.sBill, "cmb3", ClsPub.AppPath + "\\ControlInfo.ini");
            string str4 = ClsIni.ReadIni(this.sBill, "cmb4", ClsPub.AppPath + "\\ControlInfo.ini");

            string str5 = ClsIni.ReadIni(this.sBill, "cmbvalue1", ClsPub.AppPath + "\\ControlInfo.ini");
            string str6 = ClsIni.ReadIni(this.sBill, "cmbvalue2", ClsPub.AppPath + "\\ControlInfo.ini");
            string str7 = ClsIni.ReadIni(this.sBill, "cmbvalue3", ClsPub.AppPath + "\\ControlInfo.ini");
            string str8 = ClsIni.ReadIni(this.sBill, "cmbvalue4", ClsPub.AppPath + "\\ControlInfo.ini");
            // When the read returns the "没有找到！" marker the combo is blanked; the text boxes below
            // instead keep their current text in that case.
            if (str1 != "没有找到！")
            {
                this.cmbFindInfo.Text = str1;
            }
            else
            {
                this.cmbFindInfo.Text = "";
            }


            if (str2 != "没有找到！")
            {
                this.cmbFindInfo2.Text = str2;
            }
            else
            {
                this.cmbFindInfo2.Text = "";
            }

            if (str3 != "没有找到！")
            {
                this.cmbFindInfo3.Text = str3;
            }
            else
            {
                this.cmbFindInfo3.Text = "";
            }

            if (str4 != "没有找到！")
            {
                this.cmbFindInfo4.Text = str4;
            }
            else
            {
                this.cmbFindInfo4.Text = "";
            }

            if (str5 != "没有找到！")
            {
                this.txtFindInfo.Text = str5;
            }
            if (str6 != "没有找到！")
            {
                this.txtFindInfo2.Text = str6;
            }
           
            if (str7 != "没有找到！")
            {
                this.txtFindInfo3.Text = str7;
            }
            if (str8 != "没有找到！")
            {
                this.txtFindInfo4.Text = str8;
            }
        }
        private void SetViewConditionName()
        {
             

            // With no table name there is nothing to list, so all four combos keep their designer
            // state.
            if (ClsPub.isStrNull(sBill).Length == 0)
            {
                return;
            }
            // The table name is compared as a quoted string literal, and the columns come back in
            // table order via ORDINAL_POSITION.
            DataSet ds = oCn.RunProcReturn("select column_name,data_type from information_schema.columns where table_name ='" + QuoteValue(this.sBill.Trim()) + "' order by  ORDINAL_POSITION", "information");
     
            this.cmbFindInfo.Items.Clear();
            this.cmbFindInfo2.Items.Clear();
            this.cmbFindInfo3.Items.Clear();
            this.cmbFindInfo4.Items.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Columns whose name starts with H or h are left out of every combo; ExecSQL hides
                // grid columns by the same rule.
                if (ds.Tables[0].Rows[i]["column_name"].ToString().Substring(0, 1).ToUpper() != "H")
                {

                    this.cmbFindInfo.Items.Add(ds.Tables[0].Rows[i]["column_name"].ToString().Trim());
                    this.cmbFindInfo2.Items.Add(ds.Tables[0].Rows[i]["column_name"].ToString().Trim());
                    this.cmbFindInfo3.Items.Add(ds.Tables[0].Rows[i]["column_name"].ToString().Trim());
                    this.cmbFindInfo4.Items.Add(ds.Tables[0].Rows[i]["column_name"].ToString().Trim());
                }
            }

        }

        private void initGrid()
        {
            // These settings override the designer values; for example, header height becomes a
            // fixed 40 with resizing disabled instead of AutoSize.
            grdShow.RowTemplate.Height = 18;			//缺省的行高;
            grdShow.RowTemplate.MinimumHeight = 18;	//最小行高;
            grdShow.ColumnHeadersHeight = 40;
            grdShow.RowHeadersVisible = false;									//不需要显示行头	
            grdShow.ColumnHeadersVisible = true;
            grdShow.ReadOnly = true;

            //选中时行前景样式;
            grdShow.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            //选中时行背景样式;
            grdShow.RowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkCyan;
            //选中时背景样式;
            grdShow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkCyan;
            grdShow.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            //行头（顶部单元格）样式;
            grdShow.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //选中模式;
            grdShow.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //列表头大小模式（可通过[]查询相应枚举常数的描述） === > 禁止由用户改变大小;
            grdShow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //是否启用列表头的窗体风格 == > 终止列表头使用窗体风格（如：背景颜色，前景颜色等）;
            grdShow.EnableHeadersVisualStyles = false;
            //是否允许用户添加行;
            grdShow.AllowUserToAddRows = false;
            //是否允许用户删除行;
            grdShow.AllowUserToDeleteRows = false;
            //是否允许用户改变列的大小;
            grdShow.AllowUserToResizeColumns = true;
            //是否允许用户改变行的大小;
            grdShow.AllowUserToResizeRows = false;
            //是否允许用户调整列的顺序;
            grdShow.AllowUserToOrderColumns = false;
            //背景色;
            grdShow.BackgroundColor = System.Drawing.Color.White;
            //表格线;
            grdShow.GridColor = System.Drawing.Color.Gainsboro;
            //单元格中使用系统提供的ToolTips;
            grdShow.ShowCellToolTips = true;
            grdShow.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            grdShow.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            grdShow.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Restores the saved layout under the sBill key, which is the same key BackData saves
            // under.
            ClsPub.GetGridView(grdShow, sBill, ClsPub.AppPath);
        }

 

        private void grdMain_DblClick(object sender, System.EventArgs e)
        {
            // Without a current cell (for example an empty grid) nothing is returned and the form
            // stays open.
            if (grdShow.CurrentCell == null) return;
            BackData();
        }

        /// <summary>
        /// Acts only once: it turns itself off first, then replaces the designer caption with
        /// sTitle.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            this.Text = sTitle;
        }




        /// <summary>
        /// Persists all four filter columns and texts so the next SetCombColumn restores them. It
        /// then records OK, saves the layout under sBill, and hides the form.
        /// </summary>
        private void BackData()
        {


            ClsIni.WriteIni(this.sBill, "cmbvalue1",this.txtFindInfo.Text,    ClsPub.AppPath + "\\ControlInfo.ini");
            ClsIni.WriteIni(this.sBill, "cmbvalue2",this.txtFindInfo2.Text,   ClsPub.AppPath + "\\ControlInfo.ini");
            ClsIni.WriteIni(this.sBill, "cmbvalue3", this.txtFindInfo3.Text, ClsPub.AppPath + "\\ControlInfo.ini");
            ClsIni.WriteIni(this.sBill, "cmbvalue4", this.txtFindInfo4.Text, ClsPub.AppPath + "\\ControlInfo.ini");




            ClsIni.WriteIni(this.sBill, "cmb1", this.cmbFindInfo.Text, ClsPub.AppPath + "\\ControlInfo.ini");
            ClsIni.WriteIni(this.sBill, "cmb2", this.cmbFindInfo2.Text, ClsPub.AppPath + "\\ControlInfo.ini");
            ClsIni.WriteIni(this.sBill, "cmb3", this.cmbFindInfo3.Text, ClsPub.AppPath + "\\ControlInfo.ini");
            ClsIni.WriteIni(this.sBill, "cmb4", this.cmbFindInfo4.Text, ClsPub.AppPath + "\\ControlInfo.ini");
            OKTag = ClsPub.Enum_OKTag.OK;
            ClsPub.SaveGridView(grdShow, sBill, ClsPub.AppPath);
            this.Visible = false;
        }

        private void tc_Click(object sender, System.EventArgs e)
        {
            // Cancel hides the form without writing the INI keys or the grid layout.
            OKTag = ClsPub.Enum_OKTag.Cancel;
            this.Visible = false;
        }

        private void fh_Click(object sender, System.EventArgs e)
        {
            BackData();
        }

        /// <summary>
        /// Loads children only for a node that has none yet, then reruns the grid query for that
        /// node. A node whose query found no children is queried again on every click.
        /// </summary>
        private void tvTree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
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

        private void LoadTree()
        {
            try
            {
                tvTree.Nodes.Clear();
                tvTree.ImageList = imageList1;
                // The root is named "T0" so that LoadAllNodes reads parent id 0 from it; its text
                // is the form caption as it stands when LoadTree runs.
                TreeNode node = tvTree.Nodes.Add("T0", this.Text, 0, 1);
                LoadAllNodes(node);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, "加载树型失败！" + ex.Message, "提示");
            }
        }

        private void LoadAllNodes(TreeNode sNode)
        {
            if (sNode == null) return;
            try
            {
                Int64 pid;
                // The node name is "T" followed by the item id, so dropping the first character
                // gives the parent id; the root "T0" yields 0. A name that does not parse throws
                // before the Clear below, and the catch reports it and leaves the node's existing
                // children untouched.
                pid = Convert.ToInt64(sNode.Name.Substring(1, sNode.Name.Length - 1));

                sNode.Nodes.Clear();

                string strsql;
                // Only rows with HEndFlag=0 become tree nodes, matched on HParentID and sorted by
                // the code column, which is aliased 代码 and the name column 名称.
                strsql = "select HItemID," + sNumberColName + " 代码," + sNameColName + " 名称 from " + sBill + " where HEndFlag=0 and   HParentID='" + pid.ToString() + "'  order by " + sNumberColName + "";
                DataSet ds = oCn.RunProcReturn(strsql, sBill);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each child is named "T" plus its HItemID and shows "code~name". For example,
                    // HItemID 15 with code 01 and name Metal gives name "T15" and text "01~Metal",
                    // and clicking it later queries HParentID='15'.
                    sNode.Nodes.Add("T" + ds.Tables[0].Rows[i]["HItemID"].ToString(), ds.Tables[0].Rows[i]["代码"].ToString() + "~" + ds.Tables[0].Rows[i]["名称"].ToString(), 0, 1);
                }
                sNode.Expand();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, "加载树型失败！" + ex.Message, "提示");
            }
        }

        private void frmHlpInfoForBig_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a SQL string literal; for example, O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string QuoteValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a trimmed column name in brackets and doubles any closing bracket; for example,
        /// a]b becomes [a]]b].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Trim().Replace("]", "]]") + "]";
        }

        private void QueryText()
        {
            try
            {
               
                    string strWhere = "";
                    // Each filter row adds a clause only when both its column and its text are
                    // filled. For example, column Model with text A'1 adds " and [Model] like
                    // '%A''1%'".
                    if (this.txtFindInfo.Text.Trim() != "" || this.txtFindInfo2.Text.Trim() != "" || this.txtFindInfo3.Text.Trim() != "" || this.txtFindInfo4.Text.Trim() != "")
                    {
                        if (this.txtFindInfo.Text.Trim() != "" && this.cmbFindInfo.Text.Trim() != "")
                        {
                            strWhere += " and " + QuoteName(this.cmbFindInfo.Text) + " like '%" + QuoteValue(this.txtFindInfo.Text.Trim()) + "%'";
                        }
                        if (this.txtFindInfo2.Text.Trim() != "" && this.cmbFindInfo2.Text.Trim() != "")
                        {
                            strWhere += " and " + QuoteName(this.cmbFindInfo2.Text) + " like '%" + QuoteValue(this.txtFindInfo2.Text.Trim()) + "%'";
                        }
                        if (this.txtFindInfo3.Text.Trim() != "" && this.cmbFindInfo3.Text.Trim() != "")
                        {
                            strWhere += " and " + QuoteName(this.cmbFindInfo3.Text) + " like '%" + QuoteValue(this.txtFindInfo3.Text.Trim()) + "%'";
                        }
                        if (this.txtFindInfo4.Text.Trim() != "" && this.cmbFindInfo4.Text.Trim() != "")
                        {
                            strWhere += " and " + QuoteName(this.cmbFindInfo4.Text) + " like '%" + QuoteValue(this.txtFindInfo4.Text.Trim()) + "%'";
                        }

                    }
                    else
                    {
                        // Both branches leave a single space, so with every text box empty the
                        // query depends on sLike alone; sLike must not be null here because Trim
                        // is called on it.
                        if (sLike.Trim() == "") { strWhere = " ";
                     
                        }
                        else
                        {
                         
                            strWhere = " ";
                        }
                    }
                
                strWhere = strWhere + sLike;//自带的特定of语句;
                // The "1=1" lets every generated clause begin with " and". sOrderItem is appended
                // as is, so it must carry its own "order by" if ordering is wanted.
                string sSql = "Select " + this.sOtherItem + "  from " + sBill + " where  1=1  " + strWhere + " " + this.sOrderItem;
                ExecSQL(sSql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("显示失败!" + ex.Message);

            }
        }

        private void ExecSQL(string sSQL)
        {
            DataSet ds = oCn.RunProcReturn(sSQL,sBill);
            // Binds to the table's DefaultView and then sets each column's visibility again on
            // every query, hiding headers that start with H.
            grdShow.DataSource = ds.Tables[0].DefaultView;
            for (int i = 0; i < grdShow.ColumnCount; i++)
            {
                if (grdShow.Columns[i].HeaderText.Trim().Substring(0, 1).ToUpper() == "H")
                {
                    grdShow.Columns[i].Visible = false;
                }
                else
                {
                    grdShow.Columns[i].Visible = true;
                }
            }

            // Applies the layout stored under the form name plus sTitle, the key the 保存列宽 button
            // saves to; this is not the sBill key that initGrid and BackData use.
            ClsPub.GetGridView(grdShow, this.Name + sTitle, ClsPub.AppPath);
        }
        private void QueryTree()
        {
            try
            {
                string strwhere = "";
                string sSql;

                if(CurNode!=null)//参与查询; 
                {
                    // Node text has the form "code~name", so s[0] is the code part.
                    string[] s = CurNode.Text.Split('~');
                    // Only text that contains "~" adds a filter. Every node from LoadAllNodes has
                    // one, while the root uses the caption text and has one only if the caption
                    // does.
                    if (s.Length > 1)
                    {
                        if (this.chkShowonly.Checked)
                        {
                            strwhere = "and " + this.sNumberColName + " like '" + QuoteValue(s[0].Trim()) + "%'";
                        }
                        else
                        {
                            strwhere = "and " + this.sNumberColName + " like '" + QuoteValue(s[0].Trim()) + "%'";
                        }
                    }
                    else
                    {
                        strwhere = "";
                    }
                }
                else//默认情况下参与查询;
                {
                    strwhere = "";
                }
                strwhere = strwhere + sLike;//自带的特定of语句;
                // The grid shows HEndFlag=1 rows under the clicked node. For example, node
                // "01~Metal" gives codes like '01%', such as 0101 and 0102, sorted by the code
                // column.
                sSql = "Select " + sOtherItem + "  from " + sBill + " where  HEndFlag=1  " + strwhere + " Order by " + this.sNumberColName + "   ";
                ExecSQL(sSql);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("显示失败!" + ex.Message);
            }
        }

        /// <summary>
        /// The checkbox is created hidden in the designer; toggling it only reruns the text query.
        /// </summary>
        private void chkMH_CheckedChanged(object sender, System.EventArgs e)
        {
            QueryText();
        }

        private void cx_Click(object sender, System.EventArgs e)
        {
            QueryText();
        }

        private void grdShow_DoubleClick(object sender, System.EventArgs e)
        {
            if (grdShow.CurrentCell == null) return;
            BackData();
        }

        private void grdShow_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter in any of the four search boxes runs the same text query as the 查询 button.
        /// </summary>
        private void txtFindInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                QueryText();
            }

        }

        private void txtFindInfo_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A right-click records the current cell's column header in lblFind2Col and its index in
        /// Cur2Col. A left-click changes nothing here.
        /// </summary>
        private void grdShow_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {


            if (grdShow.CurrentCell == null) return;
            if (e.Button == MouseButtons.Right)
            {
                if (grdShow.CurrentCell.ColumnIndex >= 0)
                {

                    this.lblFind2Col.Text = grdShow.Columns[grdShow.CurrentCell.ColumnIndex].HeaderText;
                    Cur2Col = grdShow.CurrentCell.ColumnIndex;
                }
                else
                {
                    // Falls back to column 1, which requires the grid to have at least two
                    // columns.
                    this.lblFind2Col.Text = grdShow.Columns[1].HeaderText;
                    Cur2Col = 1;
                }
            }


        }

        private void txtFindInfo2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                QueryText();
            }
        }

        /// <summary>
        /// Saves widths under the form name plus sTitle, the key ExecSQL reads after each query.
        /// </summary>
        private void bclk_Click(object sender, System.EventArgs e)
        {
            ClsPub.SaveGridView(grdShow, this.Name + sTitle, ClsPub.AppPath);
        }


        private void txtFindInfo3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                QueryText();
            }
        }

        private void txtFindInfo4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                QueryText();
            }
        }



        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1 and imageList1, so disposing it releases both along with the
            // form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCaption;

        private System.Windows.Forms.Panel pPic;


        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.ToolStrip Tool;
        /// <summary>
        /// Only fh (BackData), cx (QueryText), tc (cancel) and bclk (save widths) have click
        /// handlers wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolStripButton fh;
        private System.Windows.Forms.ToolStripButton xz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvTree;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkMH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.TextBox txtFindInfo;
        private System.Windows.Forms.ImageList imageList1;
        private Label lblFindCol;
        private Label label1;
        public DataGridView grdShow;
        public TextBox txtFindInfo2;
        private Label lblFind2Col;
        private Label label3;
        private ToolStripButton bclk;
        private ToolStripSeparator toolStripSeparator7;
        private CheckBox chkShowonly;
        private ComboBox cmbFindInfo4;
        private ComboBox cmbFindInfo3;
        public TextBox txtFindInfo4;
        public TextBox txtFindInfo3;
        private ComboBox cmbFindInfo2;
        private ComboBox cmbFindInfo;
        private Label label4;
        private Label label2;
        private Label label5;
        private Label label6;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the toolbar, the filter panel, and a split view with the tree on the left and the
        /// grid on the right. chkMH, chkShowonly, xz and some separators are created hidden, and
        /// timer1 starts enabled so its first tick sets the caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHlpInfoForBig));
            this.pPic = new System.Windows.Forms.Panel();
            this.chkShowonly = new System.Windows.Forms.CheckBox();
            this.txtFindInfo2 = new System.Windows.Forms.TextBox();
            this.lblFind2Col = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFindCol = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkMH = new System.Windows.Forms.CheckBox();
            this.txtFindInfo = new System.Windows.Forms.TextBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.fh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.grdShow = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbFindInfo = new System.Windows.Forms.ComboBox();
            this.cmbFindInfo2 = new System.Windows.Forms.ComboBox();
            this.cmbFindInfo4 = new System.Windows.Forms.ComboBox();
            this.cmbFindInfo3 = new System.Windows.Forms.ComboBox();
            this.txtFindInfo4 = new System.Windows.Forms.TextBox();
            this.txtFindInfo3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pPic.SuspendLayout();
            this.Tool.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShow)).BeginInit();
            this.SuspendLayout();
            // 
            // pPic
            // 
            this.pPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pPic.BackgroundImage")));
            this.pPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pPic.Controls.Add(this.cmbFindInfo4);
            this.pPic.Controls.Add(this.cmbFindInfo3);
            this.pPic.Controls.Add(this.txtFindInfo4);
            this.pPic.Controls.Add(this.txtFindInfo3);
            this.pPic.Controls.Add(this.cmbFindInfo2);
            this.pPic.Controls.Add(this.cmbFindInfo);
            this.pPic.Controls.Add(this.label4);
            this.pPic.Controls.Add(this.label2);
            this.pPic.Controls.Add(this.chkShowonly);
            this.pPic.Controls.Add(this.txtFindInfo2);
            this.pPic.Controls.Add(this.chkMH);
            this.pPic.Controls.Add(this.txtFindInfo);
            this.pPic.Controls.Add(this.lblCaption);
            this.pPic.Controls.Add(this.label5);
            this.pPic.Controls.Add(this.label6);
            this.pPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPic.Location = new System.Drawing.Point(0, 62);
            this.pPic.Margin = new System.Windows.Forms.Padding(4);
            this.pPic.Name = "pPic";
            this.pPic.Size = new System.Drawing.Size(1305, 74);
            this.pPic.TabIndex = 13;
            // 
            // chkShowonly
            // 
            this.chkShowonly.AutoSize = true;
            this.chkShowonly.Checked = true;
            this.chkShowonly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowonly.Location = new System.Drawing.Point(1242, 11);
            this.chkShowonly.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowonly.Name = "chkShowonly";
            this.chkShowonly.Size = new System.Drawing.Size(104, 19);
            this.chkShowonly.TabIndex = 14;
            this.chkShowonly.Text = "只显示下级";
            this.chkShowonly.UseVisualStyleBackColor = true;
            this.chkShowonly.Visible = false;
            // 
            // txtFindInfo2
            // 
            this.txtFindInfo2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFindInfo2.Location = new System.Drawing.Point(514, 40);
            this.txtFindInfo2.Margin = new System.Windows.Forms.Padding(4);
            this.txtFindInfo2.Name = "txtFindInfo2";
            this.txtFindInfo2.Size = new System.Drawing.Size(213, 25);
            this.txtFindInfo2.TabIndex = 13;
            this.txtFindInfo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindInfo2_KeyDown);
            // 
            // lblFind2Col
            // 
            this.lblFind2Col.AutoSize = true;
            this.lblFind2Col.BackColor = System.Drawing.Color.Transparent;
            this.lblFind2Col.Location = new System.Drawing.Point(174, 74);
            this.lblFind2Col.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFind2Col.Name = "lblFind2Col";
            this.lblFind2Col.Size = new System.Drawing.Size(0, 15);
            this.lblFind2Col.TabIndex = 12;
            this.lblFind2Col.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(58, 70);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "次要过滤列：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFindCol
            // 
            this.lblFindCol.AutoSize = true;
            this.lblFindCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFindCol.Location = new System.Drawing.Point(174, 44);
            this.lblFindCol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFindCol.Name = "lblFindCol";
            this.lblFindCol.Size = new System.Drawing.Size(0, 15);
            this.lblFindCol.TabIndex = 10;
            this.lblFindCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(58, 40);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "主要过滤列：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMH
            // 
            this.chkMH.AutoSize = true;
            this.chkMH.Checked = true;
            this.chkMH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMH.Location = new System.Drawing.Point(1242, 40);
            this.chkMH.Margin = new System.Windows.Forms.Padding(4);
            this.chkMH.Name = "chkMH";
            this.chkMH.Size = new System.Drawing.Size(89, 19);
            this.chkMH.TabIndex = 6;
            this.chkMH.Text = "包含查询";
            this.chkMH.UseVisualStyleBackColor = true;
            this.chkMH.Visible = false;
            this.chkMH.CheckedChanged += new System.EventHandler(this.chkMH_CheckedChanged);
            // 
            // txtFindInfo
            // 
            this.txtFindInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFindInfo.Location = new System.Drawing.Point(514, 9);
            this.txtFindInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtFindInfo.Name = "txtFindInfo";
            this.txtFindInfo.Size = new System.Drawing.Size(213, 25);
            this.txtFindInfo.TabIndex = 5;
            this.txtFindInfo.TextChanged += new System.EventHandler(this.txtFindInfo_TextChanged);
            this.txtFindInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindInfo_KeyDown);
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblCaption.Cursor = System.Windows.Forms.Cursors.No;
            this.lblCaption.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCaption.Location = new System.Drawing.Point(36, 23);
            this.lblCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(110, 24);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "快速查询";
            // 
            // Tool
            // 
            this.Tool.AutoSize = false;
            this.Tool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tool.BackgroundImage")));
            this.Tool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tool.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.fh,
            this.toolStripSeparator4,
            this.xz,
            this.toolStripSeparator2,
            this.cx,
            this.toolStripSeparator1,
            this.tc,
            this.toolStripSeparator3,
            this.bclk,
            this.toolStripSeparator7});
            this.Tool.Location = new System.Drawing.Point(0, 0);
            this.Tool.Name = "Tool";
            this.Tool.Padding = new System.Windows.Forms.Padding(0);
            this.Tool.Size = new System.Drawing.Size(1305, 62);
            this.Tool.Stretch = true;
            this.Tool.TabIndex = 14;
            this.Tool.Text = "toolStrip1";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 62);
            this.toolStripSeparator5.Visible = false;
            // 
            // fh
            // 
            this.fh.AutoSize = false;
            this.fh.Image = ((System.Drawing.Image)(resources.GetObject("fh.Image")));
            this.fh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fh.Name = "fh";
            this.fh.Size = new System.Drawing.Size(33, 45);
            this.fh.Text = "返回";
            this.fh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fh.Click += new System.EventHandler(this.fh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 62);
            this.toolStripSeparator4.Visible = false;
            // 
            // xz
            // 
            this.xz.AutoSize = false;
            this.xz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xz.Image = ((System.Drawing.Image)(resources.GetObject("xz.Image")));
            this.xz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xz.ImageTransparentColor = System.Drawing.Color.White;
            this.xz.Name = "xz";
            this.xz.Size = new System.Drawing.Size(33, 45);
            this.xz.Text = "新增";
            this.xz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xz.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 62);
            this.toolStripSeparator2.Visible = false;
            // 
            // cx
            // 
            this.cx.AutoSize = false;
            this.cx.Image = ((System.Drawing.Image)(resources.GetObject("cx.Image")));
            this.cx.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cx.ImageTransparentColor = System.Drawing.Color.White;
            this.cx.Name = "cx";
            this.cx.Size = new System.Drawing.Size(33, 45);
            this.cx.Text = "查询";
            this.cx.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cx.Click += new System.EventHandler(this.cx_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 62);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((System.Drawing.Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(33, 45);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 62);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(73, 59);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 62);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 136);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdShow);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.lblFind2Col);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.lblFindCol);
            this.splitContainer1.Size = new System.Drawing.Size(1305, 616);
            this.splitContainer1.SplitterDistance = 323;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 15;
            // 
            // tvTree
            // 
            this.tvTree.BackColor = System.Drawing.Color.White;
            this.tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTree.ForeColor = System.Drawing.Color.Black;
            this.tvTree.Indent = 18;
            this.tvTree.ItemHeight = 18;
            this.tvTree.LineColor = System.Drawing.Color.Navy;
            this.tvTree.Location = new System.Drawing.Point(0, 0);
            this.tvTree.Margin = new System.Windows.Forms.Padding(4);
            this.tvTree.Name = "tvTree";
            this.tvTree.Size = new System.Drawing.Size(323, 616);
            this.tvTree.TabIndex = 15;
            this.tvTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTree_NodeMouseClick);
            // 
            // grdShow
            // 
            this.grdShow.AllowUserToAddRows = false;
            this.grdShow.AllowUserToDeleteRows = false;
            this.grdShow.AllowUserToResizeRows = false;
            this.grdShow.BackgroundColor = System.Drawing.Color.White;
            this.grdShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdShow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdShow.Location = new System.Drawing.Point(0, 0);
            this.grdShow.Margin = new System.Windows.Forms.Padding(4);
            this.grdShow.Name = "grdShow";
            this.grdShow.ReadOnly = true;
            this.grdShow.RowTemplate.Height = 23;
            this.grdShow.Size = new System.Drawing.Size(977, 616);
            this.grdShow.TabIndex = 0;
            this.grdShow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdShow_MouseClick);
            this.grdShow.DoubleClick += new System.EventHandler(this.grdShow_DoubleClick);
            this.grdShow.Click += new System.EventHandler(this.grdShow_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "文件夹.bmp");
            this.imageList1.Images.SetKeyName(1, "文件夹2.bmp");
            this.imageList1.Images.SetKeyName(2, "save");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(338, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "过滤列：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(338, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "过滤列：";
            // 
            // cmbFindInfo
            // 
            this.cmbFindInfo.FormattingEnabled = true;
            this.cmbFindInfo.Location = new System.Drawing.Point(399, 11);
            this.cmbFindInfo.Name = "cmbFindInfo";
            this.cmbFindInfo.Size = new System.Drawing.Size(108, 23);
            this.cmbFindInfo.TabIndex = 17;
            // 
            // cmbFindInfo2
            // 
            this.cmbFindInfo2.FormattingEnabled = true;
            this.cmbFindInfo2.Location = new System.Drawing.Point(399, 41);
            this.cmbFindInfo2.Name = "cmbFindInfo2";
            this.cmbFindInfo2.Size = new System.Drawing.Size(108, 23);
            this.cmbFindInfo2.TabIndex = 18;
            // 
            // cmbFindInfo4
            // 
            this.cmbFindInfo4.FormattingEnabled = true;
            this.cmbFindInfo4.Location = new System.Drawing.Point(883, 41);
            this.cmbFindInfo4.Name = "cmbFindInfo4";
            this.cmbFindInfo4.Size = new System.Drawing.Size(108, 23);
            this.cmbFindInfo4.TabIndex = 22;
            // 
            // cmbFindInfo3
            // 
            this.cmbFindInfo3.FormattingEnabled = true;
            this.cmbFindInfo3.Location = new System.Drawing.Point(883, 11);
            this.cmbFindInfo3.Name = "cmbFindInfo3";
            this.cmbFindInfo3.Size = new System.Drawing.Size(108, 23);
            this.cmbFindInfo3.TabIndex = 21;
            // 
            // txtFindInfo4
            // 
            this.txtFindInfo4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFindInfo4.Location = new System.Drawing.Point(998, 40);
            this.txtFindInfo4.Margin = new System.Windows.Forms.Padding(4);
            this.txtFindInfo4.Name = "txtFindInfo4";
            this.txtFindInfo4.Size = new System.Drawing.Size(213, 25);
            this.txtFindInfo4.TabIndex = 20;
            this.txtFindInfo4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindInfo4_KeyDown);
            // 
            // txtFindInfo3
            // 
            this.txtFindInfo3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFindInfo3.Location = new System.Drawing.Point(998, 9);
            this.txtFindInfo3.Margin = new System.Windows.Forms.Padding(4);
            this.txtFindInfo3.Name = "txtFindInfo3";
            this.txtFindInfo3.Size = new System.Drawing.Size(213, 25);
            this.txtFindInfo3.TabIndex = 19;
            this.txtFindInfo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindInfo3_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(817, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 15);
            this.label5.TabIndex = 24;
            this.label5.Text = "过滤列：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(817, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 23;
            this.label6.Text = "过滤列：";
            // 
            // frmHlpInfoForBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1305, 752);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pPic);
            this.Controls.Add(this.Tool);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "frmHlpInfoForBig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资料查询";
            this.Load += new System.EventHandler(this.frmHlpInfoForBig_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHlpInfoForBig_FormClosing);
            this.pPic.ResumeLayout(false);
            this.pPic.PerformLayout();
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
