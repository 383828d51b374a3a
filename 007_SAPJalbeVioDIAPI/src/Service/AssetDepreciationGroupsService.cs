namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Asset Depreciation Groups Service enable you to add, update and delete depreciation groups. A depreciation group typically defines the depreciation method to use for assets belonging to the same group, as well as the account settings for these assets.
   /// &lt;para&gt;NOTE: You cannot delete an asset depreciation group if it is associated with an asset group.&lt;/para&gt;
   /// </summary>
   public class AssetDepreciationGroupsService : DIService
   {

        /// <summary>
        /// Service code 1470000220. It has the same command set as asset classes: no Cancel.
        /// </summary>
        public static int SERVICE_CODE = 1470000220;

        /// <summary>
        /// Get(AssetDepreciationGroupParams AssetDepreciationGroupParams)
        /// </summary>
        /// <param name="AssetDepreciationGroupParams">AssetDepreciationGroupParams</param>
        /// <returns>AssetDepreciationGroup:AssetDepreciationGroup</returns>
    	[Command(200)]
        public AssetDepreciationGroup Get(AssetDepreciationGroupParams AssetDepreciationGroupParams)
        {
            // Get by group key with 200.
            return InvokeDiService<AssetDepreciationGroup>("AssetDepreciationGroupsService", "Get", 200, new Object[] {AssetDepreciationGroupParams});
        }

        /// <summary>
        /// Add(AssetDepreciationGroup AssetDepreciationGroup)
        /// </summary>
        /// <param name="AssetDepreciationGroup">AssetDepreciationGroup</param>
        /// <returns>AssetDepreciationGroupParams:AssetDepreciationGroupParams</returns>
    	[Command(201)]
        public AssetDepreciationGroupParams Add(AssetDepreciationGroup AssetDepreciationGroup)
        {
            // Returns the key params of the new depreciation group.
            return InvokeDiService<AssetDepreciationGroupParams>("AssetDepreciationGroupsService", "Add", 201, new Object[] {AssetDepreciationGroup});
        }

        /// <summary>
        /// Delete(AssetDepreciationGroupParams AssetDepreciationGroupParams)
        /// </summary>
        /// <param name="AssetDepreciationGroupParams">AssetDepreciationGroupParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Delete(AssetDepreciationGroupParams AssetDepreciationGroupParams)
        {
            // Delete with 203. A group tied to an asset group cannot be deleted, per the class
            // note; nothing here checks it.
            InvokeDiService<Object>("AssetDepreciationGroupsService", "Delete", 203, new Object[] {AssetDepreciationGroupParams});
        }

        /// <summary>
        /// Update(AssetDepreciationGroup AssetDepreciationGroup)
        /// </summary>
        /// <param name="AssetDepreciationGroup">AssetDepreciationGroup</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AssetDepreciationGroup AssetDepreciationGroup)
        {
            // Update with 202; the result is ignored.
            InvokeDiService<Object>("AssetDepreciationGroupsService", "Update", 202, new Object[] {AssetDepreciationGroup});
        }

        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns>AssetDepreciationGroupParamsCollection:AssetDepreciationGroupParamsCollection</returns>
    	[Command(206)]
        public AssetDepreciationGroupParamsCollection GetList()
        {
            // List with 206; sends an empty argument array.
            return InvokeDiService<AssetDepreciationGroupParamsCollection>("AssetDepreciationGroupsService", "GetList", 206, new Object[0]);
        }
   }
}
