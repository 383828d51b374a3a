/*
 * Defines the dashboard data shapes. Tile, XDashboard and DashboardPackage are mapped to tables,
 * while GalleryTile and WidgetGroup are plain in-memory shapes for grouping tiles offered in a
 * gallery. Tile and XDashboard take their key values from the caller, not the database. XDashboard
 * reaches its package through the virtual Package property, and its package code, name and
 * resource URL are not mapped, so other code must set them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SAP.JalbeVio.Cockpit.Models
{
    [Table("NCP1")]
    class Tile
    {
        /// <summary>
        /// The property name differs from the column, so queries use TileId while the table holds
        /// AbsEntry.
        /// </summary>
        [Column("AbsEntry")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TileId { get; set; }

        [Column("PageEntry")]
        public int PageId { get; set; }

        /// <summary>
        /// The column is WidgetId but the property is WidgetEntry, matching GalleryTile's
        /// WidgetEntry.
        /// </summary>
        [Column("WidgetId")]
        public int WidgetEntry { get; set; }

        public string Type { get; set; }

        public string Size { get; set; }

        public int Index { get; set; }

        public string Settings { get; set; }
    }

    class GalleryTile
    {
        public int WidgetEntry { get; set; }

        public string Type { get; set; }

        public string Size { get; set; }
    }

    class WidgetGroup
    {
        public int GroupId { get; set; }

        public string Name { get; set; }

        public IList<GalleryTile> Tiles { get; set; }
    }

    partial class Workbench
    {
        public string ID { get; set; }
    }

    [Table("ODAB")]
    class XDashboard
    {
        [Column("AbsEntry")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AbsEntry { get; set; }

        [Column("PackEntry")]
        public int PackageEntry { get; set; }

        [Column("DashbdCode")]
        public string DashboardCode { get; set; }

        [Column("DashbdName")]
        public string DashboardName { get; set; }

        [Column("Note")]
        public string Note { get; set; }

        public string Status { get; set; }

        [NotMapped]
        public string PackageCode { get; set; }

        [NotMapped]
        public string PackageName { get; set; }

        [NotMapped]
        public string ResourceURL { get; set; }

        public virtual DashboardPackage Package { get; set; }

    }

    [Table("OWPK")]
    class DashboardPackage
    {
        /// <summary>
        /// No DatabaseGenerated attribute is set here, unlike the other keys, so the default
        /// convention for an int key applies.
        /// </summary>
        [Column("AbsEntry")]
        [Key]
        public int PackageEntry { get; set; }

        /// <summary>
        /// Stored as a string column, not a boolean.
        /// </summary>
        [Column("ISIMDB")]
        public string IsHanaPackage { get; set; }
    }
}
