/*
 * Shows one meal's dishes in a grid of dish name, grams, ingredients, a delete icon and a hidden
 * id, and keeps two public lists of "id：grams" entries in step with that grid. SetBillfare or
 * SetBillfareOne parses a template string into alMain and alNotMain and builds one row per entry
 * by looking each dish up in BillfareInfo.DtBillfare. Editing a weight, clicking the delete icon
 * or dropping a dish from the form's tree view changes both the grid and the lists, then raises
 * DeleteBillfare so the host can react. Clicking a dish name opens a detail dialog whose nutrient
 * and ingredient figures are scaled to that row's grams. After most changes the control's height
 * is recomputed from the number of entries or rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using TALLERIAGlobal;
using System.Data.OleDb;
using HXLJDBAceess;

namespace BrataTo
{
    public partial class Menu : UserControl
    {
        public DataTable DtBill { get; set; }

        public Menu()
        {
            InitializeComponent();
            // These lines override the designer's ReadOnly flags so that only column 1, the grams,
            // can be edited; the hidden id in column 4 is left as the designer set it.
            this.dataGridView1.Columns[0].ReadOnly = true;
            this.dataGridView1.Columns[1].ReadOnly = false;
            this.dataGridView1.Columns[2].ReadOnly = true;
            this.dataGridView1.Columns[3].ReadOnly = true;
        }

        #region 属性
        /// <summary>
        /// The meal name is stored directly as the text of the header label in the top panel.
        /// </summary>
        public string MenuName
        {
            get { return this.label1.Text; }
            set { this.label1.Text = value; }
        }

        /// <summary>
        /// Rebuilds the grid from a template in which main dishes are wrapped as "｛id：grams｝" and
        /// the other dishes as "［id：grams］", joined with "＋". Main dishes go into alMain and the
        /// others into alNotMain.
        /// </summary>
        public void SetBillfare(string templet)
        {
            alMain.Clear();
            alNotMain.Clear();
            dataGridView1.Rows.Clear();
            // The same template is split twice, once on '｝' to find main dishes and once on '］' to
            // find the others.
            string[] temps = templet.Split('｝');
            string[] ingGroup = templet.Split('］');
            this.alMain = new ArrayList();
            this.alNotMain = new ArrayList();
            for (int i = 0; i < temps.Length; i++)
            {
                // A piece counts as a main dish only if it holds '｛'. For "｛12：150｝＋［30：100］" the
                // pieces are "｛12：150" and "＋［30：100］", which gives the single entry "12：150".
                if (temps[i].Length > 0 && temps[i].IndexOf("｛") >= 0)
                {
                    string str = temps[i].Replace("｛", "").Replace("＋", "");
                    alMain.Add(str);
                }
            }
            for (int i = 0; i < ingGroup.Length; i++)
            {
                if (ingGroup[i].Length > 0 && ingGroup[i].IndexOf('［') >= 0)
                {
                    // Pieces are split again on '［', and any part that still holds '｛' belongs to
                    // a main dish and is skipped. For the same example, "｛12：150｝＋［30：100" yields
                    // "｛12：150｝" (skipped) and "30：100" (kept).
                    string[] temps1 = ingGroup[i].Replace("＋", "").Split('［');
                    for (int j = 0; j < temps1.Length; j++)
                    {

                        if (temps1[j].IndexOf('｛') < 0 && temps1[j].Length > 0)
                        {
                            alNotMain.Add(temps1[j]);
                        }
                    }
                }
            }
            // Main dishes are always added before the other dishes.
            int numberRowIndex = 0;
            for (int i = 0; i < alMain.Count; i++)
            {
                // Each row is added before its dish is looked up in BillfareInfo.DtBillfare. If
                // the id is not found, Select(...)[0] throws and the catch removes the partly
                // filled row from the grid; its entry stays in alMain.
                try
                {
                    numberRowIndex = dataGridView1.Rows.Add();
                    // For main dishes the cell Tag holds only the id part of the entry.
                    dataGridView1.Rows[numberRowIndex].Cells[0].Tag = alMain[i].ToString().Split('：')[0];
                    DataRow row = TALLERIAGlobal.BillfareInfo.DtBillfare.Select("id='" + alMain[i].ToString().Split('：')[0] + "'")[0];
                    dataGridView1.Rows[numberRowIndex].Cells[0].Value = row["cpname"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[0].ToolTipText = this.MenuToolTipText1;
                    // An entry without '：' makes Split(...)[1] throw, so that row is also dropped
                    // by the catch.
                    dataGridView1.Rows[numberRowIndex].Cells[1].Value = alMain[i].ToString().Split('：')[1];
                    if (this.canDelete)
                    {
                        // Once CancelDelete has cleared canDelete, later rebuilds no longer give
                        // the weight cell this edit hint.
                        dataGridView1.Rows[numberRowIndex].Cells[1].ToolTipText = "双击修改";
                    }
                    // Ingredient text longer than 19 characters is cut to its first 19 characters
                    // plus "....", while the tooltip keeps the full text.
                    dataGridView1.Rows[numberRowIndex].Cells[2].Value = row["composeFood"].ToString().Length <= 19 ? (row["composeFood"].ToString()) : row["composeFood"].ToString().Substring(0, 19) + "....";
                    dataGridView1.Rows[numberRowIndex].Cells[2].ToolTipText = "菜肴【" + row["cpname"].ToString() + "】组成食物成分：" + row["composeFood"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[3].ToolTipText = "单击删除";
                    // Column 4 receives the dish id last, and every later lookup works from it:
                    // weight edits, deletes, duplicate checks on drop and the detail dialog.
                    dataGridView1.Rows[numberRowIndex].Cells[4].Value = alMain[i].ToString().Split('：')[0];
                }
                catch { dataGridView1.Rows.RemoveAt(numberRowIndex); }
            }
            for (int i = 0; i < alNotMain.Count; i++)
            {
                try
                {
                    numberRowIndex = dataGridView1.Rows.Add();
                    // Unlike main dishes, the Tag here holds the whole "id：grams" entry.
                    dataGridView1.Rows[numberRowIndex].Cells[0].Tag = alNotMain[i].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[0].ToolTipText = this.MenuToolTipText1;
                    // The grams are written before the dish lookup, so a row with an unknown id
                    // already holds a weight when the catch removes it.
                    dataGridView1.Rows[numberRowIndex].Cells[1].Value = alNotMain[i].ToString().Split('：')[1];
                    DataRow row = TALLERIAGlobal.BillfareInfo.DtBillfare.Select("id='" + alNotMain[i].ToString().Split('：')[0] + "'")[0];
                    dataGridView1.Rows[numberRowIndex].Cells[0].Value = row["cpname"].ToString();
                    if (this.canDelete)
                    {
                        dataGridView1.Rows[numberRowIndex].Cells[1].ToolTipText = "双击修改";
                    }
                    dataGridView1.Rows[numberRowIndex].Cells[2].Value = row["composeFood"].ToString().Length <= 19 ? (row["composeFood"].ToString()) : row["composeFood"].ToString().Substring(0, 19) + "....";
                    dataGridView1.Rows[numberRowIndex].Cells[2].ToolTipText = "菜肴【" + row["cpname"].ToString() + "】组成食物成分：" + row["composeFood"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[3].ToolTipText = "单击删除";
                    dataGridView1.Rows[numberRowIndex].Cells[4].Value = alNotMain[i].ToString().Split('：')[0];
                }
                catch
                {
                    dataGridView1.Rows.RemoveAt(numberRowIndex);
                }
            }
            dataGridView1.Columns[0].Width = 150;
            dataGridView1.Columns[1].Width = 100;
            dataGridView1.Columns[2].Width = 280;
            // The height is based on the list counts, not on the rows that survived. For example,
            // 3 entries give 3 × 30 + 45 = 135 pixels.
            this.Height = ((alMain.Count + alNotMain.Count) * 30) + 45;
        }

        /// <summary>
        /// Parses the template and fills the grid exactly as SetBillfare does, except that it
        /// leaves the column widths unchanged. For non-main dishes it also sets the name tooltip
        /// after the dish lookup instead of before it.
        /// </summary>
        public void SetBillfareOne(string templet)
        {
            alMain.Clear();
            alNotMain.Clear();
            dataGridView1.Rows.Clear();
            string[] temps = templet.Split('｝');
            string[] ingGroup = templet.Split('］');
            this.alMain = new ArrayList();
            this.alNotMain = new ArrayList();
            for (int i = 0; i < temps.Length; i++)
            {
                if (temps[i].Length > 0 && temps[i].IndexOf("｛") >= 0)
                {
                    string str = temps[i].Replace("｛", "").Replace("＋", "");
                    alMain.Add(str);
                }
            }
            for (int i = 0; i < ingGroup.Length; i++)
            {
                if (ingGroup[i].Length > 0 && ingGroup[i].IndexOf('［') >= 0)
                {
                    string[] temps1 = ingGroup[i].Replace("＋", "").Split('［');
                    for (int j = 0; j < temps1.Length; j++)
                    {

                        if (temps1[j].IndexOf('｛') < 0 && temps1[j].Length > 0)
                        {
                            alNotMain.Add(temps1[j]);
                        }
                    }
                }
            }
            // The row index is declared outside the loops so that each catch can remove the row
            // its own try added.
            int numberRowIndex = 0;
            for (int i = 0; i < alMain.Count; i++)
            {
                try
                {
                    numberRowIndex = dataGridView1.Rows.Add();
                    dataGridView1.Rows[numberRowIndex].Cells[0].Tag = alMain[i].ToString().Split('：')[0];
                    DataRow row = TALLERIAGlobal.BillfareInfo.DtBillfare.Select("id='" + alMain[i].ToString().Split('：')[0] + "'")[0];
                    dataGridView1.Rows[numberRowIndex].Cells[0].Value = row["cpname"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[0].ToolTipText = this.MenuToolTipText1;
                    dataGridView1.Rows[numberRowIndex].Cells[1].Value = alMain[i].ToString().Split('：')[1];
                    if (this.canDelete)
                    {
                        dataGridView1.Rows[numberRowIndex].Cells[1].ToolTipText = "双击修改";
                    }
                    dataGridView1.Rows[numberRowIndex].Cells[2].Value = row["composeFood"].ToString().Length <= 19 ? (row["composeFood"].ToString()) : row["composeFood"].ToString().Substring(0, 19) + "....";
                    dataGridView1.Rows[numberRowIndex].Cells[2].ToolTipText = "菜肴【" + row["cpname"].ToString() + "】组成食物成分：" + row["composeFood"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[3].ToolTipText = "单击删除";
                    dataGridView1.Rows[numberRowIndex].Cells[4].Value = alMain[i].ToString().Split('：')[0];
                }
                catch { dataGridView1.Rows.RemoveAt(numberRowIndex); }
            }
            for (int i = 0; i < alNotMain.Count; i++)
            {
                try
                {
                    // As in SetBillfare, each row is added before its dish is looked up, and the
                    // catch below removes it if the lookup or the split fails.
                    numberRowIndex = dataGridView1.Rows.Add();
                    dataGridView1.Rows[numberRowIndex].Cells[0].Tag = alNotMain[i].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[1].Value = alNotMain[i].ToString().Split('：')[1];
                    DataRow row = TALLERIAGlobal.BillfareInfo.DtBillfare.Select("id='" + alNotMain[i].ToString().Split('：')[0] + "'")[0];
                    dataGridView1.Rows[numberRowIndex].Cells[0].Value = row["cpname"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[0].ToolTipText = this.MenuToolTipText1;
                    if (this.canDelete)
                    {
                        dataGridView1.Rows[numberRowIndex].Cells[1].ToolTipText = "双击修改";
                    }
                    dataGridView1.Rows[numberRowIndex].Cells[2].Value = row["composeFood"].ToString().Length <= 19 ? (row["composeFood"].ToString()) : row["composeFood"].ToString().Substring(0, 19) + "....";
                    dataGridView1.Rows[numberRowIndex].Cells[2].ToolTipText = "菜肴【" + row["cpname"].ToString() + "】组成食物成分：" + row["composeFood"].ToString();
                    dataGridView1.Rows[numberRowIndex].Cells[3].ToolTipText = "单击删除";
                    dataGridView1.Rows[numberRowIndex].Cells[4].Value = alNotMain[i].ToString().Split('：')[0];
                }
                catch
                {
                    dataGridView1.Rows.RemoveAt(numberRowIndex);
                }
            }
            // As in SetBillfare, the height is entries × 30 + 45, with no column widths reset.
            this.Height = ((alMain.Count + alNotMain.Count) * 30) + 45;
        }

        /// <summary>
        /// Shown as the tooltip on the dish-name cell, which opens the detail dialog when clicked.
        /// </summary>
        private string MenuToolTipText1 = "点击查看详细信息";
        private string MenuToolTipText2 = "双击修改";

        /// <summary>
        /// Both lists hold strings of the form "id：grams". SetBillfare replaces them, and weight
        /// edits, delete clicks and drops change them in place. Drops always append to alMain.
        /// </summary>
        public System.Collections.ArrayList alMain = new System.Collections.ArrayList();
        public System.Collections.ArrayList alNotMain = new System.Collections.ArrayList();

        /// <summary>
        /// All methods here reach the grid through the dataGridView1 field, so setting this
        /// property redirects them to the new grid and starts editing its current cell.
        /// </summary>
        public DataGridView dgvMenu
        {
            get { return this.dataGridView1; }
            set
            {
                this.dataGridView1 = value;
                this.dataGridView1.BeginEdit(true);
            }
        }
        #endregion
        #region 回调函数
        /// <summary>
        /// Raised after a weight change, after a delete click and after a successful drop, so that
        /// the host is told whenever the dish list or its grams change.
        /// </summary>
        public event EventHandler DeleteBillfare;
        #endregion


        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 取消删除
        /// </summary>
        public void CancelDelete()
        {
            try
            {
                // Hides the delete-icon column and locks the grams column, turning the grid into a
                // read-only view.
                this.dataGridView1.Columns[3].Visible = false;
                this.dataGridView1.Columns[1].ReadOnly = true;
                // This flag is read only by the rebuild methods, so it affects rows built after
                // this call.
                this.canDelete = false;
            }
            catch { }
        }
        /// <summary>
        /// 修改数据时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This handler also runs when code sets cell values while a row is being filled. Until
            // column 4 holds the id, the ToString call throws and the empty catch ends the handler
            // without raising the event.
            try
            {
                // The entry whose id part equals the row's id, in alMain or else in alNotMain, is
                // rewritten to "id：newWeight", for example "12：200".
                int i;
                ArrayList list = FindBillfareEntry(dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString(), out i);
                if (list != null)
                {
                    // The new grams are taken as the cell's text, so whatever the spin cell holds
                    // becomes the stored value.
                    list[i] = dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString() + "：" + dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                }
                DeleteBillfare(this, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the entry "id：grams" whose id part equals billfareID, in alMain first, then in
        /// alNotMain. Returns the list that holds it, with its index, or null.
        /// </summary>
        private ArrayList FindBillfareEntry(string billfareID, out int index)
        {
            // alMain is searched before alNotMain, so if an id appears in both lists the main
            // entry is the one that is found.
            foreach (ArrayList list in new ArrayList[] { alMain, alNotMain })
            {
                for (index = 0; index < list.Count; index++)
                {
                    // Entries are compared by their id part only. An entry with no '：' is compared
                    // as the whole string.
                    if (list[index].ToString().Split('：')[0] == billfareID)
                    {
                        return list;
                    }
                }
            }
            // The out index has to be set on every path, so -1 is returned with the null list when
            // no entry matches.
            index = -1;
            return null;
        }

        private bool canDelete = true;
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering the grams column starts editing at once, with the cell's contents selected,
            // so the user can type a new weight without first double-clicking.
            if (e.ColumnIndex.Equals(1))
            {
                dataGridView1.BeginEdit(true);
            }
        }

        /// <summary>
        /// 添加或删除组成成分时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    // Column 3 is the delete icon, and a single click deletes the row without
                    // asking for confirmation.
                    if (e.ColumnIndex == 3)
                    {
                        try
                        {
                            // The entry is found by the row's id, not by its index: the rows of
                            // alNotMain and dishes dropped after them don't line up with alMain.
                            int i;
                            ArrayList list = FindBillfareEntry(dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString(), out i);
                            if (list != null)
                            {
                                list.RemoveAt(i);
                            }
                        }
                        catch
                        {
                        }
                        // The row is removed even when no list entry was found, because the lookup
                        // sits in its own try block.
                        dataGridView1.Rows.Remove(dataGridView1.Rows[e.RowIndex]);
                        // This formula uses the remaining row count plus 58, unlike the + 45 used
                        // by the rebuild methods. For example, 2 rows give 2 × 30 + 58 = 118
                        // pixels.
                        this.Height = (dataGridView1.Rows.Count * 30) + 58;
                        if (DeleteBillfare != null)
                        {
                            DeleteBillfare(this, null);
                        }
                    }
                    // Column 0 is the dish name. The dialog's controls are found by name, so if
                    // one is missing, Find(...)[0] throws and the outer catch quietly skips the
                    // dialog.
                    if (e.ColumnIndex == 0)
                    {
                        frmBillfareInfomation frminfo = new frmBillfareInfomation();
                        //获得菜肴类型名称
                        string categoryName = "";

                        //获得菜肴数据
                        DataRow dr = BillfareInfo.DtBillfare.Select("id='" + dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString() + "'")[0];
                        DataTable dtInfo = null;
                        // Select(...)[0] throws before this point when the id is missing, so such
                        // a click ends in the outer catch.
                        if (dr == null) return;

                        ArrayList list = new ArrayList();
                        //获得菜肴类型名称
                        string category = dr["category"].ToString();
                        // When the category text contains "45" anywhere and is not exactly "45",
                        // its first two characters are dropped. For example, "4512" becomes "12".
                        if (category.IndexOf("45") >= 0 && category != "45") category = category.Substring(2, category.Length - 2);
                        // Both queries run in one DbHelperOleDb.Query call. Table 0 gives the
                        // category's name and code, and table 1 gives each ingredient's name and
                        // amount.
                        list.Add("select name,code from tbl_vegetable_category where [id] = " + category + "");
                        //获得食物原料成分数量
                        list.Add("select t2.food_name,t1.cphl from tbl_cypl t1 ,tbl_food_ingredient t2 where t1.cpid = '" + dr["id"].ToString().Replace("'", "''") + "' and t1.code = t2.code");
                        DataSet ds = DbHelperOleDb.Query(list);
                        // A category whose code starts with this fixed prefix is shown with a
                        // fixed label instead of its stored name.
                        if (ds.Tables[0].Rows[0][1].ToString().Trim().StartsWith("$1$24$"))
                        {
                            categoryName = "素菜";
                        }
                        else
                        {
                            categoryName = ds.Tables[0].Rows[0][0].ToString().Trim();
                        }

                        dtInfo = ds.Tables[1];
                        //赋值菜名称
                        TextBox txtCPName = frminfo.Controls.Find("textBox2", true)[0] as TextBox;
                        //赋值类型
                        TextBox txtCYName = frminfo.Controls.Find("textBox1", true)[0] as TextBox;
                        //赋值制作
                        TextBox txtMake = frminfo.Controls.Find("textBox3", true)[0] as TextBox;
                        //赋值厂家
                        TextBox txtFacture = frminfo.Controls.Find("textBox6", true)[0] as TextBox;
                        //赋值温馨提示
                        TextBox txtWarn = frminfo.Controls.Find("textBox7", true)[0] as TextBox;
                        //赋值原料详细
                        TALLERIADataGridView dgvInfo = frminfo.Controls.Find("talleriaDataGridView1", true)[0] as TALLERIADataGridView;

                        txtCPName.Text = dr["cpname"].ToString();
                        txtCYName.Text = categoryName;
                        txtMake.Text = dr["cookery"].ToString();
                        txtFacture.Text = dr["facture"].ToString();
                        txtWarn.Text = dr["wxts"].ToString();
                        dgvInfo.Rows.Clear();
                        for (int i = 0; i < dtInfo.Rows.Count; i++)
                        {
                            int index = dgvInfo.Rows.Add();
                            dgvInfo.Rows[index].Cells[0].Value = dtInfo.Rows[i][0].ToString().Trim();
                            dgvInfo.Rows[index].Cells[1].Value = dtInfo.Rows[i][1].ToString().Trim();
                        }

                        TALLERIALabel lblEnergy = frminfo.Controls.Find("talleriaLabel218", true)[0] as TALLERIALabel;
                        TALLERIALabel lblProtein = frminfo.Controls.Find("talleriaLabel216", true)[0] as TALLERIALabel;
                        TALLERIALabel lblFattiness = frminfo.Controls.Find("talleriaLabel214", true)[0] as TALLERIALabel;
                        TALLERIALabel lblGlucide = frminfo.Controls.Find("talleriaLabel212", true)[0] as TALLERIALabel;
                        TALLERIALabel lblMUFA = frminfo.Controls.Find("talleriaLabel210", true)[0] as TALLERIALabel;
                        TALLERIALabel lblPUFA = frminfo.Controls.Find("talleriaLabel208", true)[0] as TALLERIALabel;
                        TALLERIALabel lblCholesterol = frminfo.Controls.Find("talleriaLabel206", true)[0] as TALLERIALabel;
                        TALLERIALabel lblDietFiber = frminfo.Controls.Find("talleriaLabel204", true)[0] as TALLERIALabel;
                        TALLERIALabel lblCa = frminfo.Controls.Find("talleriaLabel188", true)[0] as TALLERIALabel;
                        TALLERIALabel lblFe = frminfo.Controls.Find("talleriaLabel186", true)[0] as TALLERIALabel;
                        TALLERIALabel lblZn = frminfo.Controls.Find("talleriaLabel184", true)[0] as TALLERIALabel;
                        TALLERIALabel lblSe = frminfo.Controls.Find("talleriaLabel182", true)[0] as TALLERIALabel;
                        TALLERIALabel lblVitaminA = frminfo.Controls.Find("talleriaLabel180", true)[0] as TALLERIALabel;
                        TALLERIALabel lblCarotene = frminfo.Controls.Find("talleriaLabel178", true)[0] as TALLERIALabel;
                        TALLERIALabel lblVitaminE = frminfo.Controls.Find("talleriaLabel176", true)[0] as TALLERIALabel;
                        TALLERIALabel lblThiamin = frminfo.Controls.Find("talleriaLabel174", true)[0] as TALLERIALabel;
                        TALLERIALabel lblRiboflavin = frminfo.Controls.Find("talleriaLabel172", true)[0] as TALLERIALabel;
                        TALLERIALabel lblVitaminB6 = frminfo.Controls.Find("talleriaLabel170", true)[0] as TALLERIALabel;
                        TALLERIALabel lblVitaminC = frminfo.Controls.Find("talleriaLabel168", true)[0] as TALLERIALabel;
                        TALLERIALabel lblFolate = frminfo.Controls.Find("talleriaLabel166", true)[0] as TALLERIALabel;

                        // Each nutrient is scaled from the dish's stored weight to the row's grams
                        // and then rounded to 2 places. For example, 150 kcal for a 300 g dish
                        // shown at 100 g gives 150 × 100 / 300 = 50.00.
                        lblEnergy.Text = decimal.Round(decimal.Parse(dr["energy_kcal"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblProtein.Text = decimal.Round(decimal.Parse(dr["protein"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblFattiness.Text = decimal.Round(decimal.Parse(dr["fattiness"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblGlucide.Text = decimal.Round(decimal.Parse(dr["glucide"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblMUFA.Text = decimal.Round(decimal.Parse(dr["MUFA"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblPUFA.Text = decimal.Round(decimal.Parse(dr["PUFA"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblCholesterol.Text = decimal.Round(decimal.Parse(dr["Cholesterol"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblDietFiber.Text = decimal.Round(decimal.Parse(dr["Diet_fiber"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblCa.Text = decimal.Round(decimal.Parse(dr["Ca"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblFe.Text = decimal.Round(decimal.Parse(dr["Fe"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblZn.Text = decimal.Round(decimal.Parse(dr["Zn"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblSe.Text = decimal.Round(decimal.Parse(dr["Se"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblVitaminA.Text = decimal.Round(decimal.Parse(dr["Vitamin_A"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblCarotene.Text = decimal.Round(decimal.Parse(dr["Carotene"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblVitaminE.Text = decimal.Round(decimal.Parse(dr["vitamin_E_total"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblThiamin.Text = decimal.Round(decimal.Parse(dr["Thiamin"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblRiboflavin.Text = decimal.Round(decimal.Parse(dr["Riboflavin"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblVitaminB6.Text = decimal.Round(decimal.Parse(dr["Vitamin_B6"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblVitaminC.Text = decimal.Round(decimal.Parse(dr["Vitamin_C"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();
                        lblFolate.Text = decimal.Round(decimal.Parse(dr["Folate"].ToString()) * Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value) / decimal.Parse(dr["weight"].ToString()), 2).ToString();

                        // The ingredient amounts are totalled so that each one can be shown as a
                        // share of the row's grams.
                        double weight = 0;
                        for (int i = 0; i < dgvInfo.Rows.Count; i++)
                        {
                            weight += Convert.ToDouble(dgvInfo.Rows[i].Cells[1].Value);
                        }
                        dgvInfo.Columns[2].HeaderText = dataGridView1.Rows[e.RowIndex].Cells[1].Value + "克对应原料含量";
                        for (int i = 0; i < dgvInfo.Rows.Count; i++)
                        {
                            // Each ingredient gets its share of the row's grams. For example, with
                            // amounts of 60 and 40 and a row of 200 g, the results are 200 × 60 /
                            // 100 = 120.0 and 80.0.
                            double w = Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[1].Value) * Convert.ToDouble(dgvInfo.Rows[i].Cells[1].Value) / weight;

                            dgvInfo.Rows[i].Cells[2].Value = w.ToString("F1");
                        }

                        TALLERIALabel lblNote = frminfo.Controls.Find("talleriaLabel238", true)[0] as TALLERIALabel;
                        lblNote.Text = "注：" + dataGridView1.Rows[e.RowIndex].Cells[1].Value + "克" + dataGridView1.Rows[e.RowIndex].Cells[0].Value + "中的含量";

                        // The dialog is modal and is disposed as soon as it closes, so nothing
                        // from it stays alive.
                        frminfo.ShowDialog();
                        frminfo.Dispose();
                    }
                }
            }
            catch
            {

            }
        }

        private void dataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Every drag is offered Move without checking its data, because the drop reads the
                // dish from the tree view's selected node and not from the drag data.
                e.Effect = DragDropEffects.Move;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks for a duplicate dish by comparing ids in the hidden column 4 of the given menu's
        /// grid.
        /// </summary>
        private bool IsExistBillfare(Menu menu, string billfareID)
        {
            for (int i = 0; i < menu.dgvMenu.Rows.Count; i++)
            {
                if (menu.dgvMenu.Rows[i].Cells[4].Value.ToString() == billfareID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A copy of the grid's five columns, taken on the first drop while this field is still
        /// null, and then used by ShowInfo for comparison.
        /// </summary>
        private System.Windows.Forms.DataGridView p_DataGridView = null;
        /// <summary>
        /// Returns true when at least one current row's dish name is missing from the stored copy.
        /// Duplicate names in the copy make SortedList.Add throw, and that exception reaches the
        /// drop handler's catch.
        /// </summary>
        private bool ShowInfo()
        {
            System.Collections.SortedList sl = new System.Collections.SortedList();
            for (int i = 0; i < p_DataGridView.Rows.Count - 1; i++)
            {
                sl.Add(p_DataGridView.Rows[i].Cells[0].Value.ToString(), p_DataGridView.Rows[i].Cells[0].Value.ToString());
            }
            int iFact = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // The non-generic SortedList indexer returns null for a missing key, so a null
                // result marks a name that is not in the copy.
                if (sl[dataGridView1.Rows[i].Cells[0].Value.ToString()] == null)
                {
                    iFact++;
                }
            }
            if (iFact >= 1)
            {
                return true;
            }
            return false;
        }

        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            int index = -1;
            try
            {
                if (this.p_DataGridView == null)
                {
                    this.p_DataGridView = new System.Windows.Forms.DataGridView();
                    this.p_DataGridView.Columns.Add("0", "0");
                    this.p_DataGridView.Columns.Add("1", "1");
                    this.p_DataGridView.Columns.Add("2", "2");
                    this.p_DataGridView.Columns.Add("3", "3");
                    this.p_DataGridView.Columns.Add("4", "4");
                    this.p_DataGridView.Rows.Clear();
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        this.p_DataGridView.Rows.Add();
                        this.p_DataGridView.Rows[i].Cells[0].Value = dataGridView1.Rows[i].Cells[0].Value;
                        this.p_DataGridView.Rows[i].Cells[1].Value = dataGridView1.Rows[i].Cells[1].Value;
                        this.p_DataGridView.Rows[i].Cells[2].Value = dataGridView1.Rows[i].Cells[2].Value;
                        this.p_DataGridView.Rows[i].Cells[3].Value = dataGridView1.Rows[i].Cells[3].Value;
                        this.p_DataGridView.Rows[i].Cells[4].Value = dataGridView1.Rows[i].Cells[4].Value;
                    }
                }
                // The dish comes from the selected node of a TreeView named "treeView1" on the
                // same form. Only a leaf node that has a parent is accepted, and its Tag must be
                // the dish's DataRow.
                TreeView tree = this.FindForm().Controls.Find("treeView1", true)[0] as TreeView;
                TreeNode node = tree.SelectedNode;
                if (node.Parent == null || node.Nodes.Count != 0)
                {
                    new frmMessageBox().ShowMoudleMessage("请选择" + node.Text + "下的菜肴进行添加！");
                    return;
                }
                DataRow dr = node.Tag as DataRow;

                if (IsExistBillfare(this, dr["id"].ToString()))
                {
                    new frmMessageBox().ShowMessage("菜肴已经存在！");
                }
                else
                {
                    // When ShowInfo reports a row missing from the stored copy, another dialog
                    // opens instead and nothing is added.
                    if (ShowInfo())
                    {
                        frmHandPantry f = new frmHandPantry();
                        f.ShowDialog();
                        return;
                    }
                    index = this.dgvMenu.Rows.Add();
                    dgvMenu.Rows[index].Cells[0].Value = dr["cpname"].ToString();
                    dgvMenu.Rows[index].Cells[0].ToolTipText = "点击查看详细信息";
                    // A dropped dish starts at 100 grams, and the same value is stored in its
                    // alMain entry below.
                    dgvMenu.Rows[index].Cells[1].Value = 100;

                    // In this path the ingredient text is cut at 23 characters, not 19 as in the
                    // rebuild methods.
                    dgvMenu.Rows[index].Cells[2].Value = dr["composeFood"].ToString().Length <= 23 ? (dr["composeFood"].ToString()) : dr["composeFood"].ToString().Substring(0, 23) + "....";
                    dgvMenu.Rows[index].Cells[2].ToolTipText = "菜肴【" + dr["cpname"].ToString() + "】组成食物成分：" + dr["composeFood"].ToString();
                    dgvMenu.Rows[index].Cells[1].ToolTipText = "单击修改重量";
                    dgvMenu.Rows[index].Cells[3].ToolTipText = "单击删除";
                    // The id is written after the other cells, so until this line runs, the catch
                    // below treats the row as unfinished.
                    dgvMenu.Rows[index].Cells[4].Value = dr["id"].ToString();
                    // A dropped dish is always recorded as a main dish.
                    this.alMain.Add(dr["id"].ToString() + "：100");
                    // The height uses the same rows × 30 + 58 formula as the delete path.
                    this.Height = 58 + dgvMenu.Rows.Count * 30;
                    DeleteBillfare(this, null);
                    // Placing the cursor in the new row's grams cell and starting an edit lets the
                    // user change the default 100 right away.
                    dgvMenu.CurrentCell = dgvMenu.Rows[index].Cells[1];
                    dgvMenu.BeginEdit(true);
                }

            }
            catch (Exception ex)
            {
                // A drop that fails before the dish's id is in place removes the row it began,
                // and the user is told why.
                if (index < 0 || dgvMenu.Rows[index].Cells[4].Value == null)
                {
                    if (index >= 0)
                        dgvMenu.Rows.RemoveAt(index);
                    new frmMessageBox().ShowMessage("菜肴添加失败：" + ex.Message);
                }
            }
        }
    }
}
