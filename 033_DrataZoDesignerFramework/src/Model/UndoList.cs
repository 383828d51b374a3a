/*
 * Keeps a bounded command history with a cursor at the next redo position: entries before the
 * cursor can be undone and entries from it on can be redone. Add drops the redo tail, and the
 * oldest command when the list is full, before appending. StepBackward and StepForward only move
 * the cursor, and Peek reads the command at it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Controller;

namespace DrataZo.Designer.Framework.Model
{
    public class UndoList: AbstractCommandCollection
    {
        /// <summary>
        /// Ranges from 0 to Count; Count means nothing is left to redo.
        /// </summary>
        private int m_currentIndex;
        private List<AbstractCommand> _cmds;

        public override void Add(AbstractCommand cmd)
        {
            // After undos the cursor sits before the end, and a new command discards that tail.
            // Example: five commands with cursor 3 give t = 2, so entries 3 and 4 are cleaned up,
            // disposed and removed.
            if (CurrentIndex < Count)
            {
                int t = Count - CurrentIndex;

                for (int i = CurrentIndex; i < Count; i++)
                {
                    CleanupCommand(_cmds[i]);
                    DisposeCommand(_cmds[i]);
                }

                _cmds.RemoveRange(CurrentIndex, t);
            }

            // The oldest command is dropped to stay within the limit; it is disposed but not
            // passed to CleanupCommand.
            if (Count >= MaxSize)
            {
                DisposeCommand(_cmds[0]);
                _cmds.RemoveAt(0);
            }

            _cmds.Add(cmd);
            // Puts the cursor past the new command, so it can be undone and nothing can be redone.
            m_currentIndex = Count;
        }

        public override AbstractCommand Peek()
        {
            if (_cmds.Count <= 0)
            {
                throw new ArgumentNullException();
            }

            // An out-of-range cursor, such as Count right after Add, is moved onto the last
            // command, so Peek changes CurrentIndex as well as reading it.
            if (CurrentIndex > _cmds.Count - 1 || CurrentIndex < 0)
            {
                m_currentIndex = _cmds.Count - 1;
            }

            return _cmds.ElementAt(CurrentIndex);
        }

        public override void StepForward()
        {
            // Count is the upper bound, the same point where CanRedo turns false.
            if (CurrentIndex >= _cmds.Count)
            {
                return;
            }

            m_currentIndex++;
        }

        /// <summary>
        /// Moves at most down to 0; a step before the start is ignored.
        /// </summary>
        public override void StepBackward()
        {
            if (CurrentIndex <= 0)
            {
                return;
            }
            
            m_currentIndex--;
        }

        public UndoList(int maxSize):base(maxSize)
        {
            _cmds = new List<AbstractCommand>();
            m_currentIndex = 0;
            this.MaxSize = maxSize;
        }

        public override int MaxSize
        {
            get;
            set;
        }

        public override int CurrentIndex
        {
            get { return m_currentIndex; }
        }

        public override int Count
        {
            get { return _cmds.Count; }
        }

        public override bool CanRedo
        {
            get { return Count > 0 && CurrentIndex < Count; }
        }

        public override bool CanUndo
        {
            get { return Count > 0 && CurrentIndex > 0; }
        }
    }
}
