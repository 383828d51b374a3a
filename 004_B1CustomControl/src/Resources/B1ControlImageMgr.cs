/*
 * Exposes theme images as typed Bitmap properties, each reading one fixed key from a single shared
 * static ResourceManager. The manager is either set directly by SelectTheme or, if none is set,
 * taken from ThemeManager.Instance.ThemesImageResource on the first read. From then on every image
 * read uses that manager until SelectTheme replaces it. Each property makes a fresh GetObject call
 * with the shared culture and casts the result to Bitmap, so after a theme switch the very next
 * read comes from the new theme, with no other state to reset. To start with a specific theme,
 * call SelectTheme before the first image is read; otherwise the ThemeManager default is loaded
 * and kept.
 */
namespace B1CustomControl.Resources {
    /// <summary>
    /// Marks every member as non-user code, so the debugger steps over these accessors. The next
    /// attribute names the resource builder tool whose accessor pattern the class follows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    // Modified to have hook to the UI Theming
    internal class B1ControlImageMgr {
        
        /// <summary>
        /// The one manager behind every image property. It stays null until SelectTheme sets it or
        /// the ResourceManager getter fills it from ThemeManager on the first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetObject call. It stays null unless the Culture setter is used,
        /// and a null culture makes ResourceManager use the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// All members are static, so no instance is needed to read images; this constructor only
        /// allows instances to be created inside the assembly.
        /// </summary>
        internal B1ControlImageMgr() {
        }

        /// <summary>
        /// Select the new theme.
        /// </summary>
        internal static void SelectTheme(global::System.Resources.ResourceManager resourceManager)
        {
            // Overwrites the shared manager without a null check. Passing null makes the next
            // ResourceManager read fetch ThemeManager.Instance.ThemesImageResource again. Bitmaps
            // already handed out are untouched; only later property reads see the new manager.
            resourceMan = resourceManager;
        }

