/*
 * Creates a flow model and announces its links in one step by running two sub-commands that it
 * creates and keeps. BatchLoadModelCommand builds the model, and NotifyLinkCommand reports its
 * endpoints and way points. Most properties store nothing locally and forward to one of the two
 * sub-commands. Several setters also write a fixed slot of the load command's CreateParams, so
 * callers configure everything through this object before execution. OnExecute runs the load first
 * because the new model's ID exists only after it.
 */
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Workflow.Models;
using System.Drawing;
using System.Collections.Generic;
using DrataZo.Designer.Core.Controller;

namespace DrataZo.Designer.Workflow.Commands
{
    public class BatchLoadFlowCommand : ModelCommand
    {
        /// <summary>
        /// Both sub-commands are created in the constructor, before any setter below can
        /// dereference them.
        /// </summary>
        private BatchLoadModelCommand loadModelCmd;
        private NotifyLinkCommand notifyLinkSetupCmd;

        public BatchLoadModelCommand LoadModelCmd
        {
            get { return loadModelCmd; }
            private set { loadModelCmd = value; }
        }

        public NotifyLinkCommand NotifyLinkSetupCmd
        {
            get { return notifyLinkSetupCmd; }
            private set { notifyLinkSetupCmd = value; }
        }

        /// <summary>
        /// Category, TargetType, ParentID, DropPos and Size read and write the load command
        /// directly.
        /// </summary>
        public string Category
        {
            get
            {
                return LoadModelCmd.Category;
            }
            set
            {
                LoadModelCmd.Category = value;
            }
        }

        public string TargetType
        {
            get
            {
                return LoadModelCmd.TargetType;
            }
            set
            {
                LoadModelCmd.TargetType = value;
            }
        }

        public string ParentID
        {
            get
            {
                return LoadModelCmd.ParentID;
            }
            set
            {
                LoadModelCmd.ParentID = value;
            }
        }

        public Point DropPos
        {
            get
            {
                return LoadModelCmd.DropPos;
            }
            set
            {
                LoadModelCmd.DropPos = value;
            }
        }

        public Size Size
        {
            get
            {
                return LoadModelCmd.Size;
            }
            set
            {
                LoadModelCmd.Size = value;
            }
        }

        private ProcessModel parent;
        /// <summary>
        /// Slot 0 of CreateParams. The setters below use slot 1 (incoming element), 2 (outgoing
        /// element), 3 (way points) and 4 (WfModelID).
        /// </summary>
        public ProcessModel Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
                CreateParams[0] = parent;
            }
        }

        private FlowNodeModel incomingElement;

        public FlowNodeModel IncomingElement
        {
            get
            {
                return incomingElement;
            }
            set
            {
                incomingElement = value;
                CreateParams[1] = IncomingElement;
            }
        }

        private FlowNodeModel outgoingElement;
        public FlowNodeModel OutgoingElement
        {
            get
            {
                return outgoingElement;
            }
            set
            {
                outgoingElement = value;
                CreateParams[2] = OutgoingElement;
            }
        }

        private List<Point> wayPoints;

        public List<Point> WayPoints
        {
            get
            {
                return wayPoints;
            }
            // The same list instance goes to the notify context as NewWayPoints and into
            // CreateParams slot 3, so later edits to it are seen by both.
            set
            {
                wayPoints = value;
                NotifyLinkSetupCmd.CurrentContext.NewWayPoints = WayPoints;
                CreateParams[3] = WayPoints;
            }
        }

        private string wfModelID;

        public string WfModelID
        {
            get
            {
                return wfModelID;
            }
            set
            {
                wfModelID = value;
                CreateParams[4] = WfModelID;
            }
        }

        /// <summary>
        /// Kept in the notify command's context. Together with OutgoingModelID, it gives
        /// NotifyLinkCommand the new link's endpoints.
        /// </summary>
        public string IncomingModelID
        {
            get
            {
                return notifyLinkSetupCmd.CurrentContext.NewIncomingModelID;
            }
            set
            {
                notifyLinkSetupCmd.CurrentContext.NewIncomingModelID = value; ;
            }
        }

        public string OutgoingModelID
        {
            get
            {
                return notifyLinkSetupCmd.CurrentContext.NewOutgoingModelID;
            }
            set
            {
                notifyLinkSetupCmd.CurrentContext.NewOutgoingModelID = value;
            }
        }

        /// <summary>
        /// The array is created on the load command on first access, with five slots to match the
        /// setters' indexes. An array that the load command already holds is returned as it is.
        /// </summary>
        public object[] CreateParams
        {
            get
            {
                if (LoadModelCmd.CreateParams == null)
                {
                    LoadModelCmd.CreateParams = new object[5];
                    LoadModelCmd.CreateParams[1] = null;
                    LoadModelCmd.CreateParams[2] = null;
                    LoadModelCmd.CreateParams[3] = null;
                    LoadModelCmd.CreateParams[4] = null;
                }

                return LoadModelCmd.CreateParams;
            }
        }

        /// <summary>
        /// This has a value only after LoadModelCmd has run in OnExecute.
        /// </summary>
        public string AddedModelID
        {
            get
            {
                return LoadModelCmd.AddedModelID;
            }
        }

        public BatchLoadFlowCommand()
        {
            LoadModelCmd = new BatchLoadModelCommand();
            NotifyLinkSetupCmd = new NotifyLinkCommand();
        }

        /// <summary>
        /// FlowID must be taken from AddedModelID between the two calls. Set earlier, the notify
        /// command would receive whatever ID preceded the load.
        /// </summary>
        protected override void OnExecute()
        {
            CommandManager.Instance.SilentInvokeCommand(LoadModelCmd);
            notifyLinkSetupCmd.CurrentContext.FlowID = this.AddedModelID;
            CommandManager.Instance.SilentInvokeCommand(notifyLinkSetupCmd);
        }

        protected override void OnUnDoExecute()
        {
        }
    }
}
