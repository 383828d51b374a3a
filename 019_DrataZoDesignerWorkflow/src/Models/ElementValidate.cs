/*
 * Asks each element of the process to validate itself and throws ElementValidationException
 * carrying the result of the first failing element met; Validate runs a second time to build that
 * exception. Otherwise returns true.
 */
namespace DrataZo.Designer.Workflow.Models
{
    public class ElementValidate : IValidationRule
    {

        ProcessModel m_pro;
        public bool Check()
        {
            foreach (var item in m_pro.Elements)
            {
                if (!(item.Value as BaseElementModel).Validate().Status)
                {
                    throw new DrataZo.Designer.Workflow.Exceptions.ElementValidationException((item.Value as BaseElementModel).Validate());
                }
            }
            return true;


        }

        public ElementValidate(ProcessModel pro)
        {
            m_pro = pro;
        }
    }
}
