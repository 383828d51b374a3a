/*
 * Returns placeholder KPIs: detail fills the value, goal and trend with random numbers, and
 * preview sets only the name. The gallery query maps every KPI row to a 1x1 tile of the OKPI type,
 * keyed by AbsEntry.
 */
using System;
using System.Linq;
using SAP.JalbeVio.Cockpit.Models;

namespace SAP.JalbeVio.Cockpit.Services
{
    class KPIService : IWidgetService<KPI>
    {
        public KPI GetDetail(int id)
        {
            // A new Random is created on each call, so repeated calls return different values.
            // Value and Goal fall in [0, 10000) and Trend in [0, 1).
            var r = new Random();
            return new KPI()
            {
                Name = "Detail Fake KPI " + id,
                Value = r.NextDouble() * 10000,
                Goal = r.NextDouble() * 10000,
                Trend = r.NextDouble()
            };
        }

        public KPI GetPreview(int id)
        {
           // Value, Goal and Trend keep their default values here.
           return new KPI()
            {
                Name = "Preview Fake KPI " + id
            };
        }

        public string WidgetName
        {
            get { return GalleryTypes.OKPI.ToString(); }
        }

        public IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {
            var type =  WidgetName;
            // The query is left deferred for the caller, which may combine it with other widget
            // types' tiles.
            IQueryable<GalleryTile> dbQuery = db.KPI.Select(t => new GalleryTile
            {
                WidgetEntry = t.AbsEntry,
                Type = type,
                Size = "1x1"
            });
            return dbQuery;
        }
    }
}
