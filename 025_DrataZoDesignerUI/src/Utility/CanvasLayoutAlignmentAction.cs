/*
 * Tracks snapping state for one side of a dragged figure across repeated alignment passes. Each
 * pass calls BeginTryAlign, then TestAlign once per candidate figure, then EndTryAlign. TestAlign
 * finds the closest figure within the tolerance and the span its guide line should cover, and
 * EndTryAlign turns a match into positions and the HasAligned flag. Once aligned, later passes
 * keep the lock and only widen the guide span until IsOutOfAlignRange or ResetAlign clears it.
 */
using System;

namespace DrataZo.Designer.UI.Utility
{
    internal class CanvasLayoutAlignmentAction
    {
        /// <summary>
        /// From starts high and To starts low so a recorded value between 0 and 10000 replaces
        /// both; e.g. values 40 then 120 give From 40 and To 120.
        /// </summary>
        static readonly int MaxAlignFromLimit = 10000;
        static readonly int MinAlignFromLimit = 0;
        static readonly int DefaultAlignmentKeepRange = 8;
        protected int m_aligmentFrom;
        protected int m_aligmentTo;
        protected bool m_canAlign;
        protected bool m_hasAligned;
        protected int m_aligmentKeepRange;
        protected int m_aligmentAdjustValue;
        /// <summary>
        /// Offsets within plus or minus this value start a snap; it defaults to 0, where only an
        /// exact edge match qualifies.
        /// </summary>
        private int m_aligmentTolerantValue;
        private Interface.ICanvasFigurePresenter m_alignmentTarget;

        #region Internal Properties
        internal int AligmentFrom
        {
            get { return m_aligmentFrom; }
        }

        internal int AligmentTo
        {
            get { return m_aligmentTo; }
        }

        internal bool CanAlign
        {
            get { return m_canAlign; }
        }

        internal bool HasAligned
        {
            get { return m_hasAligned; }
        }

        internal int AligmentAdjustValue
        {
            get { return m_aligmentAdjustValue; }
        }

        /// <summary>
        /// 获取或设置对齐偏移值
        /// </summary>
        public int AligmentTolerantValue
        {
            get { return m_aligmentTolerantValue; }
            set { m_aligmentTolerantValue = value; }
        }

        internal Interface.ICanvasFigurePresenter AlignmentTarget
        {
            get { return m_alignmentTarget; }
        } 
#endregion


