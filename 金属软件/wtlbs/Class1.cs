/*
 * Creates a new, unopened SqlConnection from the jinshu connection string on each call; the caller
 * opens and disposes it.
 */
namespace wtlbs
{
    using System.Configuration;
    using System.Data.SqlClient;

    /// <summary>
    /// 数据库连接：连接字符串取自程序配置文件的 connectionStrings 中的 jinshu。
    /// </summary>
    public class Class1
    {
        public SqlConnection Msqlcon()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings["jinshu"].ConnectionString);
        }
    }
}
