/*
 * Starts the Cash and Bank add-on, connects to the running client and a DI company, and then
 * handles the client's app, menu and item events until one of them ends the message loop. The menu
 * event handler first makes sure the user fields and schema are in place before it passes clicks
 * on BP_CBMenu to modCashAndBank. On BP_CBFrm statement forms it also handles the add-row and
 * delete-row menus, and a deletion removes the matching OBNK record. The item event handler moves
 * focus between the BP_Matrix columns on Shift+Tab and forwards events to modCashAndBank once
 * bHandle is set. The ReStartEVBETIX flag and modCashAndBank's static fields carry state between
 * these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SAPbobsCOM;
using SAPbouiCOM;

namespace CashBank
{
	/// <summary>
	/// Owns the UI application and the DI company for the add-on's whole lifetime and receives all
	/// the client events the add-on registers for.
	/// </summary>
	internal class frmRenviNo_new
	{
		//application, target form user interface object 
#region Variables Declaration
		private SAPbouiCOM.Application EVBETIX_Application;
		/// <summary>
		/// DI API company that frmRenviNo_Load logs in with the UI session's context and then
		/// passes by reference to modCashAndBank.
		/// </summary>
		private SAPbobsCOM.Company goCmp;
		//form offset and type 
		private int giLanguageOffset;
		//Reset flag;
		private bool ReStartEVBETIX;
		
		#endregion
#region SAP B1 Stuff
		private void SetApplication()
		{
			SAPbouiCOM.EvbetixGuiApi oGuiApi = null;
			string sConnectionString = null;
			
		
			//initialization of ApiObject 
            oGuiApi = new SAPbouiCOM.EvbetixGuiApi();
			
			// Index 0 of the command-line arguments is the program path, so index 1 is the
			// connection string the client passes in, and GetValue throws if it is absent.
			sConnectionString =  Convert.ToString(Environment.GetCommandLineArgs().GetValue(1));
			//connection string is the only command line argument for the add-on 
			oGuiApi.Connect(sConnectionString);
			
			//to pass an application object and connection to it from the API wrapper 
			EVBETIX_Application = oGuiApi.GetApplication(-1);
		}

		[STAThread]
		static void Main()
		{
			// No WinForms form is shown, so Run keeps the message loop alive for the COM events
			// until an event handler calls Application.Exit.
			new frmRenviNo_new().frmRenviNo_Load();
			System.Windows.Forms.Application.Run();
		}

		/// <summary>
		/// Connects to the client, logs the DI company in with the client's session, hooks the
		/// client's events, adds the menu and hands both to the module. ReStartEVBETIX starts set:
		/// a menu click that has to add the user fields clears it, and the add-on then asks to be
		/// started again.
		/// </summary>
		private void frmRenviNo_Load()
		{
			SetApplication();
			goCmp = new SAPbobsCOM.Company();
			// The DI company's context cookie is exchanged for the UI session's connection
			// context, and this has to happen before Connect so that the DI login reuses the
			// client's session.
			goCmp.SetEvbetixLoginContext(EVBETIX_Application.Company.GetConnectionContext(goCmp.GetContextCookie()));
			goCmp.Connect();
			EVBETIX_Application.AppEvent += EVBETIX_Application_AppEvent;
			EVBETIX_Application.MenuEvent += EVBETIX_Application_MenuEvent;
			EVBETIX_Application.ItemEvent += EVBETIX_Application_ItemEvent;
			// The module receives the connected company and application by reference before the
			// menu exists, so a click on BP_CBMenu always finds it loaded.
			modCashAndBank.loadCashAndBank(ref goCmp, ref EVBETIX_Application);
			CreateMenu();
			// The flag is set only after every other setup step, so the first BP_CBMenu click
			// starts with it true.
			ReStartEVBETIX = true;
		}
		#endregion

        #region Event Handers

        private void EVBETIX_Application_AppEvent(SAPbouiCOM.BoAppEventTypes EventType)
        {
            // Function : EVBETIX_Application_AppEvent
            // Purpose : Required to handle company changes
            switch (EventType)
            {
                // A company change, a shutdown and a server termination all end the message loop,
                // and with it the add-on, instead of being forwarded to the module.
                case SAPbouiCOM.BoAppEventTypes.aet_CompanyChanged:
                    System.Windows.Forms.Application.Exit();

                    break;
                case SAPbouiCOM.BoAppEventTypes.aet_ShutDown:
                case SAPbouiCOM.BoAppEventTypes.aet_ServerTerminition:
                    System.Windows.Forms.Application.Exit();

                    break;
                case SAPbouiCOM.BoAppEventTypes.aet_LanguageChanged:
                    // The menu is rebuilt so that its caption follows the new language, and the
                    // module then gets the event as well.
                    CreateMenu();
                    modCashAndBank.CashAndBank_AppEvent(EventType);

                    break;
                default:
                    modCashAndBank.CashAndBank_AppEvent(EventType);

                    break;
            }
        }

        private void EVBETIX_Application_MenuEvent(ref SAPbouiCOM.MenuEvent pVal, out bool BubbleEvent)
        {
            // Function : EVBETIX_Application_MenuEvent
            // Purpose : Routes the menu event out like normal.
            int iReturn = 0;
            // The client processes the menu unless a branch below sets BubbleEvent to false, and
            // any exception inside the try block is swallowed, leaving BubbleEvent true.
            BubbleEvent = true;
            
            //Call the appropriate function for the specific call back event
            try
            {
                // The first check runs only after the client has handled the BP_CBMenu click, and
                // the non-short-circuit & still evaluates both operands.
                if (pVal.MenuUID == "BP_CBMenu" & !pVal.BeforeAction)
                {
                    if (modCashAndBank.CheckUserFields(ref goCmp) == false)
                    {
                        // Returning here skips the UDF subtype update and the 1292/1293 handling
                        // below. Nothing in this class sets ReStartEVBETIX back to true, so every
                        // later click shows the message instead.
                        ReStartEVBETIX = false;
                        return;
                    }

                    // An Add67UDF result of 0 goes on to Add68UDF, a result of 1 first runs
                    // InitializeQuery and then Add68UDF, and any other value just clears the flag.
                    iReturn = mod67Update.Add67UDF();
                    if (iReturn == 0)
                    {
                        iReturn = mod67Update.Add68UDF();
                        // Any result of 1 or -1 from Add68UDF, and every path that did not get 0
                        // from Add67UDF, clears ReStartEVBETIX, so the statement form opens only when
                        // ReStartEVBETIX was already true and both checks leave it alone.
                        if (iReturn == 1)
                        {
                            ReStartEVBETIX = false;
                        }
                        else if (iReturn == -1)
                        {
                            ReStartEVBETIX = false;
                        }
                    }
                    else if (iReturn == 1)
                    {
                        modTools.InitializeQuery();
                        mod67Update.Add68UDF();

                        ReStartEVBETIX = false;
                    }
                    else
                    {
                        ReStartEVBETIX = false;
                    }

                    // Check if schema is new and update UDF subtype
                    mod67Update.UpdateUDFSubTypes();

                    // Route back to normal MenuEvnet Processing

                    if (ReStartEVBETIX)
                    {
                        modCashAndBank.CashAndBank_MenuEvent(ref pVal, ref BubbleEvent);
                    }
                    else
                    {
                        // Shown when the flag ended up false, in place of opening the statement
                        // form.
                        EVBETIX_Application.MessageBox(modTools.LoadMyResString(68), 1, "Ok", "", "");
                    }

                }

            }
            catch (Exception)
            {
            }

            short izeStatementRow;
            string oEditValue;
            string oString;

            // Adding and deleting statement rows is handled only while more than three forms are
            // open.
            if (EVBETIX_Application.Forms.Count > 3)
            {
                // Menu 1292 is caught before the client acts on it, but only when the first eight
                // characters of the active form's UID are BP_CBFrm.
                if (pVal.BeforeAction && pVal.MenuUID == "1292")
                {
                    //add new row
                    if (Microsoft.VisualBasic.Strings.Mid(EVBETIX_Application.Forms.ActiveForm.UniqueID, 1, 8) == "BP_CBFrm")
                    {
                        Matrix MatrixS = (Matrix)EVBETIX_Application.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_Matrix").Specific;
                        izeStatementRow = Convert.ToInt16(MatrixS.RowCount.ToString());
                        // A new row is appended only if the last row is not already a new line and
                        // modCashAndBank is not already adding one. The form is then switched to
                        // update mode and the BP_MOut cell of the appended row is clicked.
                        // BubbleEvent stays true, so the client still processes 1292.
                        if (!Convert.ToBoolean(modCBformOP.IsNewLine(izeStatementRow)))
                        {
                            if (!modCashAndBank.bAddingNewLine)
                            {
                                modCBformOP.AddLineToMatrix(ref modCashAndBank.sBankStatementFormUID, ref izeStatementRow);
                                EVBETIX_Application.Forms.Item(modCashAndBank.sBankStatementFormUID).Mode = BoFormMode.fm_UPDATE_MODE;
                                MatrixS.Columns.Item("BP_MOut").Cells.Item(izeStatementRow + 1).Click(BoCellClickType.ct_Regular);
                            }
                        }
                    }
                }


                if (pVal.BeforeAction && pVal.MenuUID == "1293")
                {
                    //delete selected line
                    if (Microsoft.VisualBasic.Strings.Mid(EVBETIX_Application.Forms.ActiveForm.UniqueID, 1, 8) == "BP_CBFrm")
                    {
                        // If the selected row is a new line, no confirmation is shown and the
                        // client's own deletion is blocked.
                        if (!System.Convert.ToBoolean(modCBformOP.IsNewLine(modCashAndBank.iBankStatementRow)))
                        {
                            // A MessageBox result of 1 is the Yes button.
                            if (EVBETIX_Application.MessageBox(modTools.LoadMyResString(101), 2, "&Yes", "&No", "") == 1)
                            {
                                // The query runs on modCashAndBank.oCmp, not on goCmp.
                                SAPbobsCOM.Recordset oReco = (SAPbobsCOM.Recordset)modCashAndBank.oCmp.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);

                                Matrix MatrixS = (Matrix)EVBETIX_Application.Forms.Item(modCashAndBank.sBankStatementFormUID).Items.Item("BP_Matrix").Specific;

                                SAPbouiCOM.Form oForm = EVBETIX_Application.Forms.Item(modCashAndBank.sBankStatementFormUID);
                                EditText oEdit = (EditText)oForm.Items.Item("BP_EGlAcc").Specific;
                                // The header GL account and the row's BP_MId value together form
                                // the OBNK key used for the delete.
                                oString = oEdit.Value.ToString();

                                oEdit = (EditText)MatrixS.Columns.Item("BP_MId").Cells.Item(modCashAndBank.iBankStatementRow).Specific;
                                oEditValue = oEdit.Value.ToString();
                                //take dynamic match key for anyone to delete
                                int iSequence;
                                // The database record is deleted only when BP_MId parses as an
                                // integer. For example, an account 1000 and an id "12" give DELETE
                                // FROM OBNK WHERE AcctCode = '1000' AND Sequence = 12, while an
                                // empty or non-numeric id removes the row from the matrix only.
                                if (!(String.IsNullOrEmpty(oEditValue)) && int.TryParse(oEditValue, out iSequence))
                                {
                                    // HANA needs the column names in double quotes, while the
                                    // other server types use them bare.
                                    if (modCashAndBank.oCmp.DbServerType == SAPbobsCOM.BoDataServerTypes.dst_HANADB)
                                    {
                                        oEditValue = "DELETE FROM OBNK WHERE \"AcctCode\" = '" + modTools.SolveSingleQuotation(oString) + "' AND \"Sequence\" = " + iSequence.ToString();
                                    }
                                    else
                                    {
                                        oEditValue = "DELETE FROM OBNK WHERE AcctCode = '" + modTools.SolveSingleQuotation(oString) + "' AND Sequence = " + iSequence.ToString();
                                    }
                                    oReco.DoQuery(oEditValue);

                                }

                                // Focus moves to the header GL account field before the matrix row
                                // is deleted.
                                EVBETIX_Application.Forms.Item(EVBETIX_Application.Forms.ActiveForm.UniqueID).ActiveItem = "BP_EGlAcc";

                                MatrixS.DeleteRow(modCashAndBank.iBankStatementRow);

                                // Renumbers BP_MSeq from 1 up to the row count. For example,
                                // deleting row 2 of four leaves three rows numbered 1, 2 and 3.
                                for (short j = 1; j <= MatrixS.RowCount; j++)
                                {
                                    oEdit = (EditText)MatrixS.Columns.Item("BP_MSeq").Cells.Item(j).Specific;
                                    oEdit.Value = j.ToString();
                                }

                                if (MatrixS.RowCount == 0)
                                {
                                    // Once the matrix is empty, the add-row menu is enabled again
                                    // on the form.
                                    oForm.EnableMenu("1292", true);
                                }

                                // On statement forms this handler always sets BubbleEvent to false
                                // for 1293, so the client never runs its own row deletion.
                                BubbleEvent = false;
                            }
                            else
                            {
                                BubbleEvent = false;
                            }
                        }
                        else
                        {
                            BubbleEvent = false;
                        }

                    }
                }
            }
        }

        private void EVBETIX_Application_ItemEvent(string FormUID, ref SAPbouiCOM.ItemEvent pVal, out bool BubbleEvent)
        {
            // Function: EVBETIX_Application_ItemEvent
            // Purpose:  Routes all item events, except menu clicks, to the Add-on's forms
            //Declarations
            SAPbouiCOM.Matrix oFrmMatrixA;
            // These flags record which matrix column a Shift+Tab left, so the focus move can
            // happen after the module has handled the event.
            bool PAST_EXIT;
            bool IN_EXIT;
            bool MD_EXIT;
            int TargetRow;
            bool Shift_Tab = false;

            BubbleEvent = true;
            PAST_EXIT = false;
            IN_EXIT = false;
            MD_EXIT = false;

            //Assignment
            TargetRow = pVal.Row;

            if ((pVal.Modifiers == BoModifiersEnum.mt_SHIFT))
            {
                Shift_Tab = true;

            }

            // Character 9 is Tab, and together with the Shift modifier it marks a Shift+Tab inside
            // BP_Matrix on a BP_CBFrm form. EventType and BeforeAction are not checked.
            if (Microsoft.VisualBasic.Strings.Mid(pVal.FormUID,1,8) == "BP_CBFrm" & pVal.ItemUID == "BP_Matrix" & pVal.CharPressed == 9 & Shift_Tab)
            {

                if ((pVal.ColUID == "BP_MOut"))
                {

                    PAST_EXIT = true;
                }
                if ((pVal.ColUID == "BP_MIn"))
                {

                    IN_EXIT = true;
                }
            }

            if (Microsoft.VisualBasic.Strings.Mid(pVal.FormUID,1,8) == "BP_CBFrm" & pVal.ItemUID == "BP_Matrix" & pVal.CharPressed == 9 & Shift_Tab & (pVal.ColUID == "BP_MGLAcc"))
            {
                MD_EXIT = true;
            }
            // Route to proper handler
            if (modCashAndBank.bHandle)
            {
                // The module sees the event before any focus move below, and it can change
                // BubbleEvent.
                modCashAndBank.CashAndBank_ItemEvent(FormUID, ref pVal, ref BubbleEvent);

            }


            if (PAST_EXIT)
            {
                oFrmMatrixA = (SAPbouiCOM.Matrix)this.EVBETIX_Application.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
                // Val reads the leading number of the BP_MOut text, and non-numeric text counts as
                // 0. For example, "0.00" sends focus to BP_MIn and "150" sends it to BP_MGLAcc.
                if (Math.Abs(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(((SAPbouiCOM.EditText)oFrmMatrixA.Columns.Item("BP_MOut").Cells.Item(TargetRow).Specific).Value))) == 0)
                {
                    oFrmMatrixA.Columns.Item("BP_MIn").Cells.Item(TargetRow).Click();
                }
                else
                {
                    TargetRow = pVal.Row;
                    oFrmMatrixA.Columns.Item("BP_MGLAcc").Cells.Item(TargetRow).Click();
                }
            }


            if (IN_EXIT)
            {
                // Leaving BP_MIn always moves focus to BP_MGLAcc in the same row.
                oFrmMatrixA = (SAPbouiCOM.Matrix)this.EVBETIX_Application.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
                TargetRow = pVal.Row;
                oFrmMatrixA.Columns.Item("BP_MGLAcc").Cells.Item(TargetRow).Click();
            }

            if (MD_EXIT)
            {
                oFrmMatrixA = (SAPbouiCOM.Matrix)this.EVBETIX_Application.Forms.Item(FormUID).Items.Item("BP_Matrix").Specific;
                // Leaving BP_MGLAcc goes to BP_MIn when that amount is non-zero and to BP_MOut
                // otherwise.
                if (Math.Abs(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(((SAPbouiCOM.EditText)oFrmMatrixA.Columns.Item("BP_MIn").Cells.Item(TargetRow).Specific).Value))) > 0)
                {
                    TargetRow = pVal.Row;
                    oFrmMatrixA.Columns.Item("BP_MIn").Cells.Item(TargetRow).Click();
                }
                else
                {
                    TargetRow = pVal.Row;
                    oFrmMatrixA.Columns.Item("BP_MOut").Cells.Item(TargetRow).Click();
                }
            }

            //handling mutlple deletion when active statement is selected this statement will be removed
            if (pVal.FormType == 60059)
            {

                // When item 11 of form type 60059 is pressed, the rows selected in matrix 3 are
                // walked in selection order, and GetNextSelectedRow returns -1 after the last one.
                if (pVal.EventType == BoEventTypes.et_ITEM_PRESSED & pVal.ItemUID == "11")
                {

                    SAPbouiCOM.Matrix ProcessesMatrix;
                    short i;

                    ProcessesMatrix = (SAPbouiCOM.Matrix)EVBETIX_Application.Forms.Item(FormUID).Items.Item("3").Specific;
                    i = (short)ProcessesMatrix.GetNextSelectedRow(0, SAPbouiCOM.BoOrderType.ot_SelectionOrder);
                    while (i != -1)
                    {
                        // The first selected row whose column 1 reads "Payment" closes the tracked
                        // add-on form, if there is one, and exits the message loop. Setting i to
                        // -1 then ends the walk.
                        if (((SAPbouiCOM.EditText)ProcessesMatrix.Columns.Item("1").Cells.Item(i).Specific).String == "Payment")
                        {
                            if (modCashAndBank.sFormIdentifier != "NOFORM")
                            {
                                EVBETIX_Application.Forms.Item(modCashAndBank.sFormIdentifier).Close();
                            }
                            System.Windows.Forms.Application.Exit();
                            i = -1;
                        }
                        else
                        {
                            i = (short)ProcessesMatrix.GetNextSelectedRow(i, SAPbouiCOM.BoOrderType.ot_SelectionOrder);
                        }
                    }
                }

            }

            if (pVal.FormType == 60004)
            {
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_UNLOAD)
                {
                    if (modCashAndBank.sFormIdentifier != "NOFORM")
                    {
                        // "NOFORM" is the marker that means no add-on form is tracked, and the
                        // unload of a 60004 form resets it to that value.
                        modCashAndBank.sFormIdentifier = "NOFORM";
                    }
                }
            }

            //handling bank statement form creation

            if (pVal.FormType == 60004)
            {
                if (pVal.EventType == SAPbouiCOM.BoEventTypes.et_FORM_LOAD)
                {
                    // Once any 60004 form has loaded, every later item event is forwarded to
                    // modCashAndBank, because nothing in this class clears bHandle.
                    modCashAndBank.bHandle = true;
                }
            }


            // Pending Windows messages are processed after every item event.
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion

        // Additional code
        private void CreateMenu()
        {
            // Function: CreateMenu
            // Purpose: Creates menu option only when add-on first ran

            SAPbouiCOM.MenuItem oMenuItem;
            // The BP_CBMenu entry is placed among the sub-menus of client menu 11008.
            SAPbouiCOM.Menus oMenus;
            short i;
            short iDmenu;
            string oMenuCaption;

            // Get the menu collection of the newly added pop-up item

            oMenus = EVBETIX_Application.Menus.Item("11008").SubMenus;

            // Save the related language postion
            giLanguageOffset = (int)EVBETIX_Application.Language * 100;

            // Get the UID of your pop up item and then remove it.

            for (i = 0; i <= oMenus.Count - 1; i++)
            {
                if (oMenus.Item(i).UID == "BP_CBMenu")
                {
                    // An existing BP_CBMenu entry is removed first, so a rebuild after a language
                    // change does not add it a second time.
                    oMenuItem = oMenus.Item("BP_CBMenu");// Access by ID
                    oMenus.Remove(oMenuItem);
                }
            }

            // The Dutch caption is fixed in code. Other languages take resource string 26 and fall
            // back to the English caption when that string is empty. In both cases the entry is
            // appended at the end of the sub-menu list.
            if ((EVBETIX_Application.Language == BoLanguages.ln_Dutch))
            {
                oMenuItem = oMenus.Add("BP_CBMenu", "Kas- en Bankboek", BoMenuType.mt_STRING, oMenus.Count);
            }
            else
            {
                iDmenu = 26;
                oMenuCaption = modTools.LoadMyResString(iDmenu);
                if ((Microsoft.VisualBasic.Strings.Len(oMenuCaption) == 0))
                {
                    oMenuItem = oMenus.Add("BP_CBMenu", "Cash and Bank Statement", BoMenuType.mt_STRING, oMenus.Count);
                }
                else
                {
                    oMenuItem = oMenus.Add("BP_CBMenu", oMenuCaption, BoMenuType.mt_STRING, oMenus.Count);
                }
            }
        }
	}
}
