using DrataZo.Designer.UI;

namespace DrataZo.VSIntegration.Wizard
{
    /// <summary>
    /// The form categories that the wizards write into a new form's FormCategory.
    /// </summary>
    static class B1fUtilCategoryManager
    {
        public static class BlankFormCategoryName
        {
            public const string SystemForm = Constants.SystemFormType;
            public const string UDOForm = Constants.UDOFormType;
        }
    }
}
