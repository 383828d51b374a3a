using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace DrataZo.UI
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class LanguageResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal LanguageResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("DrataZo.UI.LanguageResources", typeof(LanguageResources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Languages
        {
            get
            {
                return ResourceManager.GetString("Languages", resourceCulture);
            }
        }
    }
}