        /// <summary>
        /// Marked Advanced, so editors set to hide advanced members leave it out of completion
        /// lists; callers normally read the image properties instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy load that runs only while no manager is set, so a manager chosen earlier
                // through SelectTheme is never replaced here.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // If ThemesImageResource is itself null, the field stays null and this branch
                    // runs again on the next read. The GetObject call in the calling property then
                    // throws NullReferenceException.
                    global::System.Resources.ResourceManager m = ThemeManager.Instance.ThemesImageResource;
                    resourceMan = m;

                }
                // Every image property goes through this getter on each access, which is why a
                // SelectTheme call takes effect on the very next image read.
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Only returns the field; nothing here reads the thread culture, which is resolved
                // later inside GetObject when this is null.
                return resourceCulture;
            }
            set {
                // Changes the lookup culture for every later image read in this class. Bitmaps
                // already returned keep the image they were loaded with.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every image property below follows this same shape: look up a fixed key in the current
        /// manager with resourceCulture, then cast. A key absent from the loaded resources yields
        /// null, and an entry of another type makes the cast throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonArrowDown {
            get {
                // Key lookup is case-sensitive by default, so the theme's resource must be named
                // exactly 'ButtonArrowDown'.
                object obj = ResourceManager.GetObject("ButtonArrowDown", resourceCulture);
                // A direct cast rather than 'as', so a non-Bitmap entry throws here instead of
                // coming back as null.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed form of the down arrow under its own key. If a theme lacks this entry, this
        /// property returns null while ButtonArrowDown still works.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonArrowDown_PRESSED {
            get {
                // There is no fallback to the plain key; each state is a separate, independent
                // lookup.
                object obj = ResourceManager.GetObject("ButtonArrowDown_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The left, right and up arrows use the same pairing of a plain key and a _PRESSED key as
        /// the down arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonArrowLeft {
            get {
                // Reads the current manager on each access, so the result follows the theme active
                // at the moment of the call.
                object obj = ResourceManager.GetObject("ButtonArrowLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonArrowLeft_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonArrowLeft_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Right arrow pair; like the others, the two keys can be supplied or left out
        /// independently by a theme.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonArrowRight {
            get {
                object obj = ResourceManager.GetObject("ButtonArrowRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonArrowRight_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonArrowRight_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This key ends in upper-case 'UP', unlike the other arrow keys, and because lookup is
        /// case-sensitive the resource must use exactly this spelling.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonArrowUP {
            get {
                object obj = ResourceManager.GetObject("ButtonArrowUP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Builds on 'ButtonArrowUP' with the _PRESSED suffix, keeping the upper-case 'UP'.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonArrowUP_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonArrowUP_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// First of three ButtonChoose states (plain, _DISABLED and _PRESSED). Each state has its
        /// own key, so a missing state never falls back to another one.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonChoose {
            get {
                // Example: with resourceCulture null and a thread UI culture of de-DE, GetObject
                // searches the de-DE resources, then de, then the neutral resources for
                // 'ButtonChoose'.
                object obj = ResourceManager.GetObject("ButtonChoose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns null rather than the plain image when the theme has no 'ButtonChoose_DISABLED'
        /// entry.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonChoose_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ButtonChoose_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Third ButtonChoose state. It is read fresh on each access, so after SelectTheme it comes
        /// from the new theme.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonChoose_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonChoose_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The RTL set repeats the three ButtonChoose states under separate keys. This class does
        /// not choose between the LTR and RTL forms; the caller reads the RTL property it needs.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonChooseRTL {
            get {
                object obj = ResourceManager.GetObject("ButtonChooseRTL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled RTL form; this key is independent of 'ButtonChoose_DISABLED'.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonChooseRTL_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ButtonChooseRTL_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed RTL form, completing the three RTL states.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonChooseRTL_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonChooseRTL_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ButtonLink has only a plain key and a _PRESSED key, in normal and RTL forms. No disabled
        /// key is read for it in this class.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonLink {
            get {
                object obj = ResourceManager.GetObject("ButtonLink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed form of ButtonLink. It is looked up by its own key, like every other state.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonLink_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonLink_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Right-to-left counterpart of ButtonLink; the RTL marker comes before the state suffix,
        /// as in 'ButtonLinkRTL_PRESSED' below.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonLinkRTL {
            get {
                object obj = ResourceManager.GetObject("ButtonLinkRTL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed RTL link image, the last of the four ButtonLink keys.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonLinkRTL_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ButtonLinkRTL_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Check-box images use eight keys: checked or unchecked, each combined with Disabled,
        /// Enabled, Hilite and HiliteFind.
        /// </summary>
        internal static System.Drawing.Bitmap CBCheckedDisabled {
            get {
                object obj = ResourceManager.GetObject("CBCheckedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Enabled checked form. Like its siblings it is cast straight to Bitmap, so a non-image
        /// entry under this name throws.
        /// </summary>
        internal static System.Drawing.Bitmap CBCheckedEnabled {
            get {
                object obj = ResourceManager.GetObject("CBCheckedEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Hilite and HiliteFind are separate keys; neither is derived from the other.
        /// </summary>
        internal static System.Drawing.Bitmap CBCheckedHilite {
            get {
                object obj = ResourceManager.GetObject("CBCheckedHilite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Last of the four checked check-box keys.
        /// </summary>
        internal static System.Drawing.Bitmap CBCheckedHiliteFind {
            get {
                object obj = ResourceManager.GetObject("CBCheckedHiliteFind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three of the unchecked keys are spelled 'UnChecked' with a capital C; the HiliteFind key
        /// below differs.
        /// </summary>
        internal static System.Drawing.Bitmap CBUnCheckedDisabled {
            get {
                object obj = ResourceManager.GetObject("CBUnCheckedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Enabled unchecked form; read on demand from whichever theme is current.
        /// </summary>
        internal static System.Drawing.Bitmap CBUnCheckedEnabled {
            get {
                object obj = ResourceManager.GetObject("CBUnCheckedEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Hilite unchecked form; the HiliteFind variant follows under a differently cased key.
        /// </summary>
        internal static System.Drawing.Bitmap CBUnCheckedHilite {
            get {
                object obj = ResourceManager.GetObject("CBUnCheckedHilite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This key is spelled 'CBUncheckedHiliteFind' with a lower-case c, unlike its three
        /// unchecked siblings. With case-sensitive lookup, the theme's resource must match that
        /// casing.
        /// </summary>
        internal static System.Drawing.Bitmap CBUncheckedHiliteFind {
            get {
                object obj = ResourceManager.GetObject("CBUncheckedHiliteFind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The divider comes as a plain image and a 'Pressed' image; here the suffix has no
        /// underscore, unlike the arrow keys.
        /// </summary>
        internal static System.Drawing.Bitmap ComboBtnDivider {
            get {
                object obj = ResourceManager.GetObject("ComboBtnDivider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed divider key, joined without an underscore.
        /// </summary>
        internal static System.Drawing.Bitmap ComboBtnDividerPressed {
            get {
                object obj = ResourceManager.GetObject("ComboBtnDividerPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Folder images: Start, Body and End, each in Checked and Unchecked form, plus three Cross
        /// keys that each name two states.
        /// </summary>
        internal static System.Drawing.Bitmap FolderBodyChecked {
            get {
                object obj = ResourceManager.GetObject("FolderBodyChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Unchecked body; its checked counterpart is read under a separate key.
        /// </summary>
        internal static System.Drawing.Bitmap FolderBodyUnchecked {
            get {
                object obj = ResourceManager.GetObject("FolderBodyUnchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each Cross key names two states in a row. The three combinations read here are each
        /// separate lookups.
        /// </summary>
        internal static System.Drawing.Bitmap FolderCrossCheckedUnchecked {
            get {
                object obj = ResourceManager.GetObject("FolderCrossCheckedUnchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Cross key for the unchecked-then-checked combination.
        /// </summary>
        internal static System.Drawing.Bitmap FolderCrossUncheckedChecked {
            get {
                object obj = ResourceManager.GetObject("FolderCrossUncheckedChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Cross key with both named states unchecked.
        /// </summary>
        internal static System.Drawing.Bitmap FolderCrossUncheckedUnchecked {
            get {
                object obj = ResourceManager.GetObject("FolderCrossUncheckedUnchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// End images follow the same Checked and Unchecked pairing as Start and Body.
        /// </summary>
        internal static System.Drawing.Bitmap FolderEndChecked {
            get {
                object obj = ResourceManager.GetObject("FolderEndChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Unchecked end; returns null if the theme does not define it.
        /// </summary>
        internal static System.Drawing.Bitmap FolderEndUnchecked {
            get {
                object obj = ResourceManager.GetObject("FolderEndUnchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Start images complete the Start, Body and End set for both states.
        /// </summary>
        internal static System.Drawing.Bitmap FolderStartChecked {
            get {
                object obj = ResourceManager.GetObject("FolderStartChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Unchecked start, the last folder key.
        /// </summary>
        internal static System.Drawing.Bitmap FolderStartUnchecked {
            get {
                object obj = ResourceManager.GetObject("FolderStartUnchecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Grid headers come in plain and Pressed pairs, for both GridHeader and GridLineHeader.
        /// </summary>
        internal static System.Drawing.Bitmap GridHeader {
            get {
                object obj = ResourceManager.GetObject("GridHeader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed header; the suffix is joined without an underscore.
        /// </summary>
        internal static System.Drawing.Bitmap GridHeaderPressed {
            get {
                object obj = ResourceManager.GetObject("GridHeaderPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Line header image, a separate key from GridHeader.
        /// </summary>
        internal static System.Drawing.Bitmap GridLineHeader {
            get {
                object obj = ResourceManager.GetObject("GridLineHeader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed line header, closing the grid header keys.
        /// </summary>
        internal static System.Drawing.Bitmap GridLineHeaderPressed {
            get {
                object obj = ResourceManager.GetObject("GridLineHeaderPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PanePopup, PanePopupNoNext and PanePopupNoPrev are three independent keys; the caller
        /// picks the one for the current state.
        /// </summary>
        internal static System.Drawing.Bitmap PanePopup {
            get {
                object obj = ResourceManager.GetObject("PanePopup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// NoNext variant of the pane popup image.
        /// </summary>
        internal static System.Drawing.Bitmap PanePopupNoNext {
            get {
                object obj = ResourceManager.GetObject("PanePopupNoNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// NoPrev variant of the pane popup image.
        /// </summary>
        internal static System.Drawing.Bitmap PanePopupNoPrev {
            get {
                object obj = ResourceManager.GetObject("PanePopupNoPrev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The PICKER keys pair each picker image with a SELECTED variant: choosefromlist,
        /// datepicker, languageE, languageF, profit and search.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERchoosefromlist {
            get {
                object obj = ResourceManager.GetObject("PICKERchoosefromlist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Selected form, looked up by appending SELECTED with no separator.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERchoosefromlistSELECTED {
            get {
                object obj = ResourceManager.GetObject("PICKERchoosefromlistSELECTED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Date picker image; its SELECTED form follows.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERdatepicker {
            get {
                object obj = ResourceManager.GetObject("PICKERdatepicker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Selected date picker image.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERdatepickerSELECTED {
            get {
                object obj = ResourceManager.GetObject("PICKERdatepickerSELECTED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The names 'PICKERlanguageE' and 'PICKERlanguageF' are used as they stand, and each has
        /// its own SELECTED key.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERlanguageE {
            get {
                object obj = ResourceManager.GetObject("PICKERlanguageE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PICKERlanguageESELECTED {
            get {
                object obj = ResourceManager.GetObject("PICKERlanguageESELECTED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Second language picker key; independent of the E variant.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERlanguageF {
            get {
                object obj = ResourceManager.GetObject("PICKERlanguageF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PICKERlanguageFSELECTED {
            get {
                object obj = ResourceManager.GetObject("PICKERlanguageFSELECTED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Profit picker image and, below it, its SELECTED form.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERprofit {
            get {
                object obj = ResourceManager.GetObject("PICKERprofit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PICKERprofitSELECTED {
            get {
                object obj = ResourceManager.GetObject("PICKERprofitSELECTED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Search picker image; the last PICKER pair starts here.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERsearch {
            get {
                object obj = ResourceManager.GetObject("PICKERsearch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Selected search picker image.
        /// </summary>
        internal static System.Drawing.Bitmap PICKERsearchSELECTED {
            get {
                object obj = ResourceManager.GetObject("PICKERsearchSELECTED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The popup_window_shell keys keep underscores, as in the resource names. The bottom, top
        /// and disabled_top images are read independently.
        /// </summary>
        internal static System.Drawing.Bitmap popup_window_shell_bottom {
            get {
                object obj = ResourceManager.GetObject("popup_window_shell_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled top image of the popup shell.
        /// </summary>
        internal static System.Drawing.Bitmap popup_window_shell_disabled_top {
            get {
                object obj = ResourceManager.GetObject("popup_window_shell_disabled_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Top image of the popup shell.
        /// </summary>
        internal static System.Drawing.Bitmap popup_window_shell_top {
            get {
                object obj = ResourceManager.GetObject("popup_window_shell_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PopupBtnTriangle has four keys: plain, Disabled, RTL and DisabledRTL, with the RTL
        /// marker placed last.
        /// </summary>
        internal static System.Drawing.Bitmap PopupBtnTriangle {
            get {
                object obj = ResourceManager.GetObject("PopupBtnTriangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled triangle for the normal direction.
        /// </summary>
        internal static System.Drawing.Bitmap PopupBtnTriangleDisabled {
            get {
                object obj = ResourceManager.GetObject("PopupBtnTriangleDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// In this key RTL follows Disabled, whereas 'ButtonChooseRTL_DISABLED' puts RTL first. The
        /// exact order matters for the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap PopupBtnTriangleDisabledRTL {
            get {
                object obj = ResourceManager.GetObject("PopupBtnTriangleDisabledRTL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// RTL triangle without a state suffix.
        /// </summary>
        internal static System.Drawing.Bitmap PopupBtnTriangleRTL {
            get {
                object obj = ResourceManager.GetObject("PopupBtnTriangleRTL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PopupTriangle and PopupTriangle1 are distinct keys, as are PopupTriangleDisable and
        /// PopupTriangleDisable1; the trailing digit is part of the resource name.
        /// </summary>
        internal static System.Drawing.Bitmap PopupTriangle {
            get {
                object obj = ResourceManager.GetObject("PopupTriangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PopupTriangle1 {
            get {
                object obj = ResourceManager.GetObject("PopupTriangle1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 'Disable' here, not 'Disabled' as in other keys; the lookup needs the exact text.
        /// </summary>
        internal static System.Drawing.Bitmap PopupTriangleDisable {
            get {
                object obj = ResourceManager.GetObject("PopupTriangleDisable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Digit-suffixed counterpart of PopupTriangleDisable.
        /// </summary>
        internal static System.Drawing.Bitmap PopupTriangleDisable1 {
            get {
                object obj = ResourceManager.GetObject("PopupTriangleDisable1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Window button images: Close, Maximize, Minimize and Restore, each with Disabled, Down,
        /// Hover and Std keys, sixteen lookups in all.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinCloseDisabled {
            get {
                object obj = ResourceManager.GetObject("PopupWinCloseDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Down state of the close button.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinCloseDown {
            get {
                object obj = ResourceManager.GetObject("PopupWinCloseDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Hover state of the close button.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinCloseHover {
            get {
                object obj = ResourceManager.GetObject("PopupWinCloseHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Std is the plain state key for each window button.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinCloseStd {
            get {
                object obj = ResourceManager.GetObject("PopupWinCloseStd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Maximize set starts here with its Disabled key.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMaximizeDisabled {
            get {
                object obj = ResourceManager.GetObject("PopupWinMaximizeDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Maximize button in its Down state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMaximizeDown {
            get {
                object obj = ResourceManager.GetObject("PopupWinMaximizeDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Maximize button in its Hover state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMaximizeHover {
            get {
                object obj = ResourceManager.GetObject("PopupWinMaximizeHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Maximize button in its Std state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMaximizeStd {
            get {
                object obj = ResourceManager.GetObject("PopupWinMaximizeStd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Minimize set, same four states.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMinimizeDisabled {
            get {
                object obj = ResourceManager.GetObject("PopupWinMinimizeDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Minimize button in its Down state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMinimizeDown {
            get {
                object obj = ResourceManager.GetObject("PopupWinMinimizeDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Minimize button in its Hover state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMinimizeHover {
            get {
                object obj = ResourceManager.GetObject("PopupWinMinimizeHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Minimize button in its Std state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinMinimizeStd {
            get {
                object obj = ResourceManager.GetObject("PopupWinMinimizeStd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Restore set, the last of the four window buttons.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinRestoreDisabled {
            get {
                object obj = ResourceManager.GetObject("PopupWinRestoreDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Restore button in its Down state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinRestoreDown {
            get {
                object obj = ResourceManager.GetObject("PopupWinRestoreDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Restore button in its Hover state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinRestoreHover {
            get {
                object obj = ResourceManager.GetObject("PopupWinRestoreHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Restore button in its Std state.
        /// </summary>
        internal static System.Drawing.Bitmap PopupWinRestoreStd {
            get {
                object obj = ResourceManager.GetObject("PopupWinRestoreStd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ProgressBar is a single key with no state variants.
        /// </summary>
        internal static System.Drawing.Bitmap ProgressBar {
            get {
                object obj = ResourceManager.GetObject("ProgressBar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Radio images follow the check-box scheme of Checked or UnChecked with Disabled, Enabled,
        /// Hilite and HiliteFind; here all four unchecked keys use 'UnChecked'.
        /// </summary>
        internal static System.Drawing.Bitmap RadioCheckedDisabled {
            get {
                object obj = ResourceManager.GetObject("RadioCheckedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Enabled checked radio image.
        /// </summary>
        internal static System.Drawing.Bitmap RadioCheckedEnabled {
            get {
                object obj = ResourceManager.GetObject("RadioCheckedEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Hilite checked radio image.
        /// </summary>
        internal static System.Drawing.Bitmap RadioCheckedHilite {
            get {
                object obj = ResourceManager.GetObject("RadioCheckedHilite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// HiliteFind checked radio image.
        /// </summary>
        internal static System.Drawing.Bitmap RadioCheckedHiliteFind {
            get {
                object obj = ResourceManager.GetObject("RadioCheckedHiliteFind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The unchecked radio keys start here, all with a capital C.
        /// </summary>
        internal static System.Drawing.Bitmap RadioUnCheckedDisabled {
            get {
                object obj = ResourceManager.GetObject("RadioUnCheckedDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Enabled unchecked radio image.
        /// </summary>
        internal static System.Drawing.Bitmap RadioUnCheckedEnabled {
            get {
                object obj = ResourceManager.GetObject("RadioUnCheckedEnabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Hilite unchecked radio image.
        /// </summary>
        internal static System.Drawing.Bitmap RadioUnCheckedHilite {
            get {
                object obj = ResourceManager.GetObject("RadioUnCheckedHilite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Unlike the check-box key, this one keeps 'UnChecked' with a capital C.
        /// </summary>
        internal static System.Drawing.Bitmap RadioUnCheckedHiliteFind {
            get {
                object obj = ResourceManager.GetObject("RadioUnCheckedHiliteFind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// round_corner_window_shell is a single key, read like all the others.
        /// </summary>
        internal static System.Drawing.Bitmap round_corner_window_shell {
            get {
                object obj = ResourceManager.GetObject("round_corner_window_shell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The scrollbox grips have horizontal and vertical keys only; the box images below add a
        /// _PRESSED form for each direction.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollboxGripHorizontal {
            get {
                object obj = ResourceManager.GetObject("ScrollboxGripHorizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Vertical grip image.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollboxGripVertical {
            get {
                object obj = ResourceManager.GetObject("ScrollboxGripVertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Horizontal scrollbox image.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollboxHorizontal {
            get {
                object obj = ResourceManager.GetObject("ScrollboxHorizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed form of the horizontal scrollbox image.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollboxHorizontal_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ScrollboxHorizontal_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Vertical scrollbox image.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollboxVertical {
            get {
                object obj = ResourceManager.GetObject("ScrollboxVertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed form of the vertical scrollbox image.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollboxVertical_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ScrollboxVertical_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Scroll arrows: Down, Left, Right and Up, each with a plain, _DISABLED and _PRESSED key.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollDownArrow {
            get {
                object obj = ResourceManager.GetObject("ScrollDownArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled down arrow; returns null rather than the plain arrow when the key is missing.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollDownArrow_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ScrollDownArrow_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed down arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollDownArrow_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ScrollDownArrow_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Plain left arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollLeftArrow {
            get {
                object obj = ResourceManager.GetObject("ScrollLeftArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled left arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollLeftArrow_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ScrollLeftArrow_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed left arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollLeftArrow_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ScrollLeftArrow_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Right arrow set, same three states.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollRightArrow {
            get {
                object obj = ResourceManager.GetObject("ScrollRightArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled right arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollRightArrow_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ScrollRightArrow_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed right arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollRightArrow_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ScrollRightArrow_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Scroll tracks have a plain key and a _DISABLED key only, with no pressed form.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollTrackHorizontal {
            get {
                object obj = ResourceManager.GetObject("ScrollTrackHorizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled horizontal track.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollTrackHorizontal_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ScrollTrackHorizontal_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Vertical track image.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollTrackVertical {
            get {
                object obj = ResourceManager.GetObject("ScrollTrackVertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled vertical track.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollTrackVertical_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ScrollTrackVertical_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Up arrow set, same three states as the other scroll arrows.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollUpArrow {
            get {
                object obj = ResourceManager.GetObject("ScrollUpArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled up arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollUpArrow_DISABLED {
            get {
                object obj = ResourceManager.GetObject("ScrollUpArrow_DISABLED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Pressed up arrow.
        /// </summary>
        internal static System.Drawing.Bitmap ScrollUpArrow_PRESSED {
            get {
                object obj = ResourceManager.GetObject("ScrollUpArrow_PRESSED", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The shell_header keys are a maximized image and its disabled counterpart, both with
        /// underscore names.
        /// </summary>
        internal static System.Drawing.Bitmap shell_header_disabled_maximized {
            get {
                object obj = ResourceManager.GetObject("shell_header_disabled_maximized", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Enabled maximized header image.
        /// </summary>
        internal static System.Drawing.Bitmap shell_header_maximized {
            get {
                object obj = ResourceManager.GetObject("shell_header_maximized", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// StandardButton has plain, Disabled and Pressed keys, with the suffixes joined without
        /// underscores.
        /// </summary>
        internal static System.Drawing.Bitmap StandardButton {
            get {
                object obj = ResourceManager.GetObject("StandardButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Disabled standard button.
        /// </summary>
        internal static System.Drawing.Bitmap StandardButtonDisabled {
            get {
                object obj = ResourceManager.GetObject("StandardButtonDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Last image property. Like all the others, it returns null for an absent key and throws
        /// if the entry is not a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap StandardButtonPressed {
            get {
                object obj = ResourceManager.GetObject("StandardButtonPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
