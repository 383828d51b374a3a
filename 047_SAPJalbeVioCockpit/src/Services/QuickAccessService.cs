/*
 * Serves the quick access widget, a list of the business objects the current user most recently
 * worked on. The detail action reads recent entries from the user action log. For each entry it
 * uses the object's metadata to fetch a title and description from that object's own table. Other
 * actions return only a title. The public Get opens its own context and passes it to the private
 * overload.
 */
using SAP.JalbeVio.Cockpit.Handlers;
using SAP.JalbeVio.Cockpit.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Reflection;
using log4net;

namespace SAP.JalbeVio.Cockpit.Services
{
    internal class QuickAccessService : IWidgetService<object>
    {
        private static ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public dynamic Get(UrlAction action)
        {
            using (CockpitDbContext db = new CockpitDbContext())
            {
                return Get(action, db);
            }
        }


        private dynamic Get(UrlAction action, CockpitDbContext db)
        {
            // Preview and any other non-detail action return just the header, without querying the
            // database.
            if (action != UrlAction.detail)
            {
                return new { Title = "Quick Access" };
            }

            // The user id is the current user's, taken from the session context.
            int user = int.Parse(InteropService.Context.UserId);

            // Keeps up to 20 of this user's entries, newest first, for object ids listed in OBOB.
            // An entry survives only if no later entry from any user exists for the same object id
            // and key, and 'D' entries are excluded. So if the latest entry for an object is a
            // 'D', that object drops out entirely.
            var actionLogs = db.UserActionLogs.SqlQuery("select top 20 Id, ActionType, ObjectId, ObjectKey " +
                " from OUAL l where ObjectId in (select ObjectId from OBOB) " +
                "  and UserId = @UserId " +
                "  and not exists (" +
                "      select * from OUAL " +
                "       where ObjectId = l.ObjectId and ObjectKey = l.ObjectKey and Id > l.Id)" +
                "  and ActionType != 'D' order by Id desc",
                new SqlParameter("@UserId", user)).ToArray();
            var results = new List<dynamic>();
            foreach (var actionLog in actionLogs)
            {
                var objBrief = db.BusiObjectBriefs
                    .Where(t => t.ObjectId == actionLog.ObjectId)
                    .Select(t => new { ObjectId = t.ObjectId, TableName = t.TableName, PrimaryKey = t.PrimaryKey, TitleField = t.TitleField, DescField = t.DescField })
                    .ToArray();
                // Entries whose object id has no brief, or whose key matches no row, are skipped,
                // so fewer than 20 results can come back.
                if (objBrief.Any())
                {
                    var brief = objBrief.First();
                    logger.DebugFormat("table: {0}, key: {1}", brief.TableName, actionLog.ObjectKey);
                    // Table and column names come from the brief row, and only the key is passed
                    // as a parameter. The Title and Desc aliases fill UserActionBrief.
                    string sql = $"select {brief.TitleField} as [Title], {brief.DescField} as [Desc] from {brief.TableName} where {brief.PrimaryKey} = @id";
                    var dbobjects = db.Database.SqlQuery<UserActionBrief>(sql, new SqlParameter("@id", actionLog.ObjectKey)).ToArray();
                    if (dbobjects.Any())
                    {
                        var dbobject = dbobjects.First();
                        var result = new
                        {
                            ObjectId = actionLog.ObjectId,
                            TableName = brief.TableName,
                            ActionType = actionLog.ActionType,
                            ObjectKey = actionLog.ObjectKey,
                            Title = dbobject.Title,
                            Desc = dbobject.Desc
                        };
                        results.Add(result);
                    }
                }
            }
            return results;
        }
        /// <summary>
        /// The id argument is unused; detail always yields the recent-objects list.
        /// </summary>
        public dynamic GetDetail(int id)
        {
            return this.Get(UrlAction.detail);
        }

        public dynamic GetPreview(int id)
        {
            return this.Get(UrlAction.preview);
        }

        public string WidgetName
        {
            get { return GalleryTypes.QuickAccess.ToString(); }
        }

        public IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {

            var type = WidgetName;
            // Yields at most one 1x2 tile, and none when Dummy is empty.
            return db.Dummy.Take(1).Select(t => new GalleryTile()
            {
                WidgetEntry = 1,
                Type = type,
                Size = "1x2"
            });
        }
    }
}
