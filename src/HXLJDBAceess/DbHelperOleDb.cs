/*
 * Runs a list of SQL queries on one connection opened from the host's ConnectionString entry and
 * returns all their results in a single DataSet.
 */
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace HXLJDBAceess
{
    /// <summary>
    /// 数据访问类。提供程序与连接字符串取自宿主配置文件 connectionStrings 中名为
    /// ConnectionString 的一项：Windows 上为 System.Data.OleDb 与 Access 数据库，
    /// Mono 上为 Mono.Data.Sqlite 与 SQLite 文件（表结构见 schema.sql）。
    /// </summary>
    public abstract class DbHelperOleDb
    {
        /// <summary>
        /// 在同一连接上依次执行多条查询，每条结果放入 DataSet 的一张表（Tables[0] 为第一条）
        /// </summary>
        public static DataSet Query(ArrayList SQLStringList)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["ConnectionString"];
            // The same factory makes the connection and every adapter, so both always match the
            // configured provider.
            DbProviderFactory factory = DbProviderFactories.GetFactory(setting.ProviderName);
            DataSet ds = new DataSet();
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = setting.ConnectionString;
                connection.Open();
                // An empty list just opens and closes the connection and returns an empty DataSet.
                for (int i = 0; i < SQLStringList.Count; i++)
                {
                    using (DbCommand cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = SQLStringList[i].ToString();
                        DbDataAdapter adapter = factory.CreateDataAdapter();
                        adapter.SelectCommand = cmd;
                        // Each result lands in a table named by its position, ds0, ds1 and so on,
                        // so Tables[0] holds the first query's rows.
                        adapter.Fill(ds, "ds" + i);
                    }
                }
            }
            return ds;
        }
    }
}
