/*
 * Change callback of the flow's content text, which passes the flow's silent flag so that only
 * edits made on the figure become commands.
 */
using System.Windows;

namespace DrataZo.Designer.Workflow
{
    public partial class SequenceFlow
    {
        private static void ContentTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SequenceFlow flow = (SequenceFlow)d;
            FigureContentText.Changed(flow, flow.m_isSlientChangeContent, e);
        }
    }
}
