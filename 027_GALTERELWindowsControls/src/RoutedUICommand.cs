/*
 * Defines a routed command that carries a display Text and can be converted from a string in XAML
 * by CommandConverter. It derives straight from RoutedCommand, and the name, owner type and
 * optional input gestures are passed on to that base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace GALTEREL.Windows.Controls
{
    [TypeConverter(typeof(CommandConverter))]
    public class RoutedUICommand : RoutedCommand
    {
        #region private properties.

        private string m_text;

        #endregion
        #region constructor.

        /// <summary>
        /// Passes a null gesture collection, so the command starts with no input gestures.
        /// </summary>
        public RoutedUICommand(string text, string name, Type ownerType)
            : this(text, name, ownerType, (InputGestureCollection)null)
        {
        }
        
        public RoutedUICommand(string text, string name, Type ownerType, InputGestureCollection  inputGestures)
            : base(name, ownerType, inputGestures)
        {
            this.Text = text;
        }

        /// <summary>
        /// Subclasses using this constructor get an empty Text rather than null.
        /// </summary>
        protected RoutedUICommand()
        {
            this.Text = string.Empty;
        }

        #endregion

        #region public properties.

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        #endregion
        
    }
}
