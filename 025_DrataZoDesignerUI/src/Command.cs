/*
 * Supplies the designer's menu commands: each class implements IUICommand through MenuItemCommand,
 * with Invoke doing the action and CanInvoke deciding enablement from the ModelUpdatedEventArgs
 * notification passed in. Most commands hold little state and forward to shared singletons such as
 * ProjectManager, CanvasViewContext, ProjectTemplateManager and CommandManager. The alignment
 * commands differ only in the AlignCategory they set on an AlignModelCommand. AddSystemFormCommand
 * gets a system form's XML, either through the user's dialog choice or through a Connector opened
 * on an application ID. It caches that XML as an .srf file in a B1 folder under the temp path,
 * then imports it into a solution and project that it creates when none exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.UI;
using DrataZo.Designer.Core.UI;
using DrataZo.Designer.Core.ComponentModel;
using GALTEREL.Windows.Controls;
using DrataZo.Designer.Framework.Selection;
using DrataZo.Interface;
using System.ComponentModel;
using DrataZo.Designer.Framework;
using GALTEREL.Windows.InteropService;
using DrataZo.Designer.UI.ViewPresenter.SolutionViewMenu;
using DrataZo.Designer.Framework.Env;
using System.IO;
using DrataZo.Designer.Core.WinSysAPI;
using DrataZo.Localization;
using DrataZo.Common.DllImport;
using DrataZo.Common.B1BoAdmin;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Config;
using System.Xml;
using System.Xml.Xsl;
using DrataZo.Designer.UI.ViewPresenter;
using DrataZo.Common.B1Connection;
using System.Threading;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;


namespace DrataZo.Designer.UI
{
	/// <summary>
	/// Base for menu commands; subclasses must supply Invoke, and CanInvoke reports enabled unless
	/// overridden.
	/// </summary>
	public abstract class MenuItemCommand : IUICommand
	{
		#region IUICommand Members

		public abstract void Invoke(object parameter);

		public virtual bool CanInvoke(object stateUpdateParam)
		{
			return true;
		}

		#endregion
	}

	/// <summary>
	/// Lets the user pick one or more files and imports each into the current project as an item; a
	/// failing or duplicate file shows a message and the loop moves on to the next file.
	/// </summary>
	internal class AddExistProjectItemCommand : MenuItemCommand
	{
		#region IUICommand Members

		public override void Invoke(object parameter)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = LocalizationResource.AddExistingFormDlg_Title;
			openFileDialog.Multiselect = true;
			openFileDialog.CheckPathExists = true;
			openFileDialog.CheckFileExists = true;

			// Starts with the extensions of every template, then narrows to the candidate
			// project's template when that template has a name.
			List<string> listFileExts = ProjectTemplateManager.Instance.GetSupportedFileExts();
			string curTemplateTypeName = ProjectManager.Instance.CandidateProjectContent.ProjTemplate.Name;
			if (!string.IsNullOrEmpty(curTemplateTypeName))
			{
				ProjectTemplate pt = ProjectTemplateManager.Instance.GetProjectTemplateByTypeName(curTemplateTypeName);
				listFileExts = pt.GetSupportedFileExts();
			}

			// Builds a dialog filter with one "(*.ext)|*.ext" pair per extension joined by "|";
			// for ["b1f","srf"] the result is "(*.b1f)|*.b1f|(*.srf)|*.srf".
			string strFilter = string.Empty;
			string extFor = "(*.{0})|*.{0}";
			foreach (string fileExt in listFileExts)
			{
				strFilter += string.Format(extFor, fileExt);
				if (listFileExts.IndexOf(fileExt) != listFileExts.Count - 1)
				{
					strFilter += "|";
				}
			}
			openFileDialog.Filter = strFilter;
			if (openFileDialog.ShowDialog() ==  DialogResult.OK)
			{
				// The item template always comes from the default project template, whatever
				// template narrowed the filter; with no default item tag nothing is imported and
				// no message is shown.
				ProjectItemTemplateTag pitt = ProjectTemplateManager.Instance.DefaultProjectTemplate.DefaultItemTemplateTag;
				if (pitt != null)
				{
					bool multiAdd = openFileDialog.FileNames.Length > 1;
					for (int iFile = 0; iFile < openFileDialog.FileNames.Length; iFile++)
					{
						string filePath = openFileDialog.FileNames[iFile];
						string fileName = openFileDialog.SafeFileNames[iFile];
						// Drops the last extension, so "Orders.srf" becomes "Orders", and the
						// duplicate check then looks for "Orders.b1f".
						fileName = fileName.Substring(0, fileName.LastIndexOf("."));
						if (!ProjectManager.Instance.ContainsItem(fileName + ".b1f"))
						{
							try
							{
								// The final argument is true only when exactly one file was
								// chosen.
								ProjectManager.Instance.ImportExistedProjectItem(filePath, fileName, pitt, !multiAdd);
							}
							catch (Exception e)
							{
								string msg = e.Message;
								MessageBox.Show(msg, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
							}
						}
						else
						{
							MessageBox.Show(LocalizationResource.AddExistingFormDlg_ErrorStrin, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
						}
					}
				}
			}

		}

		#endregion
	}

	/// <summary>
	/// Shared enablement for the alignment commands: state is rebuilt from false on each call, so
	/// only a selection or project-item notification can turn it on, and then only if the canvas
	/// reports CanAlign; any other notification or a null argument disables the command.
	/// </summary>
	public abstract class AlignSelectedControlsCommand : MenuItemCommand
	{
		#region IUICommand Members

		public override bool CanInvoke(object stateUpdateParam)
		{
			bool state = false;

			if (stateUpdateParam != null)
			{
				ModelUpdatedEventArgs eventArgs = stateUpdateParam as ModelUpdatedEventArgs;
				if (eventArgs != null)
				{
					// check if there is single or more model selected or clear selection
					if ((eventArgs.CheckState(ViewModelStateEnum.SelectedChanged))
						|| eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanged)
						|| eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanging))
					{
						state = CanvasViewContext.Instance.CanAlign;
					}
				}
			}

			// An active start page overrides the notification and disables alignment.
			if (StartPage.Instance.IsActivated)
			{
				state = false;
			}

			return state;
		}

		#endregion
	}

	/// <summary>
	/// Each alignment subclass only chooses an AlignCategory; the AlignModelCommand runs through
	/// CommandManager rather than on the canvas directly.
	/// </summary>
	public class LeftAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGN_LEFT;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class RightAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGN_RIGHT;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class TopAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGN_TOP;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class BottomAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGH_BOTOM;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class Center_HorizontalAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGN_CENTER_H;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class Center_VerticalAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGN_CENTER_V;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class HeightAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGN_HEIGHT;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class WidthAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGH_WIDTH;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	public class SizeAlignSelectedControlsCommand : AlignSelectedControlsCommand
	{
		public override void Invoke(object parameter)
		{
			AlignModelCommand command = new AlignModelCommand();
			command.AlignType = AlignCategory.ALIGH_SIZE;
			CommandManager.Instance.InvokeCommand(command);
		}
	}

	/// <summary>
	/// Copies the canvas selection. Enablement is kept in a field: it is recomputed only on clear,
	/// selection or project-item notifications, and any other notification returns the last value,
	/// so unrelated events leave the menu state unchanged.
	/// </summary>
	internal class CopyCommand : MenuItemCommand
	{
		private bool m_canInvoke;
		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			CanvasViewContext.Instance.Copy();
		}

		public override bool CanInvoke(object stateUpdateParam)
		{
			if (stateUpdateParam != null)
			{
				ModelUpdatedEventArgs eventArgs = stateUpdateParam as ModelUpdatedEventArgs;
				if (eventArgs != null)
				{
					// check if there is single or more model selected or clear selection
					if ((eventArgs.CheckState(ViewModelStateEnum.ModelClear))
						|| (eventArgs.CheckState(ViewModelStateEnum.SelectedChanged))
						|| eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanged)
						|| eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanging))
					{
						// Enabled only when some model is selected and the root model is not among
						// the selection.
						m_canInvoke = (DesignerEnvironment.Instance.HasModelSelected
							&& !DesignerEnvironment.Instance.HasRootModelSelected);
					}
				}
			}

			if (StartPage.Instance.IsActivated)
			{
				// This writes the field, so after the start page closes the command stays disabled
				// until one of the four notifications recomputes it.
				m_canInvoke = false;
			}

			return m_canInvoke;
		}
		#endregion
	}

	internal class CopyFormCommand : MenuItemCommand
	{
		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			ProjectManager.Instance.CopyProjectItem();
		}

		public override bool CanInvoke(object stateUpdateParam)
		{
			return true;
		}
		#endregion
	}

	/// <summary>
	/// Follows the same enablement rules as CopyCommand, kept in its own field; Invoke cuts the
	/// canvas selection.
	/// </summary>
	internal class CutCommand : MenuItemCommand
	{
		private bool m_canInvoke;
		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			CanvasViewContext.Instance.Cut();
		}

		public override bool CanInvoke(object stateUpdateParam)
		{
			if (stateUpdateParam != null)
			{
				ModelUpdatedEventArgs eventArgs = stateUpdateParam as ModelUpdatedEventArgs;
				if (eventArgs != null)
				{
					// check if there is single or more model selected or clear selection
					if ((eventArgs.CheckState(ViewModelStateEnum.ModelClear))
						|| (eventArgs.CheckState(ViewModelStateEnum.SelectedChanged))
						|| eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanged)
						|| eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanging))
					{
						m_canInvoke = (DesignerEnvironment.Instance.HasModelSelected
							&& !DesignerEnvironment.Instance.HasRootModelSelected);
					}
				}
			}

			if (StartPage.Instance.IsActivated)
			{
				m_canInvoke = false;
			}

			return m_canInvoke;
		}
		#endregion
	}

	/// <summary>
	/// Exports the open project item to a file the user picks. Enablement starts false and is
	/// refreshed only when a project item changes or a solution opens or closes, based on whether
	/// any item is open; the start page does not affect it.
	/// </summary>
	public class ExportProjectItemCommand : MenuItemCommand
	{
		private bool m_canInvoke;

		public ExportProjectItemCommand()
		{
			m_canInvoke = false;
		}

		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			string fileName = string.Empty;
			fileName = GetFileName();
			// An empty name means the save dialog was cancelled, so nothing is exported.
			if (!string.IsNullOrEmpty(fileName))
			{
				ProjectManager.Instance.ExportCurrentItem(fileName);
			}
		}

		public override bool CanInvoke(object stateUpdateParam)
		{
			if (stateUpdateParam != null)
			{
				ModelUpdatedEventArgs eventArgs = stateUpdateParam as ModelUpdatedEventArgs;
				if (eventArgs != null)
				{
					if ((eventArgs.CheckState(ViewModelStateEnum.ProjectItemChanged))
						|| (eventArgs.CheckState(ViewModelStateEnum.SolutionOpened))
						|| (eventArgs.CheckState(ViewModelStateEnum.SolutionClosed)))
					{
						m_canInvoke = ProjectManager.Instance.HasOpenedProjectItem;
					}
				}
			}

			return m_canInvoke;
		}
		#endregion
		/// <summary>
		/// Builds the same extension filter as AddExistProjectItemCommand, but from the active
		/// project's template, and returns the chosen path or an empty string on cancel;
		/// CheckFileExists is off so a new file name is accepted.
		/// </summary>
		protected string GetFileName()
		{
			string fileName = string.Empty;

			List<string> listFileExts = ProjectTemplateManager.Instance.GetSupportedFileExts();

			string curTemplateTypeName = ProjectManager.Instance.ActiveProjectContent.ProjTemplate.Name;
			if (!string.IsNullOrEmpty(curTemplateTypeName))
			{
				ProjectTemplate pt = ProjectTemplateManager.Instance.GetProjectTemplateByTypeName(curTemplateTypeName);
				listFileExts = pt.GetSupportedFileExts();
			}

			string strFilter = string.Empty;
			string extFor = "(*.{0})|*.{0}";
			foreach (string fileExt in listFileExts)
			{
				strFilter += string.Format(extFor, fileExt);
				if (listFileExts.IndexOf(fileExt) != listFileExts.Count - 1)
				{
					strFilter += "|";
				}
			}


			SaveFileDialog saveFileDlg = new SaveFileDialog();
			saveFileDlg.Title = LocalizationResource.ExportSRFDlg_Title;
			saveFileDlg.Filter = strFilter;
			saveFileDlg.CheckFileExists = false;
			saveFileDlg.CheckPathExists = true;

			if (saveFileDlg.ShowDialog() == DialogResult.OK)
			{
				fileName = saveFileDlg.FileName;
			}
			return fileName;
		}
	}

	/// <summary>
	/// Opens the modal New Project dialog; the command parameter must be a CommandParameter whose
	/// TypeName names a template type.
	/// </summary>
	internal class NewProjectCommand : MenuItemCommand
	{
		private NewProject m_content;
		private DialogWindow m_window;

		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			string templateType = (parameter as GALTEREL.Windows.Controls.Configs.CommandParameter).TypeName;
			ProjectTemplateManager.Instance.GetProjectTemplateTag(templateType);
			InitializeComponent();
		}

		/// <summary>
		/// OK starts disabled and the NewProject content is given the window itself; ShowDialog
		/// blocks until the dialog closes, owned by the active main window.
		/// </summary>
		private void InitializeComponent()
		{
			m_window = new DialogWindow();
			m_window.Width = 450;
			m_window.Height = 200;
			m_window.CanResize = false;
			m_window.CanMaximize = false;
			m_window.CanMinimize = false;
			m_window.Name = "NewProject";
			m_window.Title = "New Project";
			m_window.OKButton.Content = "OK";
			m_window.CancelButton.Content = "Cancel";
			m_window.OKButton.IsEnabled = false;

			m_content = new NewProject(m_window);
			m_window.UserContent = m_content;
			m_window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
			m_window.ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
		}
		#endregion
	}

	public class ProjectAsyncActioEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Defers an action: BeginInvoke starts a 200 ms Windows Forms timer, created on first use and
	/// reused afterwards, and its tick raises AsyncActionEvent with the same event-args instance
	/// each time. Ticks come through the UI thread's message loop, so handlers run on that thread.
	/// </summary>
	public class ProjectAsyncActionInvoker
	{
		private ProjectAsyncActioEventArgs m_eventArgs;
		public event ProjectAsyncActionEventHandler AsyncActionEvent;
		private System.Windows.Forms.Timer m_actionAsyncInvoker;

		public ProjectAsyncActionInvoker()
		{
			m_eventArgs = new ProjectAsyncActioEventArgs();
		}

		public void BeginInvoke()
		{
			if (m_actionAsyncInvoker == null)
			{
				m_actionAsyncInvoker = new System.Windows.Forms.Timer();
				m_actionAsyncInvoker.Tick += new EventHandler(m_actionTrigger_Tick);
				m_actionAsyncInvoker.Interval = 200;
			}
			m_actionAsyncInvoker.Start();
		}

		void m_actionTrigger_Tick(object sender, EventArgs e)
		{
			// Stopping first means each BeginInvoke yields a single event rather than one every
			// 200 ms.
			m_actionAsyncInvoker.Stop();
			if (AsyncActionEvent != null)
			{
				AsyncActionEvent(m_eventArgs);
			}
		}
	}

	/// <summary>
	/// Creates a new item named "newProject" from a template the user selects; while IsEmptyProject
	/// is set, Invoke does nothing.
	/// </summary>
	public class NewProjectItemCommand : MenuItemCommand
	{
		private bool m_isEmptyProject;

		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			if (!m_isEmptyProject)
			{
				ProjectItemTemplateTag pitt = ProjectTemplateManager.Instance.SelectProjectItemTemplate();
				// A null template skips creation.
				if (pitt != null)
				{
					ProjectManager.Instance.CreateProjectItem("newProject", pitt);
				}
			}
		}
		#endregion

		public bool IsEmptyProject
		{
			get { return m_isEmptyProject; }
			set { m_isEmptyProject = value; }
		}
	}

	#region System Forms
	#region Add System Form
	/// <summary>
	/// Parameter for AddSystemFormCommand. The parameterless constructor leaves bUserInteraction
	/// true, so a dialog is shown; the three-argument one sets it false, which selects the path
	/// that fetches form TypeID from application AppID without a dialog. A non-zero WinHandle
	/// becomes the dialog's owner.
	/// </summary>
	public class FormIDAppIDStuctParam : ICommandParameter
	{
		public string TypeID = String.Empty;
		public int AppID = 0;
		public bool bLoadForm = false;
		public bool bUserInteraction = true;
		private IntPtr m_WinHandle;
		public IntPtr WinHandle
		{
			get
			{
				return m_WinHandle;
			}
			set
			{
				m_WinHandle = value;
			}
		}
		public FormIDAppIDStuctParam() { }
		public FormIDAppIDStuctParam(string type, int appID, bool bLoadSysform = true)
		{
			TypeID = type;
			AppID = appID;
			bLoadForm = bLoadSysform;
			bUserInteraction = false;
		}
		#region ICommandParameter Members

		/// <summary>
		/// Returns the object itself; assigned values are ignored.
		/// </summary>
		public object Parameter
		{
			get { return this; }
			set { }
		}

		#endregion
	}

	/// <summary>
	/// Adds a system form to the designer. The form's XML is cached as "&lt;typeID&gt;+.+.srf" in a
	/// B1 folder under the temp path, and LoadSysForm imports that file, first creating a numbered
	/// EditSystemForm solution and project when none exist.
	/// </summary>
	public class AddSystemFormCommand : MenuItemCommand
	{
		//默认的b1系统窗体样式文档扩展名
		private const string SysFormXmlFileExt = ".srf";
		//存放自动生成的系统窗体(*.srf)的文件夹前缀
		private const string B1Folder = @"B1\";
		/// <summary>
		/// 分隔符
		/// </summary>
		private const string SEP = "+.+";
		/// <summary>
		/// 文件路径分隔符
		/// </summary>
		const string FSEP = @"\";
		/// <summary>
		/// xpath表达式
		/// </summary>
		const string formElmt = "Application/forms/action[@type='add']/form";
		/// <summary>
		/// 属性名
		/// </summary>
		const string formTtlProp = "title";

		//创建其它项目作为壳使用
		private const string SysProjName = "EditSystemForm";

		/// <summary>
		/// The parameter of the current call. A call with a non-matching parameter clears it, so
		/// the user picks the form.
		/// </summary>
		private FormIDAppIDStuctParam par;

		//系统窗体类型和标题对
		private SysFormTypeTitle sysFormTitle;
		/// <summary>
		/// 临时variable，用于计算新生成的solution的次序名称后缀
		/// </summary>
		private static int iStartNum = 0;

		internal static int count = 0;

		/// <summary>
		/// get or set system form type and title.
		/// </summary>
		public SysFormTypeTitle SysFormTitle
		{
			get { return sysFormTitle; }
			set
			{
				sysFormTitle = value;
			}
		}
		#region IUICommand Members
		public override void Invoke(object parameter)
		{
			// A parameter of any other type is treated as null, which selects the interactive path
			// and also loads the form.
			if (parameter != null && parameter is FormIDAppIDStuctParam)
			{
				par = parameter as FormIDAppIDStuctParam;
			}
			else
			{
				par = null;
			}
			if (par == null || par.bUserInteraction)
			{
				try
				{
					DialogWindow m_window = new DialogWindow();
					m_window.Width = 518;
					m_window.Height = 373;
					m_window.Title = LocalizationResource.AddSystemFormDlg_Title;
					m_window.Name = "AddSystemForm";
					m_window.OKButton.Content = LocalizationResource.AddSystemFormDlg_OKButton;
					m_window.CancelButton.Content = LocalizationResource.AddSystemFormDlg_CancelButton;

					AddSystemFormWpf content = new AddSystemFormWpf(m_window);
					m_window.UserContent = content;
					// A non-zero WinHandle parents the dialog to that window; otherwise the active
					// main window owns it.
					if (par != null && par.WinHandle != IntPtr.Zero)
					{
						m_window.ShowDialog(par.WinHandle);
					}
					else
					{
						m_window.ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
					}
					if (m_window.DialogResult == true)
					{
						//********************************************
						// onlty assign iff Ok button is pressed
						//********************************************
						sysFormTitle = new SysFormTypeTitle(content.SystemFormID, content.SystemFormTitle);
					}
					else
					{
						// Cancel ends the command without loading anything.
						return;
					}
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
				}
				// The interactive path fetches no XML here; LoadSysForm returns without action
				// unless an .srf for the chosen type is already in the temp folder.
				if ((par == null) || par.bLoadForm)
				{
					LoadSysForm(sysFormTitle);
				}
			}
			else if (par != null && !par.bUserInteraction)
			{
				// Non-interactive path: connect, save the form XML to the cache, then load with an
				// empty title so the title is read from the saved XML. SaveSysForm writes nothing
				// unless the connector reports IsConnected.
				Connector b1Conn;
				ConnectToB1App(par.AppID, out b1Conn);
				SaveSysForm(par.TypeID, b1Conn);
				if (par.bLoadForm)
				{
					LoadSysForm(new SysFormTypeTitle(par.TypeID, ""));
				}
			}
		}

		/// <summary>
		/// Finds the first free solution file name. The static counter survives between calls, so a
		/// first call tries EditSystemForm1.b1s, EditSystemForm2.b1s and onward until one is
		/// absent, and a later call resumes after the last number used. packageName receives the
		/// same name without path or extension.
		/// </summary>
		private string GetNextDefaultSolutionName(ref string packageName)
		{
			string fullName;
			do
			{
				iStartNum++;
				fullName = ProjectManager.DefaultProjectPath + SysProjName + iStartNum.ToString() + ".b1s";
			}
			while (File.Exists(fullName));
			packageName = SysProjName + iStartNum.ToString();
			return fullName;
		}


		/// <summary>
		/// Imports the cached .srf for a type ID. A solution must exist before a project and a
		/// project before an item, so any missing ones are created in that order.
		/// </summary>
		private void LoadSysForm(SysFormTypeTitle typeTitl)
		{
			string frmFullPath = GetSysFormFilePath(typeTitl.TypeID);
			if (!File.Exists(frmFullPath))
			{
				return;
			}
			ProjectItemTemplateTag sysPitt = ProjectTemplateManager.Instance.DefaultProjectTemplate.GetProjectItemTemplateByName("SystemForm");
			if (!ProjectManager.Instance.HasSolution)
			{
				string solutionName = string.Empty;
				string newSolutionPath = GetNextDefaultSolutionName(ref solutionName);
				// If preparing the new solution yields no template tag, the default template's
				// current tag is used before switching projects and completing creation.
				ProjectTemplateTag ptt = ProjectManager.Instance.PrepareSolution(newSolutionPath);
				if (ptt == null)
				{
					ptt = ProjectTemplateManager.Instance.DefaultProjectTemplate.CurrentProjectTemplateTag;
				}
				ProjectManager.Instance.SwitchProjectIfNeed(ptt);
				ProjectManager.Instance.PrepareCreateSolution(newSolutionPath);
				ProjectManager.Instance.CompleteCreateSolution(solutionName);
			}
			if (!ProjectManager.Instance.HasProject)
			{
				ProjectManager.Instance.CreateProject(SysProjName, ProjectTemplateManager.Instance.DefaultProjectTemplate.CurrentProjectTemplateTag, true);
			}
			if (sysPitt != null)
			{
				// With no title given, the title is read from the form XML; the item name is
				// "<title>_<typeID>", and an existing "<name>.b1f" item stops the import with a
				// message.
				string strFrmTitle = typeTitl.Title;
				if (string.IsNullOrEmpty(strFrmTitle))
				{
					strFrmTitle = GetFormTitleFromXMLFile(frmFullPath);
				}
				string itemName = strFrmTitle + "_" + typeTitl.TypeID;
				if (!ProjectManager.Instance.ContainsItem(itemName + ".b1f"))
				{
					//set the protocol. it is hard coded
					ProjectItemIdentifier item = new ProjectItemIdentifier();
					// Registers the file's text as content data under a fixed identifier before
					// importing the file with the SystemForm item template.
					item.ProjectName = "{50CF7EFA-1C26-431D-8A65-B043E3CC0271}";
					item.ProjectType = "EVBETIXSystemFormOrigSRF";
					item.ProjectItemName = typeTitl.TypeID;
					item.ProjectItemType = "SystemForm";
					ProjectManager.Instance.SetProjectItemContentData(item, File.ReadAllText(frmFullPath));
					ProjectManager.Instance.ImportExistedProjectItem(frmFullPath, itemName, sysPitt, true);
				}
				else
				{
					MessageBox.Show(LocalizationResource.AddSystemFormDlg_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
				}
			}

		}

		/// <summary>
		/// 获取b1临时文件夹，如果不存在则创建
		/// </summary>
		/// <returns></returns>
		public static string GetB1TempFolder()
		{
			// Creates the folder if missing, so callers can write into it directly;
			// Path.GetTempPath ends with a separator, giving "<temp>\B1\".
			string strpath = System.IO.Path.GetTempPath() + B1Folder;
			if (!System.IO.Directory.Exists(strpath))
			{
				System.IO.Directory.CreateDirectory(strpath);
			}
			return strpath;
		}


		/// <summary>
		/// For type ID "139" the path is "&lt;temp&gt;\B1\139+.+.srf"; the "+.+" separator is what
		/// GetCachedSysFormTypeTitlesList searches for to recover the ID.
		/// </summary>
		public static string GetSysFormFilePath(string sSysFormTypeID)
		{
			string sSysFormFilePath = GetB1TempFolder();

			// %temp%/b1/* .srf
			sSysFormFilePath = sSysFormFilePath + sSysFormTypeID + SEP + SysFormXmlFileExt;

			return sSysFormFilePath;
		}

		/// <summary>
		/// Writes nothing when the connector is not connected or returns no XML; otherwise
		/// File.CreateText replaces any existing cache file for that type.
		/// </summary>
		internal static void SaveSysForm(string sFormTypeID, Connector conn)
		{
			if (!conn.IsConnected)
			{
				return;
			}
			string formXml = conn.GetSysFormAsXML(sFormTypeID);
			if (String.IsNullOrEmpty(formXml))
			{
				return;
			}

			string frmFile = GetSysFormFilePath(sFormTypeID);
			using (System.IO.StreamWriter sw = File.CreateText(frmFile))
			{
				sw.Write(formXml);
			}
		}

		/// <summary>
		/// Lists cached forms by scanning the temp B1 folder for "*+.+*.srf"; a missing folder
		/// yields an empty list and is not created.
		/// </summary>
		internal static void GetCachedSysFormTypeTitlesList(out List<SysFormTypeTitle> sysFormTpTtlLst)
		{
			sysFormTpTtlLst = new List<SysFormTypeTitle>();
			string sSysFormFilePath = System.IO.Path.GetTempPath() + B1Folder;
			if (System.IO.Directory.Exists(sSysFormFilePath))
			{
				var format = from fName in Directory.EnumerateFiles(sSysFormFilePath, "*" + SEP + "*.srf")
							 select fName;
				var fileNames = format.ToArray();
				foreach (string name in fileNames)
				{
					//分隔符位置
					int iF = name.LastIndexOf(FSEP) + FSEP.Length;
					int iS = name.IndexOf(SEP) - iF;
					try
					{
						string sysFormTypeID = name.Substring(iF, iS);
						string sysFormTitle = GetFormTitleFromXMLFile(name);
						sysFormTpTtlLst.Add(new SysFormTypeTitle(sysFormTypeID, sysFormTitle));
					}
					catch (Exception ) { }
				}
			}
		}

		/// <summary>
		/// Returns the title attribute of the form element under an add action; it is empty when
		/// the file, element or attribute is absent, while XML load errors propagate to the caller.
		/// </summary>
		internal static string GetFormTitleFromXMLFile(string frmFilePath)
		{
			string formTitl = string.Empty;
			if (File.Exists(frmFilePath))
			{
				string sysFormXmlContent = File.ReadAllText(frmFilePath);
				XmlDocument doc = new XmlDocument();
				// With no resolver, external references in the document are not fetched while
				// loading.
				doc.XmlResolver = null;
				doc.LoadXml(sysFormXmlContent);
				XmlElement formXmlElmt = doc.SelectSingleNode(formElmt) as XmlElement;
				if (formXmlElmt != null)
				{
					formTitl = formXmlElmt.GetAttribute(formTtlProp);
				}
				return formTitl;
			}
			return formTitl;
		}
		#endregion
		#region Connect to B1 App
		/// <summary>
		/// connect to B1 app known form 'AppID'
		/// </summary>
		/// <param name="AppID">the b1 app ID</param>
		private void ConnectToB1App(int AppID, out Connector b1Conn)
		{
			// A failed connect is reported in a message box, and the connector is still handed
			// back through b1Conn.
			b1Conn = new Connector();

			try
			{
				b1Conn.Connect(AppID);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}
		#endregion
		#region System Forms Compare
		#region internal defination
		//系统窗体类型和标题对
		public struct SysFormTypeTitle
		{
			public string TypeID;
			public string Title;
			public SysFormTypeTitle(string typeID, string title)
			{
				TypeID = typeID;
				Title = title;
			}
		}


		#endregion


		#endregion // System Forms Compare
	}
	#endregion Add System Form
	#endregion // System Forms
}
