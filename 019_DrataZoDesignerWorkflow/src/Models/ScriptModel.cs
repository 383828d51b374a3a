/*
 * Holds script text as element content; ToString returns that text, or null if it is unset.
 */
namespace DrataZo.Designer.Workflow.Models
{
    [WFXmlNode("script")]
    public class ScriptModel:IComplexType
    {
        [WFXmlContent]
        public string Script { get; set; }

        public override string ToString()
        {
            return Script;
        }
    }
}
