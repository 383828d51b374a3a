namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// An Asset Capitalization Credit Memo is a reverse procedure of the Capitalization Procedure.
   /// You can produce a financial transaction to credit an asset amount and deduct it from the sum of its financial value. 
   /// The Asset Capitalization Credit Memo service enables you to associate a transaction code with each activity of an asset capitalization credit memo.
   /// </summary>
   public class AssetCapitalizationCreditMemoService : DIService
   {

        /// <summary>
        /// Service code 1470000060. It is the same size class as the other asset services but a
        /// distinct value; it alone separates this class from the capitalization and manual
        /// depreciation services, which send identical types and commands.
        /// </summary>
        public static int SERVICE_CODE = 1470000060;

        /// <summary>
        /// Get(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>AssetDocument:AssetDocument</returns>
    	[Command(200)]
        public AssetDocument Get(AssetDocumentParams AssetDocumentParams)
        {
            // Same AssetDocument types and command numbers as AssetCapitalizationService; only the
            // service name string and code decide which document kind is read.
            return InvokeDiService<AssetDocument>("AssetCapitalizationCreditMemoService", "Get", 200, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// Add(AssetDocument AssetDocument)
        /// </summary>
        /// <param name="AssetDocument">AssetDocument</param>
        /// <returns>AssetDocumentParams:AssetDocumentParams</returns>
    	[Command(201)]
        public AssetDocumentParams Add(AssetDocument AssetDocument)
        {
            // Returns the key of the new credit memo document.
            return InvokeDiService<AssetDocumentParams>("AssetCapitalizationCreditMemoService", "Add", 201, new Object[] {AssetDocument});
        }

        /// <summary>
        /// Update(AssetDocument AssetDocument)
        /// </summary>
        /// <param name="AssetDocument">AssetDocument</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AssetDocument AssetDocument)
        {
            // Void update; the result is discarded.
            InvokeDiService<Object>("AssetCapitalizationCreditMemoService", "Update", 202, new Object[] {AssetDocument});
        }

        /// <summary>
        /// Delete(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Delete(AssetDocumentParams AssetDocumentParams)
        {
            // Delete is 203 and Cancel is 205; they are separate remote operations.
            InvokeDiService<Object>("AssetCapitalizationCreditMemoService", "Delete", 203, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// Cancel(AssetDocumentParams AssetDocumentParams)
        /// </summary>
        /// <param name="AssetDocumentParams">AssetDocumentParams</param>
        /// <returns>void:</returns>
    	[Command(205)]
        public void Cancel(AssetDocumentParams AssetDocumentParams)
        {
            // Cancel uses 205, a number not used by the non-document services here.
            InvokeDiService<Object>("AssetCapitalizationCreditMemoService", "Cancel", 205, new Object[] {AssetDocumentParams});
        }

        /// <summary>
        /// GetList()
        /// </summary>
        /// <returns>AssetDocumentParamsCollection:AssetDocumentParamsCollection</returns>
    	[Command(206)]
        public AssetDocumentParamsCollection GetList()
        {
            // Parameterless list, returning the collection type shared by the asset document
            // services.
            return InvokeDiService<AssetDocumentParamsCollection>("AssetCapitalizationCreditMemoService", "GetList", 206, new Object[0]);
        }
   }
}
