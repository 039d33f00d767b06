using System.Data.OleDb;
using System.Data;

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
        public int ExecNonQuery(string mySql)
        {
            OleDbConnection myConn = new OleDbConnection(Program.strConn);
            OleDbCommand myCmd = new OleDbCommand(mySql, myConn);
            myCmd.CommandText = mySql;
            myConn.Open();
            int num = myCmd.ExecuteNonQuery();
            myCmd.Dispose();
            myConn.Close();
            return num;
        }
        /// <summary>
        /// 有返回值执行SQL命令
        /// </summary>
        /// <param name="mySql"></param>
        /// <returns></returns>
        public object ExecScalar(string mySql)
        {
            OleDbConnection myConn = new OleDbConnection(Program.strConn);
            OleDbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandText = mySql;
            myConn.Open();
            object myObj = myCmd.ExecuteScalar();
            myCmd.Dispose();
            myConn.Close();
            return myObj;
        }
        /// <summary>
        /// 执行SQL语句取数据，封装到OleDbDataReader数据库阅读器中。
        /// </summary>
        /// <param name="mySql">SQL语句</param>
        /// <returns>OleDbDataReader数据库阅读器</returns>
        public OleDbDataReader ExecReader(string mySql)
        {
            OleDbConnection myConn = new OleDbConnection(Program.strConn);
            OleDbCommand myCmd = myConn.CreateCommand();
            myCmd.CommandText = mySql;
            myConn.Open();
            OleDbDataReader myReader = myCmd.ExecuteReader(CommandBehavior.CloseConnection);
            myCmd.Dispose();
            return myReader;
        }
        /// <summary>
        /// 执行SQL语句取数据，封装到DataSet数据集中。
        /// </summary>
        /// <param name="mySql">SQL语句</param>
        /// <param name="myTable">数据表名</param>
        /// <returns>DataSet数据集</returns>
        public DataSet ExecDataSet(string mySql, string myTable)
        {
            OleDbConnection myConn = new OleDbConnection(Program.strConn);
            OleDbCommand myCmd = myConn.CreateCommand();
            OleDbDataAdapter myAdapter = new OleDbDataAdapter(mySql, myConn);
            DataSet myDataSet = new DataSet();
            myConn.Open();
            myAdapter.Fill(myDataSet, myTable);
            myAdapter.Dispose();
            myConn.Close();
            return myDataSet;
        }
    }
}
