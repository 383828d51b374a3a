/*
 * Adds raw SQL helpers to any DbContext that bypass Entity Framework's mapping. SqlQuery fills a
 * DataTable through the provider's data adapter, then turns it into a JToken with the converter
 * chosen by QueryResultKind. SqlScalar returns the first column of the first row. Both turn each ?
 * placeholder into a named parameter before running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Reflection;
using System.Text;

using log4net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SAP.JalbeVio.Cockpit
{
  internal static class DbContextExtension
  {
    #region Logger
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    #endregion

    #region QueryResultKind
    public static JToken SqlQuery(this DbContext db, string sql, QueryResultKind kind = QueryResultKind.Json, params object[] parameters)
    {
      var table = ExecuteDataTable(db, sql, parameters);
      var json = ConvertJson(kind, table);

      return json;
    }

    public static object SqlScalar(this DbContext db, string sql, params object[] parameters)
    {
      var conn = db.Database.Connection;
      var cmd = conn.CreateCommand();

      HandleParameter(ref sql, cmd, parameters);
      cmd.CommandText = sql;

      try {
        conn.Open();
        return cmd.ExecuteScalar();
      } finally {
        conn.Close();
      }
    }

    private static DataTable ExecuteDataTable(DbContext db, string sql, object[] parameters)
    {
      var conn = db.Database.Connection;
      var cmd = conn.CreateCommand();
      var adapter = CreateAdapter(conn);
      var table = new DataTable();

      HandleParameter(ref sql, cmd, parameters);

      cmd.CommandText = sql;
      adapter.SelectCommand = cmd;
      // Fill opens a closed connection itself and closes it again afterwards, so no explicit Open
      // is needed here.
      adapter.Fill(table);

      return table;
    }

    private static void HandleParameter(ref string sql, DbCommand cmd, object[] parameters)
    {
      // With no arguments the SQL is left as is, so any ? stays literal.
      if (parameters.Length == 0) {
        return;
      }

      int i = 0;
      var sb = new StringBuilder(sql);

      foreach (var param in parameters) {
        string name = 'f' + i++.ToString();
        var p = cmd.CreateParameter();

        p.ParameterName = name;
        p.Value = param;
        cmd.Parameters.Add(p);

        sb.Replace("?", '@' + name, sb.ToString().IndexOf('?'), 1);
      }

      sql = sb.ToString();
    }
    #endregion

    #region Query Result Converter
    #region 查询结果格式
    /// <summary>
    /// Static converter instances shared by all calls, one per kind; a kind not in the map makes
    /// the indexer throw KeyNotFoundException.
    /// </summary>
    private static readonly IDictionary<QueryResultKind, JsonConverter> QueryFormatterMap = new Dictionary<QueryResultKind, JsonConverter> {
      { QueryResultKind.Json, new DataTableJsonConverter() },
      { QueryResultKind.Condense, new DataTableCondenseConverter() },
      { QueryResultKind.CondenseWithoutHeader, new DataTableCondenseWithoutHeaderConverter() },
    };
    #endregion

    #region DataTable Json 序列化方式
    private static JToken ConvertJson(QueryResultKind kind, DataTable table)
    {
      var formatter = QueryFormatterMap[kind];

      // 消除 DataRow 中的 RowError & RowState & Table 等属性
      var json = JsonConvert.SerializeObject(table, formatter);

      // The converter's string output is parsed back so callers receive a JSON tree.
      return JToken.Parse(json);
    }
    #endregion

    private static DbDataAdapter CreateAdapter(DbConnection cn)
    {
      // Reads the non-public DbProviderFactory property of the concrete connection by reflection
      // to get a data adapter from the same provider.
      var proto = cn.GetType().GetProperty("DbProviderFactory", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty).GetValue(cn, null) as DbProviderFactory;

      return proto.CreateDataAdapter();
    }
    #endregion
  }
}
