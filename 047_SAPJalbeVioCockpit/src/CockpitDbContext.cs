using System.Data.Entity;
using System.Reflection;

using log4net;

using SAP.JalbeVio.Cockpit.Models;

namespace SAP.JalbeVio.Cockpit
{
  internal class CockpitDbContext : DbContext
  {
    /// <summary>
    /// Logger named after the declaring type, so entries can be filtered per class.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    // page
    public DbSet<CockpitPage> Pages { get; set; }
    public DbSet<Tile> Tiles { get; set; }

    // query
    public DbSet<User> Users { get; set; }
    public DbSet<BusiObjectQuery> BusiObjectQuerys { get; set; }
    public DbSet<UserQuery> UserQuerys { get; set; }
    // query log
    public DbSet<UserActionLog> UserActionLogs { get; set; }

    // brief
    public DbSet<BusiObjectBrief> BusiObjectBriefs { get; set; }

    // stop EF trying to create database / connect to the database server
    // by mapping to an existing system table
    public DbSet<Dummy> Dummy { get; set; }

    // KPI
    public DbSet<KPI> KPI { get; set; }

    // Overview dashboard
    public DbSet<Dashboard> Dashboards { get; set; }

    // Overview dashboard v2.0
    public DbSet<XDashboard> XDashboards { get; set; }

    /// <summary>
    /// Every context opens on the tenant connection string that the interop service reports, so the
    /// database follows the host's current company.
    /// </summary>
    public CockpitDbContext() : base(InteropService.Context.TenantConnection) { }
  }
}
