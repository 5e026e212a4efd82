using System.Windows.Forms;
using TALLERIAGlobal;
using Xunit;

namespace BrataTo.Tests
{
    public class DetailTests
    {
        static string Text(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void ClickOnDishNameShowsItsDetailsAtTheEnteredWeight()
        {
            Dishes.Load();
            Dishes.Database(
                new object[] { "tbl_vegetable_category", 2, "热菜", "$1$12$" },
                new object[] { "tbl_vegetable_category", 3, "炖菜", "$1$24$7" },
                new object[] { "tbl_food_ingredient", "A", "青菜" },
                new object[] { "tbl_food_ingredient", "B", "油" },
                new object[] { "tbl_cypl", "3", "A", 60 },
                new object[] { "tbl_cypl", "3", "B", 40 },
                new object[] { "tbl_cypl", "10", "B", 5 });
            Menu menu = new Menu();
            using (Dishes.Show(menu))
            {
                menu.SetBillfare("｛3：150｝＋｛10：100｝");
                frmBillfareInfomation shown = null;
                string[] nutrients = new string[20];
                object[,] ingredients = new object[2, 3];
                string header = null;
                Dishes.WhenShown<frmBillfareInfomation>(f =>
                {
                    shown = f;
                    Assert.Equal("热菜", Text(f, "textBox1"));
                    Assert.Equal("炒青菜", Text(f, "textBox2"));
                    Assert.Equal("炒", Text(f, "textBox3"));
                    Assert.Equal("自制", Text(f, "textBox6"));
                    Assert.Equal("趁热", Text(f, "textBox7"));
                    DataGridView grid = (DataGridView)f.Controls.Find("talleriaDataGridView1", true)[0];
                    Assert.Equal(2, grid.Rows.Count);
                    for (int r = 0; r < 2; r++)
                        for (int c = 0; c < 3; c++)
                            ingredients[r, c] = grid.Rows[r].Cells[c].Value;
                    header = grid.Columns[2].HeaderText;
                    int[] labels = { 218, 216, 214, 212, 210, 208, 206, 204, 188, 186, 184, 182, 180, 178, 176, 174, 172, 170, 168, 166 };
                    for (int i = 0; i < 20; i++)
                        nutrients[i] = Text(f, "talleriaLabel" + labels[i]);
                    Assert.Equal("注：150克炒青菜中的含量", Text(f, "talleriaLabel238"));
                });
                Dishes.Click(menu.dgvMenu, 0, 0);
                Assert.NotNull(shown);
                Assert.Equal(new object[,] { { "青菜", "60", "90.0" }, { "油", "40", "60.0" } }, ingredients);
                Assert.Equal("150克对应原料含量", header);
                Assert.Equal("300", nutrients[0]);
                for (int i = 0; i < 20; i++)
                    Assert.Equal(((200 + i) * 150m / 100).ToString(), nutrients[i]);

                string category = null;
                Dishes.WhenShown<frmBillfareInfomation>(f => category = Text(f, "textBox1"));
                Dishes.Click(menu.dgvMenu, 1, 0);
                Assert.Equal("素菜", category);
            }
        }
    }
}
