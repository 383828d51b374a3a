/*
 * Declares a static ReadDefinitions method that takes a DefinitionsModel and returns nothing.
 */
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow
{
    public class WFModelMananger
    {
        public static void ReadDefinitions(DefinitionsModel definitions)
        {

        }
    }
}
