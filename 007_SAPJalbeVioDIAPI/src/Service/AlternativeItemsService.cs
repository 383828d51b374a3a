/*
 * Wraps alternative item operations built around OriginalItem objects. Add, update, delete and get
 * each forward to the inherited InvokeDiService with the service name, method name, command code
 * and a one-element argument array. AddItem yields an OriginalItemParams, the same type that
 * DeleteItem and GetItem accept.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Alternative Items Service manages alternative items
   /// </summary>
   public class AlternativeItemsService : DIService
   {

        /// <summary>
        /// Class-level code, separate from the command numbers 200 to 203 that the methods pass.
        /// </summary>
        public static int SERVICE_CODE = 107;

        /// <summary>
        /// AddItem(OriginalItem OriginalItem)
        /// </summary>
        /// <param name="OriginalItem">OriginalItem</param>
        /// <returns>OriginalItemParams:OriginalItemParams</returns>
    	[Command(201)]
        public OriginalItemParams AddItem(OriginalItem OriginalItem)
        {
            return InvokeDiService<OriginalItemParams>("AlternativeItemsService", "AddItem", 201, new Object[] {OriginalItem});
        }

        /// <summary>
        /// UpdateItem(OriginalItem OriginalItem)
        /// </summary>
        /// <param name="OriginalItem">OriginalItem</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void UpdateItem(OriginalItem OriginalItem)
        {
            // Returns nothing; the call's result is discarded.
            InvokeDiService<Object>("AlternativeItemsService", "UpdateItem", 202, new Object[] {OriginalItem});
        }

        /// <summary>
        /// DeleteItem(OriginalItemParams OriginalItemParams)
        /// </summary>
        /// <param name="OriginalItemParams">OriginalItemParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void DeleteItem(OriginalItemParams OriginalItemParams)
        {
            // Takes only the OriginalItemParams type, not a full OriginalItem.
            InvokeDiService<Object>("AlternativeItemsService", "DeleteItem", 203, new Object[] {OriginalItemParams});
        }

        /// <summary>
        /// GetItem(OriginalItemParams OriginalItemParams)
        /// </summary>
        /// <param name="OriginalItemParams">OriginalItemParams</param>
        /// <returns>OriginalItem:OriginalItem</returns>
    	[Command(200)]
        public OriginalItem GetItem(OriginalItemParams OriginalItemParams)
        {
            // Command 200 here matches the method's attribute, just as each other method's number
            // matches its own.
            return InvokeDiService<OriginalItem>("AlternativeItemsService", "GetItem", 200, new Object[] {OriginalItemParams});
        }
   }
}
