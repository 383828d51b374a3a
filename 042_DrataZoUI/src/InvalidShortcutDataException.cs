/*
 * Signals bad shortcut data; it is an ArgumentException carrying only a message.
 */
using System;

namespace DrataZo.UI
{
    public class InvalidShortcutDataException : ArgumentException
    {
        public InvalidShortcutDataException(string msg)
            : base(msg)
        {
        }
    }
}
