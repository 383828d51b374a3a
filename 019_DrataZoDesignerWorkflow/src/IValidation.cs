/*
 * Contract for objects that validate themselves and return a ValidationResult.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Editor.Resources;

namespace DrataZo.Designer.Workflow
{
    public interface IValidation
    {
        ValidationResult Validate();
    }
}
