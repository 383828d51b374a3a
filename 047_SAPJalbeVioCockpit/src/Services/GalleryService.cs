/*
 * Builds the widget gallery from a fixed table that maps each group name to its widget services.
 * GetAvailableWidgets turns every entry into a WidgetGroup whose tiles come from one database
 * query. All groups share one context, which is disposed when the loop ends, so each group's query
 * must run inside it.
 */
using SAP.JalbeVio.Cockpit.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SAP.JalbeVio.Cockpit.Services
{
    internal class GalleryService
    {
        /// <summary>
        /// Shared by every instance. Each group holds one service here, and UnionQuery needs at
        /// least one.
        /// </summary>
        static IDictionary<string, IWidgetService[]> gallery =
            new Dictionary<string, IWidgetService[]> { 
                { "kpi",        new[]{ new KPIService() }.Cast<IWidgetService>().ToArray() },
                { "dashboard",  new[]{ new XDashboardService() }.Cast<IWidgetService>().ToArray() }, 
                { "bolist",     new[]{ new BoListService() }.Cast<IWidgetService>().ToArray() },
                { "workbench",  new[]{ new WorkbenchService() }.Cast<IWidgetService>().ToArray() },
                { "others",     new[]{ new QuickAccessService() }.Cast<IWidgetService>().ToArray() },
            };
        public WidgetGroup[] GetAvailableWidgets()
        {
            IList<WidgetGroup> groups = new List<WidgetGroup>(gallery.Count);
            using (CockpitDbContext db = new CockpitDbContext())
            {
                WidgetGroup grp;
                foreach(var kvp in gallery)
                {
                    grp = new WidgetGroup();
                    grp.Name = kvp.Key;
                    // The tiles are materialised here, while db is still open.
                    grp.Tiles = UnionQuery(kvp.Value, db);
                    groups.Add(grp);
                }
            }
            return groups.ToArray();
        }

        private IList<GalleryTile> UnionQuery(IWidgetService[] services, CockpitDbContext db)
        {
            // First() throws on an empty array. Later services are merged with Union, which also
            // drops duplicate tiles, and ToList sends the combined query once.
            var query = services.First().GetGalleryQueryable(db);
            for (int i = 1; i < services.Length; ++i)
            {
                query = query.Union(services[i].GetGalleryQueryable(db));
            }
            return query.ToList();
        }
    }
}
