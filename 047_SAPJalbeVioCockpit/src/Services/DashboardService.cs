/*
 * Returns placeholder dashboards for detail and preview that carry only a name built from the id.
 * The gallery query maps every Dashboard row to a 1x1 tile of the OWPK type, with AbsEntry as the
 * widget entry.
 */
using System;
using System.Linq;
using SAP.JalbeVio.Cockpit.Models;

namespace SAP.JalbeVio.Cockpit.Services
{
    class DashboardService : IWidgetService<Dashboard>
    {
        public Dashboard GetDetail(int id)
        {
            return new Dashboard()
            {
                Name = "Detail Fake Dashboard " + id,
            };
        }

        public Dashboard GetPreview(int id)
        {
            return new Dashboard()
            {
                Name = "Preview Fake Dashboard " + id
            };
        }

        public string WidgetName
        {
            get { return GalleryTypes.OWPK.ToString(); }
        }

        public IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {
            var type =  WidgetName;
            // The query stays deferred, so the caller can compose it further or execute it later
            // against the same context.
            IQueryable<GalleryTile> dbQuery = db.Dashboards.Select(t =>new GalleryTile
            {
                WidgetEntry = t.AbsEntry,Type = type, Size = "1x1"
            });
            return dbQuery;
        }
    }
}
