/*
 * A flow node that keeps the lists of its incoming and outgoing sequence flows and keeps both ends
 * consistent. Adding a flow records it, sets the flow's endpoint to this node and registers the
 * connection with the process model, and removing a flow reverses those steps. Moving the node
 * asks every connected flow to repaint. The ILinkNodeModel members have empty bodies, so link
 * bookkeeping runs through the flow methods instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Models
{
    /// <summary>
    /// 流程节点 
    /// </summary>
    public abstract class FlowNodeModel : FlowElementModel , ILinkNodeModel
    {

        /// <summary>
        /// Owned by this node and changed only through the Add and Remove flow methods, which keep
        /// each flow's source or target in step.
        /// </summary>
        List<FlowModel> m_incomingFlows = new List<FlowModel>();
        List<FlowModel> m_outgoingFlows = new List<FlowModel>();

        public FlowNodeModel(ProcessModel processModel)
            : base(processModel)
        {

        }
        public FlowNodeModel(ProcessModel processModel, string id)
            : base(processModel, id)
        {
        }
        public override System.Drawing.Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
                NotifyLocationChanged();
            }
        }
        /// <summary>
        /// Asks each attached sequence flow, outgoing and incoming, to repaint so that its line
        /// follows the node.
        /// </summary>
        protected override void NotifyLocationChanged()
        {
            base.NotifyLocationChanged();
            foreach (var sm in this.OutgoingFlows)
            {
                sm.NotifyStatusChangedService.NotifyStatusChanged("OnPaint", null, null);
            }
            foreach (var sm in this.IncomingFlows)
            {
                sm.NotifyStatusChangedService.NotifyStatusChanged("OnPaint", null, null);
            }
        }

        public void AddIncomingFlow(FlowModel fm)
        {
            // The Contains guard makes adding the same flow twice a no-op, so the flow's endpoint
            // and the process connection are set only once.
            if (!m_incomingFlows.Contains(fm))
            {
                m_incomingFlows.Add(fm);
                fm.SetTargetNode(this);
                m_processModel.AddIncomingConnection(this, fm);
            }
        }

        public void RemoveIncomingFlow(FlowModel fm)
        {
            // Removing a flow this node does not hold does nothing, leaving the flow's target and
            // the process model untouched.
            if (m_incomingFlows.Contains(fm))
            {
                m_incomingFlows.Remove(fm);
                fm.RemoveTargetNode();
                m_processModel.RemoveIncomingConnection(fm, this);
            }
        }

        public void AddOutgoingFlow(FlowModel fm)
        {
            if (!m_outgoingFlows.Contains(fm))
            {
                m_outgoingFlows.Add(fm);
                fm.SetSourceNode(this);
                m_processModel.AddOutgoingConnection(this, fm);
            }
        }

        public void RemoveOutgoingFlow(FlowModel fm)
        {
            if (m_outgoingFlows.Contains(fm))
            {
                m_outgoingFlows.Remove(fm);
                fm.RemoveSourceNode();
                m_processModel.RemoveOutgoingConnection(this, fm);
            }
        }


        /// <summary>
        /// Returns the live list; editing it directly skips the endpoint and process-model updates
        /// made by the flow methods.
        /// </summary>
        [WFXmlOutputable(false)]
        [Browsable(false)]
        public List<FlowModel> IncomingFlows
        {
            get
            {
                return m_incomingFlows;
            }
        }
        [Browsable(false)]
        [WFXmlOutputable(false)]
        public List<FlowModel> OutgoingFlows
        {
            get
            {
                return m_outgoingFlows;
            }
        }


        #region ILinkNodeModel Members

        /// <summary>
        /// Empty: connections are tracked through AddIncomingFlow and AddOutgoingFlow instead.
        /// </summary>
        public void AddIncomingLinkLine(ILinkLineModel incomingLine)
        {
        }

        public void RemoveIncomingLinkLine()
        {
        }

        public void AddOutgoingLinkLine(ILinkLineModel outgoingLine)
        {
        }

        public void RemoveOutgoingLinkLine()
        {
        }

        public void AddUndirectionLinkLine(ILinkLineModel line)
        {
        }

        public void RemoveUndirectionLinkLine()
        {
        }

        #endregion

    }
}
