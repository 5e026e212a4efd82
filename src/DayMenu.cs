/*
 * A WinForms user control that stacks six meal menus for one day as menu1 to menu6, in order
 * breakfast, extra breakfast, lunch, extra lunch, dinner and extra dinner. Callers switch meals on
 * and off by index, by a list or by a code, read their visibility back, and clear their grids. A
 * dish is added by dragging onto the control. The drop reads the dish row from the selected node
 * of the form's tree and puts it as a new grid row in the lowest visible menu. It then raises
 * DeleteDayBillfare, the same event through which each child menu's delete is relayed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TALLERIAGlobal;
using System.Collections.Generic;

namespace BrataTo
{
    /// <summary>
    /// 单日菜单控件,配合Menu使用
    /// </summary>
    public partial class DayMenu : UserControl
    {
        public DayMenu()
        {
            // Builds the six menus, each 80 high and docked to the top, plus four thin border
            // labels, and hooks each menu's DeleteBillfare and this control's drag events.
            InitializeComponent();
        }
        #region 公有属性
        /// <summary>
        /// 获取或设置早餐menu
        /// </summary>
        public Menu ZaoCan
        {
            // The six properties hand out the fields directly; the indexes 0 to 5 used by the
            // methods below map to ZaoCan through WanJiaCan in this order.
            get {return menu1; }
            set {menu1 =value ;}
        }
        public Menu ZaoJiaCan
        {
            get { return menu2; }
            set { menu2 = value; }
        }
        public Menu WuCan
        {
            get { return menu3; }
            set { menu3 = value; }
        }
        public Menu WuJiaCan
        {
            get { return menu4; }
            set { menu4 = value; }
        }
        public Menu WanCan
        {
            get { return menu5; }
            set { menu5 = value; }
        }
        public Menu WanJiaCan
        {
            get { return menu6; }
            set { menu6 = value; }
        }
        #endregion 公有属性

        #region 公共方法
        /// <summary>
        /// Empties only the rows of each menu's grid; menu heights and the menus' alMain lists are
        /// not touched here.
        /// </summary>
        public void ClearDayBillInfo()
        {
            this.menu1.dgvMenu.Rows.Clear();
            this.menu2.dgvMenu.Rows.Clear();
            this.menu3.dgvMenu.Rows.Clear();
            this.menu4.dgvMenu.Rows.Clear();
            this.menu5.dgvMenu.Rows.Clear();
            this.menu6.dgvMenu.Rows.Clear();
        }

        /// <summary>
        /// Calls CancelDelete on menu1, menu3 and menu5 and hides menu2, menu4 and menu6, the same
        /// layout as code "S" below.
        /// </summary>
        public void CancelDelte()
        {
            this.menu1.CancelDelete();
            this.menu2.Visible = false;
            menu3.CancelDelete();
            this.menu4.Visible = false;
            menu5.CancelDelete();
            this.menu6.Visible = false;
        }
        /// <summary>
        /// The list is keyed by the strings "0" to "5" for menu1 to menu6. A key holding a non-null
        /// value runs CancelDelete on that menu, while a missing key, which SortedList returns as
        /// null, or a null value hides it. For example, a list with only keys "0" and "2" runs
        /// CancelDelete on menu1 and menu3 and hides the other four.
        /// </summary>
        public void CancelDelte(SortedList sl)
        {
            if (sl["0"]!=null)menu1.CancelDelete() ;
            else menu1.Visible = false;
            if (sl["1"] != null) menu2.CancelDelete();
            else menu2.Visible = false;
            if (sl["2"] != null) menu3.CancelDelete();
            else menu3.Visible = false;
            if (sl["3"] != null) menu4.CancelDelete();
            else menu4.Visible = false;
            if (sl["4"] != null) menu5.CancelDelete();
            else menu5.Visible = false;
            if (sl["5"] != null) menu6.CancelDelete();
            else menu6.Visible = false;
        }

        public void CancelDelte(string PantryType)
        {
            // Each code picks which menus get CancelDelete and which are hidden, and no branch
            // makes a menu visible. For example, "4" hides only menu6, "1" hides menu4 and menu6,
            // and "7" hides none. A code matching no case, null included, changes nothing.
            switch (PantryType)
            {
                case "S":
                    this.menu1.CancelDelete();
                    this.menu2.Visible = false;
                    menu3.CancelDelete();
                    this.menu4.Visible = false;
                    menu5.CancelDelete();
                    this.menu6.Visible = false;
                    break;

                case "7"://7个大餐
                    this.menu1.CancelDelete();
                    this.menu2.CancelDelete();
                    this.menu3.CancelDelete();
                    this.menu4.CancelDelete();
                    this.menu5.CancelDelete();
                    this.menu6.CancelDelete();
                    break;

                case "4"://4个大餐
                    this.menu1.CancelDelete();
                    this.menu2.CancelDelete();
                    this.menu3.CancelDelete();
                    this.menu4.CancelDelete();
                    this.menu5.CancelDelete();
                    this.menu6.Visible = false;
                    break;
                case "D"://5个大餐
                    this.menu1.CancelDelete();
                    this.menu2.CancelDelete();
                    this.menu3.CancelDelete();
                    this.menu4.Visible = false;
                    this.menu5.CancelDelete();
                    this.menu6.CancelDelete();
                    break;

                case "6"://6个大餐
                    this.menu1.CancelDelete();
                    this.menu2.Visible = false;
                    menu3.CancelDelete();
                    this.menu4.CancelDelete();
                    menu5.CancelDelete();
                    this.menu6.CancelDelete();
                    break;

                case "1"://1个大餐
                    this.menu1.CancelDelete();
                    this.menu2.CancelDelete();
                    this.menu3.CancelDelete();
                    this.menu4.Visible = false;
                    menu5.CancelDelete();
                    this.menu6.Visible = false;
                    break;

                case "2"://2个大餐
                    this.menu1.CancelDelete();
                    this.menu2.Visible = false;
                    menu3.CancelDelete();
                    this.menu4.CancelDelete();
                    menu5.CancelDelete();
                    this.menu6.Visible = false;
                    break;

                case "3"://3个大餐
                    this.menu1.CancelDelete();
                    this.menu2.Visible =false;
                    menu3.CancelDelete();
                    this.menu4.Visible = false;
                   menu5.CancelDelete();
                    this.menu6.CancelDelete();
                    break;
            }
        }
        /// <summary>
        /// 根据餐次编号设置该餐次可见
        /// </summary>
        public void SetMeanVisbleTrue(int meanNumber)
        {
            // Numbers outside 0 to 5 match no case and change nothing.
            switch (meanNumber)
            {
                case 0: this.ZaoCan.Visible = true;
                    break;

                case 1:
                    this.ZaoJiaCan.Visible = true;
                    break;

                case 2: this.WuCan.Visible = true;
                    break;

                case 3: this.WuJiaCan.Visible = true;
                    break;

                case 4: this.WanCan.Visible = true;
                    break;

                case 5: this.WanJiaCan.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// 根据餐次编号设置该餐次不可见
        /// </summary>
        public void SetMeanVisbleFalse(int meanNumber)
        {
            // Uses the same index mapping as SetMeanVisbleTrue, and out-of-range numbers are
            // ignored in the same way.
            switch (meanNumber)
            {
                case 0: this.ZaoCan.Visible = false;
                    break;

                case 1:
                    this.ZaoJiaCan.Visible = false;
                    break;

                case 2: this.WuCan.Visible = false;
                    break;

                case 3: this.WuJiaCan.Visible = false;
                    break;

                case 4: this.WanCan.Visible = false;
                    break;

                case 5: this.WanJiaCan.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// 返回早、早加、午、午加、晚、晚加六餐可见性
        /// </summary>
        public bool[] getSelectStature()
        {
            // Slot order matches the indexes of SetMeanVisbleTrue and SetMeanVisbleFalse, so b[3]
            // is WuJiaCan. Visible reads false while this control or a parent is hidden, even for
            // a menu that was set visible.
            bool[] b = new bool[6];
            b[0] = ZaoCan.Visible;
            b[1] = ZaoJiaCan.Visible;
            b[2] = WuCan.Visible;
            b[3] = WuJiaCan.Visible;
            b[4] = WanCan.Visible;
            b[5] = WanJiaCan.Visible;
            return b;
        }

        /// <summary>
        /// 获取最下面的菜肴集合
        /// </summary>
        public Menu GetBottomMenu()
        {
            // Returned when none of the six is visible; this fallback Menu is not added to this
            // control.
            Menu menu = new Menu();
            // Scans top to bottom and keeps the last visible one; with menu1 and menu3 visible and
            // the rest hidden, the result is menu3.
            foreach (Menu m in new Menu[] { menu1, menu2, menu3, menu4, menu5, menu6 })
            {
                if (m.Visible == true)
                    menu = m;
            }

            return menu;
        }
        #endregion 公共方法

        #region 事件
        /// <summary>
        /// Raised with this control as sender and null args whenever any child menu raises
        /// DeleteBillfare, and also after a dropped dish is added, so handlers cannot tell which
        /// menu or which change caused it.
        /// </summary>
        public event EventHandler DeleteDayBillfare;
        private void menu1_DeleteBillfare(object sender, EventArgs e)
        {
            if (DeleteDayBillfare != null)
                DeleteDayBillfare(this, null);
        }

        private void menu2_DeleteBillfare(object sender, EventArgs e)
        {
            if (DeleteDayBillfare != null)
                DeleteDayBillfare(this, null);
        }

        private void menu3_DeleteBillfare(object sender, EventArgs e)
        {
            if (DeleteDayBillfare != null)
                DeleteDayBillfare(this, null);
        }

        private void menu4_DeleteBillfare(object sender, EventArgs e)
        {
            if (DeleteDayBillfare != null)
                DeleteDayBillfare(this, null);
        }

        private void menu5_DeleteBillfare(object sender, EventArgs e)
        {
            if (DeleteDayBillfare != null)
                DeleteDayBillfare(this, null);
        }

        private void menu6_DeleteBillfare(object sender, EventArgs e)
        {
            if (DeleteDayBillfare != null)
                DeleteDayBillfare(this, null);
        }

        private void DayMenu_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Accepts any dragged data as a move; the drop handler takes the dish from the
                // tree's selection and never reads e.Data.
                e.Effect = DragDropEffects.Move;
            }
            catch
            {
            }
        }

        private void DayMenu_DragDrop(object sender, DragEventArgs e)
        {
            // Declared outside the try so the catch can find and remove a half-built row; rowIndex
            // stays -1 until a row is added.
            Menu menu = null;
            int rowIndex = -1;
            try
            {
                // The tree is looked up by the name "treeView1" anywhere on the parent form. If
                // none exists, indexing the empty result throws, and the catch below tells the user.
                System.Windows.Forms.TreeView treeView1 = this.FindForm().Controls.Find("treeView1", true)[0] as TreeView;

                TreeNode node = treeView1.SelectedNode;
                // A node without a parent is refused with a message naming it; only child nodes
                // are taken as dishes. With no node selected, node is null and the catch reports
                // the failure.
                if (node.Parent == null)
                {
                    new frmMessageBox().ShowMoudleMessage("请选择" + node.Text + "下的菜肴进行添加！");
                    return;
                }
                // The dish row must be in the node's Tag with columns id, cpname and composeFood.
                // Otherwise the indexers throw and the outer catch takes the drop back.
                System.Data.DataRow dr = node.Tag as System.Data.DataRow;

                // The dish always goes to the lowest visible menu, not to the one under the mouse.
                menu = GetBottomMenu();
                // Any existing row in that menu stops the drop with a message, so each menu holds
                // at most one dish added this way.
                if (menu.dgvMenu.Rows.Count >= 1)
                {
                    new TALLERIAGlobal.frmMessageBox().ShowMoudleMessage("试用版只允许添加一道菜肴，请致电当地经销商购买正式版！");
                    return;
                }
                // Compares against column 4 of each row, where the dish id is stored below.
                if (IsExistBillfare(menu, dr["id"].ToString()))
                {
                    new TALLERIAGlobal.frmMessageBox().ShowMessage("菜肴已经存在！");
                    return;
                }

                // Columns used: 0 dish name, 1 weight starting at 100, 2 food composition, 3 a
                // tooltip only, 4 the dish id, which the catch also uses as its marker.
                rowIndex = menu.dgvMenu.Rows.Add();
                menu.dgvMenu.Rows[rowIndex].Cells[0].Value = dr["cpname"].ToString();
                menu.dgvMenu.Rows[rowIndex].Cells[1].Value = 100;
                // Long compositions are cut to 23 characters plus four dots; a 30-character text
                // shows its first 23, and the full text stays in the tooltip.
                menu.dgvMenu.Rows[rowIndex].Cells[2].Value = dr["composeFood"].ToString().Length <= 23 ? dr["composeFood"].ToString() : dr["composeFood"].ToString().Substring(0, 23) + "....";
                menu.dgvMenu.Rows[rowIndex].Cells[2].ToolTipText = "菜肴【" + dr["cpname"].ToString() + "】组成食物成分：" + dr["composeFood"].ToString();
                menu.dgvMenu.Rows[rowIndex].Cells[1].ToolTipText = "单击修改重量";
                menu.dgvMenu.Rows[rowIndex].Cells[3].ToolTipText = "单击删除";
                // The id is the last cell written; once it is set, a later failure keeps the row.
                menu.dgvMenu.Rows[rowIndex].Cells[4].Value = dr["id"].ToString();

                // alMain gets an entry made of the id, a full-width colon and the weight, so an id
                // of 12 gives 12：100.
                menu.alMain.Add(dr["id"].ToString() + "：" + menu.dgvMenu.Rows[rowIndex].Cells[1].Value);
                // Height grows by 30 per row on a base of 58; with one row the menu becomes 88
                // high.
                menu.Height = 58 + menu.dgvMenu.Rows.Count * 30;
                // Listeners hear of the add through the same event as a delete.
                if (DeleteDayBillfare != null)
                    DeleteDayBillfare(this, null);
                // Leaves the new weight cell in edit mode with its text selected, ready for the
                // user to type a weight.
                menu.dgvMenu.CurrentCell = menu.dgvMenu.Rows[rowIndex].Cells[1];
                menu.dgvMenu.BeginEdit(true);
            }
            catch (Exception ex)
            {
                // A drop that fails before the dish's id is in place removes the row it began,
                // and the user is told why.
                if (rowIndex < 0 || menu.dgvMenu.Rows[rowIndex].Cells[4].Value == null)
                {
                    // rowIndex is -1 when the failure came before a row was added, so only the
                    // message is shown; menu may then be null, and the short-circuit in the test
                    // above keeps it from being read.
                    if (rowIndex >= 0)
                        menu.dgvMenu.Rows.RemoveAt(rowIndex);
                    new TALLERIAGlobal.frmMessageBox().ShowMessage("菜肴添加失败：" + ex.Message);
                }
            }
        }
        //菜肴是否已经存在
        private bool IsExistBillfare(Menu menu, string billfareID)
        {
            // Linear scan over every row comparing column 4 as text; the first match returns true,
            // and an empty grid returns false.
            for (int i = 0; i < menu.dgvMenu.Rows.Count; i++)
            {
                if (menu.dgvMenu.Rows[i].Cells[4].Value.ToString() == billfareID)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
