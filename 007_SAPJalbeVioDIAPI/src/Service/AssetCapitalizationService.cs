namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// Used to record subsequent costs to fixed assets, increasing their book value. This service enables you to associate a transaction code with each activity of an asset capitalization.
   /// </summary>
   public class AssetCapitalizationService : DIService
   {

        /// <summary>
        /// Service code 1470000049. It must differ from the credit memo and manual depreciation
        /// codes, because all three share the document types.
        /// </summary>
        public static int SERVICE_CODE = 1470000049;

        /// <summary>
        /// Get(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>AssetDocument:AssetDocument</returns>
    	[Command(200)]
        public AssetDocument Get(AssetDocumentParams AssetDocumentParams)
        {
            // The service name string here must stay AssetCapitalizationService. Copying it from a
            // sibling class would route the call to another document kind without any compile
            // error.
            return InvokeDiService<AssetDocument>("AssetCapitalizationService", "Get", 200, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// Add(AssetDocument AssetDocument)
        /// </summary>
        /// <param name="AssetDocument">AssetDocument</param>
        /// <returns>AssetDocumentParams:AssetDocumentParams</returns>
    	[Command(201)]
        public AssetDocumentParams Add(AssetDocument AssetDocument)
        {
            // Returns the key params of the added capitalization.
            return InvokeDiService<AssetDocumentParams>("AssetCapitalizationService", "Add", 201, new Object[] {AssetDocument});
        }

        /// <summary>
        /// Update(AssetDocument AssetDocument)
        /// </summary>
        /// <param name="AssetDocument">AssetDocument</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AssetDocument AssetDocument)
        {
            // Void update; nothing is returned to the caller.
            InvokeDiService<Object>("AssetCapitalizationService", "Update", 202, new Object[] {AssetDocument});
        }

        /// <summary>
        /// Delete(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Delete(AssetDocumentParams AssetDocumentParams)
        {
            // Delete with 203 by key only.
            InvokeDiService<Object>("AssetCapitalizationService", "Delete", 203, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// Cancel(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>void:</returns>
    	[Command(205)]
        public void Cancel(AssetDocumentParams AssetDocumentParams)
        {
            // Cancel with 205, distinct from Delete.
            InvokeDiService<Object>("AssetCapitalizationService", "Cancel", 205, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns>AssetDocumentParamsCollection:AssetDocumentParamsCollection</returns>
    	[Command(206)]
        public AssetDocumentParamsCollection GetList()
        {
            // Lists capitalization documents with an empty argument array.
            return InvokeDiService<AssetDocumentParamsCollection>("AssetCapitalizationService", "GetList", 206, new Object[0]);
        }
   }
}