        /// <summary>
        /// Before a lock, an offset inside the tolerance enables alignment for this pass, and any
        /// figure at least as close as the best so far replaces it, storing the move as the negated
        /// offset; e.g. with tolerance 4 and offsets 7, 3, -2, 7 is ignored, 3 gives adjust -3,
        /// then -2 gives adjust 2 and becomes the target.
        /// </summary>
        internal virtual void TestAlign(CanvasFigureAlignmentService alignmentService, int offsetVal, Interface.ICanvasFigurePresenter alignTestTarget,
            int alignmentVal)
        {
            if(!m_hasAligned)
            {
                if (offsetVal <= m_aligmentTolerantValue && offsetVal >= -m_aligmentTolerantValue)
                {
                    m_canAlign = true;
                }

                if(m_canAlign && (Math.Abs(m_aligmentAdjustValue) >= Math.Abs(offsetVal)))
                {
                    m_aligmentAdjustValue = -offsetVal;
                    m_alignmentTarget = alignTestTarget;
                    if(m_aligmentFrom > alignmentVal)
                    {
                        m_aligmentFrom = alignmentVal;
                    }
                    if(m_aligmentTo < alignmentVal)
                    {
                        m_aligmentTo = alignmentVal;
                    }
                }
            }
            else
            {
                // After a lock the adjustment and target stay fixed; another figure closer than
                // the tolerance resets the keep range to its distance, and any figure within the
                // keep range only extends the guide span.
                if (m_canAlign)
                {
                    if (m_alignmentTarget != alignTestTarget && (Math.Abs(offsetVal) < m_aligmentTolerantValue))
                    {
                        m_aligmentKeepRange = Math.Abs(offsetVal);
                    }
                    if (m_aligmentKeepRange >= Math.Abs(offsetVal))
                    {
                        if (m_aligmentFrom > alignmentVal)
                        {
                            m_aligmentFrom = alignmentVal;
                        }
                        if (m_aligmentTo < alignmentVal)
                        {
                            m_aligmentTo = alignmentVal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Widens the span to include sourceLocation, but only while a match exists.
        /// </summary>
        protected void UpdateAlignRange(int sourceLocation)
        {
            if (m_canAlign)
            {
                if (m_aligmentFrom > sourceLocation)
                {
                    m_aligmentFrom = sourceLocation;
                }
                if (m_aligmentTo < sourceLocation)
                {
                    m_aligmentTo = sourceLocation;
                }
            }
        }

        /// <summary>
        /// Clears both per-pass and locked state, so CanAlign is false and EndTryAlign does nothing
        /// for this side; CheckAlignState uses this to drop a side.
        /// </summary>
        internal void ResetAlign()
        {
            m_hasAligned = false;
            m_canAlign = false;
            m_aligmentAdjustValue = int.MaxValue;
            m_aligmentKeepRange = DefaultAlignmentKeepRange;
            m_aligmentFrom = MaxAlignFromLimit;
            m_aligmentTo = MinAlignFromLimit;
        }

        /// <summary>
        /// These calculation hooks throw here; EndTryAlign calls them once CanAlign is true (mouse
        /// and drop only on a new lock), so an action used in a pass needs overrides.
        /// </summary>
        internal virtual void CaculateCurrentMousePosOnLayoutLayer(CanvasFigureAlignmentService alignmentService)
        {
            throw new InvalidOperationException();
        }        

        internal virtual void CaculateDropPosition(CanvasFigureAlignmentService alignmentService)
        {
            throw new InvalidOperationException();
        }

        internal virtual void CaculateAlignFromPos(CanvasFigureAlignmentService alignmentService)
        {
            throw new InvalidOperationException();
        }

        internal virtual void CaculateAlignToPos(CanvasFigureAlignmentService alignmentService)
        {
            throw new InvalidOperationException();
        }
        internal virtual void CaculateAlignRange(CanvasFigureAlignmentService alignmentService)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// A held lock survives into the new pass unless IsOutOfAlignRange reports the drag moved
        /// away; the span restarts every pass either way.
        /// </summary>
        internal virtual void BeginTryAlign(CanvasFigureAlignmentService alignmentService)
        {
            if (IsOutOfAlignRange(alignmentService))
            {
                m_hasAligned = false;
            }

            if (!m_hasAligned)
            {
                m_canAlign = false;
                m_aligmentAdjustValue = int.MaxValue;
                m_aligmentKeepRange = DefaultAlignmentKeepRange;
            }
            m_aligmentFrom = MaxAlignFromLimit;
            m_aligmentTo = MinAlignFromLimit;
        }

        /// <summary>
        /// The base version never releases a lock; overrides decide when the drag has left the
        /// range.
        /// </summary>
        protected virtual bool IsOutOfAlignRange(CanvasFigureAlignmentService alignmentService)
        {
            return false;
        }

        /// <summary>
        /// Mouse and drop positions are computed only on the pass that first finds a match; later
        /// passes recompute just the range and the guide end points.
        /// </summary>
        internal virtual void EndTryAlign(CanvasFigureAlignmentService alignmentService)
        {
            if (m_canAlign)
            {
                CaculateAlignRange(alignmentService);
                if (!m_hasAligned)
                {
                    CaculateCurrentMousePosOnLayoutLayer(alignmentService);
                    CaculateDropPosition(alignmentService);
                }
                CaculateAlignFromPos(alignmentService);
                CaculateAlignToPos(alignmentService);
                m_hasAligned = true;
            }
        }
    }
}
