/*
 * Handles report layouts, their per-language template copies and their extended translations
 * through the company's DI API services. Callers reach it through the singleton Instance and must
 * pass a connected Company to SetCompany first; every public method except FullNameToShortName
 * checks that connection and throws NotLoggedOnException without it. Templates move as base64
 * blobs between the RDOC and RDC1 tables and temporary .rpt files. Language full names from the UI
 * are turned into codes through a supported-language list that is filled lazily and cached. Most
 * methods return an empty or default result when a service call fails, while the update methods
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SAPbobsCOM;
using talsaFen.CrystalReport;


namespace talsaFen
{
	public class CompanyUtilImpl : ICompanyUtil, ILanguageUtil
	{
		//单例模式
		static private ICompanyUtil _instance = new CompanyUtilImpl();
		static public ICompanyUtil Instance { get { return _instance; } }

		private CompanyUtilImpl()
		{	
		}

		/// <summary>
		/// Stores the connection used by every later call; VerifyCompany rejects it later if it is
		/// null or not connected.
		/// </summary>
		public void SetCompany(Company company)
		{
			_company = company;
		}

		/// <summary>
		/// Returns full language names in the order the supported list was built, which follows the
		/// BoSuppLangs enum values.
		/// </summary>
		public List<string> GetLanguageList()
		{
			VerifyCompany();

			List<string> langList = new List<string>();
			foreach (LanuageItem item in SupportedLanguages)
			{
				langList.Add(item.fullName);
			}
			return langList;
		}

		/// <summary>
		/// Lists the layouts under the report code set below, skipping any in the rlcDMS category.
		/// If a service call fails partway, the layouts gathered so far are returned and no
		/// exception is raised.
		/// </summary>
		public List<ReportInfo> GetReportList()
		{
			VerifyCompany();

			List<ReportInfo> rptList = new List<ReportInfo>();
			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ReportLayoutsService oRLService = (ReportLayoutsService)oCmpSrv.GetBusinessService(ServiceTypes.ReportLayoutsService);
				ReportParams oRParams = (ReportParams)oRLService.GetDataInterface(ReportLayoutsServiceDataInterfaces.rlsdiReportParams);
				oRParams.ReportCode = "RCRI";
				ReportLayoutsParams oRLParams = oRLService.GetReportLayoutList(oRParams);
				for (int i = 0; i < oRLParams.Count; i++)
				{
					if (oRLParams.Item(i).Category != ReportLayoutCategoryEnum.rlcDMS) 
					{
						ReportInfo info = new ReportInfo();
						info.code = oRLParams.Item(i).LayoutCode;
						info.name = oRLParams.Item(i).LayoutName;
						rptList.Add(info);
					}
				}	
			}
			catch (System.Exception e)
			{
			}
			return rptList;
		}

		/// <summary>
		/// Downloads the base template of a layout into a uniquely named temp file, for example
		/// code X gives "X{guid}.rpt" in the temp folder. The path is returned even when the
		/// download fails, so the file may not exist.
		/// </summary>
		public string ExportReport(string reportCode)
		{
			VerifyCompany();

			string tempFile = Utilities.GetTempFolder() + reportCode + "{" + Guid.NewGuid() + "}.rpt";

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ReportLayoutsService oRLService = (ReportLayoutsService)oCmpSrv.GetBusinessService(ServiceTypes.ReportLayoutsService);
				ReportLayoutParams oRParams = (ReportLayoutParams)oRLService.GetDataInterface(ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams);
				oRParams.LayoutCode = reportCode;
				ReportLayout reportLayout = oRLService.GetReportLayout(oRParams);

				//GetReportTemplate (DocCode)
				BlobParams oBlobParams = (BlobParams)oCmpSrv.GetDataInterface(CompanyServiceDataInterfaces.csdiBlobParams);
				// The base template is keyed by DocCode alone. The language copies in
				// ExportLangReport and UpdateLangReportTemplate are keyed by DocCode and LangCode.
				oBlobParams.Table = "RDOC";
				oBlobParams.Field = "Template";
				BlobTableKeySegment oBlodTableKeySegment =  oBlobParams.BlobTableKeySegments.Add();
				oBlodTableKeySegment.Name = "DocCode";
				oBlodTableKeySegment.Value = reportCode;

				Blob oBlob = (Blob)oCmpSrv.GetDataInterface(CompanyServiceDataInterfaces.csdiBlob);
				oBlob = oCmpSrv.GetBlob(oBlobParams);

				// The blob content arrives as base64 text and is decoded to the raw .rpt bytes
				// before writing.
				byte[] arr = System.Convert.FromBase64String(oBlob.Content);
				FileStream fs = new FileStream(tempFile, FileMode.Create);

				fs.Write(arr, 0, arr.Length);
				fs.Close();
			}
			catch (System.Exception e)
			{
			}

			return tempFile;			
		}

		/// <summary>
		/// Same download as ExportReport but from the per-language table. The short language name
		/// is appended to the file name, so an unknown language gives a code of 0 and a name ending
		/// in "}_.rpt".
		/// </summary>
		public string ExportLangReport(string reportCode, string language)
		{
			VerifyCompany();
			string tempFile = Utilities.GetTempFolder() + reportCode + "{" + Guid.NewGuid() + "}_" + FullNameToShortName(language) + ".rpt";

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				BlobParams oBlobParams = (BlobParams)oCmpSrv.GetDataInterface(CompanyServiceDataInterfaces.csdiBlobParams);
				oBlobParams.Table = "RDC1";
				oBlobParams.Field = "Template";
				BlobTableKeySegment oBlodTableKeySegment =  oBlobParams.BlobTableKeySegments.Add();
				oBlodTableKeySegment.Name = "DocCode";
				oBlodTableKeySegment.Value = reportCode;

				int langCode = FullNameToLangCode(language);
				oBlodTableKeySegment = oBlobParams.BlobTableKeySegments.Add();
				oBlodTableKeySegment.Name = "LangCode";
				oBlodTableKeySegment.Value = langCode.ToString();

				Blob oBlob = (Blob)oCmpSrv.GetDataInterface(CompanyServiceDataInterfaces.csdiBlob);
				oBlob = oCmpSrv.GetBlob(oBlobParams);

				byte[] arr = System.Convert.FromBase64String(oBlob.Content);
				FileStream fs = new FileStream(tempFile, FileMode.Create);

				fs.Write(arr, 0, arr.Length);
				fs.Close();
			}
			catch (System.Exception e)
			{
			}

			return tempFile;		
		}

		/// <summary>
		/// Removes only the first translation line whose code matches, then saves the layout.
		/// Failures are ignored, so callers get no signal that nothing was removed.
		/// </summary>
		public void RemoveLangReport(string reportCode, string language)
		{
			VerifyCompany();

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ReportLayoutsService oRLService = (ReportLayoutsService)oCmpSrv.GetBusinessService(ServiceTypes.ReportLayoutsService);
				ReportLayoutParams oRLParams = (ReportLayoutParams)oRLService.GetDataInterface(ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams);
				oRLParams.LayoutCode = reportCode;

				int langCode = FullNameToLangCode(language);
				ReportLayout oRL = oRLService.GetReportLayout(oRLParams);
				for (int i = 0; i < oRL.TranslationLines.Count; i++)
				{
					if (oRL.TranslationLines.Item(i).LanguageCode == langCode)
					{
						oRL.TranslationLines.Remove(i);
						break;
					}
				}

				oRLService.UpdateLanguageReport(oRL);
			}
			catch (System.Exception e)
			{
			}
		}

		/// <summary>
		/// Reports whether a language copy exists and whether it has been changed since creation.
		/// updateTime is filled only when a matching line is found and is empty otherwise.
		/// </summary>
		public LangReportStatus GetLangReportStatus(string reportCode, string language, out string updateTime)
		{
			VerifyCompany();

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ReportLayoutsService oRLService = (ReportLayoutsService)oCmpSrv.GetBusinessService(ServiceTypes.ReportLayoutsService);
				ReportLayoutParams oRLParams = (ReportLayoutParams)oRLService.GetDataInterface(ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams);
				oRLParams.LayoutCode = reportCode;

				int langCode = FullNameToLangCode(language);
				ReportLayout oRL = oRLService.GetReportLayout(oRLParams);
				
				ReportLayout_TranslationLine langItem = null;
				for (int i = 0; i < oRL.TranslationLines.Count; i++)
				{
					if (oRL.TranslationLines.Item(i).LanguageCode == langCode)
					{
						langItem = oRL.TranslationLines.Item(i);
						break;
					}
				}

				if (langItem != null) 
				{
					// UpdateTime is an int packed as HHmmss. For example, 143507 gives h=14,
					// m=(143507-140000)/100=35 and s=143507-140000-3500=7, printed as "14:35:07"
					// after the short date.
					string szDate = langItem.UpdateDate.ToShortDateString();
					int updateTimeInt = langItem.UpdateTime;
					int h = updateTimeInt / 10000; // 取整数部分
					int m = (updateTimeInt - h * 10000) / 100;
					int s = updateTimeInt - h * 10000 - m * 100;
					updateTime = string.Format ("{0} {1:D2}:{2:D2}:{3:D2}", szDate, h, m, s);

					// Compares the packed HHmmss values, not seconds. For example, a create time
					// of 143500 and an update time of 143507 differ by 7 on the same date, so the
					// line counts as Generated.
					if (langItem.UpdateDate == langItem.CreateDate && Math.Abs(langItem.UpdateTime - langItem.CreateTime) < 10)
					{//若报表是新创建的，则updatedate与createdate相等，updatetime与createtime相差不足10秒。
						return LangReportStatus.Generated;
					}
					else
					{
						return LangReportStatus.Edited;
					}
				}
			}
			catch (System.Exception e)
			{
			}

			updateTime = string.Empty;
			return LangReportStatus.NotGenerated;
		}

		/// <summary>
		/// With bCreated, adds a translation line if none exists for the language and resets its
		/// name and creation stamps. Without bCreated, returns early when no line exists and leaves
		/// the template untouched. In both remaining cases it refreshes the update stamps, saves
		/// the layout and then uploads the file as that language's template. Errors propagate.
		/// </summary>
		public void UpdateLangReport(string reportCode, string language, string rptFilePath, bool bCreated, string reportName)
		{
			VerifyCompany();

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ReportLayoutsService oRLService = (ReportLayoutsService)oCmpSrv.GetBusinessService(ServiceTypes.ReportLayoutsService);
				ReportLayoutParams oRLParams = (ReportLayoutParams)oRLService.GetDataInterface(ReportLayoutsServiceDataInterfaces.rlsdiReportLayoutParams);
				oRLParams.LayoutCode = reportCode;

				int langCode = FullNameToLangCode(language);
				ReportLayout oRL = oRLService.GetReportLayout(oRLParams);

				ReportLayout_TranslationLine langItem = null;
				for (int i = 0; i < oRL.TranslationLines.Count; i++)
				{
					if (oRL.TranslationLines.Item(i).LanguageCode == langCode)
					{
						langItem = oRL.TranslationLines.Item(i);
						break;
					}
				}

				// begin of update
				#region logic
				if (bCreated)
				{
					if (langItem == null)
					{
						langItem = oRL.TranslationLines.Add();
						langItem.LanguageCode = langCode;
					}
					langItem.DocName = reportName;
					langItem.CreateDate = System.DateTime.Now;
					// Create and update stamps come from separate clock reads a moment apart.
					// GetLangReportStatus tolerates a gap under 10, so a line just written here
					// reads as Generated.
					langItem.CreateTime = System.Convert.ToInt32(System.DateTime.Now.ToString("HHmmss"));
				}
				else // update
				{
					if (langItem == null)
					{
						return;
					}
				}

				langItem.UpdateDate = System.DateTime.Now;
				langItem.UpdateTime = System.Convert.ToInt32(System.DateTime.Now.ToString("HHmmss"));
				#endregion

				// The translation line is saved before the template blob is written under the same
				// report and language key.
				oRLService.UpdateLanguageReport(oRL);

				UpdateLangReportTemplate(reportCode, langCode, rptFilePath);
			}
			catch (System.Exception e)
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes any existing extended translation for the report, then, only when bNeedAdded is
		/// true, rebuilds it from the model's leaf nodes. Passing false therefore just clears it. A
		/// null model or root returns before the connection check.
		/// </summary>
		public void AddExtendedTranslation(string reportCode, ReportModel model, bool bNeedAdded)
		{
            if (model == null || model.Root == null) return;
			VerifyCompany();

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ExtendedTranslationsService oExtTranService = (ExtendedTranslationsService)oCmpSrv.GetBusinessService(ServiceTypes.ExtendedTranslationsService);
                // Deletion errors are swallowed inside the helper, so a report with no stored
                // translation does not stop the add.
                DeleteExtendedTranslation(oExtTranService, reportCode);
				if (bNeedAdded)
				{
					ExtendedTranslation translation = CreateExtendedTranslation(oExtTranService, reportCode);

					UpdateExtendTransaltionItems(translation, model.Root);
					oExtTranService.AddExtendedTranslation(translation);
				}
			}
			catch (System.Exception e)
			{
				throw;
			}

			return;
		}

		/// <summary>
		/// Applies stored translations to the model and returns the distinct full language names
		/// seen. It returns null for a missing model and a possibly partial list if a service call
		/// fails.
		/// </summary>
		public List<string> GetExtendedTranslation(string reportCode, ReportModel model)
		{
            if (model == null || model.Root == null)
                return null;
			VerifyCompany();
			List<string> langList = new List<string>();
			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				ExtendedTranslationsService oExtTranService = (ExtendedTranslationsService)oCmpSrv.GetBusinessService(ServiceTypes.ExtendedTranslationsService);
				ExtendedTranslationParams oExtTranParams = (ExtendedTranslationParams)oExtTranService.GetDataInterface(ExtendedTranslationsServiceDataInterfaces.exsTranslationParams);
				oExtTranParams.Category = TranslationCategoryEnum.trcCrystalReport;
				oExtTranParams.ID = reportCode;
				ExtendedTranslation translation = oExtTranService.GetExtendedTranslation(oExtTranParams);

				int itemCount = translation.ExtendedTranslation_ItemLines.Count;
				for (int i = 0;  i < itemCount; ++i)
				{
					ExtendedTranslation_ItemLine itemLine = translation.ExtendedTranslation_ItemLines.Item(i);
					// Item codes are node full paths as written by UpdateExtendTransaltionItems;
					// stored items with no matching node are ignored.
					ReportNode item = model.GetNodeByFullPath(itemLine.ItemCode);
					if (item != null)
					{
						if (itemLine.ItemType == ITEMTYPELOCKED)
						{
							item.IsLocked = true;
						}
						else                     
						{
							item.IsLocked = false;
							int translationCount = itemLine.ExtendedTranslation_ResultLines.Count;
							for (int j = 0; j < translationCount; ++j)
							{
								ExtendedTranslation_ResultLine resultLine = itemLine.ExtendedTranslation_ResultLines.Item(j); 
								// A language code missing from the supported list maps to an empty
								// name, which is still added to the list and used as the
								// translation key.
								string szFullName = LangCodeToFullName(resultLine.LanguageCode);
								if (!langList.Contains(szFullName))
								{
									langList.Add(szFullName);
								}
								item.AddTranslation(szFullName, resultLine.TranslatedText, true);
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
			}

			return langList;
		}

		/// <summary>
		/// Linear search of the supported list; an unmatched name yields an empty string.
		/// </summary>
		public string FullNameToShortName(string fullName)
		{
			foreach (LanuageItem item in SupportedLanguages)
			{
				if (item.fullName == fullName)
				{
					return item.shortName;
				}
			}
			return string.Empty;
		}
		#region private var
        /// <summary>
        /// Stored as the ItemType of each item line; GetExtendedTranslation treats any value other
        /// than the locked one as normal.
        /// </summary>
        private const string ITEMTYPELOCKED = "Locked";
        private const string ITEMTYPENORMAL = "Normal";
		private Company _company;
		private System.Collections.Generic.List<LanuageItem> _supportedLangList = new List<LanuageItem>();

		private struct LanuageItem
		{
			public int langCode;
			public string shortName;
			public string fullName;
		}

		#region private property

		/// <summary>
		/// Fills the list on first use, and again on any later access while it stays empty, for
		/// example when the company reports no languages.
		/// </summary>
		private List<LanuageItem> SupportedLanguages
		{
			get
			{
				if (_supportedLangList == null || _supportedLangList.Count <= 0)
				{
					GetSupportedLanguages();
				}
				return _supportedLangList;
			}
		}

		#endregion

		#endregion

		#region private method
		
		private void VerifyCompany()
		{
			if (_company == null || !_company.Connected)
			{
				throw new NotLoggedOnException();
			}
		}

        /// <summary>
        /// Returns string.Empty when the code is not in the supported list.
        /// </summary>
        private string LangCodeToFullName(int langCode)
        {
            foreach (LanuageItem item in SupportedLanguages)
            {
                if (item.langCode == langCode)
                {
                    return item.fullName;
                }
            }
            return string.Empty;
        }

		/// <summary>
		/// Returns 0 when the name is not found, and that 0 is then used as the language key in
		/// blob and translation calls.
		/// </summary>
		private int FullNameToLangCode(string fullName)
		{
			foreach (LanuageItem item in SupportedLanguages)
			{
				if (item.fullName == fullName)
				{
					return item.langCode;
				}
			}
			return 0;
		}

		/// <summary>
		/// Probes every BoSuppLangs value with a fresh UserLanguages object and keeps those that
		/// GetByKey finds. The list is cleared first, so repeated calls do not duplicate entries.
		/// </summary>
		private void GetSupportedLanguages()
		{
			VerifyCompany();

			if (_supportedLangList == null)
			{
				_supportedLangList = new List<LanuageItem>();
			}
			else
			{
				_supportedLangList.Clear();
			}

			//BoSuppLangs是int枚举,每个都是固定的，如果不支持的话, oUL.getBy()会返回false,可找到所支持的语言
			Array suppLangArray = Enum.GetValues(typeof(BoSuppLangs));
			foreach (int i in suppLangArray)
			{
				UserLanguages oUL = _company.GetBusinessObject(BoObjectTypes.oUserLanguages) as UserLanguages;
				bool bIsSupported = oUL.GetByKey(i);
				if (bIsSupported)
				{
					LanuageItem item = new LanuageItem();
					item.fullName = oUL.LanguageFullName;
					item.shortName = oUL.LanguageShortName;
					item.langCode = i;
					_supportedLangList.Add(item);
				}
			}
			return;
		}

		private void DeleteExtendedTranslation(ExtendedTranslationsService extendTranService, string reportCode)
		{
			try
			{
				ExtendedTranslationParams oExtTranParams = (ExtendedTranslationParams)extendTranService.GetDataInterface(ExtendedTranslationsServiceDataInterfaces.exsTranslationParams);
				oExtTranParams.Category = TranslationCategoryEnum.trcCrystalReport;
				oExtTranParams.ID = reportCode;
				extendTranService.DeleteExtendedTranslation(oExtTranParams);
			}
			catch (System.Exception e)
			{
			}

			return;
		}

		/// <summary>
		/// Builds an empty translation header for the report with an empty SecondaryID; it returns
		/// null if the data interface cannot be created.
		/// </summary>
		private ExtendedTranslation CreateExtendedTranslation(ExtendedTranslationsService extendTranService, string reportCode)
		{
			try
			{
				ExtendedTranslation item = (ExtendedTranslation)extendTranService.GetDataInterface(ExtendedTranslationsServiceDataInterfaces.exsTranslation);
				item.Category = TranslationCategoryEnum.trcCrystalReport;
				item.ID = reportCode;
				item.SecondaryID = "";
				return item;
			}
			catch (System.Exception e)
			{
				string szMsg = e.Message;
			}
			return null;
		}

		private string GetItemTypeOfNode(ReportNode node)
		{
			return (node.IsLocked) ? ITEMTYPELOCKED : ITEMTYPENORMAL;
		}

		/// <summary>
		/// Walks the node tree depth first and adds one item line per leaf that has translations.
		/// Inner nodes only recurse. An error on one leaf is caught so the remaining leaves are
		/// still added.
		/// </summary>
		private void UpdateExtendTransaltionItems(ExtendedTranslation iTran, ReportNode node)
		{
			if (iTran == null) return;

			if (!node.Leaf)
			{
				if (node.HasChild())
				{
					foreach (ReportNode item in node.ChildNodes)
					{
						UpdateExtendTransaltionItems(iTran, item);
					}
				}
			}
			else //it is a leaf
			{
				if (!node.HasTranslation())
				{
					return;
				}

				try
				{
					//add extended translation item line
					ExtendedTranslation_ItemLine extendItem = iTran.ExtendedTranslation_ItemLines.Add();
					// The full path becomes the item code, which GetExtendedTranslation later
					// resolves with GetNodeByFullPath.
					extendItem.ItemCode = node.FullPath;
					extendItem.ItemType = GetItemTypeOfNode(node);
					extendItem.SourceText = node.Text;
	
					// Locked leaves are stored with their source text and type but no result
					// lines.
					if (!node.IsLocked)//未锁定的node才需要翻译
					{
                        foreach (string item in node.Translation.Keys)
                        {
                            ExtendedTranslation_ResultLine lineItem = extendItem.ExtendedTranslation_ResultLines.Add();
                            // Each translation key is a full language name; unknown names are
                            // stored under language code 0.
                            lineItem.LanguageCode = FullNameToLangCode(item);
                            lineItem.TranslatedText = node.GetTranslation(item);
                        }
                    }
                }
				catch (System.Exception e)
				{
                    string szMsg = e.Message;
                }
            }

			return;
		}

		/// <summary>
		/// Reads the whole .rpt file, base64-encodes it and writes it as the template for the
		/// report and language pair. Any failure, including a missing file, is rethrown to
		/// UpdateLangReport.
		/// </summary>
		private void UpdateLangReportTemplate(string reportCode, int langCode, string rptFilePath)
		{
			VerifyCompany();

			try
			{
				CompanyService oCmpSrv = _company.GetCompanyService();
				BlobParams oBlobParams = (BlobParams)oCmpSrv.GetDataInterface(CompanyServiceDataInterfaces.csdiBlobParams);
				oBlobParams.Table = "RDC1";
				oBlobParams.Field = "Template";
				BlobTableKeySegment oBlodTableKeySegment =  oBlobParams.BlobTableKeySegments.Add();
				oBlodTableKeySegment.Name = "DocCode";
				oBlodTableKeySegment.Value = reportCode;
				oBlodTableKeySegment = oBlobParams.BlobTableKeySegments.Add();
				oBlodTableKeySegment.Name = "LangCode";
				oBlodTableKeySegment.Value = langCode.ToString();

				Blob oBlob = (Blob)oCmpSrv.GetDataInterface(CompanyServiceDataInterfaces.csdiBlob);
				FileStream fs = new FileStream(rptFilePath, FileMode.Open, FileAccess.Read);
				int FileSize = (int)fs.Length;
				byte[] fileData = new byte[FileSize];
				fs.Read(fileData, 0, FileSize);
				fs.Close();

				string FileContent = Convert.ToBase64String(fileData, 0, FileSize);
				oBlob.Content = FileContent;
				try
				{
					// A failed upload is passed on, so UpdateLangReport can tell whether
					// the template was stored.
					oCmpSrv.SetBlob(oBlobParams, oBlob);
				}
				catch (Exception e)
				{
					string szMsg = e.Message;
					throw;
				}
			}
			catch (System.Exception e)
			{
				throw;
			}
			return;
		}

		#endregion
	}
}
