/*
 * Opens a new ODBC connection from Program.strConn for every call, runs one SQL statement on it
 * and closes it again, so calls never share a connection. Each statement first goes through
 * SetCommand, which rewrites Access-style #yyyy-M-d# date literals into ODBC {d '...'} escapes and
 * binds the extra arguments to the ? placeholders. ExecReader is the one method whose connection
 * stays open after it returns; it closes only when the caller closes the returned reader.
 */
using System.Data.Odbc;
using System.Data;
using System.Text.RegularExpressions;

namespace BillSystem
{
    /// <summary>
    /// 采集票据数据库连接访问基类
    /// </summary>
    public class solsator_ConnDB
    {
        public bool IsAdd;


        /// <summary>
        /// 无返回值执行SQL命令
        /// </summary>
        /// <param name="mySql"></param>
        /// <returns></returns>
        public int ExecNonQuery(string mySql, params object[] values)
        {
            OdbcConnection myConn = new OdbcConnection(Program.strConn);
            OdbcCommand myCmd = new OdbcCommand(mySql, myConn);
            // Parameters are bound by position because the ODBC provider ignores the "?" name:
            // values[0] fills the first ? in the SQL, values[1] the second, and so on.
            SetCommand(myCmd, mySql, values);
            try
            {
                myConn.Open();
                return myCmd.ExecuteNonQuery();
            }
            finally
            {
                myCmd.Dispose();
                myConn.Close();
            }
        }
        /// <summary>
        /// 有返回值执行SQL命令
        /// </summary>
        /// <param name="mySql"></param>
        /// <returns></returns>
        public object ExecScalar(string mySql, params object[] values)
        {
            OdbcConnection myConn = new OdbcConnection(Program.strConn);
            OdbcCommand myCmd = myConn.CreateCommand();
            SetCommand(myCmd, mySql, values);
            try
            {
                myConn.Open();
                // Yields the first column of the first row, or null when the query returns no
                // rows.
                return myCmd.ExecuteScalar();
            }
            finally
            {
                myCmd.Dispose();
                myConn.Close();
            }
        }
        /// <summary>
        /// 执行SQL语句取数据，封装到OdbcDataReader数据库阅读器中。
        /// </summary>
        /// <param name="mySql">SQL语句</param>
        /// <returns>OdbcDataReader数据库阅读器</returns>
        public OdbcDataReader ExecReader(string mySql)
        {
            OdbcConnection myConn = new OdbcConnection(Program.strConn);
            OdbcCommand myCmd = myConn.CreateCommand();
            SetCommand(myCmd, mySql);
            myConn.Open();
            OdbcDataReader myReader;
            try
            {
                // CommandBehavior.CloseConnection ties the connection to the reader, so the caller
                // must close or dispose the reader or the connection stays open.
                myReader = myCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // The connection is closed here only on failure, because on success it has to stay
                // open for the reader.
                myConn.Close();
                throw;
            }
            myCmd.Dispose();
            return myReader;
        }
        /// <summary>
        /// 执行SQL语句取数据，封装到DataSet数据集中。
        /// </summary>
        /// <param name="mySql">SQL语句</param>
        /// <param name="myTable">数据表名</param>
        /// <returns>DataSet数据集</returns>
        public DataSet ExecDataSet(string mySql, string myTable, params object[] values)
        {
            OdbcConnection myConn = new OdbcConnection(Program.strConn);
            OdbcCommand myCmd = myConn.CreateCommand();
            SetCommand(myCmd, mySql, values);
            OdbcDataAdapter myAdapter = new OdbcDataAdapter(myCmd);
            DataSet myDataSet = new DataSet();
            try
            {
                myConn.Open();
                // The rows land in a table named myTable inside the returned DataSet. The
                // connection is closed before returning, so the data is detached from the
                // database.
                myAdapter.Fill(myDataSet, myTable);
            }
            finally
            {
                myAdapter.Dispose();
                myConn.Close();
            }
            return myDataSet;
        }
        /// <summary>
        /// 改写Access日期常量#yyyy-MM-dd#为ODBC日期{d 'yyyy-MM-dd'}，并按顺序绑定?参数
        /// </summary>
        private static void SetCommand(OdbcCommand myCmd, string mySql, params object[] values)
        {
            // A literal such as #yyyy-M-d# becomes {d 'yyyy-M-d'}. Only a four-digit year with a
            // one- or two-digit month and day is matched.
            myCmd.CommandText = Regex.Replace(mySql, @"#(\d{4}-\d{1,2}-\d{1,2})#", "{d '$1'}");
            foreach (object value in values)
            {
                // Values are added in array order. With no values the command gets no parameters.
                myCmd.Parameters.AddWithValue("?", value);
            }
        }
    }
}
