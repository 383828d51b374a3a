/*
 * Defines a callback that the BaseModel tree traversals apply to each visited model.
 */
namespace DrataZo.Designer.Core.Interface
{
    public abstract class ModelFunctor
    {
        public abstract void Invoke(IBaseModel model);

        private ModelFunctor() { }
        protected ModelFunctor(object functionImplementor) { }
    }
}
