/*
 * Reads workflow resources by key. The typed GeneralResources property and
 * GlobalizationResourceManager return fixed strings, and an unknown key makes
 * GlobalizationResourceManager.GetResource throw NullReferenceException. ResourceManager's pool
 * returns images as Bitmap and strings as text, and null for an unknown key.
 */
using System;
using System.Drawing;
using DrataZo.Designer.Workflow.Resources;
using DrataZo.Designer.Workflow.Resources.Globalization;
using Xunit;

namespace DrataZo.Designer.WFPackage.Resources.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void GeneralResources_AndGetResource_ReadStringsByKey()
        {
            Assert.Equal("SAP流程设计器", GeneralResources.MessageBox_Title);
            Assert.Equal("每周", GlobalizationResourceManager.GetResource("Recurrence_Pattern_Weekly"));
            Assert.Throws<NullReferenceException>(() => GlobalizationResourceManager.GetResource("NoSuchKey"));
        }

        [Fact]
        public void ResourcePool_ReadsImagesAndStringsByKey()
        {
            Assert.IsType<Bitmap>(ResourceManager.Instance.GetResource("save"));
            Assert.Equal("请先配置DI数据库连接信息！", ResourceManager.Instance.GetResource("ErrorMsgDINotSetup"));
            Assert.Null(ResourceManager.Instance.GetResource("NoSuchKey"));
        }
    }
}
