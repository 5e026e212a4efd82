using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TALLERIAGlobal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrataTo.Tests
{
    /// <summary>
    /// The host's part: BillfareInfo.DtBillfare and a shown form holding the control.
    /// </summary>
    static class Dishes
    {
        static readonly string[] Nutrients = { "energy_kcal", "protein", "fattiness", "glucide", "MUFA", "PUFA", "Cholesterol", "Diet_fiber", "Ca", "Fe", "Zn", "Se", "Vitamin_A", "Carotene", "vitamin_E_total", "Thiamin", "Riboflavin", "Vitamin_B6", "Vitamin_C", "Folate" };

        /// <summary>
        /// Dishes 3 "炒青菜" and 10 "红烧肉" (composeFood of 31 characters), at a reference weight of 100 g;
        /// nutrient i is worth 200 + i.
        /// </summary>
        public static DataTable Load()
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "id", "cpname", "composeFood", "category", "cookery", "facture", "wxts", "weight" })
                t.Columns.Add(c);
            foreach (string c in Nutrients)
                t.Columns.Add(c);
            Add(t, "3", "炒青菜", "青菜,油", "2");
            Add(t, "10", "红烧肉", "五花肉,冰糖,酱油,料酒,葱,姜,八角,桂皮,香叶,干辣椒,盐", "3");
            BillfareInfo.DtBillfare = t;
            return t;
        }

        static void Add(DataTable t, string id, string name, string food, string category)
        {
            DataRow r = t.NewRow();
            r["id"] = id; r["cpname"] = name; r["composeFood"] = food; r["category"] = category;
            r["cookery"] = "炒"; r["facture"] = "自制"; r["wxts"] = "趁热"; r["weight"] = "100";
            for (int i = 0; i < Nutrients.Length; i++)
                r[Nutrients[i]] = (200 + i).ToString();
            t.Rows.Add(r);
        }

        /// <summary>
        /// The host's tree: the category "热菜" with one leaf per dish, whose Tag is its DataRow.
        /// </summary>
        public static TreeView Tree(DataTable dishes)
        {
            TreeView tree = new TreeView { Name = "treeView1" };
            TreeNode category = tree.Nodes.Add("热菜");
            foreach (DataRow row in dishes.Rows)
                category.Nodes.Add(row["cpname"].ToString()).Tag = row;
            return tree;
        }

        /// <summary>
        /// Drags the tree's selected node onto the target and drops it there.
        /// </summary>
        public static void Drop(Control target, TreeView tree)
        {
            DragEventArgs e = new DragEventArgs(new DataObject(tree.SelectedNode), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
            Raise(target, "OnDragEnter", e);
            Raise(target, "OnDragDrop", e);
            Application.DoEvents();
        }

        /// <summary>
        /// Shows a form holding the control (and the tree the drop handlers look up).
        /// </summary>
        public static Form Show(Control control, TreeView tree = null)
        {
            Form form = new Form { Width = 800, Height = 700 };
            form.Controls.Add(control);
            if (tree != null)
            {
                tree.Dock = DockStyle.Right;
                form.Controls.Add(tree);
            }
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Makes the test's SQLite file (App.config names it) from the shipped schema and fills it,
        /// each row given as a table name and its values.
        /// </summary>
        public static void Database(params object[][] rows)
        {
            File.Delete("menu-tests.db");
            DbProviderFactory factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=menu-tests.db";
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HXLJDBAceess", "schema.sql"));
                command.ExecuteNonQuery();
                foreach (object[] row in rows)
                {
                    command = connection.CreateCommand();
                    string[] names = new string[row.Length - 1];
                    for (int i = 1; i < row.Length; i++)
                    {
                        DbParameter p = command.CreateParameter();
                        p.ParameterName = names[i - 1] = "@p" + i;
                        p.Value = row[i];
                        command.Parameters.Add(p);
                    }
                    command.CommandText = "insert into " + row[0] + " values (" + string.Join(", ", names) + ")";
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs read on the first modal form of type T that opens, then closes it.
        /// </summary>
        public static void WhenShown<T>(Action<T> read) where T : Form
        {
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible)
                    {
                        Application.Idle -= idle;
                        read((T)f);
                        f.Close();
                        return;
                    }
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// A left click on a cell, handed to the grid as the mouse hands it: down, then up.
        /// </summary>
        public static void Click(DataGridView grid, int row, int column)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Raise(grid, "OnMouseDown", e);
            Raise(grid, "OnMouseUp", e);
            Application.DoEvents();
        }

        /// <summary>
        /// Raises one of the control's own events through its protected handler, as Windows Forms does.
        /// </summary>
        public static void Raise(Control target, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
        }
    }
}
