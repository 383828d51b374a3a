/*
 * Loads, saves and deletes the current user's cockpit pages together with their tiles. Every
 * method parses the context user id as a short, so a non-numeric or out-of-range id throws before
 * any query runs. UpdatePages writes all tiles and pages in one SaveChanges and numbers new tiles
 * from the table's current maximum id.
 */
using SAP.JalbeVio.Cockpit.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SAP.JalbeVio.Cockpit.Services
{
    internal class PageService
    {
        public SAP.JalbeVio.Cockpit.Models.CockpitPage[] GetPages()
        {
            using (CockpitDbContext db = new CockpitDbContext())
            {
                short user = short.Parse(InteropService.Context.UserId);
                // Include loads each page's Tiles with it. When the user has no pages, the result
                // comes from CreateTemplate instead.
                var query = db.Pages.Include("Tiles").Where(t => t.User.UserId == user);
                var pages = query.ToArray();
                if (pages.Count() == 0)
                {
                    pages = CreateTemplate(db, user);
                }
                return pages;
            }
        }

        private CockpitPage[] CreateTemplate(CockpitDbContext db, short user)
        {
            throw new WebException("not impl", Nancy.HttpStatusCode.InternalServerError, AppErrorCode.NotImplemented);
        }

        internal CockpitPage[] UpdatePages(IList<CockpitPage> pages)
        {
            // Zero means no id has been fetched yet. After the first new tile it holds the next
            // free id, so the maximum is read at most once per call.
            int index = 0;
            using (CockpitDbContext db = new CockpitDbContext())
            {
                short user = short.Parse(InteropService.Context.UserId);
                foreach (var page in pages)
                {
                    // Pages belonging to another user are neither attached nor saved, yet they are
                    // still in the returned array.
                    if (page.UserId == user)
                    {
                        foreach (var tile in page.Tiles)
                        {
                            // A TileId of zero marks a new tile, which is added; the others are
                            // saved as sent. New tiles get consecutive ids, e.g. a current maximum
                            // of 41 gives 42, 43 and so on.
                            db.Entry(tile).State = tile.TileId == 0 ? EntityState.Added : EntityState.Modified;
                            if (tile.TileId == 0)
                            {
                                if (index == 0)
                                {
                                    index = GetNextTileIdentity(db);
                                }
                                tile.TileId = index++;
                            }
                            // Each tile is re-linked to its page so the foreign key matches the
                            // saved page.
                            tile.PageId = page.PageId;
                        }
                        // Marking the page Modified writes all of its columns as sent, not only
                        // the changed ones.
                        db.Entry(page).State = EntityState.Modified;
                    }
                }
                db.SaveChanges();
                return pages.ToArray();
            }
        }

        private int GetNextTileIdentity(CockpitDbContext db)
        {
            // An empty Tiles table gives no maximum, so the first tile gets 1.
            return (db.Tiles.Max(p => (int?)p.TileId) ?? 0) + 1;
        }

        internal string DeletePages()
        {
            using (CockpitDbContext db = new CockpitDbContext())
            {
                short user = short.Parse(InteropService.Context.UserId);
                var query = db.Pages.Include("Tiles").Where(t => t.User.UserId == user);
                // Tiles are loaded with the pages, so the context tracks them along with the pages
                // it deletes.
                db.Pages.RemoveRange(query);
                db.SaveChanges();
            }
            // The empty string is the only result; any failure surfaces as an exception.
            return string.Empty;
        }
    }
}
