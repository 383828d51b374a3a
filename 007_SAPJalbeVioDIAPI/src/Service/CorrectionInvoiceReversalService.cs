/*
 * Exposes document operations for "CorrectionInvoiceReversalService" as typed methods: read by
 * key, add, update, remove, close, cancel, reopen, preview, approval handling, draft saving and
 * creating a cancellation document. Each method makes one InvokeDiService call with the service
 * name, its operation name, a command number and an object array of its arguments. Two types carry
 * the data. Add turns a Document into a DocumentParams key. GetByParams, Remove, Close, Cancel,
 * Reopen and CreateCancellationDocument each take that key. Methods are listed in file order, not
 * command order: Preview (208) comes after UpdateFromXML (212), and HandleApprovalRequest (214)
 * comes before CreateCancellationDocument (213).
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
	/// Inherits InvokeDiService from DIService. Command numbers 206 and 209 have no method here.
	/// </summary>
	public class CorrectionInvoiceReversalService : DIService
	{
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(200)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// The int literal matches the Command attribute above. DocumentParams is the only element
		// of the array and is not checked for null.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceReversalServiceGetByParamsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceReversalService", "GetByParams", (int)200, new Object[]{DocumentParams});
		return _CorrectionInvoiceReversalServiceGetByParamsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(201)]
		public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Returns the DocumentParams key, which the remaining key-taking methods below accept.
		SAP.JalbeVio.DIAPI.DataObject.DocumentParams _CorrectionInvoiceReversalServiceAddResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("CorrectionInvoiceReversalService", "Add", (int)201, new Object[]{Document});
		return _CorrectionInvoiceReversalServiceAddResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(202)]
		public void Update(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Sends a full Document. The result is kept as object in a local and not returned.
		object _CorrectionInvoiceReversalServiceUpdateResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "Update", (int)202, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(203)]
		public void Remove(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Remove, Close, Cancel and Reopen have the same shape and differ only in operation name
		// and number: 203, 204, 205 and 207.
		object _CorrectionInvoiceReversalServiceRemoveResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "Remove", (int)203, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(204)]
		public void Close(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionInvoiceReversalServiceCloseResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "Close", (int)204, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(205)]
		public void Cancel(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Cancel (205) returns nothing. CreateCancellationDocument (213) takes the same key and
		// returns a Document.
		object _CorrectionInvoiceReversalServiceCancelResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "Cancel", (int)205, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(207)]
		public void Reopen(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionInvoiceReversalServiceReopenResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "Reopen", (int)207, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(210)]
		public void SaveDraftToDocument()
		{
		// Takes no arguments, so a zero-length array is sent; which draft is meant is not passed
		// from here.
		object _CorrectionInvoiceReversalServiceSaveDraftToDocumentResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "SaveDraftToDocument", (int)210, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(211)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
		{
		// Has no parameters but returns a Document, the same type GetByParams returns.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceReversalServiceGetApprovalTemplatesResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceReversalService", "GetApprovalTemplates", (int)211, new Object[]{});
		return _CorrectionInvoiceReversalServiceGetApprovalTemplatesResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(212)]
		public void UpdateFromXML(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Same argument and return shape as Update, but sent under the operation name
		// "UpdateFromXML" and command 212.
		object _CorrectionInvoiceReversalServiceUpdateFromXMLResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "UpdateFromXML", (int)212, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(208)]
		public SAP.JalbeVio.DIAPI.DataObject.Document Preview(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Sends a Document and receives a Document on command 208, placed after 212 in the file.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceReversalServicePreviewResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceReversalService", "Preview", (int)208, new Object[]{Document});
		return _CorrectionInvoiceReversalServicePreviewResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(214)]
		public void HandleApprovalRequest()
		{
		// Parameterless and void, so only the name and number reach InvokeDiService.
		object _CorrectionInvoiceReversalServiceHandleApprovalRequestResult = InvokeDiService<object>("CorrectionInvoiceReversalService", "HandleApprovalRequest", (int)214, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(213)]
		public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Takes the key and returns a Document instead of a key.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionInvoiceReversalServiceCreateCancellationDocumentResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionInvoiceReversalService", "CreateCancellationDocument", (int)213, new Object[]{DocumentParams});
		return _CorrectionInvoiceReversalServiceCreateCancellationDocumentResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		public static int SERVICE_CODE = 166;
	}
}
