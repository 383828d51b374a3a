/*
 * Aligns the currently selected models to one anchor model as an undoable command, either moving
 * them (left, top, bottom, right or centre) or resizing them (width, height or both). OnExecute
 * copies the selection once, reads the active model's bounds as the anchor, records each child's
 * original location or size, and then applies the new values. OnUnDoExecute walks the same stored
 * child list and writes the recorded values back. The mode chosen in OnExecute decides which
 * dictionary is filled and which one undo reads, so undo only makes sense after an execute.
 */
namespace DrataZo.Designer.Framework.Controller {
    using System;
    using System.Collections.Generic;
    using DrataZo.Designer.Core.Controller;
    using DrataZo.Designer.Framework.Model;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.DataAdapter;
    using DrataZo.Designer.FileManager.Serializer.Model;
    using System.Drawing;

    //the aligned controls must be in the same mode, the code has been optimized to meet this condition
    public sealed class AlignModelCommand : ModelCommand {
        /// <summary>
        /// Left alignment is the default; the category set here is turned into a location or size
        /// mode each time the command executes.
        /// </summary>
        private AlignCategory m_alignCategory=AlignCategory.ALIGN_LEFT;
        private AlignMode m_alignMode=AlignMode.ALIGN_MODE_LOCATION;
        private Type m_targetControlType;
        /// <summary>
        /// Keyed by model ID, these dictionaries hold only the values from before the latest
        /// execute, because each execute clears and refills the one for the current mode.
        /// </summary>
        private Dictionary<string, Point> m_origLocation;
        private Dictionary<string, Size> m_origSize;
        /// <summary>
        /// Filled only on the first execute and reused afterwards, so a redo or undo acts on the
        /// models selected at that time, even if the selection has changed since.
        /// </summary>
        private List<string> m_childIDs;
        /// <summary>
        /// Copies of the anchor's bounds taken before any child is changed, so children later in
        /// the loop are not affected when the anchor itself is moved.
        /// </summary>
        private Size m_anchorSize;
        private Point m_anchorPos;
        private IVisualModel m_activeModel;
        private ModelSelectionNotifyService m_selecionNotifyService;

        #region public method

        public AlignCategory AlignType {
            get { return m_alignCategory; }
            set { m_alignCategory = value; }
        }

        /// <summary>
        /// Undo reads this to choose between restoring locations and restoring sizes, so it
        /// reflects the AlignType that was in effect at the last execute.
        /// </summary>
        internal AlignMode AlignCategoryMode {
            get { return m_alignMode; }
        }

        #endregion

        #region implement of ModelCommand

        //executing available
        protected override bool OnCanExecute {
            get {
                return true;
            }
        }

        //undo available
        protected override bool OnCanUnDoExecute {
            get {
                return true;
            }
        }

        /// <summary>
        /// The order of the steps matters: the anchor is read and the originals are recorded before
        /// Align2Anchor writes anything, so the snapshots hold the pre-alignment values. An empty
        /// selection returns before any state is touched.
        /// </summary>
        protected override void OnExecute() {
            if (CurrentViewModel == null) {
                return;
            }
            if (m_selecionNotifyService == null) {
                m_selecionNotifyService = CurrentViewModel.GetService(
                NotifyServiceEnum.ModelSelectionNotifyService) as ModelSelectionNotifyService;
            }
            if (m_selecionNotifyService.SelectedModelIDs == null
                || m_selecionNotifyService.SelectedModelIDs.Count == 0) {
                return;
            }
            //Step 1. init member
            m_alignMode = IsAlighSize() ? AlignMode.ALIGN_MODE_SIZE : AlignMode.ALIGN_MODE_LOCATION;
            string anchorID = m_selecionNotifyService.SelectedModelIDs.ActiveModelID;
            //Step 1.1 get aligned controls
            if (m_childIDs == null) {
                // The child list and the anchor model are captured together on the first run, so
                // later runs keep the original anchor as well as the original children.
                m_childIDs = new List<string>(); ;
                foreach (string child in m_selecionNotifyService.SelectedModelIDs) {
                    m_childIDs.Add(child);
                }
                m_activeModel = CurrentViewModel.GetModel(anchorID);
            }
            //Step 1.2
            if (AlignCategoryMode == AlignMode.ALIGN_MODE_SIZE) {
                // In size mode only children whose runtime type equals the anchor's are resized;
                // this records that type.
                m_targetControlType = m_activeModel.GetType();
            }
            //Step 2. detect anchor
            DetectAnchor();
            //Step 3. House keeping information of aligned controls
            HouseKeepOriginalInfo();
            //Step 4. align control based on the anchor
            Align2Anchor(m_anchorPos, m_anchorSize);
        }

