/*
 * Internal exception type with no members beyond those of Exception.
 */
using System;

namespace DrataZo.Designer.Workflow.Exceptions
{
    class DesignerException:Exception
    {
        
    }
}
