/*
 * Runs SQL Server commands and stored procedures through ADO.NET, each call opening a new
 * connection from the given string and closing it before returning. GetTable fills a DataTable;
 * GetList and GetJsonArray build on it by mapping each row onto a new T through reflection and the
 * two SetValue overloads. The object-based Submit turns an object's public fields into a
 * parameterized insert, update or delete and hands it to ExecuteText. Failures are caught and
 * logged rather than thrown, so callers see null, -1 or an empty string instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using BaseDll.Service.File;

namespace BaseDll.Base.Helper
{
    /// <summary>
    /// Stateless apart from the shared logger, so its methods can be called in any order.
    /// </summary>
    public static class SqlHelper
    {

        /// <summary>
        /// Shared by every method; all entries go to the "SqlHelper" log source.
        /// </summary>
        private static LogService logger = new LogService("SqlHelper");

        /// <summary>
        /// Returns null when opening, executing or filling fails, and an empty table when the query
        /// succeeds with no rows, so callers must check for null before reading Rows.
        /// </summary>
        public static DataTable GetTable(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null)
        {
            logger.Debug(">>> GetTable() SQL:" + pstrStoreProcedure);
            //宣告返回值
            DataTable dt = new DataTable();
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataAdapter da = null;

            try
            {
                conn = new SqlConnection(connectStr);
                cmd = new SqlCommand();
                da = new SqlDataAdapter();

                //重新開啟conn
                conn.Open();
                //設定搜尋命令
                cmd.Connection = conn;
                cmd.CommandText = pstrStoreProcedure;

                // The text is treated as a stored procedure name only when at least one parameter
                // is given; with null or an empty array it runs as plain SQL text, the SqlCommand
                // default.
                if (parms != null && 0 < parms.Length)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddRange(parms);
                }
                //宣告da的Command來源於drcmd
                da.SelectCommand = cmd;
                //執行Command，獲得資料列並且丟入dt中
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                logger.Error("Exec " + pstrStoreProcedure + " Exception:" + ex.Message);
                // The finally block still runs after this return, so the connection is closed even
                // on failure.
                return null;
            }
            finally
            {
                //關閉掉dr跟連線並且釋放所有資料列佔用的記憶體位置
                try
                {
                    // Closing and disposing are wrapped so that a failure here is logged instead
                    // of replacing the result or the original error.
                    if (conn != null && ConnectionState.Closed != conn.State)
                    {
                        conn.Close();
                    }
                    if (da != null)
                    {
                        da.Dispose();
                    }
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
                catch (SqlException ex)
                {
                    logger.Error("Dispose RS SqlException:" + ex.Message);
                }
            }

            logger.Debug("<<< GetTable() Rows:" + dt.Rows.Count);
            return dt;
        }

        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery, or the procedure's return value
        /// when paramRetVal is true; -1 means either a failure before a result was set or a
        /// statement for which ADO.NET reports -1.
        /// </summary>
        public static int Submit(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null, bool paramRetVal = false)
        {
            logger.Debug(">>> Submit() SQL:" + pstrStoreProcedure);
            int iResult = -1;
            SqlConnection conn = null;
            SqlCommand cmd = new SqlCommand();
            try
            {
                conn = new SqlConnection(connectStr);
                //宣告conn的部分
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = pstrStoreProcedure;
                if (parms != null && 0 < parms.Length)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddRange(parms);
                }
                if (paramRetVal)
                {
                    // The ReturnValue parameter is added after the caller's parameters and starts
                    // at -1; the server overwrites it when the procedure returns.
                    cmd.Parameters.AddWithValue("@RETURN_VALUE", -1).Direction = ParameterDirection.ReturnValue;
                }
                //執行sql並丟回影響數量
                iResult = cmd.ExecuteNonQuery();
                if (paramRetVal)
                {
                    // Replaces the row count, so with paramRetVal a caller never sees how many
                    // rows changed.
                    iResult = (int)cmd.Parameters["@RETURN_VALUE"].Value;
                }
            }
            catch (Exception ex)
            {
                logger.Error("Exec " + pstrStoreProcedure + " Exception:" + ex.Message);
            }
            finally
            {
                //關閉掉dr跟連線並且釋放所有資料列佔用的記憶體位置
                try
                {
                    if (conn != null && ConnectionState.Closed != conn.State)
                    {
                        conn.Close();
                    }
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
                catch (SqlException ex)
                {
                    logger.Error("Dispose RS SqlException:" + ex.Message);
                }
            }

            logger.Debug("<<< Submit()");
            return iResult;
        }

        /// <summary>
        /// Column names are lowercased once so each public property or field of T can be matched
        /// without regard to case; members with no matching column keep their default value.
        /// </summary>
        public static List<T> GetList<T>(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null, bool isProperties = true)
        {
            List<T> list = new List<T>();
            DataTable dt = GetTable(connectStr, pstrStoreProcedure, parms);
            if (dt == null)
            {
                // Null here means the query failed, while an empty list means it succeeded with no
                // rows.
                return null;
            }

            List<string> nameList = new List<string>();
            foreach (DataColumn column in dt.Columns)
            {
                nameList.Add(column.ColumnName.ToLower());
            }

            foreach (DataRow dr in dt.Rows)
            {
                // T needs a parameterless constructor; a new instance is created for every row.
                T bean = Activator.CreateInstance<T>();
                Type type = typeof(T);
                // isProperties chooses whether public properties or public fields receive the
                // column values; the other kind is left untouched.
                if (isProperties)
                {
                    foreach (PropertyInfo p in type.GetProperties())
                    {
                        if (nameList.Contains(p.Name.ToLower()))
                        {
                            // The row is indexed by the member name, whose case may differ from
                            // the column's, relying on the DataColumnCollection name lookup
                            // falling back to a case-insensitive match.
                            SetValue<T>(ref bean, p, dr[p.Name]);
                        }
                    }
                }
                else
                {
                    foreach (FieldInfo p in type.GetFields())
                    {
                        dt.CaseSensitive = false;
                        if (nameList.Contains(p.Name.ToLower()))
                        {
                            SetValue<T>(ref bean, p, dr[p.Name]);
                        }
                    }
                }
                list.Add(bean);
            }

            return list;
        }

        /// <summary>
        /// Gives one JSON string per row, in row order, or null when the query failed.
        /// </summary>
        public static string[] GetJsonArray<T>(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null, bool isProperties = true)
        {

            string[] jsonArray = null;
            List<T> list = GetList<T>(connectStr, pstrStoreProcedure, parms, isProperties);
            if (list == null)
            {
                return null;
            }
            jsonArray = new string[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                // StringHelper.ObjToJson writes each result straight into its array slot through
                // the ref argument.
                StringHelper.ObjToJson<T>(list[i], ref jsonArray[i]);
            }
            return jsonArray;
        }


        /// <summary>
        /// Converts a column value to the field's type, chosen by the short type name; any
        /// conversion error is logged and leaves the field unchanged instead of aborting the row.
        /// </summary>
        private static void SetValue<T>(ref T bean, FieldInfo p, object val)
        {
            // DBNull becomes an empty string, so a null column gives "" for a String field, while
            // for numeric or char fields Convert fails with a FormatException that is caught below
            // and the field keeps its default.
            if (val is System.DBNull)
            {
                val = string.Empty;
            }
            try
            {
                switch (p.FieldType.Name)
                {
                    case "Char":
                        p.SetValue(bean, Convert.ToChar(val));
                        break;
                    case "UInt32":
                        p.SetValue(bean, Convert.ToUInt32(val));
                        break;
                    case "UInt64":
                        p.SetValue(bean, Convert.ToUInt64(val));
                        break;
                    case "Int32":
                        p.SetValue(bean, Convert.ToInt32(val));
                        break;
                    case "Int64":
                        p.SetValue(bean, Convert.ToInt64(val));
                        break;
                    case "Single":
                        p.SetValue(bean, Convert.ToSingle(val));
                        break;
                    case "Double":
                        p.SetValue(bean, Convert.ToDouble(val));
                        break;
                    case "Decimal":
                        p.SetValue(bean, Convert.ToDecimal(val));
                        break;
                    case "String":
                        // A datetime column read into a String field is formatted as yyyy-MM-dd
                        // HH:mm:ss; any other value uses Convert.ToString.
                        if ("System.DateTime".Equals(val.GetType().ToString()))
                        {
                            p.SetValue(bean, Convert.ToDateTime(val).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        else
                        {
                            p.SetValue(bean, Convert.ToString(val));
                        }
                        break;
                    // Types not listed, such as DateTime, Boolean or Nullable`1 (the Name of every
                    // nullable type like int?), receive the raw value, so its runtime type must
                    // already fit the field.
                    default:
                        p.SetValue(bean, val);
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error("SetValue Error:" + p.Name + " Type:" + p.FieldType.Name + " Val:" + val + " ErrMsg:" + ex.Message);
            }
        }
        /// <summary>
        /// Does the same conversions as the field overload but for properties, passing null as the
        /// index argument of the property setter.
        /// </summary>
        private static void SetValue<T>(ref T bean, PropertyInfo p, object val)
        {
            if (val is System.DBNull)
            {
                val = string.Empty;
            }
            try
            {
                switch (p.PropertyType.Name)
                {
                    case "Char":
                        p.SetValue(bean, Convert.ToChar(val), null);
                        break;
                    case "UInt32":
                        p.SetValue(bean, Convert.ToUInt32(val), null);
                        break;
                    case "UInt64":
                        p.SetValue(bean, Convert.ToUInt64(val), null);
                        break;
                    case "Int32":
                        p.SetValue(bean, Convert.ToInt32(val), null);
                        break;
                    case "Int64":
                        p.SetValue(bean, Convert.ToInt64(val), null);
                        break;
                    case "Single":
                        p.SetValue(bean, Convert.ToSingle(val), null);
                        break;
                    case "Double":
                        p.SetValue(bean, Convert.ToDouble(val), null);
                        break;
                    case "Decimal":
                        p.SetValue(bean, Convert.ToDecimal(val), null);
                        break;
                    case "String":
                        p.SetValue(bean, val is DateTime ? Convert.ToDateTime(val).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(val), null);
                        break;
                    default:
                        p.SetValue(bean, val, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error("SetValue Error:" + p.Name + " Type:" + p.PropertyType.Name + " Val:" + val + " ErrMsg:" + ex.Message);
            }
        }

        /// <summary>
        /// Runs plain SQL text with no parameters and returns the first column of the first row.
        /// </summary>
        public static object GetScalar(string connectStr, string sqlText)
        {
            logger.Debug(">>> GetScalar() SQL:" + sqlText);
            SqlConnection conn = null;
            SqlCommand cmd = null;
            // Starting value that is returned unchanged if anything fails, so an empty string
            // signals an error; ExecuteScalar itself gives null when there are no rows and DBNull
            // when that cell is null.
            object result = string.Empty;

            try
            {
                conn = new SqlConnection(connectStr);
                cmd = new SqlCommand();
                //重新開啟conn
                conn.Open();
                //設定搜尋命令
                cmd.Connection = conn;
                cmd.CommandText = sqlText;

                result = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                logger.Error("Exec " + sqlText + " Exception:" + ex.Message);
            }
            finally
            {
                //關閉掉dr跟連線並且釋放所有資料列佔用的記憶體位置
                try
                {
                    if (conn != null && ConnectionState.Closed != conn.State)
                    {
                        conn.Close();
                    }
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
                catch (SqlException ex)
                {
                    logger.Error("Dispose RS SqlException:" + ex.Message);
                }
            }

            logger.Debug("<<< GetScalar() Rows:" + result);
            return result;
        }


        /**
         * 操作資料庫
         * type=1.insert, 2.update, 3.delete
         * tableName=表名
         * skipStr=忽略欄位
         * whereStr=where條件欄位
         */
        public static int Submit(string connectStr, object bean, int type, string tableName = null, List<string> skipStr = null, List<string> whereStr = null)
        {
            // tableName defaults to the runtime class name, and only public fields are read, never
            // properties.
            Type t = bean.GetType();
            if (string.IsNullOrWhiteSpace(tableName))
            {
                tableName = t.Name;
            }
            if (skipStr == null)
            {
                skipStr = new List<string>();
            }
            StringBuilder sb = new StringBuilder(500);
            StringBuilder where = new StringBuilder(500);
            List<SqlParameter> parms = new List<SqlParameter>();

            // 拼接SQL語句
            switch (type)
            {
                // Any type other than 1, 2 or 3 leaves the statement empty, so the command fails
                // inside ExecuteText and -1 is returned.
                case 1:
                    sb.Append("insert into ").Append(tableName).Append("(");
                    break;
                case 2:
                    sb.Append("update ").Append(tableName).Append(" set ");
                    break;
                case 3:
                    sb.Append("delete from ").Append(tableName);
                    break;
            }
            object val = null;
            if (1 == type)
            {
                // Fields that are null or listed in skipStr (case-sensitive) are left out, so the
                // database applies its own defaults to those columns.
                foreach (FieldInfo p in t.GetFields())
                {
                    val = p.GetValue(bean);
                    //val不為null
                    if (null != val && !skipStr.Contains(p.Name))
                    {
                        sb.Append(p.Name).Append(",");
                        where.Append(AddParameter(parms, val)).Append(",");
                    }
                }
                // Drops the trailing comma from both lists; with fields a=1 and b="x" the text
                // becomes insert into T(a,b) values (@p0,@p1);.
                sb.Remove(sb.Length - 1, 1).Append(") values (").Append(where.Remove(where.Length - 1, 1)).Append(");");
            }
            else if (2 == type)
            {
                // Without whereStr no where clause is written at all.
                if (null != whereStr)
                {
                    where.Append(" where ");
                }
                foreach (FieldInfo p in t.GetFields())
                {
                    val = p.GetValue(bean);
                    //val不為null
                    if (null != val && !skipStr.Contains(p.Name))
                    {
                        // A key field named in whereStr also stays in the set list, unless skipStr
                        // excludes it.
                        sb.Append(p.Name).Append("=").Append(AddParameter(parms, val)).Append(",");
                        // Key fields get a second, separate parameter; for Id=5, Name="x" and
                        // whereStr ["Id"] the result is update T set Id=@p0,Name=@p2 where Id=@p1.
                        if (null != whereStr && whereStr.Contains(p.Name))
                        {
                            where.Append(p.Name).Append("=").Append(AddParameter(parms, val)).Append(" and ");
                        }
                    }
                }
                // Removes the last five characters, the trailing " and ", from the where clause
                // before it is appended after the set list without its final comma.
                sb.Remove(sb.Length - 1, 1).Append(where.ToString().EndsWith(" and ") ? where.Remove(where.Length - 5, 5) : where);
            }
            else if (3 == type)
            {
                // Only fields named in whereStr and not null take part; for Id=5 and whereStr
                // ["Id"] the text is delete from T where Id=@p0, and without whereStr no where
                // clause is written.
                if (null != whereStr)
                {
                    sb.Append(" where ");
                }
                foreach (FieldInfo p in t.GetFields())
                {
                    val = p.GetValue(bean);
                    //val不為null
                    if (null != val && !skipStr.Contains(p.Name))
                    {
                        if (null != whereStr && whereStr.Contains(p.Name))
                        {
                            sb.Append(p.Name).Append("=").Append(AddParameter(parms, val)).Append(" and ");
                        }
                    }
                }
                // Strips the trailing " and " left by the last condition.
                if (sb.ToString().EndsWith(" and "))
                {
                    sb.Remove(sb.Length - 5, 5);
                }
            }

            // The logged text holds only placeholders, not the values themselves.
            logger.Error(sb.ToString());
            return ExecuteText(connectStr, sb.ToString(), parms);
        }

        private static string AddParameter(List<SqlParameter> parms, object val)
        {
            string name = "@p" + parms.Count;
            parms.Add(new SqlParameter(name, val));
            return name;
        }

        /// <summary>
        /// Runs the generated statement as text with its parameters and returns the affected row
        /// count, or -1 if opening or executing fails.
        /// </summary>
        private static int ExecuteText(string connectStr, string sqlText, List<SqlParameter> parms)
        {
            logger.Debug(">>> Submit() SQL:" + sqlText);
            int iResult = -1;
            try
            {
                // The using blocks close and dispose the connection and command even when
                // ExecuteNonQuery throws.
                using (SqlConnection conn = new SqlConnection(connectStr))
                using (SqlCommand cmd = new SqlCommand(sqlText, conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddRange(parms.ToArray());
                    conn.Open();
                    iResult = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                logger.Error("Exec " + sqlText + " Exception:" + ex.Message);
            }
            logger.Debug("<<< Submit()");
            return iResult;
        }


        /// <summary>
        /// 判斷是否連線Sql Server
        /// </summary>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public static bool IsConnect(string connectStr)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectStr))
                {
                    conn.Open();
                    conn.Close();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
