using System.Windows.Forms;
using TALLERIAGlobal;
using Xunit;

namespace BrataTo.Tests
{
    public class DropTests
    {
        static string Message(Form f)
        {
            return f.Controls["label1"].Text;
        }

        [Fact]
        public void DropOnMenuAddsTheTreeDishAt100Grams()
        {
            TreeView tree = Dishes.Tree(Dishes.Load());
            Menu menu = new Menu();
            int raised = 0;
            menu.DeleteBillfare += delegate { raised++; };
            using (Dishes.Show(menu, tree))
            {
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Dishes.Drop(menu.dgvMenu, tree);
                DataGridView grid = menu.dgvMenu;
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("红烧肉", grid.Rows[0].Cells[0].Value);
                Assert.Equal("100", grid.Rows[0].Cells[1].Value.ToString());
                Assert.Equal("五花肉,冰糖,酱油,料酒,葱,姜,八角,桂皮,....", grid.Rows[0].Cells[2].Value);
                Assert.Equal(new object[] { "10：100" }, menu.alMain.ToArray());
                Assert.Equal(58 + 30, menu.Height);
                Assert.True(raised > 0);
                Assert.Equal(grid.Rows[0].Cells[1], grid.CurrentCell);
                Assert.True(grid.IsCurrentCellInEditMode);
            }
        }

        [Fact]
        public void MenuRefusesCategoriesDuplicatesAndDishesPastTheTrial()
        {
            TreeView tree = Dishes.Tree(Dishes.Load());
            Menu menu = new Menu();
            menu.DeleteBillfare += delegate { };
            using (Dishes.Show(menu, tree))
            {
                string message = null;
                tree.SelectedNode = tree.Nodes[0];
                Dishes.WhenShown<frmMessageBox>(f => message = Message(f));
                Dishes.Drop(menu.dgvMenu, tree);
                Assert.Equal("请选择热菜下的菜肴进行添加！", message);
                Assert.Equal(0, menu.dgvMenu.Rows.Count);

                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Dishes.Drop(menu.dgvMenu, tree);
                Dishes.WhenShown<frmMessageBox>(f => message = Message(f));
                Dishes.Drop(menu.dgvMenu, tree);
                Assert.Equal("菜肴已经存在！", message);
                Assert.Equal(1, menu.dgvMenu.Rows.Count);

                bool pantry = false;
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Dishes.WhenShown<frmHandPantry>(f => pantry = true);
                Dishes.Drop(menu.dgvMenu, tree);
                Assert.True(pantry);
                Assert.Equal(new object[] { "3：100" }, menu.alMain.ToArray());
                Assert.Equal(1, menu.dgvMenu.Rows.Count);
            }
        }

        [Fact]
        public void DropOnDayAddsTheDishToTheBottomVisibleMeal()
        {
            TreeView tree = Dishes.Tree(Dishes.Load());
            DayMenu day = new DayMenu();
            int raised = 0;
            day.DeleteDayBillfare += delegate { raised++; };
            using (Dishes.Show(day, tree))
            {
                day.SetMeanVisbleFalse(5);
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Dishes.Drop(day, tree);
                DataGridView grid = day.WanCan.dgvMenu;
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("炒青菜", grid.Rows[0].Cells[0].Value);
                Assert.Equal("100", grid.Rows[0].Cells[1].Value.ToString());
                Assert.Equal(new object[] { "3：100" }, day.WanCan.alMain.ToArray());
                Assert.Equal(58 + 30, day.WanCan.Height);
                Assert.Equal(0, day.WanJiaCan.dgvMenu.Rows.Count);
                Assert.True(raised > 0);
                Assert.True(grid.IsCurrentCellInEditMode);
            }
        }

        [Fact]
        public void DayRefusesCategoriesAndASecondDishPastTheTrial()
        {
            TreeView tree = Dishes.Tree(Dishes.Load());
            DayMenu day = new DayMenu();
            using (Dishes.Show(day, tree))
            {
                string message = null;
                tree.SelectedNode = tree.Nodes[0];
                Dishes.WhenShown<frmMessageBox>(f => message = Message(f));
                Dishes.Drop(day, tree);
                Assert.Equal("请选择热菜下的菜肴进行添加！", message);
                Assert.Equal(0, day.WanJiaCan.dgvMenu.Rows.Count);

                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Dishes.Drop(day, tree);
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Dishes.WhenShown<frmMessageBox>(f => message = Message(f));
                Dishes.Drop(day, tree);
                Assert.StartsWith("试用版只允许添加一道菜肴", message);
                Assert.Equal(new object[] { "3：100" }, day.WanJiaCan.alMain.ToArray());
            }
        }
    }
}
