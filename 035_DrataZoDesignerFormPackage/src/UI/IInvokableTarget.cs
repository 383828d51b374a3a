/*
 * Declares one contract: a parameterless Invoke method returning nothing.
 */
namespace DrataZo.Designer.FormPackage.UI
{
    public interface IInvokableTarget
    {
        void Invoke();
    }

   
}
