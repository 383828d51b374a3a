/*
 * Maps each operation of "CorrectionInvoiceService" to a typed method that calls InvokeDiService
 * with that name, an operation name, a command number and an object array of arguments. The
 * operations are read by key, add, update, remove, close, cancel, reopen, preview, update from
 * XML, approval handling, draft saving and cancellation-document creation. A Document is what gets
 * added, updated and previewed. DocumentParams is the key that Add returns and that GetByParams
 * and the state-changing calls take. Methods appear in file order, not by command number.
 */
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Security.Policy;
using System.Security.Authentication;
using System.ServiceModel.Configuration;
using System.Runtime.Serialization.Json;
namespace SAP.JalbeVio.DIAPI.Service
{
	/// <summary>
	/// Command numbers used run from 200 to 214, leaving out 206 and 209.
	/// </summary>
	public class CorrectionInvoiceService : DIService
	{
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(200)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// The number here must stay the same as the Command attribute above it; every method in
		// this class keeps the two equal.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceServiceGetByParamsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceService", "GetByParams", (int)200, new Object[]{DocumentParams});
		return _CorrectionInvoiceServiceGetByParamsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(201)]
		public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Packs the Document into a one-element array and returns the DocumentParams key for later
		// calls.
		SAP.JalbeVio.DIAPI.DataObject.DocumentParams _CorrectionInvoiceServiceAddResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("CorrectionInvoiceService", "Add", (int)201, new Object[]{Document});
		return _CorrectionInvoiceServiceAddResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(202)]
		public void Update(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Returns nothing: the value from InvokeDiService is typed as object and left in a local.
		object _CorrectionInvoiceServiceUpdateResult = InvokeDiService<object>("CorrectionInvoiceService", "Update", (int)202, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(203)]
		public void Remove(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Remove and the next three methods share one shape and are told apart only by the
		// operation name and command number.
		object _CorrectionInvoiceServiceRemoveResult = InvokeDiService<object>("CorrectionInvoiceService", "Remove", (int)203, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(204)]
		public void Close(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionInvoiceServiceCloseResult = InvokeDiService<object>("CorrectionInvoiceService", "Close", (int)204, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(205)]
		public void Cancel(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionInvoiceServiceCancelResult = InvokeDiService<object>("CorrectionInvoiceService", "Cancel", (int)205, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(207)]
		public void Reopen(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Reopen uses 207; 206 belongs to no method in this class.
		object _CorrectionInvoiceServiceReopenResult = InvokeDiService<object>("CorrectionInvoiceService", "Reopen", (int)207, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(210)]
		public void SaveDraftToDocument()
		{
		// Sends an empty array, so no document or key is passed from this method.
		object _CorrectionInvoiceServiceSaveDraftToDocumentResult = InvokeDiService<object>("CorrectionInvoiceService", "SaveDraftToDocument", (int)210, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(211)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
		{
		// Takes no parameters and returns a Document.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceServiceGetApprovalTemplatesResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceService", "GetApprovalTemplates", (int)211, new Object[]{});
		return _CorrectionInvoiceServiceGetApprovalTemplatesResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(212)]
		public void UpdateFromXML(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Same parameter type as Update, but a separate operation name and command number, 212.
		object _CorrectionInvoiceServiceUpdateFromXMLResult = InvokeDiService<object>("CorrectionInvoiceService", "UpdateFromXML", (int)212, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(208)]
		public SAP.JalbeVio.DIAPI.DataObject.Document Preview(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Command 208 sits here, after 212, because methods follow file order.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceServicePreviewResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceService", "Preview", (int)208, new Object[]{Document});
		return _CorrectionInvoiceServicePreviewResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(214)]
		public void HandleApprovalRequest()
		{
		// Neither takes arguments nor returns a value.
		object _CorrectionInvoiceServiceHandleApprovalRequestResult = InvokeDiService<object>("CorrectionInvoiceService", "HandleApprovalRequest", (int)214, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(213)]
		public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Takes a key and returns a full Document, unlike Cancel, which returns nothing for the
		// same key.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceServiceCreateCancellationDocumentResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceService", "CreateCancellationDocument", (int)213, new Object[]{DocumentParams});
		return _CorrectionInvoiceServiceCreateCancellationDocumentResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		public static int SERVICE_CODE = 165;
	}
}
