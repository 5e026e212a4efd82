using System.Linq;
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
                string[] texts = null;
                string[] nutrients = new string[20];
                object[,] ingredients = null;
                string header = null;
                // Read while shown, asserted after: Menu's catch would swallow a failed assert.
                Dishes.WhenShown<frmBillfareInfomation>(f =>
                {
                    texts = new[] { "textBox1", "textBox2", "textBox3", "textBox6", "textBox7", "talleriaLabel238" }.Select(n => Text(f, n)).ToArray();
                    DataGridView grid = (DataGridView)f.Controls.Find("talleriaDataGridView1", true)[0];
                    ingredients = new object[grid.Rows.Count, 3];
                    for (int r = 0; r < grid.Rows.Count; r++)
                        for (int c = 0; c < 3; c++)
                            ingredients[r, c] = grid.Rows[r].Cells[c].Value;
                    header = grid.Columns[2].HeaderText;
                    int[] labels = { 218, 216, 214, 212, 210, 208, 206, 204, 188, 186, 184, 182, 180, 178, 176, 174, 172, 170, 168, 166 };
                    for (int i = 0; i < 20; i++)
                        nutrients[i] = Text(f, "talleriaLabel" + labels[i]);
                });
                Dishes.Click(menu.dgvMenu, 0, 0);
                Assert.Equal(new[] { "热菜", "炒青菜", "炒", "自制", "趁热", "注：150克炒青菜中的含量" }, texts);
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
