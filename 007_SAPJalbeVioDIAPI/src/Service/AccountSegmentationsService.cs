namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// As from version 8.82, the SAP JalbeVio software supports an extended chart of accounts, where every account of the GL is associated with a main account (the revenue or expenses reference) on one dimension and up to four other dimensions for analytics: First segmentation, Second segmentation, Third segmentation, Fourth segmentation
   /// These analytical segmentations enable generating analytical reports of income and expenses by categories or activities, such as reports of all revenues or expenses of a certain asset, customer, or employee [indiferently of the GL involved]. You can also generate standardized board reports, such as a P&L report by geographic location. 
   /// </summary>
   public class AccountSegmentationsService : DIService
   {

        /// <summary>
        /// Code that identifies this service; every other wrapper class in this set declares its
        /// own distinct value here.
        /// </summary>
        public static int SERVICE_CODE = 142;

        /// <summary>
        /// GetByParams(AccountSegmentationParams AccountSegmentationParams)
        /// </summary>
        /// <param name="AccountSegmentationParams">AccountSegmentationParams</param>
        /// <returns>AccountSegmentation:AccountSegmentation</returns>
    	[Command(200)]
        public AccountSegmentation GetByParams(AccountSegmentationParams AccountSegmentationParams)
        {
            // The command number passed here must stay equal to the Command attribute above (200).
            // The service and operation names are passed as literal strings, so renaming this
            // method does not change what is invoked.
            return InvokeDiService<AccountSegmentation>("AccountSegmentationsService", "GetByParams", 200, new Object[] {AccountSegmentationParams});
        }

        /// <summary>
        /// Add(AccountSegmentation AccountSegmentation)
        /// </summary>
        /// <param name="AccountSegmentation">AccountSegmentation</param>
        /// <returns>AccountSegmentationParams:AccountSegmentationParams</returns>
    	[Command(201)]
        public AccountSegmentationParams Add(AccountSegmentation AccountSegmentation)
        {
            // Add is sent as 201 and returns the params (key) object of the new segmentation, not
            // the full object; call GetByParams with it to read the stored record back.
            return InvokeDiService<AccountSegmentationParams>("AccountSegmentationsService", "Add", 201, new Object[] {AccountSegmentation});
        }

        /// <summary>
        /// Update(AccountSegmentation AccountSegmentation)
        /// </summary>
        /// <param name="AccountSegmentation">AccountSegmentation</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void Update(AccountSegmentation AccountSegmentation)
        {
            // Update returns nothing. The invocation result is read only to fix the generic type
            // and is then discarded.
            InvokeDiService<Object>("AccountSegmentationsService", "Update", 202, new Object[] {AccountSegmentation});
        }

        /// <summary>
        /// Remove(AccountSegmentationParams AccountSegmentationParams)
        /// </summary>
        /// <param name="AccountSegmentationParams">AccountSegmentationParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void Remove(AccountSegmentationParams AccountSegmentationParams)
        {
            // Remove takes only the params object, so the caller needs just the key and not a
            // loaded segmentation.
            InvokeDiService<Object>("AccountSegmentationsService", "Remove", 203, new Object[] {AccountSegmentationParams});
        }
   }
}
