/*
 * Wraps the operations of "CorrectionPurchaseInvoiceService" in typed methods. Each makes one
 * InvokeDiService call carrying the service name, the operation name, a command number equal to
 * its Command attribute, and its arguments in an object array. Full Document objects go to Add,
 * Update, UpdateFromXML and Preview. The DocumentParams key returned by Add is what GetByParams,
 * Remove, Close, Cancel, Reopen and CreateCancellationDocument take. Void methods keep the call's
 * value as object without returning it. The class holds no state, so calls can come in any order
 * as far as it is concerned.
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
	/// Uses command numbers 200 to 214 except 206 and 209.
	/// </summary>
	public class CorrectionPurchaseInvoiceService : DIService
	{
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(200)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// The key is put into a one-element array as given; a null key is not caught here.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceServiceGetByParamsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceService", "GetByParams", (int)200, new Object[]{DocumentParams});
		return _CorrectionPurchaseInvoiceServiceGetByParamsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(201)]
		public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Returns the key other methods in this class take.
		SAP.JalbeVio.DIAPI.DataObject.DocumentParams _CorrectionPurchaseInvoiceServiceAddResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("CorrectionPurchaseInvoiceService", "Add", (int)201, new Object[]{Document});
		return _CorrectionPurchaseInvoiceServiceAddResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(202)]
		public void Update(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// The value from the call is held as object and not passed back.
		object _CorrectionPurchaseInvoiceServiceUpdateResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "Update", (int)202, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(203)]
		public void Remove(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// This method and the next three share a shape, changing only name and number: 203, 204,
		// 205 and 207.
		object _CorrectionPurchaseInvoiceServiceRemoveResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "Remove", (int)203, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(204)]
		public void Close(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionPurchaseInvoiceServiceCloseResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "Close", (int)204, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(205)]
		public void Cancel(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionPurchaseInvoiceServiceCancelResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "Cancel", (int)205, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(207)]
		public void Reopen(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// 207 follows 205; no method here uses 206.
		object _CorrectionPurchaseInvoiceServiceReopenResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "Reopen", (int)207, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(210)]
		public void SaveDraftToDocument()
		{
		// No arguments, so the array is empty.
		object _CorrectionPurchaseInvoiceServiceSaveDraftToDocumentResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "SaveDraftToDocument", (int)210, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(211)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
		{
		// Parameterless, returning a Document.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceServiceGetApprovalTemplatesResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceService", "GetApprovalTemplates", (int)211, new Object[]{});
		return _CorrectionPurchaseInvoiceServiceGetApprovalTemplatesResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(212)]
		public void UpdateFromXML(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Sent as operation "UpdateFromXML" with command 212, though its argument matches
		// Update's.
		object _CorrectionPurchaseInvoiceServiceUpdateFromXMLResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "UpdateFromXML", (int)212, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(208)]
		public SAP.JalbeVio.DIAPI.DataObject.Document Preview(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Returns a Document for the Document sent, on command 208.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceServicePreviewResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceService", "Preview", (int)208, new Object[]{Document});
		return _CorrectionPurchaseInvoiceServicePreviewResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(214)]
		public void HandleApprovalRequest()
		{
		// Sends neither key nor document, and returns nothing.
		object _CorrectionPurchaseInvoiceServiceHandleApprovalRequestResult = InvokeDiService<object>("CorrectionPurchaseInvoiceService", "HandleApprovalRequest", (int)214, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(213)]
		public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Given the key, returns a Document, whereas Cancel returns nothing for the same key.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceServiceCreateCancellationDocumentResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceService", "CreateCancellationDocument", (int)213, new Object[]{DocumentParams});
		return _CorrectionPurchaseInvoiceServiceCreateCancellationDocumentResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		public static int SERVICE_CODE = 163;
	}
}
