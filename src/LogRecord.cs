/*
 * Adds one row to the LogRecord table of db.dat beside the executable, passing the three texts as
 * parameters instead of joining them into the SQL. A failure while opening or executing is shown
 * in a message box rather than thrown. The finally block closes the connection in every case.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace BarCode
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class LogRecord
    {
        /// <summary>
        /// 在 db.dat 的日志表中添加一条记录
        /// </summary>
        public static void InsertLogInfoDB(string LogInfo, string LogTime, string LogRemark)
        {
            OleDbConnection connection = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\db.dat;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            try
            {
                connection.Open();
                // The ? marks are bound by position, so the order of the AddWithValue calls must
                // match the column list.
                OleDbCommand command = new OleDbCommand("insert into LogRecord(LogInfo,LogTime,LogRemark) values(?,?,?)", connection);
                command.Parameters.AddWithValue("@LogInfo", LogInfo);
                command.Parameters.AddWithValue("@LogTime", LogTime);
                command.Parameters.AddWithValue("@LogRemark", LogRemark);
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
