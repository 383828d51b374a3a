/*
 * Wraps company-level operations as typed methods: company and admin settings, period categories
 * and finance periods, queries, feature status, cache invalidation, blobs, path settings, user
 * licences, decimal rounding and item prices. Each method makes one InvokeDiService call with the
 * service name "CompanyService", an operation name equal to the method name, and a command number
 * from 201 to 225. Every number in that range is used, and each matches its method's Command
 * attribute. Arguments travel in an object array in parameter order, and the generic argument
 * fixes the result type. Several Get and Update methods share a data-object type, so a value read
 * by one can be passed to the other unchanged. The class keeps no state to link the two calls.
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
	/// Command numbers here start at 201, and the run continues without gaps up to 225.
	/// </summary>
	public class CompanyService : DIService
	{
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(201)]
		public SAP.JalbeVio.DIAPI.DataObject.CompanyInfo GetCompanyInfo()
		{
		// Sends an empty argument array. The CompanyInfo returned is the same type
		// UpdateCompanyInfo takes, so a read, change and write cycle needs no conversion between
		// the two calls.
		SAP.JalbeVio.DIAPI.DataObject.CompanyInfo _CompanyServiceGetCompanyInfoResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CompanyInfo>("CompanyService", "GetCompanyInfo", (int)201, new Object[]{});
		return _CompanyServiceGetCompanyInfoResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(202)]
		public void UpdateCompanyInfo(SAP.JalbeVio.DIAPI.DataObject.CompanyInfo CompanyInfo)
		{
		// Void wrapper: the call still yields a value typed as object, but it is stored in a local
		// and not handed back.
		object _CompanyServiceUpdateCompanyInfoResult = InvokeDiService<object>("CompanyService", "UpdateCompanyInfo", (int)202, new Object[]{CompanyInfo});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(203)]
		public SAP.JalbeVio.DIAPI.DataObject.AdminInfo GetAdminInfo()
		{
		// Forms the same read-then-write pair with UpdateAdminInfo, using commands 203 and 204,
		// with AdminInfo as the shared type.
		SAP.JalbeVio.DIAPI.DataObject.AdminInfo _CompanyServiceGetAdminInfoResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.AdminInfo>("CompanyService", "GetAdminInfo", (int)203, new Object[]{});
		return _CompanyServiceGetAdminInfoResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(204)]
		public void UpdateAdminInfo(SAP.JalbeVio.DIAPI.DataObject.AdminInfo AdminInfo)
		{
		// AdminInfo is passed as the only element of the array, with no null check in this method.
		object _CompanyServiceUpdateAdminInfoResult = InvokeDiService<object>("CompanyService", "UpdateAdminInfo", (int)204, new Object[]{AdminInfo});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(205)]
		public SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams CreatePeriod(SAP.JalbeVio.DIAPI.DataObject.PeriodCategory PeriodCategory)
		{
		// Turns a PeriodCategory into a PeriodCategoryParams. GetPeriod and GetFinancePeriods both
		// take that type, so this result can be fed straight to either.
		SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams _CompanyServiceCreatePeriodResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams>("CompanyService", "CreatePeriod", (int)205, new Object[]{PeriodCategory});
		return _CompanyServiceCreatePeriodResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(206)]
		public SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParamsCollection GetPeriods()
		{
		// Takes no arguments and returns PeriodCategoryParamsCollection, whose element type is not
		// shown here.
		SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParamsCollection _CompanyServiceGetPeriodsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParamsCollection>("CompanyService", "GetPeriods", (int)206, new Object[]{});
		return _CompanyServiceGetPeriodsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(207)]
		public SAP.JalbeVio.DIAPI.DataObject.PeriodCategory GetPeriod(SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams PeriodCategoryParams)
		{
		// Takes the key type and returns the full PeriodCategory, which is the type UpdatePeriod
		// accepts.
		SAP.JalbeVio.DIAPI.DataObject.PeriodCategory _CompanyServiceGetPeriodResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.PeriodCategory>("CompanyService", "GetPeriod", (int)207, new Object[]{PeriodCategoryParams});
		return _CompanyServiceGetPeriodResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(208)]
		public void UpdatePeriod(SAP.JalbeVio.DIAPI.DataObject.PeriodCategory PeriodCategory)
		{
		// Sends the whole PeriodCategory. The command number is 208, one above GetPeriod's 207.
		object _CompanyServiceUpdatePeriodResult = InvokeDiService<object>("CompanyService", "UpdatePeriod", (int)208, new Object[]{PeriodCategory});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(209)]
		public SAP.JalbeVio.DIAPI.DataObject.FinancePeriods GetFinancePeriods(SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams PeriodCategoryParams)
		{
		// Takes the same PeriodCategoryParams as GetPeriod but returns FinancePeriods, so one key
		// serves both the category and its finance periods.
		SAP.JalbeVio.DIAPI.DataObject.FinancePeriods _CompanyServiceGetFinancePeriodsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.FinancePeriods>("CompanyService", "GetFinancePeriods", (int)209, new Object[]{PeriodCategoryParams});
		return _CompanyServiceGetFinancePeriodsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(210)]
		public SAP.JalbeVio.DIAPI.DataObject.FinancePeriod GetFinancePeriod(SAP.JalbeVio.DIAPI.DataObject.FinancePeriodParams FinancePeriodParams)
		{
		// FinancePeriodParams is the key type shared by this method, RemoveFinancePeriod and
		// CreatePeriodWithFinanceParams.
		SAP.JalbeVio.DIAPI.DataObject.FinancePeriod _CompanyServiceGetFinancePeriodResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.FinancePeriod>("CompanyService", "GetFinancePeriod", (int)210, new Object[]{FinancePeriodParams});
		return _CompanyServiceGetFinancePeriodResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(211)]
		public void UpdateFinancePeriod(SAP.JalbeVio.DIAPI.DataObject.FinancePeriod FinancePeriod)
		{
		// The FinancePeriod sent here is the type GetFinancePeriod returns, so it completes a
		// read-then-write pair on command 211.
		object _CompanyServiceUpdateFinancePeriodResult = InvokeDiService<object>("CompanyService", "UpdateFinancePeriod", (int)211, new Object[]{FinancePeriod});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(212)]
		public void RemoveFinancePeriod(SAP.JalbeVio.DIAPI.DataObject.FinancePeriodParams FinancePeriodParams)
		{
		// Sends only the key type, not a full FinancePeriod.
		object _CompanyServiceRemoveFinancePeriodResult = InvokeDiService<object>("CompanyService", "RemoveFinancePeriod", (int)212, new Object[]{FinancePeriodParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(213)]
		public SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams CreatePeriodWithFinanceParams(SAP.JalbeVio.DIAPI.DataObject.PeriodCategory PeriodCategory, SAP.JalbeVio.DIAPI.DataObject.FinancePeriodParams FinancePeriodParams)
		{
		// Packs two arguments in parameter order: PeriodCategory at index 0 and
		// FinancePeriodParams at index 1. Reordering the array would change what sits at each
		// position the call receives. Returns the same key type as CreatePeriod.
		SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams _CompanyServiceCreatePeriodWithFinanceParamsResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.PeriodCategoryParams>("CompanyService", "CreatePeriodWithFinanceParams", (int)213, new Object[]{PeriodCategory, FinancePeriodParams});
		return _CompanyServiceCreatePeriodWithFinanceParamsResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(214)]
		public SAP.JalbeVio.DIAPI.DataObject.Recordset Query(SAP.JalbeVio.DIAPI.DataObject.RecordsetParams RecordsetParams)
		{
		// Takes a RecordsetParams and returns a Recordset. The arguments stay inside the
		// RecordsetParams object, so the array holds one element.
		SAP.JalbeVio.DIAPI.DataObject.Recordset _CompanyServiceQueryResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Recordset>("CompanyService", "Query", (int)214, new Object[]{RecordsetParams});
		return _CompanyServiceQueryResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(215)]
		public SAP.JalbeVio.DIAPI.DataObject.FeatureStatusCollection GetFeaturesStatus()
		{
		// Takes no arguments and returns FeatureStatusCollection.
		SAP.JalbeVio.DIAPI.DataObject.FeatureStatusCollection _CompanyServiceGetFeaturesStatusResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.FeatureStatusCollection>("CompanyService", "GetFeaturesStatus", (int)215, new Object[]{});
		return _CompanyServiceGetFeaturesStatusResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(216)]
		public void InvalidateCache(SAP.JalbeVio.DIAPI.DataObject.TableInfo TableInfo)
		{
		// Passes a TableInfo. The call returns nothing to the caller.
		object _CompanyServiceInvalidateCacheResult = InvokeDiService<object>("CompanyService", "InvalidateCache", (int)216, new Object[]{TableInfo});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(217)]
		public SAP.JalbeVio.DIAPI.DataObject.Blob GetBlob(SAP.JalbeVio.DIAPI.DataObject.BlobParams BlobParams)
		{
		// Takes BlobParams and returns a Blob. BlobParams is also the type SetBlob, SaveBlobToFile
		// and LoadBlobFromFile use.
		SAP.JalbeVio.DIAPI.DataObject.Blob _CompanyServiceGetBlobResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Blob>("CompanyService", "GetBlob", (int)217, new Object[]{BlobParams});
		return _CompanyServiceGetBlobResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(218)]
		public void SetBlob(SAP.JalbeVio.DIAPI.DataObject.BlobParams BlobParams, SAP.JalbeVio.DIAPI.DataObject.Blob Blob)
		{
		// Packs BlobParams first and Blob second, following parameter order.
		object _CompanyServiceSetBlobResult = InvokeDiService<object>("CompanyService", "SetBlob", (int)218, new Object[]{BlobParams, Blob});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(219)]
		public SAP.JalbeVio.DIAPI.DataObject.PathAdmin GetPathAdmin()
		{
		// Returns PathAdmin, the type UpdatePathAdmin sends back on command 220.
		SAP.JalbeVio.DIAPI.DataObject.PathAdmin _CompanyServiceGetPathAdminResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.PathAdmin>("CompanyService", "GetPathAdmin", (int)219, new Object[]{});
		return _CompanyServiceGetPathAdminResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(220)]
		public void UpdatePathAdmin(SAP.JalbeVio.DIAPI.DataObject.PathAdmin PathAdmin)
		{
		object _CompanyServiceUpdatePathAdminResult = InvokeDiService<object>("CompanyService", "UpdatePathAdmin", (int)220, new Object[]{PathAdmin});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(221)]
		public void UpdateUserLicense(SAP.JalbeVio.DIAPI.DataObject.UpdateUserLicenseParams UpdateUserLicenseParams)
		{
		// UpdateUserLicenseParams is the only argument, and no value comes back.
		object _CompanyServiceUpdateUserLicenseResult = InvokeDiService<object>("CompanyService", "UpdateUserLicense", (int)221, new Object[]{UpdateUserLicenseParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(222)]
		public SAP.JalbeVio.DIAPI.DataObject.BlobParams LoadBlobFromFile()
		{
		// Takes no arguments yet returns BlobParams, which can then be passed to GetBlob, SetBlob
		// or SaveBlobToFile.
		SAP.JalbeVio.DIAPI.DataObject.BlobParams _CompanyServiceLoadBlobFromFileResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.BlobParams>("CompanyService", "LoadBlobFromFile", (int)222, new Object[]{});
		return _CompanyServiceLoadBlobFromFileResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(223)]
		public void SaveBlobToFile(SAP.JalbeVio.DIAPI.DataObject.BlobParams BlobParams)
		{
		// Sends BlobParams alone, without a Blob. The call returns nothing to the caller.
		object _CompanyServiceSaveBlobToFileResult = InvokeDiService<object>("CompanyService", "SaveBlobToFile", (int)223, new Object[]{BlobParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(224)]
		public SAP.JalbeVio.DIAPI.DataObject.RoundedData RoundDecimal(SAP.JalbeVio.DIAPI.DataObject.DecimalData DecimalData)
		{
		// Takes DecimalData and returns RoundedData; any rounding happens behind InvokeDiService,
		// not in this method.
		SAP.JalbeVio.DIAPI.DataObject.RoundedData _CompanyServiceRoundDecimalResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.RoundedData>("CompanyService", "RoundDecimal", (int)224, new Object[]{DecimalData});
		return _CompanyServiceRoundDecimalResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(225)]
		public SAP.JalbeVio.DIAPI.DataObject.ItemPriceReturnParams GetItemPrice(SAP.JalbeVio.DIAPI.DataObject.ItemPriceParams ItemPriceParams)
		{
		// Takes ItemPriceParams and returns ItemPriceReturnParams, so input and output use
		// different types.
		SAP.JalbeVio.DIAPI.DataObject.ItemPriceReturnParams _CompanyServiceGetItemPriceResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.ItemPriceReturnParams>("CompanyService", "GetItemPrice", (int)225, new Object[]{ItemPriceParams});
		return _CompanyServiceGetItemPriceResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		public static int SERVICE_CODE = 1003;
	}
}
