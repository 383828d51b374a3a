using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace EnvDTE
{
	// Summary:
	//     Represents the parent of a code element.
    [ComImport, Guid("0CFBC2B4-0D4E-11D3-8997-00C04F688DDE"), TypeIdentifier]
    public interface CodeModel
    {
        // Summary:
        //     Gets or sets the name of the programming language of the element that represents
        //     the minimum parent of the object referenced by the current reference.
        //
        // Returns:
        //     A string representing the name of the programming language.
        string Language { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

	// Summary:
	//     Contains information about the currently selected item.
    [ComImport, Guid("049D2CDF-3731-4CB6-A233-BE97BCE922D3"), TypeIdentifier, DefaultMember("Name")]
    public interface SelectedItem
    {
        // Summary:
        //     If the selected item is a project item, gets a ProjectItem object that represents
        //     the selected project item.
        //
        // Returns:
        //     An EnvDTE.ProjectItem object representing the selected project item, or null
        //     if a project item is not selected.
        ProjectItem ProjectItem { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

	// Summary:
	//     Represents a collection of SelectedItem objects that represent all items currently
	//     selected in the shell.
    [DefaultMember("Item"), Guid("6CAA67CF-43AE-4184-AAAB-0200DDF6B240"), ComImport, TypeIdentifier]
    public interface SelectedItems : IEnumerable
    {
        // Summary:
        //     Returns a reference to a SelectedItem object.
        //
        // Parameters:
        //   index:
        //     A number indicating the position in the SelectedItems of a particular SelectedItem,
        //     or the name of a SelectedItem.
        //
        // Returns:
        //     An EnvDTE.SelectedItem object described by the value of the index parameter.
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelectedItem Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        // Summary:
        //     Gets the number of selected items.
        //
        // Returns:
        //     The number of selected items.
        int Count { [DispId(1)] get; }
    }

	// Summary:
	//     Contains properties, methods, and events that are related to the entire Microsoft
	//     Visual Studio development environment.
    [Guid("E3EC0ADD-31B3-461F-8303-8A5E6931257A"), DefaultMember("Item"), ComImport, TypeIdentifier]
    public interface Projects : IEnumerable
    {
        // Summary:
        //     Retrieves a Project by name or by index.
        //
        // Parameters:
        //   index:
        //     The name or index number of the desired Project.
        //
        // Returns:
        //     A Project whose properties and methods can be manipulated.
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Project Item([MarshalAs(UnmanagedType.Struct), In] object index);
    }

    /// <summary>
    /// This is an embedded-interop projection with only the members this package calls. The DispIds
    /// must match the automation type library, because late-bound calls go through them.
    /// </summary>
    [Guid("8E2F1269-185E-43C7-8899-950AD2769CCF"), DefaultMember("Item"), TypeIdentifier, ComImport]
    public interface ProjectItems : IEnumerable
    {
        // Summary:
        //     Adds a project item to the solution from an existing file on disk.
        //
        // Parameters:
        //   FileName:
        //     The full path and name of the file to be included in the project.
        //
        // Returns:
        //     The newly added EnvDTE.ProjectItem object that represents the new item.
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProjectItem AddFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);

        // Summary:
        //     Adds a project item to the project from an existing file on disk, by making
        //     a copy of the file with its original name.
        //
        // Parameters:
        //   FilePath:
        //     The full path name of the file to make a copy of.
        //
        // Returns:
        //     The added EnvDTE.ProjectItem.
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProjectItem AddFromFileCopy([MarshalAs(UnmanagedType.BStr)] string FilePath);
    }


    /// <summary>
    /// The indexer takes a short, and DTE file-name indexes start at 1.
    /// </summary>
    [ComImport, Guid("0B48100A-473E-433C-AB8F-66B9739AB620"), TypeIdentifier]
    public interface ProjectItem
    {
        // Summary:
        //     Gets the full path and file name of the files associated with a project item.
        //
        // Parameters:
        //   index:
        //     A Short representing the index of the item.
        //
        // Returns:
        //     A String representing the full path and file name of the file associated with
        //     a project item.
        [IndexerName("FileNames")]
        string this[[In] short index] { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        // Summary:
        //     Gets a value representing the kind of project item.
        //
        // Returns:
        //     A String representing a GUID of the kind of project item.
        string Kind { [DispId(201)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        // Summary:
        //     Gets a collection of subordinate items that are contained as children (nodes)
        //     in the project item in Solution Explorer.
        //
        // Returns:
        //     The ProjectItems collection.
        ProjectItems ProjectItems { [DispId(203)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // Summary:
        //     Opens an item's associated files, and returns an open file window object, from
        //     which a Document object can be accessed.
        //
        // Parameters:
        //   Kind:
        //     A view kind in the form of a GUID string.
        //
        // Returns:
        //     A Document object; otherwise, null.
        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Window Open([In, MarshalAs(UnmanagedType.BStr)] string ViewKind = "{00000000-0000-0000-0000-000000000000}");

        //
        // Summary:
        //     Saves changes to a project item.
        //
        // Parameters:
        //   FileName:
        //     The full path and name of the path in which to save the file. This argument
        //     has meaning only if the file represents an embedded resource of a compilable
        //     project.
        [DispId(118)]
        void Save([MarshalAs(UnmanagedType.BStr)] string FileName = "");
    }

	// Summary:
	//     Contains information about a project in a solution.
    [ComImport, DefaultMember("Name"), TypeIdentifier, Guid("866311E6-C887-4143-9833-645F5B93F6F1")]
    public interface Project
    {
        // Summary:
        //     Gets or sets the name of the project.
        //
        // Returns:
        //     A string representing the name of the project.
        string Name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        // Summary:
        //     Gets the top-most host of the Integrated Development Environment's (IDE) automation
        //     object model.
        //
        // Returns:
        //     An EnvDTE.DTE object that is the top-level extensibility object.
        //
        // Exceptions:
        //   System.Runtime.InteropServices.COMException:
        //     An unspecified error condition occurred.
        DTE DTE { [DispId(200)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // Summary:
        //     Gets a value representing the kind of object that a project item or project is.
        //
        // Returns:
        //     A String representing a GUID of the kind of file.
        string Kind { [DispId(201)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        // Summary:
        //     Gets the collection of project items.
        //
        // Returns:
        //     An EnvDTE.ProjectItems object.
        ProjectItems ProjectItems { [DispId(202)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // Summary:
        //     Returns the code model object loaded in the project.
        //
        // Returns:
        //     The EnvDTE.CodeModel object.
        CodeModel CodeModel { [DispId(217)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    // Summary:
    //     An object in the Visual Studio development environment that is capable of exposing
    //     a Windows handle (HWND).
    [ComImport, Guid("0BEAB46B-4C07-4F94-A8D7-1626020E4E53"), TypeIdentifier, DefaultMember("Caption")]
    public interface Window
    {
        // Summary:
        //     Gets or sets a value indicating whether a window is visible.
        //
        // Returns:
        //     true to cause a window to be visible; otherwise, false.
        bool Visible { [DispId(106)] get; [DispId(106)] [param: In] set; }

        // Summary:
        //     Gets a value indicating the window handle of the specified window.
        //
        // Returns:
        //     A Windows handle that refers to the specified window.
        int HWnd { [DispId(120)] get; }
    }
}
