/*
 * Defines the widget service contract: a name and a gallery tile query over CockpitDbContext, plus
 * a generic variant that returns a typed detail or preview by id.
 */
using SAP.JalbeVio.Cockpit.Models;
using System.Linq;

namespace SAP.JalbeVio.Cockpit.Services
{
    internal interface IWidgetService
    {
        string WidgetName { get; }

        IQueryable<GalleryTile> GetGalleryQueryable(CockpitDbContext db);
    }

    internal interface IWidgetService<T> : IWidgetService where T: class, new()
    {
        T GetDetail(int id);

        T GetPreview(int id);
    }
}
