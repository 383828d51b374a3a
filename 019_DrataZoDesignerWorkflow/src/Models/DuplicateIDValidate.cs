/*
 * Checks workflow IDs (WFID) in a process. The process's own WFID must be non-empty and must not
 * be reused by any element, and every element needs a non-empty WFID that no other element shares.
 * Any failure throws ElementValidationException with a localized message; otherwise Check returns
 * true.
 */
using System;
using DrataZo.Designer.Workflow.Exceptions;

namespace DrataZo.Designer.Workflow.Models
{
    public class DuplicateIDValidate:IValidationRule
    {
        ProcessModel m_process;
       

        public DuplicateIDValidate(ProcessModel pro)
        {
            m_process = pro;
        }

        public bool Check()
        {
            string id = m_process.WFID;
            if (string.IsNullOrEmpty(id))
            {
                throw new DrataZo.Designer.Workflow.Exceptions.ElementValidationException(new ValidationResult { Message = Resources.Globalization.GeneralResources.ERROR_MSG14_STR });
            }

            // The comparison with the process WFID runs before the per-element loop, so a clash
            // with the process is reported even when elements also clash with each other.
            foreach (var item in m_process.Elements)
            {
                if ((item.Value as FlowElementModel).WFID == id)
                {
                    throw new Exceptions.ElementValidationException(new ValidationResult { Message = Resources.Globalization.GeneralResources.Element_Str + "  " + id + " " + Resources.Globalization.GeneralResources.ERROR_MSG10_STR });
                }           
            }

           
            foreach (var item in m_process.Elements)
            {

                if (String.IsNullOrEmpty((item.Value as FlowElementModel).WFID))
                {
                    throw new DrataZo.Designer.Workflow.Exceptions.ElementValidationException(new ValidationResult { Message = Resources.Globalization.GeneralResources.ERROR_MSG14_STR });
                }

                int count = 0;

                // Counts the elements with the same WFID, including the element itself, so a count
                // of 2 means another element shares it. Example: for two elements both with WFID
                // x, the first match gives 1 and the second gives 2, and the exception names x.
                foreach (var otherItem in m_process.Elements)
                {
                    if ((item.Value as FlowElementModel).WFID == (otherItem.Value as FlowElementModel).WFID)
                    {
                        count++;
                    }

                    if (count == 2)
                    {
                        throw new Exceptions.ElementValidationException(new ValidationResult { Message = Resources.Globalization.GeneralResources.Element_Str + "  " + (otherItem.Value as FlowElementModel).WFID + " " + Resources.Globalization.GeneralResources.ERROR_MSG10_STR });
                    }

                }




            }

            return true;
        }
    }
}
