/*
 * Presents a user data source on the canvas by reusing DataSourcePresenter. Its constructor
 * changes only the name, built from the model ID, and the background image.
 */
namespace DrataZo.Designer.FormPackage.UI
{
  using System.ComponentModel;
  using System.Windows.Forms;
  
  using DrataZo.Designer.UI.Interface;
  using DrataZo.Designer.Core.Interface;
  using DrataZo.Designer.Core.Model;
  using DrataZo.Designer.UI.Utility;
  
  using DrataZo.Designer.UI;
  using DrataZo.Designer.FormPackage.Resource;
  using B1CustomControl;

  //目前只做Userdata（XLDataSource）的支持，idataSource不做支持
  internal class UserDataSourcePresenter : DataSourcePresenter
  {
    public UserDataSourcePresenter(string modelID)
      : base(modelID)
    {
      // These are base-class fields, overwritten after the base constructor has run.
      m_name = "UserDataSourcePresenter" + modelID;
      m_backgroundImage = ResourceMgr.Userdata_resource;
    }

  }
}
