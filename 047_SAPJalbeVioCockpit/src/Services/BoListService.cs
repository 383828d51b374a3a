/*
 * Serves a list widget built from a stored business-object query. The query row is found by its
 * DocEntry, and every "$[USER]" in its text is replaced with the current user's id. Detail and
 * preview return the query's name, description and menu id with a count: detail runs a count over
 * the query, while preview leaves the count as "-1". Any other action runs the query itself and
 * returns its rows together with a list of key tables, one per column. GetKeyTables reads the
 * result schema, and IsOnlyColumnPk checks each key column against its table's clustered index.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json.Linq;
using SAP.JalbeVio.Cockpit.Handlers;
using SAP.JalbeVio.Cockpit.Models;

namespace SAP.JalbeVio.Cockpit.Services
{
    class BoListService : IWidgetService<object>
    {
        /// <summary>
        /// Opens one context for the whole call and disposes it once the result is built. The
        /// private overload does the work on that shared context.
        /// </summary>
        public object Get(UrlAction action, int id)
        {
            using (var db = new CockpitDbContext())
            {
                return Get(action, id, db);
            }
        }
        object Get(UrlAction action, int id, CockpitDbContext db)
        {
            // Every "$[USER]" in the query text becomes the current user's id, taken from the session context.
            var currentUserId = int.Parse(InteropService.Context.UserId);
            // If several rows share the DocEntry, only the first one returned is used.
            var objQueries =
                db.BusiObjectQuerys.Where(t => t.DocEntry == id)
                    .Select(t => new {t.Name, t.Desc, t.MenuId, QueryText = t.Query.QueryText}).ToArray();

            // When no query row matches, the call ends with a BadRequest WebException carrying
            // BOQueryNotFound.
            if (!objQueries.Any())
            {
                throw new WebException("Cannot find the specific widget", Nancy.HttpStatusCode.BadRequest, AppErrorCode.BOQueryNotFound);
            }
            var queryString = objQueries[0].QueryText;

            // FIND AND REPLACE
            queryString = queryString.Replace("$[USER]", currentUserId.ToString());

            // EXECUTE
            if (action == UrlAction.detail || action == UrlAction.preview)
            {
                // Preview keeps "-1", so it never runs the stored query.
                var count = "-1";
                if (action == UrlAction.detail)
                {
                    // The stored query is wrapped as a derived table. For example, "select a from
                    // b" becomes "select count(*) from (select a from b) t". This means the stored
                    // text must be valid SQL inside a subquery.
                    queryString = string.Format("select count(*) from ({0}) t", queryString);
                    count = db.SqlScalar(queryString).ToString();
                }

                return new { objQueries[0].Name, objQueries[0].Desc, Count = count, objQueries[0].MenuId};
            }
            else
            {
                // The query runs twice on this path: once for its schema here and once for its
                // data on the next line.
                var table = GetKeyTables(db, queryString);
                var dynamicData = db.SqlQuery(queryString, QueryResultKind.Condense);
                return new {Tables = table, DynamicData = dynamicData};
            }
        }

        /// <summary>
        /// Returns one entry per result column, in column order. An entry holds the base table name
        /// when the column is flagged as a key and is that table's only clustered-index column;
        /// otherwise it holds an empty string.
        /// </summary>
        List<string> GetKeyTables(CockpitDbContext db, string qstring)
        {
            var conn = db.Database.Connection as SqlConnection;

            using (var scmd = new SqlCommand(qstring, conn))
            {
                conn.Open();

                // KeyInfo makes the schema table include IsKey, BaseTableName and BaseColumnName
                // for each column.
                var sreader = scmd.ExecuteReader(System.Data.CommandBehavior.KeyInfo);

                var schemaTable = sreader.GetSchemaTable();
                // The reader is disposed and the connection closed before IsOnlyColumnPk sends its
                // own queries through the same context.
                sreader.Dispose();
                conn.Close();

                var keyTables = new List<string>();
                foreach (System.Data.DataRow row in schemaTable.Rows)
                {
                    var isKey = row["IsKey"].Equals(true);
                    var columnName = row["BaseColumnName"].ToString();
                    var tableName = row["BaseTableName"].ToString();
                    var extracted = isKey && IsOnlyColumnPk(db, tableName, columnName) ? tableName : "";
                    keyTables.Add(extracted);
                }
                return keyTables;

            }
        }


        /// <summary>
        /// Lists the columns of the table's clustered index, which is index type 1, passing
        /// tableName as the query argument. Returns true only for exactly one column whose name
        /// matches columnName ignoring case. For example, a clustered key on (DocEntry, LineNum)
        /// gives false.
        /// </summary>
        bool IsOnlyColumnPk(CockpitDbContext db, string tableName, string columnName)
        {
            var cmd =
                    "select c.name "+
                    " from sys.index_columns x, sys.indexes i, sys.columns c where i.object_id = OBJECT_ID(?) and i.type = 1 "+
                    "  and x.object_id = i.object_id and x.index_id = i.index_id "+
                    "  and c.object_id = x.object_id and c.column_id = x.column_id";
            dynamic columns = db.SqlQuery(cmd, QueryResultKind.CondenseWithoutHeader, tableName)["data"];

            return columns.Count == 1 && columns[0][0].ToString().Equals(columnName, StringComparison.OrdinalIgnoreCase);
        }


        public object GetDetail(int id)
        {
            return Get(UrlAction.detail, id);
        }

        public object GetPreview(int id)
        {
            return Get(UrlAction.preview, id);
        }

        public string WidgetName
        {
            get { return GalleryTypes.BOList.ToString(); }
        }
        /// <summary>
        /// Take(1) yields at most one tile, always with WidgetEntry 1. If Dummy has no rows, no BO
        /// list tile appears.
        /// </summary>
        public IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {
            var type =  WidgetName;
            IQueryable<GalleryTile> dbQuery = db.Dummy.Take(1).Select(t => new GalleryTile {WidgetEntry = 1, Type = type, Size = "1x1"});
            return dbQuery;
        }
    }
}
