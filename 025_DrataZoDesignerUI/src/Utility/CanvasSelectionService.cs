/*
 * Applies canvas selection in three ways. A rubber-band rectangle becomes a silent select command
 * for the figures it catches; an explicit set of presenters is marked selected directly; and
 * ClearSelection deselects everything. It reads and writes the shared CanvasFigureCollection's
 * active component and align flag, so later container lookups and layout rendering see the new
 * selection.
 */
using System.Drawing;
using System.Windows.Forms;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI.Utility
{
	/// <summary>
	/// Canvas选择服务
	/// </summary>
	public class CanvasSelectionService : ICanvasSelectionService
	{
		private CanvasFigureCollection m_figureCollection;

		internal CanvasSelectionService(CanvasFigureCollection figureCollection)
		{
			this.m_figureCollection = figureCollection;
		}

		/// <summary>
		/// 选择捕获到的多个组件
		/// </summary>
		/// <param name="selectionBound"></param>
		public void SelectMultipleComponents(Rectangle selectionBound)
		{
			// Does nothing without an active container. Only direct child controls of that
			// container's surface are tested, not figures nested deeper.
			if (m_figureCollection.ActiveContainer != null)
			{
				Control form = m_figureCollection.ActiveContainer.UISurface;

				SelectMultipleModelCommand command = new SelectMultipleModelCommand();
				bool selectionCatched = false;

				foreach (Control control in form.Controls)
				{
					ICanvasFigurePresenter figure = control as ICanvasFigurePresenter;
					if (figure != null && figure.Behavior.CanSelect && figure.Behavior.Contains(selectionBound))
					{
						command.AddSelectModelIDs(figure.ModelID);
						selectionCatched = true;
					}
				}

				// When the rectangle catches nothing, the container itself is selected instead.
				if (!selectionCatched)
				{
					command.AddSelectModelIDs(m_figureCollection.ActiveContainer.ModelID);
				}

				CommandManager.Instance.SilentInvokeCommand(command);
			}
		}

		/// <summary>
		/// 选择一组组件
		/// </summary>
		/// <param name="targets"></param>
		public void SelectComponents(IFigurePresenterCollection targets)
		{
			if (targets != null && targets.Count > 0)
			{
				ICanvasFigurePresenter target = targets.ActiveFigurePresenter as ICanvasFigurePresenter;

				// The previous selection is cleared first, so afterwards exactly the given targets
				// are selected.
				ClearSelection();

				bool canNotAligned = false;

				//Select操作同时修改Figure的状态属性
				foreach (ICanvasFigurePresenter figure in targets)
				{
					var behavior = figure.Behavior;

					// HandleBeforeSelected runs only for figures that are not already selected,
					// and it runs before the flag is set.
					if (!behavior.IsSelected)
					{
						behavior.HandleBeforeSelected();
						behavior.IsSelected = true;
					}

					//检查是否能对齐
					if (!(behavior.CanAligned))
					{
						canNotAligned = true;
					}
				}

				// Alignment is allowed only for two or more figures that all report CanAligned.
				// Three figures with one non-alignable, or a single figure, give false.
				if (canNotAligned || targets.Count == 1)
				{
					m_figureCollection.FiguresCanAlign = false;
				}
				else
				{
					m_figureCollection.FiguresCanAlign = true;
				}

                m_figureCollection.ActiveSelectedComponent = target;

				// The container is refreshed before the active component.
				if (m_figureCollection.ActiveContainer != null)
				{
					m_figureCollection.ActiveContainer.Behavior.UpdateUI();
					m_figureCollection.ActiveSelectedComponent.Behavior.UpdateUI();
				}
				else
				{
					m_figureCollection.ActiveSelectedComponent.Behavior.UpdateUI();
				}
			}
			else
			{
				ClearSelection();
			}
		}

		/// <summary>
		/// 清除选择
		/// </summary>
		public void ClearSelection()
		{
			bool uiUpdated = false;
			foreach (ICanvasFigurePresenter item in m_figureCollection)
			{
				if (item.Behavior.IsSelected)
				{
					item.Behavior.IsSelected = false;
					// Only the first deselected figure triggers UI updates, with its container
					// first when it has one; the rest are only unflagged.
					if (!uiUpdated)
					{
						if (item.ComponentContainer != null)
						{
							((ICanvasFigurePresenter)item.ComponentContainer).Behavior.UpdateUI();
							item.Behavior.UpdateUI();
						}
						else
						{
							item.Behavior.UpdateUI();
						}
                        uiUpdated = true;
					}
				}
			}

			// ActiveContainer is left as it is.
			m_figureCollection.ActiveSelectedComponent = null;
			m_figureCollection.FiguresCanAlign = false;
		}
	}
}
