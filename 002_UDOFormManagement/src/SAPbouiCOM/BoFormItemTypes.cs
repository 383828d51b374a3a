using System;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// All Supported Control Types 
    /// </summary>
    [Guid("6E63EAC3-B573-4DA0-82E2-13526AC6E40C"), TypeIdentifier("6048236a-956d-498d-a6f1-9c81c13ab6e8", "SAPbouiCOM.BoFormItemTypes")]
    public enum BoFormItemTypes
    {
        /// <summary>
        /// %	Button
        /// </summary>
        it_BUTTON = 4,

        /// <summary>
        /// A	Static Text
        /// </summary>
        it_STATIC = 8,

        /// <summary>
        /// D	Edit Box
        /// </summary>
        it_EDIT = 0x10,

        /// <summary>
        /// d	Folder
        /// </summary>
        it_FOLDER = 0x63,

        /// <summary>
        /// e	Rectangle
        /// </summary>
        it_RECTANGLE = 100,

        /// <summary>
        /// q	Combo Box
        /// </summary>
        it_COMBO_BOX = 0x71,

        /// <summary>
        /// t	Linked Button
        /// </summary>
        it_LINKED_BUTTON = 0x74,

        /// <summary>
        /// u	Picture
        /// </summary>
        it_PICTURE = 0x75,

        /// <summary>
        /// v	Extended Edit 
        /// </summary>
        it_EXTEDIT = 0x76,

        /// <summary>
        /// y	Check Box
        /// </summary>
        it_CHECK_BOX = 0x79,

        /// <summary>
        /// z	Option Button
        /// </summary>
        it_OPTION_BUTTON = 0x7a,

        /// <summary>
        /// {		Matrix
        /// </summary>
        it_MATRIX = 0x7f,

        /// <summary>
        /// Grid
        /// </summary>
        it_GRID = 0x80,

        /// <summary>
        /// h	Pane (Combo box that causes the form to be reloaded)
        /// </summary>
        it_PANE_COMBO_BOX = 0x68,

        /// <summary>
        /// f	Active X
        /// </summary>
        it_ACTIVE_X = 0x66,

        /// <summary>
        /// |	Button Combo
        /// </summary>
        it_BUTTON_COMBO = 0x81
    }
}
