/*
 * Design-time behavior for the diagram canvas. It adds nothing to FigureDesignTimeBehavior and
 * only passes the canvas to the base constructor. DiagramPresenter creates one for itself and
 * exposes it through its Behavior property, so selection code can treat the diagram like any other
 * figure.
 */
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using DrataZo.Designer.Core.Controller;
using System.Windows.Media.Animation;
using GALTEREL.Windows.Controls.Recorders;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Workflow.Utilities;

using DrataZo.Designer.Framework.Commands;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using GALTEREL.Windows.Controls.Interfaces;
using DrataZo.Designer.Workflow.Presenter;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.UI;
namespace DrataZo.Designer.Workflow
{
    class DesignDiagramBahavior : FigureDesignTimeBehavior
    {
        public DesignDiagramBahavior(Canvas designComponent)
            : base(designComponent)
        {

        }
    }
}
