/*
 * Supplies mock alert data. Detail and preview both return an alert named from the id, so id 7
 * gives "Mock Alert 7".
 */
using SAP.JalbeVio.Cockpit.Models;
using System;
using System.Linq;

namespace SAP.JalbeVio.Cockpit.Services
{
    class AlertService : IWidgetService<Alert>
    {
        public Alert GetDetail(int id)
        {
            return new Alert() { Name = "Mock Alert " + id };
        }

        public Alert GetPreview(int id)
        {
            return new Alert() { Name = "Mock Alert " + id };
        }

        public string WidgetName
        {
            get { return GalleryTypes.Alert.ToString(); }
        }

        public System.Linq.IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db)
        {
            // Takes one Dummy row only as a query source, so it yields at most one fixed 1x2 tile,
            // and none if Dummy is empty.
            return db.Dummy.Take(1).Select(t => new GalleryTile() { WidgetEntry = 1, Type = WidgetName, Size = "1x2" });
        }
    }
}
