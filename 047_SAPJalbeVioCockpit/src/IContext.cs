/*
 * Declares a read-only context exposing company, user id, user name, locale and the tenant
 * database connection string.
 */
using Nancy;
using SAP.JalbeVio.Cockpit.Services;
using System.Data.Common;
using System.Data.SqlClient;
using log4net;
using SAP.JalbeVio.Cockpit.Models;

namespace SAP.JalbeVio.Cockpit
{
    public interface IContext
    {
        string Company { get; }

        string UserId { get; }

        string User { get; }

        string Locale { get; }

        string TenantConnection { get; }
    }
}
