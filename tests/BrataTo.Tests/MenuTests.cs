using System.Windows.Forms;
using Xunit;

namespace BrataTo.Tests
{
    public class MenuTests
    {
        [Fact]
        public void SetBillfareLoadsMainDishesFirst()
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
            }
        }
    }
}
