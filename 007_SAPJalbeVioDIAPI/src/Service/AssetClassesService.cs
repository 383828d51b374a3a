namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Asset Classes Service allows you to add, update and delete asset classes. A class defines the depreciation method to use for assets belonging to the same class, as well as the account settings.
   /// &lt;para&gt;NOTE: You can only delete an asset class if it is not associated with an asset group.&lt;/para&gt;
   /// </summary>
   public class AssetClassesService : DIService
   {

        /// <summary>
        /// Service code 1470000032. Asset classes have no Cancel, only Get, Add, Update, Delete and
        /// List.
        /// </summary>
        public static int SERVICE_CODE = 1470000032;

        /// <summary>
        /// Get(AssetClassParams AssetClassParams)
        /// </summary>
        /// <param name="AssetClassParams">AssetClassParams</param>
        /// <returns>AssetClass:AssetClass</returns>
    	[Command(200)]
        public AssetClass Get(AssetClassParams AssetClassParams)
        {
            // Get by class key with 200.
            return InvokeDiService<AssetClass>("AssetClassesService", "Get", 200, new Object[] {AssetClassParams});
        }

        /// <summary>
        /// Add(AssetClass AssetClass)
        /// </summary>
        /// <param name="AssetClass">AssetClass</param>
        /// <returns>AssetClassParams:AssetClassParams</returns>
    	[Command(201)]
        public AssetClassParams Add(AssetClass AssetClass)
        {
            // Add returns the key of the new class.
            return InvokeDiService<AssetClassParams>("AssetClassesService", "Add", 201, new Object[] {AssetClass});
        }

        /// <summary>
        /// Delete(AssetClassParams AssetClassParams)
        /// </summary>
        /// <param name="AssetClassParams">AssetClassParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Delete(AssetClassParams AssetClassParams)
        {
            // Delete with 203. Per the class note, a class linked to an asset group can only be
            // removed once that link is gone; the check is not made here.
            InvokeDiService<Object>("AssetClassesService", "Delete", 203, new Object[] {AssetClassParams});
        }

        /// <summary>
        /// Update(AssetClass AssetClass)
        /// </summary>
        /// <param name="AssetClass">AssetClass</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AssetClass AssetClass)
        {
            // Update is declared after Delete but keeps 202; the method order does not matter,
            // only the number does.
            InvokeDiService<Object>("AssetClassesService", "Update", 202, new Object[] {AssetClass});
        }

        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns>AssetClassParamsCollection:AssetClassParamsCollection</returns>
    	[Command(206)]
        public AssetClassParamsCollection GetList()
        {
            // List with 206 and no arguments.
            return InvokeDiService<AssetClassParamsCollection>("AssetClassesService", "GetList", 206, new Object[0]);
        }
   }
}
