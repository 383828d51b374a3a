/*
 * Offers a single operation. ImportDashboardPackage sends a DashboardPackageImportParams through
 * the inherited InvokeDiService under command 208, along with the literal service and operation
 * names, and returns the resulting DashboardPackageParams.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.Infrastructure.Core;
    using System.ServiceModel;
    using SAP.Infrastructure.Core.Exception;

    using Newtonsoft.Json;
    using JsonSerializer = SAP.Infrastructure.Utility.JsonSerializer;
    using SAP.JalbeVio.DIAPI.DataObject;

    
    /// <summary>
	///  DashboardPackage Business Object
	/// </summary>
    public class DashboardPackagesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public static and writable, so one value serves every instance.
        /// </summary>
        public static int SERVICE_CODE = 1210000008;
        
        /// <summary>
        /// ImportDashboardPackage
        ///  
        /// </summary>
        /// <param name="DashboardPackageImportParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DashboardPackageParams</returns>
        [Command(208)]
        public SAP.JalbeVio.DIAPI.DataObject.DashboardPackageParams ImportDashboardPackage(SAP.JalbeVio.DIAPI.DataObject.DashboardPackageImportParams DashboardPackageImportParams)
        {
            // The input type differs from the returned one: import settings go in and a
            // DashboardPackageParams comes out, wrapped and unwrapped by InvokeDiService.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DashboardPackageParams>("DashboardPackagesService", "ImportDashboardPackage", 208, new object[]{DashboardPackageImportParams});
        } 
        
    }
    
}
