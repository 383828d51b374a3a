namespace B1CustomControl.Resources
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class NovaThemesResource
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal NovaThemesResource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("B1CustomControl.Resources.NovaThemesResource", typeof(NovaThemesResource).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap ButtonArrowDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowDown_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowDown_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowLeft
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowLeft", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowLeft_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowLeft_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowRight
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowRight", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowRight_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowRight_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowUP
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowUP", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonArrowUP_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonArrowUP_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonChoose
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonChoose", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonChoose_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonChoose_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonChoose_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonChoose_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonChooseRTL
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonChooseRTL", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonChooseRTL_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonChooseRTL_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonChooseRTL_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonChooseRTL_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonLink
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonLink", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonLink_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonLink_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonLinkRTL
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonLinkRTL", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ButtonLinkRTL_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ButtonLinkRTL_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBCheckedDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBCheckedDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBCheckedEnabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBCheckedEnabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBCheckedHilite
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBCheckedHilite", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBCheckedHiliteFind
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBCheckedHiliteFind", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBUnCheckedDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBUnCheckedDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBUnCheckedEnabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBUnCheckedEnabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBUnCheckedHilite
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBUnCheckedHilite", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CBUncheckedHiliteFind
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CBUncheckedHiliteFind", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ComboBtnDivider
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ComboBtnDivider", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ComboBtnDividerPressed
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ComboBtnDividerPressed", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderBodyChecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderBodyChecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderBodyUnchecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderBodyUnchecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderCrossCheckedUnchecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderCrossCheckedUnchecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderCrossUncheckedChecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderCrossUncheckedChecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderCrossUncheckedUnchecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderCrossUncheckedUnchecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderEndChecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderEndChecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderEndUnchecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderEndUnchecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderStartChecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderStartChecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap FolderStartUnchecked
        {
            get
            {
                object obj2 = ResourceManager.GetObject("FolderStartUnchecked", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap GridHeader
        {
            get
            {
                object obj2 = ResourceManager.GetObject("GridHeader", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap GridHeaderPressed
        {
            get
            {
                object obj2 = ResourceManager.GetObject("GridHeaderPressed", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap GridLineHeader
        {
            get
            {
                object obj2 = ResourceManager.GetObject("GridLineHeader", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap GridLineHeaderPressed
        {
            get
            {
                object obj2 = ResourceManager.GetObject("GridLineHeaderPressed", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PanePopup
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PanePopup", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PanePopupNoNext
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PanePopupNoNext", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PanePopupNoPrev
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PanePopupNoPrev", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERchoosefromlist
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERchoosefromlist", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERchoosefromlistSELECTED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERchoosefromlistSELECTED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERdatepicker
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERdatepicker", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERdatepickerSELECTED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERdatepickerSELECTED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERlanguageE
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERlanguageE", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERlanguageESELECTED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERlanguageESELECTED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERlanguageF
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERlanguageF", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERlanguageFSELECTED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERlanguageFSELECTED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERprofit
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERprofit", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERprofitSELECTED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERprofitSELECTED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERsearch
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERsearch", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PICKERsearchSELECTED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PICKERsearchSELECTED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap popup_window_shell_bottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("popup_window_shell_bottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap popup_window_shell_disabled_top
        {
            get
            {
                object obj2 = ResourceManager.GetObject("popup_window_shell_disabled_top", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap popup_window_shell_top
        {
            get
            {
                object obj2 = ResourceManager.GetObject("popup_window_shell_top", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupBtnTriangle
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupBtnTriangle", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupBtnTriangleDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupBtnTriangleDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupBtnTriangleDisabledRTL
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupBtnTriangleDisabledRTL", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupBtnTriangleRTL
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupBtnTriangleRTL", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupTriangle
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupTriangle", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupTriangle1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupTriangle1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupTriangleDisable
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupTriangleDisable", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupTriangleDisable1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupTriangleDisable1", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinCloseDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinCloseDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinCloseDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinCloseDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinCloseHover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinCloseHover", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinCloseStd
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinCloseStd", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMaximizeDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMaximizeDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMaximizeDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMaximizeDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMaximizeHover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMaximizeHover", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMaximizeStd
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMaximizeStd", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMinimizeDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMinimizeDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMinimizeDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMinimizeDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMinimizeHover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMinimizeHover", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinMinimizeStd
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinMinimizeStd", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinRestoreDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinRestoreDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinRestoreDown
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinRestoreDown", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinRestoreHover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinRestoreHover", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap PopupWinRestoreStd
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PopupWinRestoreStd", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ProgressBar
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ProgressBar", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioCheckedDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioCheckedDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioCheckedEnabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioCheckedEnabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioCheckedHilite
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioCheckedHilite", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioCheckedHiliteFind
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioCheckedHiliteFind", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioUnCheckedDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioUnCheckedDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioUnCheckedEnabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioUnCheckedEnabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioUnCheckedHilite
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioUnCheckedHilite", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RadioUnCheckedHiliteFind
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RadioUnCheckedHiliteFind", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap round_corner_window_shell
        {
            get
            {
                object obj2 = ResourceManager.GetObject("round_corner_window_shell", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollboxGripHorizontal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollboxGripHorizontal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollboxGripVertical
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollboxGripVertical", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollboxHorizontal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollboxHorizontal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollboxHorizontal_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollboxHorizontal_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollboxVertical
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollboxVertical", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollboxVertical_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollboxVertical_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollDownArrow
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollDownArrow", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollDownArrow_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollDownArrow_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollDownArrow_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollDownArrow_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollLeftArrow
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollLeftArrow", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollLeftArrow_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollLeftArrow_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollLeftArrow_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollLeftArrow_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollRightArrow
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollRightArrow", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollRightArrow_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollRightArrow_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollRightArrow_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollRightArrow_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollTrackHorizontal
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollTrackHorizontal", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollTrackHorizontal_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollTrackHorizontal_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollTrackVertical
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollTrackVertical", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollTrackVertical_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollTrackVertical_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollUpArrow
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollUpArrow", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollUpArrow_DISABLED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollUpArrow_DISABLED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap ScrollUpArrow_PRESSED
        {
            get
            {
                object obj2 = ResourceManager.GetObject("ScrollUpArrow_PRESSED", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap shell_header_disabled_maximized
        {
            get
            {
                object obj2 = ResourceManager.GetObject("shell_header_disabled_maximized", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap shell_header_maximized
        {
            get
            {
                object obj2 = ResourceManager.GetObject("shell_header_maximized", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap StandardButton
        {
            get
            {
                object obj2 = ResourceManager.GetObject("StandardButton", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap StandardButtonDisabled
        {
            get
            {
                object obj2 = ResourceManager.GetObject("StandardButtonDisabled", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap StandardButtonPressed
        {
            get
            {
                object obj2 = ResourceManager.GetObject("StandardButtonPressed", resourceCulture);
                return (Bitmap)obj2;
            }
        }
    }
}
