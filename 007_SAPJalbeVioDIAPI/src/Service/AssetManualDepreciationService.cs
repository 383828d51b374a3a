namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Manual Depreciation Document service allows you to add, update and delete manual documents. Manual documents are used to manually add depreciation on assets.
   /// In addition to fields like date and description, you can add manual depreciation document lines. These lines enable you to select the asset and general ledger accounts to deprecate, and specify the deprecation amount.
   /// </summary>
   public class AssetManualDepreciationService : DIService
   {

        /// <summary>
        /// Service code 1470000075. The types and commands match the other asset document services,
        /// so this code and the name string are what select manual depreciation.
        /// </summary>
        public static int SERVICE_CODE = 1470000075;

        /// <summary>
        /// Get(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>AssetDocument:AssetDocument</returns>
    	[Command(200)]
        public AssetDocument Get(AssetDocumentParams AssetDocumentParams)
        {
            // Get a manual depreciation document by key with 200.
            return InvokeDiService<AssetDocument>("AssetManualDepreciationService", "Get", 200, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// Add(AssetDocument AssetDocument)
        /// </summary>
        /// <param name="AssetDocument">AssetDocument</param>
        /// <returns>AssetDocumentParams:AssetDocumentParams</returns>
    	[Command(201)]
        public AssetDocumentParams Add(AssetDocument AssetDocument)
        {
            // Add returns the key of the new document; the lines are sent inside AssetDocument.
            return InvokeDiService<AssetDocumentParams>("AssetManualDepreciationService", "Add", 201, new Object[] {AssetDocument});
        }

        /// <summary>
        /// Update(AssetDocument AssetDocument)
        /// </summary>
        /// <param name="AssetDocument">AssetDocument</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AssetDocument AssetDocument)
        {
            // Update with 202; the result is discarded.
            InvokeDiService<Object>("AssetManualDepreciationService", "Update", 202, new Object[] {AssetDocument});
        }

        /// <summary>
        /// Delete(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Delete(AssetDocumentParams AssetDocumentParams)
        {
            // Delete with 203, separate from Cancel.
            InvokeDiService<Object>("AssetManualDepreciationService", "Delete", 203, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// Cancel(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>void:</returns>
    	[Command(205)]
        public void Cancel(AssetDocumentParams AssetDocumentParams)
        {
            // Cancel with 205 by key params.
            InvokeDiService<Object>("AssetManualDepreciationService", "Cancel", 205, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns>AssetDocumentParamsCollection:AssetDocumentParamsCollection</returns>
    	[Command(206)]
        public AssetDocumentParamsCollection GetList()
        {
            // List with 206 and an empty argument array.
            return InvokeDiService<AssetDocumentParamsCollection>("AssetManualDepreciationService", "GetList", 206, new Object[0]);
        }
   }
}