        /// <summary>
        /// Entries are looked up by the model's own ID; a child with no recorded value is left
        /// unchanged.
        /// </summary>
        protected override void OnUnDoExecute() {
            if (CurrentViewModel == null) {
                return;
            }
            // Undo restores from the stored child list, independent of the current selection.
            if (m_childIDs == null) {
                return;
            }
            if (m_origLocation == null && m_origSize == null) {
                return;
            }

            Point origPos;
            Size origSize;
            IVisualModel child;
            string id;
            foreach (string childID in m_childIDs) {
                child = CurrentViewModel.GetModel(childID);
                id = child.ID;
                if (AlignCategoryMode == AlignMode.ALIGN_MODE_LOCATION) {
                    if (m_origLocation.TryGetValue(id, out origPos)) {
                        child.Location = origPos;
                    }
                }
                else {
                    if (m_origSize.TryGetValue(id, out origSize)) {
                        child.Size = origSize;
                    }
                }
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Copies the active model's size and location into the anchor fields that Align2Anchor
        /// receives.
        /// </summary>
        private void DetectAnchor() {
            m_anchorSize = new Size(-1, -1);
            if (CurrentViewModel == null) {
                return;
            }
            m_anchorSize = m_activeModel.Size;
            m_anchorPos = m_activeModel.Location;
        }


        /// <summary>
        /// Computes a target position or size for each child from the anchor bounds, then writes
        /// only the property that matches the current mode.
        /// </summary>
        private void Align2Anchor(Point anchorPos, Size anchorSize) {
            // An anchor position that is negative or hits the rejected value leaves every child
            // unchanged.
            if (!IsValidAnchorPos(anchorPos)) {
                return;
            }
            int anchorX, anchorY, aveX, aveY;
            Point childPos = anchorPos;
            Size childSize = anchorSize;
            IVisualModel child;
            foreach (string childID in m_childIDs) {
                child = CurrentViewModel.GetModel(childID);
                switch (AlignType) {
                    case AlignCategory.ALIGN_LEFT: {
                        childPos = new Point(anchorPos.X, child.Location.Y);
                    }
                        break;
                    case AlignCategory.ALIGN_TOP: {
                        var pos = child.Location;
                        childPos = new Point(pos.X, anchorPos.Y);
                    }
                        break;
                    case AlignCategory.ALIGH_BOTOM: {
                        // Bottom edges are made to match. For example, an anchor at Y=50 with
                        // height 40 has its bottom at 90, so a child of height 20 moves to Y=70.
                        anchorY = anchorPos.Y + anchorSize.Height;
                        anchorY -= child.Size.Height;
                        var pos = child.Location;
                        childPos = new Point(pos.X, anchorY);
                    }
                        break;
                    case AlignCategory.ALIGN_RIGHT: {
                        // Right edges are made to match. For example, an anchor at X=100 with
                        // width 80 ends at 180, so a child of width 30 moves to X=150.
                        anchorX = anchorPos.X + anchorSize.Width;
                        anchorX -= child.Size.Width;
                        childPos = new Point(anchorX, child.Location.Y);
                    }
                        break;
                    case AlignCategory.ALIGN_CENTER_H: {
                        // Centres are matched using integer halves. For example, an anchor at
                        // X=100 with width 80 has its centre at 140, so a child of width 30 moves
                        // to X=140-15=125.
                        aveX = anchorPos.X + anchorSize.Width / 2;
                        childPos = new Point(aveX - child.Size.Width / 2, child.Location.Y);
                    }
                        break;
                    case AlignCategory.ALIGN_CENTER_V: {
                        aveY = anchorPos.Y + anchorSize.Height / 2;
                        childPos = new Point(child.Location.X, aveY - child.Size.Height / 2);
                    }
                        break;
                    case AlignCategory.ALIGH_WIDTH: {
                        // Only the width changes; the child's current height comes from Bounds.
                        childSize = new Size(anchorSize.Width, child.Bounds.Height);
                    }
                        break;
                    case AlignCategory.ALIGN_HEIGHT: {
                        childSize = new Size(child.Bounds.Width, anchorSize.Height);
                    }
                        break;
                    case AlignCategory.ALIGH_SIZE: {
                        childSize = new Size(anchorSize.Width, anchorSize.Height);
                    }
                        break;
                    default: {
                        // An unrecognised category returns from the whole method, so no remaining
                        // child is changed.
                        return;
                    }
                }
                if (AlignCategoryMode == AlignMode.ALIGN_MODE_LOCATION) {
                    child.Location = childPos;
                }
                else if( m_targetControlType == child.GetType() ) {
                        // Children of a different type than the anchor keep their size in size
                        // mode.
                        child.Size = childSize;
                }
            }
        }

        /// <summary>
        /// Depends on the enum order: every category declared at or after ALIGH_WIDTH counts as a
        /// size alignment.
        /// </summary>
        private bool IsAlighSize() {
            return AlignType >= AlignCategory.ALIGH_WIDTH;
        }

        private bool IsValidAnchorPos(Point anchorPos) {
            if( anchorPos.X<0 ||anchorPos.Y<0 ) {
                return false;
            }
            if (anchorPos.X == 32767 || anchorPos.Y == 32767) {
                //32767 is exceptional value
                return false;
            }
            return true;
        }
        /// <summary>
        /// Resets only the dictionary for the current mode and then records every child's current
        /// value in it. The other dictionary keeps whatever it held before.
        /// </summary>
        private void HouseKeepOriginalInfo() {
            if (AlignCategoryMode == AlignMode.ALIGN_MODE_LOCATION) {
                if (m_origLocation == null) {
                    m_origLocation = new Dictionary<string, Point>();
                }
                else {
                    m_origLocation.Clear();
                }
            }
            else {
                if (m_origSize == null) {
                    m_origSize = new Dictionary<string, Size>();
                }
                else {
                    m_origSize.Clear();
                }
            }
            IVisualModel child;
            string id;
            Point pos;
            Size size;
            foreach (string childID in m_childIDs) {
                child = CurrentViewModel.GetModel(childID);
                id = child.ID;
                if (AlignCategoryMode == AlignMode.ALIGN_MODE_LOCATION) {
                    Point childPos = child.Location;
                    pos = new Point(childPos.X, child.Location.Y);
                    // Dictionary.Add throws if two children report the same ID.
                    m_origLocation.Add(id, pos);
                }
                else {
                    Size childSize = child.Size;
                    size = new Size(childSize.Width, child.Size.Height);
                    m_origSize.Add(id, size);
                }


            }
        }

        protected override bool CanTriggerViewModelStateUpdate {
            get {
                return true;
            }
        }

        /// <summary>
        /// Whatever state came before, alignment reports a property change.
        /// </summary>
        protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState) {
            return ViewModelStateEnum.ModelPropertyChanged;
        }

        #endregion
    }
}
