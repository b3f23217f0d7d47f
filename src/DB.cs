/*
 * Wraps one shared SQL Server connection and one shared OLE DB connection to a Jet database file
 * behind static helpers, so the whole program reaches the database through a single set of
 * objects. A caller opens a connection with one of the Open overloads, then runs statements
 * through the Execute methods or UploadImage, passing the same ConnectType, and finally calls
 * Close. Connection details live in static fields that both the property setters and the Open
 * overloads write, and the SQL branch of GetConnectionString reads them. Every public method
 * catches all exceptions, shows the message in an error box and returns a fallback value instead
 * of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Configuration;

namespace Watch_Dog
{
    public static class DB
    {
        /// <summary>
        /// Picks the provider for each call: ct_SQL uses the SqlClient objects and ct_OLE the OleDb
        /// objects. Every method defaults to ct_OLE, so SQL Server callers must pass ct_SQL each
        /// time.
        /// </summary>
        public enum ConnectType { ct_SQL, ct_OLE };

        #region 변수

        private static string _connectionString;
        private static string _dataSource;
        private static string _initialCatalog;
        private static string _userID;
        private static string _password;
        /// <summary>
        /// Created once and reused for the life of the program; each Open overload closes it first
        /// when needed and reassigns its connection string rather than making a new object.
        /// </summary>
        private static SqlConnection sqlConnection = new SqlConnection();
        /// <summary>
        /// Shared by ExecuteNonQuery and UploadImage; it gets its Connection only from an Open
        /// call, so those methods need an Open of the matching type beforehand.
        /// </summary>
        private static SqlCommand sqlCommand = new SqlCommand();
        private static SqlDataAdapter sqlDataAdapter;
        private static OleDbConnection oleConnection = new OleDbConnection();
        private static OleDbCommand oleCommand = new OleDbCommand();
        private static OleDbDataAdapter oleDataAdapter;
        private static DataSet ds;
        /// <summary>
        /// Replaced by a new table on every query, so a table returned earlier is not refilled by
        /// later queries.
        /// </summary>
        private static DataTable dt;
        private static DataRow dr;
        /// <summary>
        /// Set by the OLE branch of Open(ConnectType) and cleared by that of Close. The SQL overloads
        /// never touch it, so it says nothing about the SQL Server connection.
        /// </summary>
        public static bool isOpen = false;
        /// <summary>
        /// Plain accessors over the connection fields; setting dataSource, initialCatalog, userID
        /// and password before Open(ConnectType.ct_SQL) is what feeds the SQL template.
        /// </summary>
        public static string connectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
        public static string dataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }
        public static string initialCatalog
        {
            get { return _initialCatalog; }
            set { _initialCatalog = value; }
        }
        public static string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        public static string password
        {
            get { return _password; }
            set { _password = value; }
        }
        #endregion

        #region 개별 함수

        /// <summary>
        /// Builds the connection string for the given type by swapping placeholder tokens in a
        /// template; "Data Source" with its space does not match the token "DataSource", so only
        /// the value after the equals sign is replaced. The result is also stored in
        /// _connectionString. On any exception it shows the message and returns an empty string,
        /// which makes the following Open fail and report its own error.
        /// </summary>
        private static string GetConnectionString(ConnectType ct = ConnectType.ct_OLE)        //Connection String 생성
        {
            try
            {
                switch (ct)
                {
                    case ConnectType.ct_OLE: _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=DataSource";
                                             // The OLE branch overwrites _dataSource with the
                                             // database file path under the startup path, so a
                                             // later SQL-type build reuses that path unless
                                             // dataSource is set again or the four-argument Open
                                             // succeeds.
                                             _dataSource = Function.GetStartupPath() + "\\Database\\Database.mdb";
                                             _connectionString = _connectionString.Replace("DataSource", _dataSource);
                                             
                                             break;
                    // The SQL branch reads the values set through the properties or by the last
                    // successful four-argument Open; a null value makes Replace drop the token,
                    // e.g. a null userID gives "User ID=;".
                    case ConnectType.ct_SQL: _connectionString = "Data Source=DataSource;Initial Catalog=InitialCatalog;Persist Security Info=True;User ID=UserID;password=UserPwd;Pooling=True;Min Pool Size=10;Max Pool Size=200;timeout=10";
                                             _connectionString = _connectionString.Replace("DataSource", _dataSource);
                                             _connectionString = _connectionString.Replace("InitialCatalog", _initialCatalog);
                                             _connectionString = _connectionString.Replace("UserID", _userID);
                                             _connectionString = _connectionString.Replace("UserPwd", _password);
                                             break;
                }
                return _connectionString;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Rebuilds the connection string, closes the shared connection if it is in any state other
        /// than Closed, then opens it again; the close comes first because ADO.NET refuses a new
        /// ConnectionString on an open connection. Returns true only when the state ends as Open; a
        /// failed Open throws, which lands in the catch and returns false.
        /// </summary>
        public static bool Open(ConnectType ct = ConnectType.ct_OLE)                        //DB연결
        {
            try
            {
                bool bRet = false;
                _connectionString = GetConnectionString(ct);
                switch (ct)
                {
                    case ConnectType.ct_OLE: if (oleConnection.State == ConnectionState.Closed) { }
                                             else { oleConnection.Close(); }
                                             oleConnection.ConnectionString = _connectionString;
                                             oleConnection.Open();
                                             // Binding the command here is what lets
                                             // ExecuteNonQuery and UploadImage run later without
                                             // passing a connection.
                                             oleCommand.Connection = oleConnection;
                                             bRet = (oleConnection.State == ConnectionState.Open);
                                             isOpen = bRet;
                                             break;
                    case ConnectType.ct_SQL: if (sqlConnection.State == ConnectionState.Closed) { }
                                             else { sqlConnection.Close(); }
                                             sqlConnection.ConnectionString = _connectionString;
                                             sqlConnection.Open();
                                             sqlCommand.Connection = sqlConnection;
                                             bRet = (sqlConnection.State == ConnectionState.Open);
                                             
                                             break;
                }
                return bRet;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Opens the SQL Server connection with a caller-supplied string as is, bypassing the
        /// template; the stored data source and credentials stay unchanged.
        /// </summary>
        public static bool Open(string connectionString)                                    //DB연결
        {
            try
            {
                _connectionString = connectionString;

                if (sqlConnection.State == ConnectionState.Closed) { }
                else { sqlConnection.Close(); }

                sqlConnection.ConnectionString = _connectionString;
                sqlConnection.Open();
                sqlCommand.Connection = sqlConnection;

                return (sqlConnection.State == ConnectionState.Open);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Fills the SQL template with the arguments, here with a 5-second timeout instead of the
        /// 10 used by GetConnectionString, and reopens the SQL Server connection.
        /// </summary>
        public static bool Open(string dataSource, string initialCatalog, string userID, string password)   //DB Open => 재연결
        {
            try
            {
                _connectionString = "Data Source=DataSource;Initial Catalog=InitialCatalog;Persist Security Info=True;User ID=UserID;password=UserPwd;Pooling=True;Min Pool Size=10;Max Pool Size=200;timeout=5";

                _connectionString = _connectionString.Replace("DataSource", dataSource);
                _connectionString = _connectionString.Replace("InitialCatalog", initialCatalog);
                _connectionString = _connectionString.Replace("UserID", userID);
                _connectionString = _connectionString.Replace("UserPwd", password);

                if (sqlConnection.State == ConnectionState.Closed) { }
                else { sqlConnection.Close(); }

                sqlConnection.ConnectionString = _connectionString;
                sqlConnection.Open();

                // 재연결 정보 Setting
                if (sqlConnection.State == ConnectionState.Open)
                {
                    // The parts are saved only after the open succeeds, so a failed attempt leaves
                    // the previous values for later Open(ConnectType.ct_SQL) calls, although
                    // _connectionString already holds the failed string.
                    _dataSource = dataSource;
                    _initialCatalog = initialCatalog;
                    _userID = userID;
                    _password = password;
                    sqlCommand.Connection = sqlConnection;    
                }

                return (sqlConnection.State == ConnectionState.Open);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Closes only the chosen connection and does nothing if it is already closed; isOpen is
        /// reset for OLE even when the connection was never opened.
        /// </summary>
        public static void Close(ConnectType ct = ConnectType.ct_OLE)                       //DB연결 해제
        {
            try
            {
                switch (ct)
                {
                    case ConnectType.ct_OLE: if (oleConnection.State == ConnectionState.Closed) { }
                                             else { oleConnection.Close(); }
                                             isOpen = false;
                                             break;
                    case ConnectType.ct_SQL: if (sqlConnection.State == ConnectionState.Closed) { }
                                             else { sqlConnection.Close(); }
                                             break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs a statement on the shared command and returns the affected row count from the
        /// provider; -1 comes back only if ct matches neither branch. On failure it returns 0, the
        /// same value as a statement that touched no rows, so callers cannot tell the two apart by
        /// the result.
        /// </summary>
        public static int ExecuteNonQuery(string sql, ConnectType ct = ConnectType.ct_OLE)  //SQL문 출력/반환값 정수(결과 수) ==> INSERT/DELETE/UPDATE 문 사용
        {
            try
            {
                int result = -1;
                switch (ct)
                {
                    case ConnectType.ct_OLE: oleCommand.CommandText = sql;
                                             result = oleCommand.ExecuteNonQuery();
                                             break;
                    case ConnectType.ct_SQL: sqlCommand.CommandText = sql;
                                             result = sqlCommand.ExecuteNonQuery();
                                             break;
                }
                return result;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Fills a fresh table through a data adapter and hands back its first row, or null when
        /// the query returns no rows or fails. Fill opens a closed connection itself and closes it
        /// again afterwards, so unlike ExecuteNonQuery this works even before Open, provided the
        /// connection string was set.
        /// </summary>
        public static DataRow ExecuteDataRow(string sql, ConnectType ct = ConnectType.ct_OLE)//SQL문 출력/반환값 DataRow ==> DB내용 조회시 사용
        {
            try
            {
                dt = new DataTable();
                switch (ct)
                {
                    case ConnectType.ct_OLE: oleDataAdapter = new OleDbDataAdapter(sql, oleConnection);
                                             oleDataAdapter.Fill(dt);
                                             break;
                    case ConnectType.ct_SQL: sqlDataAdapter = new SqlDataAdapter(sql, sqlConnection);
                                             sqlDataAdapter.Fill(dt);
                                             break;
                }

                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Same adapter path as ExecuteDataRow but returns the whole table: an empty table means no
        /// rows, while null means the query failed.
        /// </summary>
        public static DataTable ExecuteDataTable(string sql, ConnectType ct = ConnectType.ct_OLE)//SQL문 출력/반환값 DataTable ==> 다량 DB내용 조회시 사용
        {
            try
            {
                dt = new DataTable();
                switch (ct)
                {
                    case ConnectType.ct_OLE: oleDataAdapter = new OleDbDataAdapter(sql, oleConnection);
                                             oleDataAdapter.Fill(dt);
                                             break;
                    case ConnectType.ct_SQL: sqlDataAdapter = new SqlDataAdapter(sql, sqlConnection);
                                             sqlDataAdapter.Fill(dt);
                                             break;
                }
                return dt;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Reads the first column of the first row through its string form, e.g. a COUNT(*) of 3
        /// becomes "3" and then 3. No row gives -1, and a database NULL turns into an empty string
        /// that Convert.ToInt32 rejects, which is caught and also gives -1 after an error box.
        /// </summary>
        public static int ExecuteInt(string sql, ConnectType ct = ConnectType.ct_OLE)       //SQL문 출력/반환값 정수(결과 수) ==> SELECT/카운트 사용
        {
            try
            {
                dr = ExecuteDataRow(sql, ct);
                if (dr != null)
                {
                    return Convert.ToInt32(dr[0].ToString());
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// Returns the first column of the first row as text; no row, a database NULL and an error
        /// all come back as an empty string.
        /// </summary>
        public static string ExecuteString(string sql, ConnectType ct = ConnectType.ct_OLE)    //SQL문 출력/반환값 문자열 ==> SELECT 사용
        {
            try
            {
                dr = ExecuteDataRow(sql, ct);
                if (dr != null)
                {
                    return dr[0].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// True only when ExecuteInt yields exactly 1, so a count of 2 is false, and so are no rows
        /// and errors, which yield -1.
        /// </summary>
        public static bool ExecuteBoolean(string sql, ConnectType ct = ConnectType.ct_OLE)  //SQL문 출력/반환값 참/거짓 ==> EXISTS 문 사용
        {
            try
            {
                return ExecuteInt(sql, ct) == 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// True when the query returns at least one row, whatever the values in it; errors come
        /// back as false after the error box.
        /// </summary>
        public static bool ExistSQL(string sql, ConnectType ct = ConnectType.ct_OLE)       //SQL문 출력/반환값 참/거짓 ==> SELECT
        {
            try
            {
                dr = ExecuteDataRow(sql, ct);
                if (dr == null)
                    return false;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    
        /// <summary>
        /// Runs a statement with one binary parameter holding the image bytes and returns the
        /// affected row count, or 0 on failure as in ExecuteNonQuery.
        /// </summary>
        public static int UploadImage(string sql, string param, byte[] image, ConnectType ct = ConnectType.ct_OLE)//이미지 업로드
        {
            try
            {
                int result = -1;
                switch (ct)
                {
                    case ConnectType.ct_OLE:    oleCommand.CommandText = sql;

                                                // The command is shared across calls, so clearing
                                                // stops parameters from an earlier upload piling up;
                                                // the OLE DB provider binds text-command parameters
                                                // by position, so param here serves as the key used
                                                // to look the parameter up.
                                                oleCommand.Parameters.Clear();
                                                oleCommand.Parameters.Add(param, OleDbType.Binary);
                                                oleCommand.Parameters[param].Value = image;

                                                result = oleCommand.ExecuteNonQuery();
                                                break;
                    case ConnectType.ct_SQL:    sqlCommand.CommandText = sql;

                                                sqlCommand.Parameters.Clear();
                                                // SqlDbType.Image carries the byte array to SQL
                                                // Server, and the name in param must match the
                                                // placeholder written in sql.
                                                sqlCommand.Parameters.Add(param, SqlDbType.Image);
                                                sqlCommand.Parameters[param].Value = image;

                                                result = sqlCommand.ExecuteNonQuery();
                                                break;
                }
                return result;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }
        #endregion
    }
}
