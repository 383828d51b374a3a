/*
 * Provides typed wrappers for "CorrectionPurchaseInvoiceReversalService". Each wrapper calls
 * InvokeDiService once with the service name, an operation name matching the method, a command
 * number matching its Command attribute, and an object array of arguments in parameter order.
 * Document carries full content for add, update, update from XML and preview. DocumentParams is
 * the key that Add produces and that reading, removing, closing, cancelling, reopening and
 * building a cancellation document all take. Four methods take no arguments and send a zero-length
 * array: SaveDraftToDocument, GetApprovalTemplates, HandleApprovalRequest and GetCockpitList is
 * not among them. No state is kept between calls.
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
	/// Inherits InvokeDiService from DIService and defines no fields besides SERVICE_CODE.
	/// </summary>
	public class CorrectionPurchaseInvoiceReversalService : DIService
	{
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(200)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Reads a Document by its key. The key is the only array element and is not checked for
		// null here.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceReversalServiceGetByParamsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceReversalService", "GetByParams", (int)200, new Object[]{DocumentParams});
		return _CorrectionPurchaseInvoiceReversalServiceGetByParamsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(201)]
		public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// The DocumentParams returned is the key the later methods take.
		SAP.JalbeVio.DIAPI.DataObject.DocumentParams _CorrectionPurchaseInvoiceReversalServiceAddResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("CorrectionPurchaseInvoiceReversalService", "Add", (int)201, new Object[]{Document});
		return _CorrectionPurchaseInvoiceReversalServiceAddResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(202)]
		public void Update(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// The call's value is typed object and stays in a local, so Update has nothing to return.
		object _CorrectionPurchaseInvoiceReversalServiceUpdateResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "Update", (int)202, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(203)]
		public void Remove(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Remove, Close, Cancel and Reopen differ only by operation name and by number: 203, 204,
		// 205 and 207.
		object _CorrectionPurchaseInvoiceReversalServiceRemoveResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "Remove", (int)203, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(204)]
		public void Close(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionPurchaseInvoiceReversalServiceCloseResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "Close", (int)204, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(205)]
		public void Cancel(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Cancel returns nothing for the key. CreateCancellationDocument, using the same key on
		// 213, returns a Document.
		object _CorrectionPurchaseInvoiceReversalServiceCancelResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "Cancel", (int)205, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(207)]
		public void Reopen(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		object _CorrectionPurchaseInvoiceReversalServiceReopenResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "Reopen", (int)207, new Object[]{DocumentParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(210)]
		public void SaveDraftToDocument()
		{
		// Passes no key or document; the array sent is empty.
		object _CorrectionPurchaseInvoiceReversalServiceSaveDraftToDocumentResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "SaveDraftToDocument", (int)210, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(211)]
		public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
		{
		// Returns a Document although it takes no parameters.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceReversalServiceGetApprovalTemplatesResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceReversalService", "GetApprovalTemplates", (int)211, new Object[]{});
		return _CorrectionPurchaseInvoiceReversalServiceGetApprovalTemplatesResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(212)]
		public void UpdateFromXML(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Takes a Document like Update but goes out under its own operation name and command 212.
		object _CorrectionPurchaseInvoiceReversalServiceUpdateFromXMLResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "UpdateFromXML", (int)212, new Object[]{Document});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(208)]
		public SAP.JalbeVio.DIAPI.DataObject.Document Preview(SAP.JalbeVio.DIAPI.DataObject.Document Document)
		{
		// Document in, Document out, on command 208, which appears after 212 in file order.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceReversalServicePreviewResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceReversalService", "Preview", (int)208, new Object[]{Document});
		return _CorrectionPurchaseInvoiceReversalServicePreviewResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(214)]
		public void HandleApprovalRequest()
		{
		// Sends only the names and the number 214.
		object _CorrectionPurchaseInvoiceReversalServiceHandleApprovalRequestResult = InvokeDiService<object>("CorrectionPurchaseInvoiceReversalService", "HandleApprovalRequest", (int)214, new Object[]{});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(213)]
		public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
		{
		// Turns a key into a Document. Its number, 213, is lower than that of the method above it.
		SAP.JalbeVio.DIAPI.DataObject.Document _CorrectionPurchaseInvoiceReversalServiceCreateCancellationDocumentResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CorrectionPurchaseInvoiceReversalService", "CreateCancellationDocument", (int)213, new Object[]{DocumentParams});
		return _CorrectionPurchaseInvoiceReversalServiceCreateCancellationDocumentResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		public static int SERVICE_CODE = 164;
	}
}
