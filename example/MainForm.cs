/*
 * Lists dish categories in a tree, each with its dishes from BillfareInfo.DtBillfare under it,
 * beside a week control, and starts a move drag for any dragged tree item.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using HXLJDBAceess;
using TALLERIAGlobal;

namespace BrataTo.Example
{
    /// <summary>
    /// The dishes by category beside a week; drag a dish onto a meal.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            foreach (DataRow category in DbHelperOleDb.Query(new ArrayList { "select id, name from tbl_vegetable_category" }).Tables[0].Rows)
            {
                TreeNode node = treeView1.Nodes.Add(category["name"].ToString());
                // DtBillfare must be set before this form is built, and a dish joins a category
                // when its category column equals the category id.
                foreach (DataRow dish in BillfareInfo.DtBillfare.Select("category = '" + category["id"] + "'"))
                    node.Nodes.Add(dish["cpname"].ToString()).Tag = dish;
            }
            treeView1.ExpandAll();
            weekMenuInfo1.DayOne.ZaoCan.SetBillfare("｛1：150｝＋［2：100］");
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            treeView1.SelectedNode = (TreeNode)e.Item;
            // The drag carries the TreeNode itself, and a dish node's Tag is its DataRow.
            DoDragDrop(e.Item, DragDropEffects.Move);
        }
    }
}
