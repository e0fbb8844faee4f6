/*
 * Static helpers that build connection strings and SQL text fragments without touching a database.
 * GetDBTypeString composes a connection string for each DataBaseUseType, GetDateString turns a
 * date string into a literal for the target database, and IniDBConnecting prepares a map with one
 * empty connection string per database type.
 */
using System.Collections.Generic;

namespace WinCtls
{
    /// <summary>
    /// 数据库操作静态类
    /// </summary>
    public static class DbOpt
    {
        /// <summary>
        /// 返回制定数据库连接字符串
        /// </summary>
        /// <param name="SrvIP"></param>
        /// <param name="DataSoure"></param>
        /// <param name="User"></param>
        /// <param name="Pass"></param>
        /// <param name="CDB"></param>
        /// <returns></returns>
        public static string GetDBTypeString(string SrvIP, string DataSoure, string User, string Pass, DataBaseUseType CDB)
        {
            // Types other than SQLServer, Access and Oracle get an empty string. Access uses the
            // Jet 4.0 provider with DataSoure as the database file and ignores SrvIP and User;
            // Oracle ignores SrvIP.
            string ConnectString = "";
            if (CDB == DataBaseUseType.SQLServer)
            {
                ConnectString = "Data Source=" + SrvIP + ";Initial Catalog=" + DataSoure + ";User ID=" + User + ";Password=" + Pass + ";";
            }
            else if(CDB==DataBaseUseType.Access)
            {
               ConnectString="provider=Microsoft.Jet.OLEDB.4.0;Data Source="+ DataSoure + ";Password=" + Pass + ";Persist Security Info=False;";
            }
            else if (CDB == DataBaseUseType.Oracle)
            {
                ConnectString = "Data Source=" + DataSoure + ";User ID =" + User + ";Password=" + Pass+";Persist Security Info=true";
            }
            return ConnectString;
        }

        /// <summary>
        /// 根据类型，返回日期字符串格式的SQL语句值
        /// </summary>
        /// <param name="DateString">日期字符串</param>
        /// <param name="dbt">数据库类型</param>
        /// <returns></returns>
        public static string GetDateString(string DateString, DataBaseUseType dbt)
        {
            // Only the empty string becomes unquoted NULL; a null argument goes through the
            // quoting branch with nothing inside the quotes.
            if (DateString == "")
            {
                return "NULL";
            }
            else
            {
                // Doubling each single quote keeps the value inside one SQL string literal, so O'x
                // becomes 'O''x'.
                string SafeDate = DateString == null ? null : DateString.Replace("'", "''");
                if (dbt == DataBaseUseType.Oracle)
                {
                    // Oracle parses the text with this format mask, so the input must follow
                    // year-month-day hour:minute:second order.
                    return "to_date('" + SafeDate + "','YYYY-MM-DD HH24:MI:SS')";
                }
                else
                {
                    return "'" + SafeDate + "'";
                }
            }
        }

        /// <summary>
        /// 初始化数据库连接字符串(这个函数改为公共的初始化方式)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<DataBaseUseType, string> IniDBConnecting()
        {
            // One entry per enum name, each holding an empty connection string for the caller to
            // fill.
            string[] vs = System.Enum.GetNames(typeof(DataBaseUseType));

            Dictionary<DataBaseUseType, string> DC=new Dictionary<DataBaseUseType,string>();

            foreach (string s in vs)
            {
                DC.Add((DataBaseUseType)System.Enum.Parse(typeof(DataBaseUseType), s), "");
            }

            return DC;
        }

    }
}
