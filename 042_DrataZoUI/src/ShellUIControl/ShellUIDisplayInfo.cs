/*
 * Holds the title text shown in the shell and raises NameTitleChanged on every assignment, even
 * when the value does not change. GetInstance lazily creates one shared instance. The public
 * constructor can still create separate instances, and those do not share a title with it.
 */
using System.Windows.Forms;
using DrataZo.Common.Info;
using System.Xml.Serialization;
namespace DrataZo.UI.ShellUIControl
{
    public class ShellUIDisplayInfo
    {
        #region Fileds

        public delegate void OnTitleNameChanged(string name);
        public event OnTitleNameChanged NameTitleChanged;//头部名称更改
        private static ShellUIDisplayInfo _instance;

        #endregion

        #region Constructors

        public ShellUIDisplayInfo()
        {

        }

        #endregion

        #region operations
        public static ShellUIDisplayInfo GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ShellUIDisplayInfo();
            }
            return _instance;
        }


        #endregion

        #region Properties
        /// <summary>
        /// Starts as " --Not Connected" until a title is assigned.
        /// </summary>
        private string title_name = " --Not Connected";
        public string TitleName
        {
            get
            {
                return title_name;
            }
            set
            {
                title_name = value;
                // The event is raised only when at least one handler is attached; it passes the
                // new title.
                if (NameTitleChanged != null)
                {
                    NameTitleChanged(title_name);
                }
            }
        }


        #endregion

    }
}
