using System;
using System.Windows.Forms;
using Xunit;

namespace BrataTo.Tests
{
    public class MenuTests
    {
        [Fact]
        public void SetBillfareLoadsMainDishesFirstAndSetBillfareOneKeepsWidths()
        {
            Dishes.Load();
            Menu menu = new Menu();
            using (Dishes.Show(menu))
            {
                menu.SetBillfare("｛3：150｝＋［10：80］");
                DataGridView grid = menu.dgvMenu;
                Assert.Equal(new object[] { "3：150" }, menu.alMain.ToArray());
                Assert.Equal(new object[] { "10：80" }, menu.alNotMain.ToArray());
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("炒青菜", grid.Rows[0].Cells[0].Value);
                Assert.Equal("150", grid.Rows[0].Cells[1].Value);
                Assert.Equal("3", grid.Rows[0].Cells[4].Value);
                Assert.Equal("红烧肉", grid.Rows[1].Cells[0].Value);
                Assert.Equal("五花肉,冰糖,酱油,料酒,葱,姜,八角....", grid.Rows[1].Cells[2].Value);
                Assert.EndsWith("干辣椒,盐", grid.Rows[1].Cells[2].ToolTipText);
                Assert.Equal(2 * 30 + 45, menu.Height);
                Assert.Equal(280, grid.Columns[2].Width);

                grid.Columns[2].Width = 77;
                menu.SetBillfareOne("｛10：90｝");
                Assert.Equal(new object[] { "10：90" }, menu.alMain.ToArray());
                Assert.Equal("红烧肉", grid.Rows[0].Cells[0].Value);
                Assert.Equal(1 * 30 + 45, menu.Height);
                Assert.Equal(77, grid.Columns[2].Width);

                // Dishes missing from the table leave no row behind.
                menu.SetBillfare("｛99：100｝＋［98：1］＋［3：80］");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("3", grid.Rows[0].Cells[4].Value);
            }
        }

        [Fact]
        public void CommittedWeightRewritesOnlyItsOwnEntry()
        {
            Dishes.Load();
            Menu menu = new Menu();
            int raised = 0;
            using (Dishes.Show(menu))
            {
                // "3：100" contains "10": each entry must still keep its own weight.
                menu.SetBillfare("｛3：100｝＋｛10：100｝");
                Assert.Equal(new object[] { "3：100", "10：100" }, menu.alMain.ToArray());
                menu.DeleteBillfare += delegate { raised++; };
                DataGridView grid = menu.dgvMenu;
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Assert.True(grid.IsCurrentCellInEditMode);
                grid.EditingControl.Text = "250";
                grid.EndEdit();
                Assert.Equal(new object[] { "3：100", "10：250" }, menu.alMain.ToArray());
                Assert.True(raised > 0);

                menu.SetBillfare("｛3：100｝＋［10：80］");
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.EditingControl.Text = "90";
                grid.EndEdit();
                Assert.Equal(new object[] { "3：100" }, menu.alMain.ToArray());
                Assert.Equal(new object[] { "10：90" }, menu.alNotMain.ToArray());
            }
        }

        [Fact]
        public void ClickOnDeleteColumnRemovesTheDish()
        {
            Dishes.Load();
            Menu menu = new Menu();
            int raised = 0;
            using (Dishes.Show(menu))
            {
                menu.SetBillfare("｛3：100｝＋｛10：120｝");
                menu.DeleteBillfare += delegate { raised++; };
                Dishes.Click(menu.dgvMenu, 0, 3);
                Assert.Equal(new object[] { "10：120" }, menu.alMain.ToArray());
                Assert.Equal(1, menu.dgvMenu.Rows.Count);
                Assert.Equal("10", menu.dgvMenu.Rows[0].Cells[4].Value);
                Assert.Equal(1 * 30 + 58, menu.Height);
                Assert.Equal(1, raised);

                menu.SetBillfare("｛3：100｝＋［10：80］");
                Dishes.Click(menu.dgvMenu, 1, 3);
                Assert.Equal(new object[] { "3：100" }, menu.alMain.ToArray());
                Assert.Empty(menu.alNotMain);
            }
        }

        [Fact]
        public void CancelDeleteMakesTheMealReadOnly()
        {
            Dishes.Load();
            Menu menu = new Menu();
            using (Dishes.Show(menu))
            {
                menu.CancelDelete();
                menu.SetBillfare("｛3：100｝");
                DataGridView grid = menu.dgvMenu;
                Assert.False(grid.Columns[3].Visible);
                Assert.Equal("", grid.Rows[0].Cells[1].ToolTipText);
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Assert.False(grid.IsCurrentCellInEditMode);
            }
        }
    }
}
