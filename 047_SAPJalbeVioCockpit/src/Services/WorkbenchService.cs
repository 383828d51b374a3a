/*
 * Workbench widget service. Detail and preview both return a Workbench that carries only the id as
 * a string, and neither reads the database. Its gallery entry is one 1x1 tile built from a
 * single-row query over Dummy, so it can be unioned with other services' tile queries.
 */
using System;
using System.Linq;

namespace SAP.JalbeVio.Cockpit.Services
{
    using Models;
    internal class WorkbenchService : IWidgetService<Workbench>
    {
        public Workbench GetDetail(int id)
        {
            return new Workbench { ID = id.ToString() };
        }

        public Workbench GetPreview(int id)
        {
            return new Workbench { ID = id.ToString() };
        }

        public string WidgetName
        {
            get
            {
                return GalleryTypes.Workbench.ToString();
            }
        }

        public IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {
            // fake query to return a GalleryTile
            // this needed to make entity framework mapping 
            // Widget to custom select returned GalleryTile
            var type = WidgetName;
            // If Dummy has no rows, the gallery gets no workbench tile.
            return db.Dummy.Take(1).Select(t => new GalleryTile()
            {
                WidgetEntry = 1,
                Type = type,
                Size = "1x1"
            });
        }
    }
}
