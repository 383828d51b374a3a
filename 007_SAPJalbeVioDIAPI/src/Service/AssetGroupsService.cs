namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Asset Groups Service allows you to add, update and delete asset groups.
   /// An asset group is a user-defined object that allows you to add certain information like a description, a class, a depreciation group, a parent asset, capitalization dates, location and department. All assets are assigned to an asset group. 
   /// </summary>
   public class AssetGroupsService : DIService
   {

        /// <summary>
        /// Service code 1470000046; same command layout as asset classes.
        /// </summary>
        public static int SERVICE_CODE = 1470000046;

        /// <summary>
        /// Get(AssetGroupParams AssetGroupParams)
        /// </summary>
        /// <param name="AssetGroupParams">AssetGroupParams</param>
        /// <returns>AssetGroup:AssetGroup</returns>
    	[Command(200)]
        public AssetGroup Get(AssetGroupParams AssetGroupParams)
        {
            // Get by asset group key with 200.
            return InvokeDiService<AssetGroup>("AssetGroupsService", "Get", 200, new Object[] {AssetGroupParams});
        }

        /// <summary>
        /// Add(AssetGroup AssetGroup)
        /// </summary>
        /// <param name="AssetGroup">AssetGroup</param>
        /// <returns>AssetGroupParams:AssetGroupParams</returns>
    	[Command(201)]
        public AssetGroupParams Add(AssetGroup AssetGroup)
        {
            // Add returns AssetGroupParams for later Get, Update or Delete.
            return InvokeDiService<AssetGroupParams>("AssetGroupsService", "Add", 201, new Object[] {AssetGroup});
        }

        /// <summary>
        /// Delete(AssetGroupParams AssetGroupParams)
        /// </summary>
        /// <param name="AssetGroupParams">AssetGroupParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Delete(AssetGroupParams AssetGroupParams)
        {
            // Delete with 203 by key.
            InvokeDiService<Object>("AssetGroupsService", "Delete", 203, new Object[] {AssetGroupParams});
        }

        /// <summary>
        /// Update(AssetGroup AssetGroup)
        /// </summary>
        /// <param name="AssetGroup">AssetGroup</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AssetGroup AssetGroup)
        {
            // Update with 202 and a void result.
            InvokeDiService<Object>("AssetGroupsService", "Update", 202, new Object[] {AssetGroup});
        }

        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns>AssetGroupParamsCollection:AssetGroupParamsCollection</returns>
    	[Command(206)]
        public AssetGroupParamsCollection GetList()
        {
            // List with 206 and no arguments.
            return InvokeDiService<AssetGroupParamsCollection>("AssetGroupsService", "GetList", 206, new Object[0]);
        }
   }
}
