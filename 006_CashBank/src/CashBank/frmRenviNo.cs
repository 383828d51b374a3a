/*
 * Hosts a hidden Windows Forms window that acts as the add-on's event sink: assigning goApp
 * subscribes it to the UI application's app, item and menu events. App events close the form on
 * company change, shutdown or server termination, and rebuild the Cash and Bank menu entry on
 * language change before forwarding to modCashAndBank. Item events go to modCashAndBank when
 * bHandle is set, then the form steers Tab and Shift+Tab between the amount and account columns of
 * the bank statement matrix. Menu events check and add user fields before the Cash and Bank entry
 * runs, and take over add-row and delete-row on bank statement forms. Closing the form removes the
 * menu entry, unloads the module, detaches events and disconnects the company.
 */
using Microsoft.VisualBasic;
using SAPbobsCOM;
using SAPbouiCOM;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CashBank;

namespace CashBank
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmRenviNo : System.Windows.Forms.Form
	{

		//To receive events from Application object.
		SAPbouiCOM.Application withEventsField_goApp;
		/// <summary>
		/// Setting this property moves the AppEvent, ItemEvent and MenuEvent handlers to the new
		/// Application object. Assigning null detaches them, so no further EVBETIX events reach this
		/// form.
		/// </summary>
		public SAPbouiCOM.Application goApp {
			get { return withEventsField_goApp; }
			// Handlers are removed from the old object before the field is replaced, so
			// reassigning the same object does not leave two subscriptions per event.
			set {
				if (withEventsField_goApp != null) {
					withEventsField_goApp.AppEvent -= goApp_AppEvent;
					withEventsField_goApp.ItemEvent -= goApp_ItemEvent;
					withEventsField_goApp.MenuEvent -= goApp_MenuEvent;
				}
				withEventsField_goApp = value;
				if (withEventsField_goApp != null) {
					withEventsField_goApp.AppEvent += goApp_AppEvent;
					withEventsField_goApp.ItemEvent += goApp_ItemEvent;
					withEventsField_goApp.MenuEvent += goApp_MenuEvent;
				}
			}
		}
		/// <summary>
		/// DI API company connection; it is disconnected and released when the form closes.
		/// </summary>
		private SAPbobsCOM.Company goCmp;
		/// <summary>
		/// Decides whether the Cash and Bank menu click is passed on to
		/// modCashAndBank.CashAndBank_MenuEvent or answered with a message box.
		/// </summary>
		private bool ReStartEVBETIX;
		/// <summary>
		/// Teardown order: remove the menu entry, unload the module, detach events by nulling
		/// goApp, then disconnect the company if one is still connected.
		/// </summary>
		private void frmRenviNo_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			// Removing the Cash and Bank menu item
			SAPbouiCOM.Menus oMenus = default(SAPbouiCOM.Menus);
			SAPbouiCOM.MenuItem oMenuItem = default(SAPbouiCOM.MenuItem);
			short i = 0;
			if (goApp != null) {
				// The entry is looked up under parent menu 11008, the same parent CreateMenu adds
				// it to.
				oMenus = goApp.Menus.Item("11008").SubMenus;
				//// Menus
				for (i = 0; i <= oMenus.Count - 1; i++) {
					if (oMenus.Item(i).UID == "BP_CBMenu") {
						oMenuItem = oMenus.Item("BP_CBMenu");
						oMenus.Remove(oMenuItem);
					}
				}
			}
			// Runs before goApp is cleared, so the module can still use the application object
			// while unloading.
			modCashAndBank.unloadCashAndBank();
			goApp = null;
			if (goCmp == null) {
				return;
			}
			if (goCmp.Connected) {
				goCmp.Disconnect();
			}
			goCmp = null;
		}
		/// <summary>
		/// Set by CreateMenu to the current language's enum value times 100, e.g. a value of 3
		/// gives 300.
		/// </summary>
		private int giLanguageOffset;
		private void goApp_AppEvent(SAPbouiCOM.BoAppEventTypes EventType)
		{

			string sMsg = null;
			string sQuery = null;
			//Company DI-Object
			if (EventType == SAPbouiCOM.BoAppEventTypes.aet_CompanyChanged) {
				// Instead of forwarding these events, the add-on ends by closing this hidden form.
				Close();
			//Application event for closing the application
			} else if (EventType == SAPbouiCOM.BoAppEventTypes.aet_ShutDown | EventType == SAPbouiCOM.BoAppEventTypes.aet_ServerTerminition) {
				Close();
			} else {
				//Change language => create new menu item in menu
				if (EventType == SAPbouiCOM.BoAppEventTypes.aet_LanguageChanged) {
					// The menu is rebuilt first so its caption matches the new language, then the
					// event still reaches the module.
					CreateMenu();
				}
				modCashAndBank.CashAndBank_AppEvent(EventType);
			}


		}

		private void goApp_ItemEvent(string FormUID, ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
		{
			SAPbouiCOM.Matrix oMatrix = null;
			short selectedRow = 0;
			SAPbouiCOM.Menus oMenus = default(SAPbouiCOM.Menus);
			SAPbouiCOM.MenuItem oMenuItem = default(SAPbouiCOM.MenuItem);
			bool isMAmountDebitColumn = false;
			bool isMAmountCreditColumn = false;
			bool isMAccountColumn = false;
			bool shift = false;
			int Row = 0;

			// Set at the start so every path leaves the event bubbling unless
			// CashAndBank_ItemEvent changes it.
			BubbleEvent = true;
			// If Tab pressed on the bank statement matrix
			isMAmountDebitColumn = false;
			isMAmountCreditColumn = false;
			isMAccountColumn = false;
			Row = pVal.Row;

			// Only a bare Shift counts; Shift combined with another modifier leaves shift false.
			if (pVal.Modifiers == SAPbouiCOM.BoModifiersEnum.mt_SHIFT) {
				shift = true;
			}

			// Strings.Mid(…, 1, 8) compares the first eight characters, so any form UID starting
			// with BP_CBFrm, such as BP_CBFrm2, matches; char code 9 is Tab.
			if (Strings.Mid(pVal.FormUID, 1, 8) == "BP_CBFrm" & pVal.ItemUID == "BP_Matrix" & pVal.CharPressed == 9 & !shift) {
				if (pVal.ColUID == "BP_MOut") {
					isMAmountDebitColumn = true;
				}
				if (pVal.ColUID == "BP_MIn") {
					isMAmountCreditColumn = true;
				}
			}

			if (Strings.Mid(pVal.FormUID, 1, 8) == "BP_CBFrm" & pVal.ItemUID == "BP_Matrix" & pVal.CharPressed == 9 & shift == true & pVal.ColUID == "BP_MGLAcc") {
				isMAccountColumn = true;
			}

			// The column flags are computed before this call from pVal as it arrived, and the
			// cursor jumps below run after the module has handled the event.
			if (modCashAndBank.bHandle == true) {
				modCashAndBank.CashAndBank_ItemEvent(FormUID, ref pVal, ref BubbleEvent);
			}

			//added 13-Nov-'16: cursor jump to sameside bank account column after tab
			if (isMAmountDebitColumn == true) {
				// Conversion.Val reads the leading number of the cell text, so an empty cell or
				// "0.00" gives 0; a zero paid-out amount moves Tab to the paid-in cell, otherwise
				// straight to the account cell.
				if (Math.Abs(Convert.ToDouble(Conversion.Val(((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MOut").Cells.Item(Row).Specific as SAPbouiCOM.EditText).Value))) == 0) {
					((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MIn").Cells.Item(Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
				} else {
					((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MGLAcc").Cells.Item(Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
				}

			}

			//added 13-Nov-'16: cursor jump to sameside bank account column after tab
			if (isMAmountCreditColumn == true) {
				((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MGLAcc").Cells.Item(Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
			}

			if (isMAccountColumn == true) {
				// Shift+Tab from the account column goes back to whichever amount side holds a
				// value: paid-in if it is non-zero, else paid-out.
				if (Math.Abs(Convert.ToDouble(Conversion.Val(((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MIn").Cells.Item(Row).Specific as SAPbouiCOM.EditText).Value))) > 0) {
					((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MIn").Cells.Item(Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
				} else {
					((goApp.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix).Columns.Item("BP_MOut").Cells.Item(Row)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
				}
			}

			//Item 11 pressed on form 60059: close the forms if a selected row is a payment
			if (pVal.FormType == 60059 & pVal.EventType == SAPbouiCOM.BoEventTypes.et_ITEM_PRESSED & pVal.ItemUID == "11") {
				// Matrix item 3 holds the rows; column 1 of each selected row is read as its type
				// text.
				oMatrix = (goApp.Forms.Item(FormUID).Items.Item("3").Specific as SAPbouiCOM.Matrix);
				//get current selected row
				selectedRow = (short)oMatrix.GetNextSelectedRow(0, SAPbouiCOM.BoOrderType.ot_SelectionOrder);

				// GetNextSelectedRow returns -1 when no further row is selected; setting
				// selectedRow to -1 after closing stops the loop at the first Payment row.
				while (selectedRow != -1) {
					//if payment, close the form
					if ((oMatrix.Columns.Item("1").Cells.Item(selectedRow).Specific as SAPbouiCOM.EditText).String == "Payment") {
						// NOFORM marks that no related form is open, so there is nothing else to
						// close.
						if (modCashAndBank.sFormIdentifier != "NOFORM") {
							goApp.Forms.Item(modCashAndBank.sFormIdentifier).Close();
						}
						Close();
						selectedRow = -1;
					} else {
						selectedRow = (short)oMatrix.GetNextSelectedRow(selectedRow, SAPbouiCOM.BoOrderType.ot_SelectionOrder);
					}
				}
			}

			// DoEvents lets the Windows Forms message loop run while the add-on is inside EVBETIX
			// event callbacks.
			System.Windows.Forms.Application.DoEvents();
		}
		private void goApp_MenuEvent(ref SAPbouiCOM.MenuEvent pVal, out bool BubbleEvent)
		{
			short iRet = 0;
			short i = 0;
			//Integer for adding our own UDF's
			short Adding67UDF = 0;
			short Adding68UDF = 0;

			BubbleEvent = true;

			//Menuevent --> add UDF's
			if (pVal.MenuUID == "BP_CBMenu" & pVal.BeforeAction == true) {
				//Check valid table version
				if (modCashAndBank.CheckUserFields(ref goCmp) == false) {
					ReStartEVBETIX = false;
					return;
				}

				// Add67UDF returns 0, 1 or another value. In every branch shown here ReStartEVBETIX
				// ends up false, so the message box below is shown and the form is not opened from
				// this path.
				Adding67UDF = (short)mod67Update.Add67UDF();
				if (Adding67UDF == 0) {
					Adding68UDF = (short)mod67Update.Add68UDF();
					if (Adding68UDF == 1) {
						ReStartEVBETIX = false;
					} else if (Adding68UDF == -1) {
						ReStartEVBETIX = false;
					}
				} else if (Adding67UDF == 1) {
					modTools.InitializeQuery();
					mod67Update.Add68UDF();
					ReStartEVBETIX = false;
				} else {
					ReStartEVBETIX = false;
				}
				// Runs after whichever UDF branch was taken.
				mod67Update.UpdateUDFSubTypes();

				if (ReStartEVBETIX == true) {
					modCashAndBank.CashAndBank_MenuEvent(ref pVal, ref BubbleEvent);
				} else {
					iRet = (short)goApp.MessageBox(modTools.LoadMyResString(68), 1, "Ok");
				}
			}

			// The add-row and delete-row handling below runs only while more than three forms are
			// open.
			if (goApp.Forms.Count > 3) {
				//add row
				if (pVal.MenuUID == "1292" & pVal.BeforeAction == true) {
					SAPbouiCOM.Matrix oMatrix;
					short Row = 0;
					// Only bank statement forms, matched by their BP_CBFrm prefix, get this row
					// handling; other forms keep the default behaviour.
					if (Strings.Mid(goApp.Forms.ActiveForm.UniqueID, 1, 8) == "BP_CBFrm") {
						oMatrix = (goApp.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix);
						Row = (short)oMatrix.RowCount;
						// A row is added only when the last row is not already a new line and no
						// add is in progress, so repeated clicks do not stack empty lines.
						if (!Convert.ToBoolean(modCBformOP.IsNewLine(Row))) {
							if (modCashAndBank.bAddingNewLine == false) {
								if (pVal.BeforeAction == true) {
									modCBformOP.AddLineToMatrix(ref modCashAndBank.sBankStatementFormUID, ref Row);
									// The new row is Row + 1, e.g. 5 existing rows put the cursor
									// in paid-out of row 6.
									goApp.Forms.Item(modCashAndBank.sBankStatementFormUID).Mode = SAPbouiCOM.BoFormMode.fm_UPDATE_MODE;
									(oMatrix.Columns.Item("BP_MOut").Cells.Item(Row + 1)).Click(SAPbouiCOM.BoCellClickType.ct_Regular);
								}
							}
						}
					}
				}

				//delete row
				if (pVal.MenuUID == "1293" & pVal.BeforeAction == true) {
					if (Strings.Mid(goApp.Forms.ActiveForm.UniqueID, 1, 8) == "BP_CBFrm") {
						// A row that IsNewLine reports as new is not deleted; BubbleEvent is still
						// set false so the default delete does not run either.
						if (!Convert.ToBoolean(modCBformOP.IsNewLine(modCashAndBank.iBankStatementRow))) {
							if (goApp.MessageBox(modTools.LoadMyResString(101), 2, "&Yes", "&No") == 1) {
								SAPbobsCOM.Recordset oRs = modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset) as SAPbobsCOM.Recordset;
								SAPbouiCOM.Matrix oMatrix = goApp.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_Matrix").Specific as SAPbouiCOM.Matrix;
								SAPbouiCOM.Form oForm = goApp.Forms.Item(modCashAndBank.sBankStatementFormUID);
								SAPbouiCOM.EditText ostatement = oForm.Items.Item("BP_EGlAcc").Specific as SAPbouiCOM.EditText;
								string oSeq = ostatement.Value;
								ostatement = oMatrix.Columns.Item("BP_MId").Cells.Item(modCashAndBank.iBankStatementRow).Specific as SAPbouiCOM.EditText;
								string sEntry = ostatement.Value;
								int iEntry;
								// The database record is removed only when BP_MId holds an
								// integer; otherwise only the matrix row is removed.
								if (!string.IsNullOrEmpty(sEntry) && int.TryParse(sEntry.Trim(), out iEntry)) {
									string sQuery = null;
									// HANA needs quoted column identifiers, so two forms of the
									// same DELETE are built.
									if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB) {
										sQuery = "DELETE FROM OBNK WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(oSeq) + "' AND \"Sequence\" = " + iEntry.ToString();
									} else {
										sQuery = "DELETE FROM OBNK WHERE AcctCode = '" + modTools.SolveSingleQuotation(oSeq) + "' AND Sequence = " + iEntry.ToString();
									}
									oRs.DoQuery(sQuery);
								}
								goApp.Forms.Item(goApp.Forms.ActiveForm.UniqueID).ActiveItem = "BP_EGlAcc";
								oMatrix.DeleteRow(modCashAndBank.iBankStatementRow);
								// Sequence numbers are rewritten from 1 after the delete, e.g.
								// deleting row 2 of 4 leaves rows numbered 1, 2, 3.
								for (i = 1; i <= oMatrix.RowCount; i++) {
									(oMatrix.Columns.Item("BP_MSeq").Cells.Item(i).Specific as SAPbouiCOM.EditText).Value = i.ToString();
								}
								//After deleting the last line, enable the add row menu item:
								if (oMatrix.RowCount == 0) {
									oForm.EnableMenu("1292", true);
								}
								// Every branch of the delete path cancels bubbling so the matrix
								// is changed only by the code above.
								BubbleEvent = false;
							} else {
								BubbleEvent = false;
							}
						} else {
							BubbleEvent = false;
						}
					}
				}

			}
		}


		private void CreateMenu()
		{

			SAPbouiCOM.MenuItem oMenuItem = null;
			SAPbouiCOM.Menus oMenus = null;
			short i = 0;
			string sMenu = null;

			// Parent menu 11008 also holds the entry removed in frmRenviNo_FormClosed.
			oMenus = goApp.Menus.Item("11008").SubMenus;

			giLanguageOffset = (int)goApp.Language * 100;

			//// Check if BP_CBMenu menu already excists and remove it if exists
			for (i = 0; i <= oMenus.Count - 1; i++) {
				if (oMenus.Item(i).UID == "BP_CBMenu") {
					oMenuItem = oMenus.Item("BP_CBMenu");
					oMenus.Remove(oMenuItem);
				}
			}

			//// Create BP_CBMenu menu item
			if (goApp.Language == SAPbouiCOM.BoLanguages.ln_Dutch) {
				// Passing oMenus.Count as the position appends the entry at the end of the
				// submenu.
				oMenuItem = oMenus.Add("BP_CBMenu", "Kas- en Bankboek", SAPbouiCOM.BoMenuType.mt_STRING, oMenus.Count);
			} else {
				string sValString_1;
				// Because the string is empty here, languages other than Dutch get the English
				// caption.
				sValString_1 = string.Empty;

				if (Strings.Len(sValString_1) == 0) {
					oMenuItem = oMenus.Add("BP_CBMenu", "Cash and Bank Statement", SAPbouiCOM.BoMenuType.mt_STRING, oMenus.Count);
				} else {
					oMenuItem = oMenus.Add("BP_CBMenu", sValString_1, SAPbouiCOM.BoMenuType.mt_STRING, oMenus.Count);
				}
			}
		}
	}
}
