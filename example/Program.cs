/*
 * Rebuilds a sample database on each start, loads the dishes table into BillfareInfo.DtBillfare,
 * then runs MainForm. The steps run in a fixed order: Main deletes example.db, then CreateDatabase
 * runs the library's schema.sql plus a dishes table on the App.config connection and inserts every
 * entry of Rows, and only then are the dishes read and the form made, because the form reads
 * DtBillfare in its constructor.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using HXLJDBAceess;
using TALLERIAGlobal;

namespace BrataTo.Example
{
    /// <summary>
    /// The host's part: a SQLite file from the library's schema and sample data, the dishes in
    /// BillfareInfo.DtBillfare, and a form with the tree and the week.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// These are the dishes columns after weight, each typed REAL, and each dishes entry in
        /// Rows gives one value per name in this order.
        /// </summary>
        static readonly string[] Nutrients = { "energy_kcal", "protein", "fattiness", "glucide", "MUFA", "PUFA", "Cholesterol", "Diet_fiber", "Ca", "Fe", "Zn", "Se", "Vitamin_A", "Carotene", "vitamin_E_total", "Thiamin", "Riboflavin", "Vitamin_B6", "Vitamin_C", "Folate" };

        static readonly object[][] Rows =
        {
            new object[] { "tbl_vegetable_category", 1, "荤菜", "$1$12$" },
            new object[] { "tbl_vegetable_category", 2, "蔬菜", "$1$24$01" },
            new object[] { "tbl_food_ingredient", "F1", "猪肉" },
            new object[] { "tbl_food_ingredient", "F2", "青菜" },
            new object[] { "tbl_food_ingredient", "F3", "番茄" },
            new object[] { "tbl_food_ingredient", "F4", "鸡蛋" },
            new object[] { "tbl_cypl", "1", "F1", 90 },
            new object[] { "tbl_cypl", "1", "F2", 10 },
            new object[] { "tbl_cypl", "2", "F2", 100 },
            new object[] { "tbl_cypl", "3", "F3", 60 },
            new object[] { "tbl_cypl", "3", "F4", 40 },
            // id, cpname, composeFood, category, cookery, facture, wxts, weight, then the nutrients per weight.
            new object[] { "dishes", "1", "青菜肉片", "猪肉,青菜,盐,酱油,淀粉,葱,姜,蒜,料酒,植物油", "1", "炒", "自制", "趁热食用", 100, 180, 15, 12, 4, 5, 1.5, 60, 1, 20, 1.2, 2, 10, 30, 100, 0.5, 0.4, 0.1, 0.3, 10, 20 },
            new object[] { "dishes", "2", "清炒青菜", "青菜,植物油,盐", "2", "炒", "自制", "少油", 100, 45, 2, 3, 3, 1, 1, 0, 1.5, 100, 1.5, 0.4, 1, 300, 1800, 1, 0.05, 0.1, 0.1, 40, 100 },
            new object[] { "dishes", "3", "番茄炒蛋", "番茄,鸡蛋,植物油,盐,糖", "1", "炒", "自制", "", 100, 90, 6, 6, 4, 2, 1, 200, 0.5, 20, 1, 0.6, 8, 100, 300, 1.5, 0.05, 0.15, 0.1, 12, 30 },
        };

        [STAThread]
        static void Main()
        {
            // File.Delete does nothing when the file is absent, so the first run also works, and
            // later runs never meet tables left from before.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.db"));
            CreateDatabase();
            BillfareInfo.DtBillfare = DbHelperOleDb.Query(new ArrayList { "select * from dishes" }).Tables[0];
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Makes the database that App.config names from the library's schema and the sample rows, inserted with parameters.
        /// </summary>
        static void CreateDatabase()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["ConnectionString"];
            // The factory comes from the entry's providerName, so this code opens whichever
            // provider App.config names.
            using (DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
            {
                connection.ConnectionString = setting.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                // The dishes statement joins Nutrients, e.g. { "energy_kcal", "protein" } gives
                // "energy_kcal REAL, protein REAL".
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HXLJDBAceess", "schema.sql"))
                    + "CREATE TABLE dishes (id TEXT, cpname TEXT, composeFood TEXT, category TEXT, cookery TEXT, facture TEXT, wxts TEXT, weight REAL, "
                    + string.Join(" REAL, ", Nutrients) + " REAL);";
                command.ExecuteNonQuery();
                foreach (object[] row in Rows)
                {
                    command = connection.CreateCommand();
                    string[] names = new string[row.Length - 1];
                    for (int i = 1; i < row.Length; i++)
                    {
                        DbParameter p = command.CreateParameter();
                        // A row of n elements gets @p1 to @p(n-1), and names keeps them in the
                        // same order for the VALUES list.
                        p.ParameterName = names[i - 1] = "@p" + i;
                        p.Value = row[i];
                        command.Parameters.Add(p);
                    }
                    command.CommandText = "insert into " + row[0] + " values (" + string.Join(", ", names) + ")";
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
