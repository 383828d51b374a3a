/*
 * Contract for a single rule whose Check gives a true or false outcome.
 */
namespace DrataZo.Designer.Workflow
{
    public interface IValidationRule
    {
        bool Check();
    }
}
