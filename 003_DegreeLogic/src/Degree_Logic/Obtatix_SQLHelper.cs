/*
 * A helper that wraps MySQL access for the application's DegreeConfer database. It also reads and
 * writes dBASE/VFP tables through OLE DB and reads XML files into DataTables. Each instance owns
 * one MySqlConnection built from the static connString. Most methods open that connection, run one
 * command or adapter fill, and close it again. The reader-returning methods instead leave it open
 * until the caller closes the reader. Errors are reported by return codes such as false, -1, null
 * or "", by MessageBox popups, by rethrown exceptions, or through the static ErrMsg/ErrColumn
 * pair, depending on the method.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;
namespace Degree_Logic
{
    /// <summary>
    /// MySql数据库帮助类。
    /// </summary>
    public class Obtatix_SQLHelper
    {
          #region 参数定义
        /// <summary>
        /// Static, so every instance sees one value. The three-argument constructor overwrites it,
        /// which changes the string used by CheckConnection and by any instance created afterwards
        /// with the default constructor.
        /// </summary>
        public static string connString = "server=localhost;user id=root;password=your_password;database=degreeconfer;charset=utf8;pooling=true;Connect Timeout = 20000";
        /// <summary>
        /// Per-instance connection that most methods open and close around each call. Calls on one
        /// instance must not overlap, because opening an already-open connection throws
        /// InvalidOperationException.
        /// </summary>
        public MySqlConnection myConn;
        /// <summary>
        /// Holds only the most recently built command; each method that uses it replaces it.
        /// </summary>
        public MySqlCommand myComm;
        /// <summary>
        /// Keeps the builder created by the three-argument UpdateDataBase alive while that adapter
        /// generates its insert, update and delete commands.
        /// </summary>
        private MySqlCommandBuilder sqlCmdBld;
        //错误信息
        private static string errMsg = "";
        //出现错误的列名(主要是因为输入的中文字符，编码不匹配出现错误)
        private static string errColumn = "";
        /// <summary>
        /// Static and shared by all instances. ExecProcedure clears it at the start of each call
        /// and fills it with the column name parsed from an exception message.
        /// </summary>
        public static string ErrColumn
        {
            get { return Obtatix_SQLHelper.errColumn; }
            set { Obtatix_SQLHelper.errColumn = value; }
        }

        /// <summary>
        /// Static and shared; ExecProcedure resets it to "" and sets it to the exception text when
        /// a procedure call fails.
        /// </summary>
        public static string ErrMsg
        {
            get { return Obtatix_SQLHelper.errMsg; }
            set { Obtatix_SQLHelper.errMsg = value; }
        }
        /// <summary>
        /// Reused by the two-argument SelectDataBase, so every call returns this same DataSet
        /// instance.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Replaced by each method that fills or updates through an adapter; it only ever holds the
        /// last one created.
        /// </summary>
        private MySqlDataAdapter da = new MySqlDataAdapter();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Obtatix_SQLHelper()
        {
            // Uses whatever connString holds now, which may be a string left by an earlier
            // three-argument construction.
            myConn = new MySqlConnection(connString);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Obtatix_SQLHelper(string serName,string User,string Pin)
        {
            // Writes the static field, not just this instance's connection, so the new server and
            // credentials become the default for the whole class.
            connString = ConnectionString(serName,User,Pin);
            myConn = new MySqlConnection(connString);
        }
        #endregion

        #region 连接数据库字符串
        /// <summary>
        /// 连接数据库字符串
        /// </summary>
        /// <param name="serName"></param>
        /// <param name="User"></param>
        /// <param name="Pin"></param>
        /// <returns></returns>
        public string ConnectionString(string serName,string User,string Pin)
        {
            // For example, ("host","usr","pw") gives "server=host;user id=usr; password=pw;
            // database=DegreeConfer; pooling=false"; the database name is fixed here and pooling
            // is turned off.
            string rt_str = System.String.Format("server={0};user id={1}; password={2}; database=DegreeConfer; pooling=false",
                serName, User, Pin);
            return rt_str;
        }
        #endregion

        #region 判断数据库是否连接
        /// <summary>
        /// 判断数据库是否连接
        /// </summary>
        /// <returns>true为连接成功</returns>
        public bool CheckConnection()
        {
            // A throwaway connection built from the static string, so the result reflects
            // connString rather than the state of myConn.
            MySqlConnection connection = new MySqlConnection(connString);
            try
            {
                connection.Open();
                if (connection.State == ConnectionState.Open)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {

                // Any failure to open counts as "not connected"; the finally block still closes
                // the probe connection.
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion

        #region 判断数据库连接字符串是否有效
        /// <summary>
        /// 判断数据库连接字符串是否有效，不检查链接，只判断字符串有效性
        /// </summary>
        /// <returns></returns>
        public bool CheckConnectionString()
        {
            // Only this exact literal counts as invalid; any other text, including an empty
            // string, returns true.
            if (connString == "server=;uid=;pwd=;database=Degree;")
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        #endregion

        #region 打开数据库连接
        public void OpenMySQL()
        {
            // Throws if myConn is already open, for example while a reader from ExecuteReader or
            // RunProcedure is still unclosed.
            myConn.Open();
        }
        #endregion

        #region 关闭数据库连接
        public void CloseMySQL()
        {
            myConn.Close();
        }
        #endregion

        #region 执行SQL语句不返回值
        /// <summary>
        /// 执行SQL语句不返回值
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public bool ExecDataWork(string strSql)
        {
            try
            {
                // Returns true only when at least one row was affected, so a statement that
                // matches no rows returns false just like an error.
                myConn.Open();
                myComm = new MySqlCommand(strSql, myConn);
                Int32 icount = myComm.ExecuteNonQuery();
                if (icount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (MySqlException ex)
            {
                // Only MySqlException is caught here; other exceptions propagate after the finally
                // block closes the connection.
                MessageBox.Show("Error connecting to the server: " + ex.ToString());
                return false;
            }
            finally
            {
                myConn.Close();
            }
        }
        #endregion

        #region 更新数据库操作，执行更新、插入和删除语句
        /// <summary>
        /// 更新数据库操作，执行更新、插入和删除语句
        /// </summary>
        /// <param name="strSql">Sql语句</param>
        /// <returns>成功返回影响的行数，失败返回-1</returns>
        public int UpdateDataWork(string strSql)
        {
            try
            {
                // Unlike ExecDataWork, this returns the raw affected-row count, so 0 and -1
                // (error) can be told apart.
                myConn.Open();
                myComm = new MySqlCommand(strSql, myConn);
                int icount = myComm.ExecuteNonQuery();
                return icount;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Error connecting to the server: " + ex.ToString());
                return -1;
            }
            finally
            {
                myConn.Close();

            }
        }
        #endregion

        /// <summary>
        /// 返回单值
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public object GetSingle(string SQLString)
        {
            myComm = new MySqlCommand(SQLString, myConn);
            try
            {
                // CommandTimeout is in seconds, so 20000 allows the query to run for more than
                // five hours.
                myConn.Open();
                //设置超时时间
                myComm.CommandTimeout = 20000;
                object obj = myComm.ExecuteScalar();
                // A missing or NULL scalar becomes "", while a failure returns null, so callers
                // can tell "no value" from "error".
                if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                {
                    return "";
                }
                else
                {
                    return obj;
                }
            }
            catch
            {
                // The connection is closed again in finally; closing twice has no further effect.
                myConn.Close();
                return null;
            }
            finally
            {
                myConn.Close();

            }
        }
        #region 执行Sql查询并返回DataReader
        /// <summary>
        /// 执行Sql查询并返回DataReader
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public MySqlDataReader ExecuteReader(string strSQL)
        {
            // The caller owns the returned reader and must close it, because myConn stays open
            // until then.
            myComm = new MySqlCommand(strSQL, myConn);
            MySqlDataReader myReader = null;
            try
            {
                myConn.Open();
                // CommandBehavior.CloseConnection ties myConn's lifetime to the reader: closing
                // the reader closes the connection.
                myReader = myComm.ExecuteReader(CommandBehavior.CloseConnection);
                return myReader;
            }
            catch (MySqlException e)
            {
                // Rewrapping keeps only the message; the MySqlException type and its error number
                // are lost to callers.
                throw new Exception(e.Message);
            }
            finally
            {
                // The connection is closed only when no reader was produced; on success it must
                // stay open for the caller.
                if (myReader == null)
                    myConn.Close();

            }
        }
        #endregion

        /// <summary>
        /// Returns only the first result table; any exception, including a query that yields no
        /// table, gives null.
        /// </summary>
        public DataTable SelectDataBase(string tempStrSQL)
        {
            try
            {
                DataSet myDataSet = new DataSet();
                MySqlCommand myCommand = new MySqlCommand(tempStrSQL, myConn);
                myCommand.CommandTimeout = 20000; 
                da.SelectCommand = myCommand; 
                // The adapter opens and closes myConn itself during Fill, so no explicit Open is
                // needed here.
                da = new MySqlDataAdapter(myCommand); 
                da.Fill(myDataSet);
                return myDataSet.Tables[0];
            }
            catch
            {
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 从数据表中
        /// </summary>
        /// <param name="tempSql"></param>
        /// <returns></returns>
        public string[] ListData(string tempSql)
        {
            // Returns the first column of every row as trimmed strings; returns null after a popup
            // on a MySqlException.
            try
            {
                DataSet md = new DataSet();
                da = new MySqlDataAdapter(tempSql, myConn);
                da.Fill(md);
                DataTable mydata = md.Tables[0];
                string listValue = "";
                for (int i = 0; i < mydata.Rows.Count; i++)
                {
                    // For rows "A " and "B", this builds "A|B|", the trim below makes it "A|B",
                    // and the split returns {"A","B"}. A value that itself contains '|' ends up as
                    // several elements.
                    listValue = listValue + mydata.Rows[i][0].ToString().Trim() + "|";
                }
                if (listValue.Trim() != "")
                {
                    //去掉最后一个分隔符
                    listValue = listValue.Substring(0, listValue.Length - 1);
                }
                // With no rows, listValue is "" and Split returns a one-element array holding "",
                // not an empty array.
                return listValue.Split('|');
            }
            catch (MySqlException ex)
            {

                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {

            }

        }

        /// <summary>
        /// 从数据表中
        /// </summary>
        /// <param name="tempSql"></param>
        /// <returns></returns>
        public string ListStrData(string tempSql)
        {
            // Same join as ListData but returns the "|"-separated string itself; on a
            // MySqlException it shows a popup and returns "".
            try
            {
                DataSet md = new DataSet();
                da = new MySqlDataAdapter(tempSql, myConn);
                da.Fill(md);
                DataTable mydata = md.Tables[0];
                string listValue = "";
                for (int i = 0; i < mydata.Rows.Count; i++)
                {
                    listValue = listValue + mydata.Rows[i][0].ToString().Trim() + "|";
                }
                if (listValue.Trim() != "")
                {
                    //去掉最后一个分隔符
                    listValue = listValue.Substring(0, listValue.Length - 1);
                }
                return listValue;
            }
            catch (MySqlException ex)
            {

                MessageBox.Show(ex.Message);
                return "";
            }
            finally
            {

            }

        }

        /// <summary>
        /// 插入、修改、删除数据
        /// </summary>
        /// <param name="tempStrSQL"></param>
        public int UpdateDataBase(string tempStrSQL)
        {

            // Opened outside the try, so an open failure propagates with nothing to close;
            // exceptions from the command also propagate after the finally closes.
            myConn.Open();
            try
            {
                myComm = new MySqlCommand(tempStrSQL, myConn);
                int rows = myComm.ExecuteNonQuery();
                return rows;
            }
            finally
            {
                myConn.Close();
            }

        }

        /// <summary>
        /// Select from data
        /// </summary>
        /// <param name="tempStrSQL"></param>
        /// <returns></returns>
        public DataSet SelectDataBase(string tempStrSQL, string tempTableName)
        {
            try
            {
                da = new MySqlDataAdapter(tempStrSQL, myConn);
                // Clear empties the rows of every table in the shared ds but keeps the tables. A
                // DataSet returned by an earlier call is emptied too, because it is the same
                // object.
                ds.Clear();
                da.Fill(ds, tempTableName);
                return ds;

            }
            catch (MySqlException e)
            {
                MessageBox.Show("Error connecting to the server: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// 修改mysql数据表中数据
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <param name="changedDataSet"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet UpdateDataBase(string sqlStr, DataSet changedDataSet, string tableName)
        {
            // The select statement defines which table and key the builder uses;
            // MySqlCommandBuilder derives insert, update and delete commands from it, so it needs
            // a primary key or unique column.
            da = new MySqlDataAdapter(sqlStr, myConn);
            sqlCmdBld = new MySqlCommandBuilder(da);
            // Pushes each added, modified or deleted row in tableName back to the database and
            // accepts those changes; the same DataSet is returned.
            da.Update(changedDataSet, tableName);
            return changedDataSet;
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public DataSet Query(string SQLString, params MySqlParameter[] cmdParms)
        {
            // Parameterised SELECT into a table named "ds"; MySqlExceptions are rethrown as plain
            // Exceptions carrying only the message.
            MySqlCommand cmd = new MySqlCommand();
            PrepareCommand(cmd, myConn, null, SQLString, cmdParms);
            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                try
                {
                    // PrepareCommand leaves myConn closed, so Fill opens it for the read and
                    // closes it afterwards.
                    da.Fill(ds, "ds");
                    // Clearing detaches the caller's MySqlParameter objects from this command so
                    // they can be added to another command.
                    cmd.Parameters.Clear();
                }
                catch (MySqlException ex)
                {
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }

        /// <summary>
        /// Configures cmd but always hands it back with conn closed: it opens the connection if
        /// needed and then closes it at the end. Callers must open it again before executing.
        /// </summary>
        private void PrepareCommand(MySqlCommand cmd, MySqlConnection conn, MySqlTransaction trans, string cmdText, MySqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (MySqlParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
            // This close is why ExecuteSql opens myConn itself after calling PrepareCommand.
            if (conn.State == ConnectionState.Open)
                conn.Close();
        }

        #region MySql带参数操作存储过程

        /// <summary>
        /// 并且返回存储过程的reader,这个方法不运行存储过程中print语句
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">参数</param>
        /// <returns>MySqlDataReader</returns>
        public MySqlDataReader RunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            // Stored-procedure version of ExecuteReader: on success myConn stays open until the
            // caller closes the returned reader.
            MySqlDataReader returnReader = null;
            try
            {
                myConn.Open();
                myComm = BuildQueryCommand(myConn, storedProcName, parameters);
                myComm.CommandType = CommandType.StoredProcedure;
                returnReader = myComm.ExecuteReader(CommandBehavior.CloseConnection);
                return returnReader;
            }
            finally
            {
                if (returnReader == null)
                    myConn.Close();
            }
        }

        /// <summary>
        /// 返回存储过程的结果集为dataset,并且通过出参获得输出结果
        /// </summary>
        /// <param name="storedProcName">存储过程结果集</param>
        /// <param name="parameters">参数</param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            // The adapter runs the procedure while myConn is already open, so Fill leaves it open;
            // the explicit Close and the finally block close it.
            try
            {
                DataSet dataSet = new DataSet();
                myConn.Open();
                MySqlDataAdapter sqlDA = new MySqlDataAdapter();
                sqlDA.SelectCommand = BuildQueryCommand(myConn, storedProcName, parameters);
                sqlDA.Fill(dataSet, tableName);
                myConn.Close();
                return dataSet;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">参数</param>
        /// <returns></returns>
        private MySqlCommand BuildQueryCommand(MySqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            // The foreach casts each IDataParameter to MySqlParameter, so any other implementation
            // throws InvalidCastException. A null parameters array throws NullReferenceException.
            MySqlCommand command = new MySqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (MySqlParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// 运行带有参数的存储过程返回一个int值和影响了的行数
        /// </summary>
        /// <param name="storedProcName">过程名</param>
        /// <param name="parameters">参数</param>
        /// <param name="rowsAffected">影响的行数</param>
        /// <returns>返回的存储过程命令执行状态，通常为0</returns>
        public int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            // Returns the value of the "Input" parameter that BuildIntCommand adds, and reports
            // the affected-row count through rowsAffected.
            try
            {
                myConn.Open();
                int command;
                MySqlCommand mySqlcommand = BuildIntCommand(myConn, storedProcName, parameters);
                rowsAffected = mySqlcommand.ExecuteNonQuery();
                // That parameter is input-only and starts as null. Convert.ToInt32(null) is 0, so
                // the returned status is normally 0.
                command = Convert.ToInt32(mySqlcommand.Parameters["Input"].Value);//BuildIntCommand加入的状态参数；MySQL的存储过程不设返回值，为0
                myConn.Close();
                return command;
            }
            catch (MySqlException e)
            {
                MessageBox.Show("错误信息:" + e.Message, "提示");
                // On a MySqlException both the out value and the return value become -1; other
                // exceptions propagate.
                return rowsAffected = -1;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <returns>是否成功</returns>
        public bool ExecProcedure(string ProcName, IDataParameter[] parameters)
        {
            // Retries itself after a failure whose message names a column. Before retrying it
            // replaces the matching parameter's value with the output of Currency.ISGB2312,
            // applied to that value's string form.
            try
            {
                errMsg = "";
                errColumn = "";
                if (myConn.State == ConnectionState.Closed)
                {
                    myConn.Open();
                }
                MySqlCommand mySqlcommand = BuildIntCommand(myConn, ProcName, parameters);
                Int32 icount = mySqlcommand.ExecuteNonQuery();
                myConn.Close();
                if (icount > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                // Catches every exception type, unlike most methods in this class, so that the
                // column-name parsing below runs on any failure.
                errMsg = "异常信息：" + e.Message;
                #region  //编码不匹配
                //错误信息
                string strMsg;
                strMsg = e.Message.Trim().ToLower();
                // The test is "> 0", so a message that starts with "column" is not handled and the
                // method returns false.
                if (strMsg.IndexOf("column") > 0)
                {
                    //总的格式是："column '列名'"
                    strMsg = strMsg.Substring(strMsg.LastIndexOf("column") + 6).Trim();
                    // For the lowercased message "incorrect string value ... for column 'name' at
                    // row 1", the text after the last "column" trims to "'name' at row 1". Cutting
                    // at the last quote leaves "'name", and removing quotes gives "name".
                    errColumn = strMsg.Substring(0, strMsg.LastIndexOf("'")).Trim();
                    //只得到列名
                    errColumn = errColumn.Replace("'", "");
                    //重新进行编码
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        // Parameter names are expected in "?name" form; only the first match is
                        // re-encoded.
                        if (parameters[i].ParameterName.ToLower() == "?" + errColumn)
                        {
                            parameters[i].Value = Currency.ISGB2312(parameters[i].Value.ToString());
                            break;
                        }

                    }
                    //重新插入数据
                    return ExecProcedure(ProcName, parameters);
                }
                #endregion
                return false;
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// 创建一个返回存储过程命令执行状态值的自定义的MySqlCommand.
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="storedProcName">存储过程的名字</param>
        /// <param name="parameters">存储过程中的参数</param>
        /// <returns>支持一个返回值的sqlcommand对象</returns>
        private MySqlCommand BuildIntCommand(MySqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            // Adds one extra Int32 input parameter named "Input" with a null value; RunProcedure
            // reads it back after execution.
            MySqlCommand mySqlcommand = BuildQueryCommand(connection, storedProcName, parameters);
            mySqlcommand.Parameters.Add(new MySqlParameter("Input", MySqlDbType.Int32, 4,
                ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)),
                string.Empty, DataRowVersion.Default, null));
            return mySqlcommand;
        }

        #endregion

        /// <summary>
        /// 执行SQL语句，返回影响的记录数。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public int ExecuteSql(string SQLString, params MySqlParameter[] cmdParms)
        {
            // Returns the affected-row count. Any exception shows a popup and returns 0, the same
            // value a statement touching no rows returns.
            using (MySqlCommand cmd = new MySqlCommand())
            {
                try
                {
                    PrepareCommand(cmd, myConn, null, SQLString, cmdParms);
                    // Needed because PrepareCommand closes the connection before returning.
                    myConn.Open();
                    int val = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return val;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return 0;
                }
                finally
                {
                    myConn.Close();

                }
            }
        }

        /// <summary>
        /// 用于VFP的
        /// </summary>
        /// <param name="tablefullName"></param>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        public DataTable GetDBF(string tablefullName, string sqlStr)
        {
            try
            {
                // The Visual FoxPro OLE DB provider reads from the path in tablefullName. The
                // adapter opens and closes the connection during Fill.
                string constr = "Provider=VFPOLEDB.1;Data Source= " + tablefullName + ";collating sequence=machine";
                OleDbConnection tempCon = new OleDbConnection();
                tempCon.ConnectionString = constr;
                OleDbCommand tempCmd = new OleDbCommand();
                tempCmd.Connection = tempCon;
                OleDbDataAdapter tempDap = new OleDbDataAdapter(sqlStr,tempCon);
                DataSet tempSet = new DataSet();
                tempDap.Fill(tempSet);
                // Only the first result table is returned; on any error a popup is shown and null
                // is returned.
                return tempSet.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误信息：" + ex.Message, "提示");
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 执行VFP语句成功
        /// </summary>
        /// <returns>成功返回true</returns>
        public bool ExecDBF(string path,string sqlstring)
        {
            // Uses the Jet provider with the dBASE IV format. Here path is the folder containing
            // the table files, and sqlstring names the table.
            OleDbConnection tempCon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+path+";Extended Properties=dBASE IV;User ID=;Password=");
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlstring);
                cmd.Connection = tempCon;
                tempCon.Open();
                int icount = cmd.ExecuteNonQuery();
                // Returns true whenever ExecuteNonQuery does not throw, including when no rows are
                // affected.
                return true;
            }
            catch (Exception ex)
            {
                tempCon.Close();
                MessageBox.Show("错误信息：" + ex.Message, "提示");
                return false;
            }
            finally
            {
                tempCon.Close();

            }
        
        }

        /// <summary>
        /// 读取XML文件
        /// </summary>
        /// <param name="xmlpath"></param>
        /// <returns></returns>
        public DataTable GetDataTableFromXML(string xmlpath,string tableName)
        {
            // Returns null both when the file is missing and when the file has no table called
            // tableName.
            if(File.Exists(xmlpath))
            {
                DataSet mydataset = new DataSet();
                mydataset.ReadXml(xmlpath);
                return mydataset.Tables[tableName];
            }
            else
            {
                return null;
            
            }
        }
    }
}
