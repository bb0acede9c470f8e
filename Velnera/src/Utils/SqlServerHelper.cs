/*
 * Runs SQL Server commands against one connection string from application settings, returning data
 * sets, tables, views, scalars or success flags. Each public helper opens its own connection and
 * disposes it. Commands are prepared through PrepareCommand, which opens the connection if needed,
 * attaches an optional transaction and appends the parameters. The ExecuteSqlTran overloads run a
 * batch inside one transaction, committing only after every statement succeeds and rolling back
 * and rethrowing on the first failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;

namespace Velnera.Utils {
public class SqlServerHelper {
  /// <summary>
  /// Convert.ToInt32 turns a null scalar (no rows) into 0, while a database NULL makes it throw.
  /// </summary>
  public static int GetDataSetCount(String sql) {
    return ExecuteScalar(GetConnStr(), CommandType.Text, sql, null);
  }

  public static DataSet GetDataSet(string sql) {
    DataSet ds;
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      ds = ExecuteDataset(conn, CommandType.Text, sql, null);
    }
    return ds;
  }

  public static DataSet GetDataSet(string sql, params SqlParameter[] commandParameters) {
    DataSet ds;
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      ds = ExecuteDataset(conn, CommandType.Text, sql, commandParameters);
    }
    return ds;
  }

  public static DataSet GetDataSetFromStoredProcedure(string sql, params SqlParameter[] commandParameters) {
    DataSet ds;
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      ds = ExecuteDataset(conn, CommandType.StoredProcedure, sql, commandParameters);
    }
    return ds;
  }

  public static DataView GetDataView(string sql) {
    DataSet ds;
    // An empty view is returned when the query yields no result set. The filled table lives in
    // memory, so the view stays usable after the connection is disposed.
    DataView dv = new DataView();
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      ds = ExecuteDataset(conn, CommandType.Text, sql, null);
      if (ds.Tables.Count > 0)
        dv = ds.Tables[0].DefaultView;
    }
    return dv;
  }

  public static DataTable GetDataTable(string sql) {
    DataSet ds;
    DataTable dt = new DataTable();
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      ds = ExecuteDataset(conn, CommandType.Text, sql, null);
      if (ds.Tables.Count > 0)
        dt = ds.Tables[0];
    }
    return dt;
  }

  /// <summary>
  /// 执行一条计算查询结果语句，返回查询结果（object）。
  /// </summary>
  /// <param name="sql">计算查询结果语句</param>
  /// <returns>查询结果（object）</returns>
  public static object GetSingle(string sql) {
    using (SqlConnection connection = new SqlConnection(GetConnStr())) {
      using (SqlCommand cmd = new SqlCommand(sql, connection)) {
        try {
          connection.Open();
          object result = cmd.ExecuteScalar();
          // A missing row and a database NULL both come back as null, so callers cannot tell them
          // apart.
          if (object.Equals(result, null) || object.Equals(result, DBNull.Value)) {
            return null;
          }
          else {
            return result;
          }
        }
        catch (System.Data.SqlClient.SqlException e) {
          connection.Close();
          throw e;
        }
      }
    }
  }

  /// <summary>
  /// Any exception, not only a SQL error, is swallowed and reported as false, and the affected-row
  /// count is discarded.
  /// </summary>
  public static bool PostModify(string sql) {
    bool postOk = true;

    try {
      SqlServerHelper.ExecuteNonQuery(GetConnStr(), CommandType.Text, sql, null);
      postOk = true;
    }
    catch (Exception e) {
      postOk = false;
    }

    return postOk;
  }

  public static bool PostModify(string sql, SqlParameter[] commandParameters) {
    bool postOk = true;

    try {
      SqlServerHelper.ExecuteNonQuery(GetConnStr(), CommandType.Text, sql, commandParameters);
      postOk = true;
    }
    catch (Exception e) {
      postOk = false;
    }

    return postOk;
  }

  /// <summary>
  /// Keys are SQL texts, and values must be SqlParameter[] or null, or the cast throws. Statements
  /// run in Hashtable enumeration order, not insertion order, and the same SQL text can appear only
  /// once.
  /// </summary>
  public static void ExecuteSqlTran(Hashtable SQLStringList) {
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      conn.Open();
      using (SqlTransaction trans = conn.BeginTransaction()) {
        SqlCommand cmd = new SqlCommand();

        try {
          foreach (DictionaryEntry item in SQLStringList) {
            string strSql = item.Key.ToString();
            SqlParameter[] cmdParms = (SqlParameter[])item.Value;
            PrepareCommand(cmd, conn, trans, CommandType.Text, strSql, cmdParms);
            cmd.ExecuteNonQuery();
            // Clearing the parameters lets the one reused command start each statement empty.
            cmd.Parameters.Clear();
          }
          trans.Commit();
        }
        catch {
          trans.Rollback();
          throw;
        }
      }
    }
  }

  /// <summary>
  /// 执行多条SQL语句，实现数据库事务。
  /// </summary>
  /// <param name="strList">多条SQL语句</param>		
  public static void ExecuteSqlTran(List<string> strList, List<SqlParameter[]> sqlParaList) {
    using (SqlConnection conn = new SqlConnection(GetConnStr())) {
      conn.Open();
      using (SqlTransaction trans = conn.BeginTransaction()) {
        SqlCommand cmd = new SqlCommand();

        cmd.Parameters.Clear();

        try {
          for (int i = 0; i < strList.Count; i++) {
            string strSql = strList[i];
            SqlParameter[] cmdParms = sqlParaList[i];

            PrepareCommand(cmd, conn, trans, CommandType.Text, strSql, cmdParms);
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
          }

          trans.Commit();
        }
        catch {
          trans.Rollback();
          throw;
        }
      }
    }
  }

  /// <summary>
  /// Every helper depends on the dbConn.ConnectionString setting being present.
  /// </summary>
  private static String GetConnStr() {
    string connStr = ConfigurationManager.AppSettings["dbConn.ConnectionString"].ToString();
    return connStr;
  }

  /// <summary>
  /// The caller owns the connection: it is opened here if closed and left for the caller to
  /// dispose. Clearing the parameters afterwards lets the same SqlParameter objects be added to
  /// another command, since a parameter can belong to only one collection.
  /// </summary>
  public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters) {
    if (connection == null) throw new ArgumentNullException("connection");

    SqlCommand cmd = new SqlCommand();
    PrepareCommand(cmd, connection, null, commandType, commandText, commandParameters);
    IDataAdapter da = new SqlDataAdapter(cmd);
    DataSet ds = new DataSet();
    da.Fill(ds);
    cmd.Parameters.Clear();
    return ds;
  }

  public static int ExecuteScalar(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters) {
    SqlCommand cmd = new SqlCommand();

    using (SqlConnection conn = new SqlConnection(connectionString)) {
      PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
      int val = Convert.ToInt32(cmd.ExecuteScalar());
      return val;
    }
  }

  public static int ExecuteNonQuery(string connectionString, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters) {
    SqlCommand cmd = new SqlCommand();

    using (SqlConnection conn = new SqlConnection(connectionString)) {
      PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
      int val = cmd.ExecuteNonQuery();
      cmd.Parameters.Clear();
      return val;
    }
  }

  /// <summary>
  /// Opens the connection only when it is not already open and sets the transaction only when one
  /// is given. Parameters are appended in order, and a null array adds none.
  /// </summary>
  private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, CommandType cmdType, string cmdText, SqlParameter[] cmdParms) {
    if (conn.State != ConnectionState.Open)
      conn.Open();

    cmd.Connection = conn;
    cmd.CommandText = cmdText;

    if (trans != null)
      cmd.Transaction = trans;

    cmd.CommandType = cmdType;

    if (cmdParms != null) {
      foreach (SqlParameter parm in cmdParms)
        cmd.Parameters.Add(parm);
    }
  }
}
}
