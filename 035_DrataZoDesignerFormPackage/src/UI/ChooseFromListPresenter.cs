/*
 * A data source figure for a choose-from-list model, named by its model ID and drawn with the
 * chooseformlist resource image.
 */
using DrataZo.Designer.FormPackage.Resource; 

namespace DrataZo.Designer.FormPackage.UI
{
    class ChooseFromListPresenter:DataSourcePresenter
    {
         public ChooseFromListPresenter(string modelID)
            : base(modelID)
        {
            m_name = "ChooseFromListPresenter"+modelID ;
            m_backgroundImage = ResourceMgr.chooseformlist;
        }
    }
}
