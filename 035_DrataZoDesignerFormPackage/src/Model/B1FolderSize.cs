/*
 * Holds the default folder width and height, 100 and 20, as writable static fields shared by all
 * callers.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Model.EnterpriseModel;
using DrataZo.Designer.Core.Utility;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.FormPackage.Model {
    public static class B1FolderSize {
        public static int Width = 100;
        public static int Height = 20;
    }
}
