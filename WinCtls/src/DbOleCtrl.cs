/*
 * Wraps one lazily created OleDb connection to an Access database and runs SQL text on it, turning
 * reader output into DataTables, scalar strings or success flags. Every public query method first
 * calls SqlConnect, which creates or reopens the shared connection, then runs its command with
 * CommandTimeout applied. Outcomes are recorded in shared fields: the error text, which is cleared
 * on success, the work state, a use counter and the last-use time. Failures are not thrown to the
 * caller; they come back as null, an empty string or false, with the reason left in ErrorMessage.
 * GetDataSchema builds the columns and WirteData fills the rows, and both must get the same
 * SelectBox and AddXh flags so field offsets line up.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

namespace WinCtls
{
    /// <summary>
    /// Holds one connection object that every query reuses until ReSqlConnect replaces it or a
    /// failed open or Close drops it, so a changed connection string has no effect on an already
    /// created connection until then.
    /// </summary>
    [Serializable]
    public class DbOleCtrl:IDataBase
    {
        #region---------------------------------------连接参数--------------------------------------------
        /// <summary>
        /// Read when SqlConnect first creates the connection object and whenever ReSqlConnect
        /// builds a new one.
        /// </summary>
        private string connectstring = "";
        /// <summary>
        /// Null until the first SqlConnect and again after a failed open or Close; otherwise every
        /// command and transaction in this class shares it.
        /// </summary>
        private OleDbConnection sqlconn = null;
        /// <summary>
        /// Initialize until a connection opens; query methods set it to Working, and the non-query
        /// methods, Close and SetDBFree set it back.
        /// </summary>
        private WorkStat ws=WorkStat.Initialize;
        /// <summary>
        /// Empty after the last successful operation, otherwise the caught exception message;
        /// methods catch every exception, so this is where callers find why a null, empty or false
        /// result came back.
        /// </summary>
        private string sqlerr="";
        /// <summary>
        /// SqlConnect and ReSqlConnect reset this to zero, and each completed call then increments
        /// it.
        /// </summary>
        private int usetime=0;
        private DateTime lasttime = DateTime.Now;
        /// <summary>
        /// Copied onto every OleDbCommand before it runs; the default is 30 seconds.
        /// </summary>
        private int _CommandTimeout = 30;
        /// <summary>
        /// GetDataSchema reads this to choose column default values; false by default.
        /// </summary>
        private bool _AllowNullValue = false;

        /// <summary>
        /// 获取或设置SQL连接字符串
        /// </summary>
        public string CurrentConnectString
        {
            get
            {
                return connectstring;
            }
            set
            {
                connectstring = value;
            }
        }

        /// <summary>
        /// 获取当前Access连接
        /// </summary>
        public OleDbConnection CurrentSqlConnect
        {
            get
            {
                return this.sqlconn;
            }
        }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DataBaseUseType DataBaseType
        {
            // Fixed value: this class only serves Access through OleDb.
            get { return DataBaseUseType.Access; }
        }

        /// <summary>
        /// 获取数据库工作状态
        /// </summary>
        public WorkStat WorkState
        {
            get
            {
                return this.ws;
            }
        }

        /// <summary>
        /// 获取上次连接操作的错误信息
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return this.sqlerr;
            }
        }

        /// <summary>
        /// 使用次数
        /// </summary>
        public int UseTimes
        {
            get
            {
                return this.usetime;
            }
        }

        /// <summary>
        /// 最后使用时间
        /// </summary>
        public DateTime LastUseTime
        {
            get
            {
                return this.lasttime;
            }
        }

        /// <summary>
        /// 获取或设置尝试执行Command的超时时间，单位为秒。
        /// </summary>
        public int CommandTimeout
        {
            get { return _CommandTimeout; }
            set { _CommandTimeout = value; }
        }

        /// <summary>
        /// 获取或设置是否允许空值，如果允许空值，在返回的结构集中，数值，时间等类型的字段将为空，否则将会被初始化为0
        /// 初始化时间字段为2000-01-01
        /// </summary>
        public bool AllowNullValue
        {
            get { return _AllowNullValue; }
            set { _AllowNullValue = value; }
        }
        #endregion
        #region----------------------------------------构造函数-----------------------------------------
        public DbOleCtrl()
        { }
        /// <summary>
        /// Only stores the string; no connection is made until the first query.
        /// </summary>
        public DbOleCtrl(string ConnectString)
        {
            connectstring = ConnectString;
        }
        #endregion

        #region---------------------------------连接参数----------------------------------------------
        /// <summary>
        /// 进行数据库连接
        /// </summary>
        /// <returns>返回数据库连接是否成功</returns>
        public bool SqlConnect()
        {
            // Creates the connection from the current string only when none exists and opens it
            // only when it is not already open, so repeated calls from each query do little once
            // connected; the use counter is reset on every call.
            usetime = 0;
            if (sqlconn == null) 
                sqlconn = new OleDbConnection(connectstring);
            try
            {
                if (sqlconn.State != ConnectionState.Open)
                {
                    sqlconn.Open();
                    // The state becomes Free only when this call actually opened the connection;
                    // an already open connection keeps whatever state it had.
                    ws = WorkStat.Free;
                }
                sqlerr = "";
                lasttime = DateTime.Now;
                return true;
            }
            catch (Exception err)
            {
                ws = WorkStat.Initialize;
                // The next call creates a fresh connection rather than reopening a disposed one.
                sqlconn.Dispose();
                sqlconn = null;
                // Callers see false and read this message through ErrorMessage.
                sqlerr = err.Message;
                lasttime = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// 重新建立数据库连接
        /// </summary>
        /// <returns>返回重新连接是否成功</returns>
        public bool ReSqlConnect()
        {
            // Closes the current connection, if one was created, and opens a fresh one from
            // connectstring.
            try
            {
                ws = WorkStat.Initialize;
                usetime = 0;
                if (sqlconn != null) sqlconn.Close();
                sqlconn = new OleDbConnection(connectstring);
                sqlconn.Open();
                ws = WorkStat.Free;
                sqlerr = "";
                lasttime = DateTime.Now;
                return true;
            }
            catch (Exception err)
            {
                ws = WorkStat.Initialize;
                if (sqlconn != null) sqlconn.Dispose();
                sqlconn = null;
                sqlerr = err.Message;
                lasttime = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// 获取查询后返回的DataTable数据集（Select)
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public DataTable ExecSql(string sqlstr)
        {
            return ExecSql(sqlstr, false);
        }

        /// <summary>
        /// 获取查询后返回的DataTable数据集（Select)，并可以添加复选框(SelectBox)
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="SelectBox">是否添加复选框</param>
        /// <returns></returns>
        public DataTable ExecSql(string sqlstr, bool SelectBox)
        {
            // Returns null both when the connection cannot open and when the query fails;
            // ErrorMessage tells the two cases apart.
            if (!SqlConnect()) return null;
            ws = WorkStat.Working;
            DataTable dt = Esql(sqlstr, SelectBox, false);
            usetime += 1;
            lasttime = DateTime.Now;
            return dt;
        }

        /// <summary>
        /// 获取查询后返回的DataTable数据集（Select)，并添加复选框（SelectBox），添加行号(RowID)
        /// </summary>
        /// <param name="sqlstr">查询字符串</param>
        /// <param name="SelectBox">是否添加复选框</param>
        /// <param name="AddXh">是否添加行号RowID</param>
        /// <returns></returns>
        public DataTable ExecSql(string sqlstr, bool SelectBox,bool AddXh)
        {
            // Same as the two-flag overload, plus a zero-based RowID column placed after the
            // optional checkbox column and before the data columns.
            if (!SqlConnect()) return null;
            ws = WorkStat.Working;
            DataTable dt = Esql(sqlstr, SelectBox,AddXh);
            usetime += 1;
            lasttime = DateTime.Now;
            return dt;
        }

        /// <summary>
        /// 获取分页查询后返回的DataTable数据集（Select)
        /// </summary>
        /// <param name="sqlstr">查询字符串</param>
        /// <param name="CurrentPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="TotalPageNum">返回值参数，总页数</param>
        /// <param name="TotalRowNum">返回值参数，总行数</param>
        /// <returns></returns>
        public DataTable ExecSql(string sqlstr, int CurrentPage
            , int PageSize, ref int TotalPageNum, ref int TotalRowNum)
        {
            return ExecSql(sqlstr, false, CurrentPage, PageSize, ref TotalPageNum, ref TotalRowNum);
        }


        /// <summary>
        /// 获取分页查询后返回的DataTable数据集（Select)
        /// </summary>
        /// <param name="sqlstr">查询字符串</param>
        /// <param name="SelectBox">是否添加复选框</param>
        /// <param name="CurrentPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="TotalPageNum">返回值参数，总页数</param>
        /// <param name="TotalRowNum">返回值参数，总行数</param>
        /// <returns></returns>
        public DataTable ExecSql(string sqlstr, bool SelectBox, int CurrentPage
            , int PageSize, ref int TotalPageNum, ref int TotalRowNum)
        {
            // Connecting here is required because the paged Esql uses sqlconn without opening it.
            if (!SqlConnect()) return null;
            ws = WorkStat.Working;
            DataTable dt = Esql(sqlstr, SelectBox, CurrentPage, PageSize, ref TotalPageNum, ref TotalRowNum);
            usetime += 1;
            lasttime = DateTime.Now;
            return dt;
        }
        #endregion
        #region-------------------------------选择查询操作-----------------------------------------
        /// <summary>
        /// 在结果集中，满足查询条件的上一行
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public DataTable PrevRecord(string sqlstr, Dictionary<string, string> dc)
        {
            // Returns a table holding the row just before the first row whose cells equal every
            // value in dc, compared in ToString form. The table is empty when nothing matches or
            // when the first row matches, and null on error. Unlike ExecSql it neither marks the
            // state Working nor increments the use counter.
            if (!SqlConnect()) return null;
            DataTable dt = null;
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                OleDbDataReader reader = null;

                try
                {
                    reader = ocmd.ExecuteReader();
                    dt = new DataTable();
                    int FieldCount = reader.FieldCount;  //设置DataTable的列
                    // No checkbox or RowID columns here, so WirteData below must also get false,
                    // false to keep field offsets aligned.
                    GetDataSchema(dt, reader,false,false);

                    DataRow drd = null;
                    bool IsLastRow = false;
                    while (reader.Read())  //查找满足条件的记录
                    {
                        // NewRow only builds a detached row with the table's schema; rows are not
                        // added while scanning, so at most one row ends up in the result.
                        DataRow dr = dt.NewRow();
                        WirteData(dr, reader, FieldCount, false, false);
                        bool FindBeginRow = true;
                        // Every pair must match, as a logical AND; an empty dictionary matches the
                        // first row. A key that is not a column name makes the DataRow indexer
                        // throw, and the catch turns that into a null result.
                        foreach (KeyValuePair<string, string> dic in dc)
                        {
                            if (dr[dic.Key].ToString() == dic.Value)
                                FindBeginRow = FindBeginRow & true;
                            else
                                FindBeginRow = FindBeginRow & false;
                        }

                        if (FindBeginRow) //查找满足条件的记录，将满足条件的前一行加入表格中
                        {
                            IsLastRow = true;
                            break;
                        }

                        // Remembers the last non-matching row so it is at hand when the next row
                        // matches. Example: rows with ID 3, 5, 7 and dc {ID: "5"} give back the
                        // row with ID 3.
                        drd = dr;
                    }

                    if (IsLastRow)
                    {
                        if (drd != null)
                            dt.Rows.Add(drd);           //设置返回值	

                    }
                    dt.AcceptChanges();
                    dt.TableName = "dt1";
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    dt = null;
                    sqlerr = err.Message;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                return dt;
            }
        }

        /// <summary>
        /// 在结果集中，满足查询条件的下一行
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public DataTable NextRecord(string sqlstr, Dictionary<string, string> dc)
        {
            // Returns the row right after the first row matching every pair in dc, compared in
            // ToString form; the table is empty when nothing matches or the match is the last row,
            // and null on error.
            if (!SqlConnect()) return null;
            DataTable dt = null;
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                OleDbDataReader reader = null;
                try
                {
                    reader = ocmd.ExecuteReader();
                    dt = new DataTable();
                    int FieldCount = reader.FieldCount;  //设置DataTable的列
                    GetDataSchema(dt, reader, false, false);

                    bool IsOk = false;
                    while (reader.Read())
                    {
                        DataRow dr = dt.NewRow();
                        WirteData(dr, reader, FieldCount, false, false);
                        bool FindBeginRow = true;
                        foreach (KeyValuePair<string, string> dic in dc)
                        {
                            if (dr[dic.Key].ToString() == dic.Value)
                                FindBeginRow = FindBeginRow & true;
                            else
                                FindBeginRow = FindBeginRow & false;
                        }

                        // IsOk is tested before the current row's own match, so the row read after
                        // the first match is returned whether or not it matches too. Example: rows
                        // with ID 3, 5, 7 and dc {ID: "5"} give back the row with ID 7.
                        if (IsOk)
                        {
                            dt.Rows.Add(dr);
                            break;
                        }
                        else
                        {
                            if (FindBeginRow)
                            {
                                IsOk = true;

                            }
                        }
                    }

                    dt.AcceptChanges();
                    dt.TableName = "dt1";
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    dt = null;
                    sqlerr = err.Message;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                return dt;
            }
        }

        /// <summary>
        /// 获取查询后返回的DataTable数据集的第一行
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public DataTable FirstRecord(string sqlstr)
        {
            // Keeps only the first row; the table is empty, not null, when the query returns no
            // rows.
            if (!SqlConnect()) return null;
            DataTable dt = null;
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                OleDbDataReader reader = null;
                try
                {
                    reader = ocmd.ExecuteReader();
                    dt = new DataTable();
                    int FieldCount = reader.FieldCount;  //设置DataTable的列
                    GetDataSchema(dt, reader, false, false);

                    // The break makes this loop act as an if; the remaining rows are never read
                    // and are dropped when the reader closes.
                    while (reader.Read())
                    {
                        DataRow dr = dt.NewRow();
                        WirteData(dr, reader, FieldCount, false, false);
                        dt.Rows.Add(dr);
                        break;
                    }

                    dt.AcceptChanges();
                    dt.TableName = "dt1";
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    dt = null;
                    sqlerr = err.Message;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                return dt;
            }
        }

        /// <summary>
        /// 获取查询后返回的DataTable数据集的最后一行
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public DataTable LastRecord(string sqlstr)
        {
            // Reads every row to reach the last one, so its cost grows with the whole result set,
            // and any ORDER BY in sqlstr decides which row counts as last.
            if (!SqlConnect()) return null;
            DataTable dt = null;

            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                OleDbDataReader reader = null;
                try
                {
                    reader = ocmd.ExecuteReader();
                    dt = new DataTable();
                    int FieldCount = reader.FieldCount;  //设置DataTable的列
                    GetDataSchema(dt, reader, false, false);

                    DataRow drd = null;
                    while (reader.Read())
                    {
                        DataRow dr = dt.NewRow();
                        WirteData(dr, reader, FieldCount, false, false);

                        // Only the final row read survives; the earlier detached rows are
                        // discarded.
                        drd = dr;
                    }

                    if (drd != null)
                        dt.Rows.Add(drd);  //结果集的最后一行

                    dt.AcceptChanges();
                    dt.TableName = "dt1";
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    dt = null;
                    sqlerr = err.Message;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                return dt;
            }            
        }

        /// <summary>
        /// 根据DataReader创建DataTable的结构
        /// </summary>
        /// <param name="datatable"></param>
        /// <param name="reader"></param>
        /// <param name="SelectBox"></param>
        /// <param name="AddXh"></param>
        private void GetDataSchema(DataTable datatable, OleDbDataReader reader, bool SelectBox, bool AddXh)
        {
            // Helper columns come first, with SelectBox at index 0 and RowID after it, which is
            // the layout WirteData's offset assumes.
            if (SelectBox)
            {
                datatable.Columns.Add("SelectBox", typeof(System.String));
            }

            if(AddXh)
                datatable.Columns.Add("RowID", typeof(System.Int32));

            int FieldCount = reader.FieldCount; //获取字段数量
            // Column names and CLR types come from the reader; a query returning two fields with
            // the same name makes Columns.Add throw, and the calling method then returns null.
            for (int i = 0; i < FieldCount; i++)
            {
                DataColumn datacolumn = new DataColumn();  //设置DataTable的列
                datacolumn.ColumnName = reader.GetName(i);
                datacolumn.DataType = reader.GetFieldType(i);
                // When nulls are allowed, the column gets no default; otherwise Int32 and Decimal
                // columns default to 0, DateTime columns to 2000-01-01, and every other type keeps
                // no default.
                if (AllowNullValue)
                {
                    datacolumn.DefaultValue = null;
                }
                else
                {
                    if (datacolumn.DataType == typeof(System.Int32))
                    {
                        datacolumn.DefaultValue = 0;
                    }
                    else if (datacolumn.DataType == typeof(System.Decimal))
                    {
                        datacolumn.DefaultValue = 0D;
                    }
                    else if (datacolumn.DataType == typeof(System.DateTime))
                    {
                        datacolumn.DefaultValue = Convert.ToDateTime("2000-01-01");
                    }
                }
                datatable.Columns.Add(datacolumn);
            }

        }

        private void WirteData(DataRow dr, OleDbDataReader reader, int fieldcount, bool SelectBox, bool AddXh)
        {
            // k counts the helper columns in front of the data, so reader field i lands in row
            // column i + k. Example: with both flags, field 0 goes to column 2 after SelectBox and
            // RowID; with only AddXh, k is 1 and column 0 is left for Esql to fill with the row
            // number.
            int k=0;
            if(SelectBox&AddXh)
                k=2;
            else if(!SelectBox&!AddXh)
                k=0;
            else
                k=1;

            // New rows start unchecked, holding the string F.
            if (SelectBox)
                    dr[0] = "F";

            // Each reader value is assigned as is, DBNull included; fieldcount must be the
            // reader's own field count so no index runs past the schema.
            for (int i = 0; i < fieldcount; i++)
                dr[i + k] = reader[i];

        }

        /// <summary>
        /// 进行实际查询
        /// </summary>
        /// <param name="sqlstr">SELECT语句</param>
        /// <param name="SelectBox">是否添加复选框</param>
        /// <param name="AddXh">是否添加行序号</param>
        /// <returns>返回的DataTable,若创建DataTable错误，返回null</returns>
        private DataTable Esql(string sqlstr, bool SelectBox, bool AddXh)
        {
            // Reads every row into a new table and returns null with ErrorMessage set on any
            // failure; the reader is closed in finally even then. It uses sqlconn without opening
            // it, so callers connect first.
            DataTable dt = null;
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                OleDbDataReader reader = null;
                try
                {
                    reader = ocmd.ExecuteReader();  //执行Sql命令得到数据集
                    dt = new DataTable();
                    int FieldCount = reader.FieldCount; //获取字段数量
                    GetDataSchema(dt, reader, SelectBox, AddXh);

                    // RowID values are zero-based in reader order; three rows get 0, 1 and 2.
                    int id=0;
                    while (reader.Read())
                    {
                        DataRow dr = dt.NewRow();
                        WirteData(dr, reader, FieldCount, SelectBox, AddXh);
                        if (AddXh)
                            dr["RowID"] = id;
                        dt.Rows.Add(dr);
                        id++;
                    }
                    // The rows were added as new; AcceptChanges leaves them Unchanged, so the
                    // table reports no pending edits.
                    dt.AcceptChanges();
                    // Every table this class returns is named dt1; ExecSqlList renames them so
                    // they can share one DataSet.
                    dt.TableName = "dt1";
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    dt = null;
                    sqlerr = err.Message;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                return dt;
            }
        }

        /// <summary>
        /// 实行实际分页查询
        /// </summary>
        /// <param name="sqlstr">select语句</param>
        /// <param name="CurrentPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="TotalPageNum">总页数</param>
        /// <param name="TotalRowNum">总行数</param>
        /// <returns></returns>
        public DataTable Esql(string sqlstr, bool SelectBox, int CurrentPage, int PageSize,
            ref int TotalPageNum, ref int TotalRowNum)
        {
            // A PageSize of 0 or a page number below 1 returns null before anything runs, leaving
            // the ref totals as the caller passed them and ErrorMessage untouched.
            if (PageSize == 0) return null;
            if (CurrentPage <= 0) return null;
            DataTable dt = null;
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                OleDbDataReader reader = null;
                try
                {
                    reader = ocmd.ExecuteReader();  //执行Sql命令得到数据集
                    dt = new DataTable();
                    int FieldCount = reader.FieldCount; //获取字段数量
                    // RowID is never added here, so paged results carry only the optional checkbox
                    // column.
                    GetDataSchema(dt, reader, SelectBox, false);

                    // The totals are reset only once the query has started; if ExecuteReader
                    // throws, they keep the caller's values.
                    TotalPageNum = 0;
                    TotalRowNum = 0;
                    while (reader.Read())
                    {
                        TotalRowNum += 1;
                        // All rows are read so they can be counted, but only those in the window
                        // ((CurrentPage-1)*PageSize, CurrentPage*PageSize] are kept. Example: page
                        // 2 of size 10 keeps rows 11 to 20, and a page past the end yields an
                        // empty table with correct totals.
                        if ((TotalRowNum <= ((CurrentPage - 1) * PageSize)) || (TotalRowNum > CurrentPage * PageSize)) continue;
                        DataRow dr = dt.NewRow();
                        WirteData(dr, reader, FieldCount, SelectBox, false);
                        dt.Rows.Add(dr);
                    }

                    // Ceiling division: 25 rows at 10 per page give 2 full pages plus 1 partial,
                    // so 3 pages; 20 rows give exactly 2, and no rows give 0.
                    if ((TotalRowNum % PageSize) == 0)
                    {
                        TotalPageNum = TotalRowNum / PageSize;
                    }
                    else
                    {
                        TotalPageNum = TotalRowNum / PageSize + 1;
                    }

                    dt.AcceptChanges();
                    dt.TableName = "dt1";
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    dt = null;
                    sqlerr = err.Message;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                }
                return dt;
            }

        }
        #endregion
        #region-------------------------非SELECT类语句操作---------------------------------------
        /// <summary>
        /// 执行SQL语句类似： SELECT Max(订单ID) AS OrdNo, Min(订单ID) AS MinOrdNo, Avg(订单ID) AS OrdAvage, Count(*) AS OrdCount   FROM test
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public string OneExecSql(string sqlstr)
        {
            // Returns null when the connection fails, and an empty string when the query returns
            // no rows or throws. Otherwise it returns the first column of the first row as text; a
            // database NULL becomes an empty string through DBNull's ToString.
            if (!SqlConnect())
                return null;            

            ws = WorkStat.Working;
            string ReValue = "";
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                try
                {
                    object o = ocmd.ExecuteScalar();
                    // ExecuteScalar returns null when there are no rows; the finally block still
                    // runs on this early return.
                    if (o == null) { sqlerr = ""; return ""; }
                    ReValue = o.ToString();
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    sqlerr = err.Message;
                    ws = WorkStat.Free;
                }
                finally
                {
                    usetime += 1;
                    lasttime = DateTime.Now;
                }
                return ReValue;
            } 

        }

        /// <summary>
        /// 执行带返回值的TSQL语句，返回一个只读值，是否查询出内容
        /// </summary>
        /// <param name="sqlstr">TSQL SELECT语句</param>
        /// <param name="OneValue">返回的字符串值</param>
        /// <returns></returns>
        public bool OneExecSql(string sqlstr, ref string OneValue)
        {
            // True means the scalar query ran and OneValue holds its text; on failure OneValue is
            // set to an empty string.
            if (!SqlConnect())
            {
                OneValue = string.Empty;
                return false;
            }
            bool IsRe = false;
            ws = WorkStat.Working;

            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                try
                {
                    // When the query returns no rows, ExecuteScalar gives null and ToString
                    // throws, so the catch reports false with that exception's message rather than
                    // a database error.
                    OneValue = ocmd.ExecuteScalar().ToString();
                    IsRe = true;
                    sqlerr = "";
                }
                catch (Exception err)
                {
                    OneValue = string.Empty;
                    sqlerr = err.Message;
                    ws = WorkStat.Free;
                    IsRe = false;
                }
                finally
                {
                    usetime += 1;
                    lasttime = DateTime.Now;
                }
                return IsRe;
            } 

        }
        /// <summary>
        /// 进行非Select 语句的操作（如Insert Update Delete)
        /// </summary>
        /// <param name="sqlstr">SQL语句</param>
        /// <returns>操作成功 返回True ，否则返回 False</returns>
        public bool NoExecSql(string sqlstr)
        {
            // Runs one statement outside any transaction; the affected row count is discarded, so
            // an UPDATE that matches no rows still returns true.
            if (!SqlConnect()) return false;
            bool IsExec = false;
            ws = WorkStat.Working;
            using (OleDbCommand ocmd = new OleDbCommand(sqlstr, sqlconn))
            {
                ocmd.CommandTimeout = this.CommandTimeout;
                try
                {
                    ocmd.ExecuteNonQuery();
                    sqlerr = "";
                    IsExec = true;
                }
                catch (Exception err)
                {
                    sqlerr = err.Message;
                    IsExec = false;
                }
                finally
                {
                    // The state returns to Free whether the statement succeeded or threw.
                    ws = WorkStat.Free;
                    usetime += 1;
                    lasttime = DateTime.Now;
                }
                return IsExec;
            }
        }

        /// <summary>
        /// 事物化处理SQL语句组
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool NoExecSqlList(List<string> sql)
        {
            // Null or empty lists return false without touching the connection or ErrorMessage.
            if (sql == null) return false;
            if (sql.Count == 0) return false;
            if (!SqlConnect()) return false;
            string currentsql = "";
            ws = WorkStat.Working;
            bool IsExec = false;
            // All statements run inside one transaction on the shared connection; the first
            // failure stops the loop and rolls back every earlier statement, so either all of them
            // take effect or none do.
            using (OleDbTransaction otran = sqlconn.BeginTransaction())
            {
                try
                {
                    using (OleDbCommand ocmd = new OleDbCommand("",sqlconn))
                    {
                        ocmd.CommandTimeout = this.CommandTimeout;

                        // OleDb requires a command on a connection with a pending transaction to
                        // carry that transaction, otherwise execution throws.
                        ocmd.Transaction = otran;
                        for (int i = 0; i < sql.Count; i++)
                        {
                            ocmd.CommandText = sql[i].ToString();
                            // Kept so the error text can name the statement that failed.
                            currentsql = ocmd.CommandText;
                            ocmd.ExecuteNonQuery();
                        }
                    }

                    otran.Commit();
                    sqlerr = "";
                    IsExec = true;
                }
                catch (Exception err)
                {
                    sqlerr = "SQL语句：" + currentsql + "发生错误，错误原因：" + err.Message;
                    otran.Rollback();
                    IsExec = false;
                }
                finally
                {
                    ws = WorkStat.Free;
                    usetime += 1;
                    // The caller's list is emptied after every run, success or failure, so the
                    // same list cannot be resubmitted as is.
                    sql.Clear();
                    lasttime = DateTime.Now;
                }
                return IsExec;
            }
        }

        /// <summary>
        /// 执行多个语句，然后返回DataSet，通过TableName可选择相应数据集
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet ExecSqlList(List<string> sql)
        {
            return ExecSqlList(sql, false);
        }

        /// <summary>
        /// 执行多个语句，然后返回DataSet，通过TableName可选择相应数据集
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="SelectBox"></param>
        /// <returns></returns>
        public DataSet ExecSqlList(List<string> sql,bool SelectBox)
        {
            // Each statement goes through ExecSql on its own, outside any transaction, and each
            // one connects and counts a use separately.
            if (sql.Count == 0) return null;
            if (!SqlConnect()) return null;
            ws = WorkStat.Working;
            DataSet ds=new DataSet();

            for (int i = 0; i < sql.Count; i++)
            {
                DataTable dt = ExecSql(sql[i],SelectBox);
                // A failed statement fails the whole list; ErrorMessage says why.
                if (dt == null) return null;
                // ExecSql names every table dt1, and a DataSet rejects two tables with the same
                // name, so the tables are renamed dt0, dt1 and so on in list order.
                dt.TableName = "dt" + i.ToString();
                ds.Tables.Add(dt);
            }

            usetime += 1;
            // Once every statement has run, this empties the caller's list, like NoExecSqlList.
            sql.Clear();
            lasttime = DateTime.Now;

            return ds;
        }
        #endregion

        /// <summary>
        /// 关闭对象,释放数据库连接
        /// </summary>
        public void Close()
        {
            // Closes and disposes the connection and sets the state back to Initialize; the next
            // query creates a new connection.
            if (sqlconn != null)
            {
                sqlconn.Close();
                sqlconn.Dispose();
                sqlconn = null;
            }
            ws = WorkStat.Initialize;
        }

        /// <summary>
        /// 设置数据库为空闲状态
        /// </summary>
        public void SetDBFree()
        {
            // Only changes the state flag for callers that track use; the connection itself is
            // untouched.
            ws = WorkStat.Free;
        }

        /// <summary>
        /// 设置数据库为占用状态
        /// </summary>
        public void SetDBWorking()
        {
            ws = WorkStat.Working;
        }

    }
}
