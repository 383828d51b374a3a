using System;

namespace DrataZo.Designer.Workflow.Models.Exceptions
{
    /// <summary>
    /// Exception type with no members of its own.
    /// </summary>
    class DesignerException:Exception
    {
        
    }
}
