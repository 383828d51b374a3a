/*
 * Wraps G/L account advanced rule commands. Each method forwards "GLAccountAdvancedRulesService",
 * its name, the command number from its attribute and its argument to InvokeDiService.
 * GLAccountAdvancedRuleParams is returned by Add and passed to Get and Delete.
 * GLAccountAdvancedRule objects go into Add and Update.
 */
using System.Xml.Serialization;
using System.Windows.Markup;

using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.ChannelManager;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Utility;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Networking;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.AuthenticationManager;
namespace SAP.JalbeVio.DIAPI.Service
{
    public class GLAccountAdvancedRulesService : DIService
    {
        /// <summary>
        /// A public mutable static. No call below uses it.
        /// </summary>
        public static int SERVICE_CODE = 1470000057;

        [Command(200)]
        public GLAccountAdvancedRule Get(GLAccountAdvancedRuleParams GLAccountAdvancedRuleParams)
        {
            return InvokeDiService<GLAccountAdvancedRule>("GLAccountAdvancedRulesService", "Get", 200, GLAccountAdvancedRuleParams);
        }

        [Command(201)]
        public GLAccountAdvancedRuleParams Add(GLAccountAdvancedRule GLAccountAdvancedRule)
        {
            return InvokeDiService<GLAccountAdvancedRuleParams>("GLAccountAdvancedRulesService", "Add", 201, GLAccountAdvancedRule);
        }

        [Command(202)]
        public void Update(GLAccountAdvancedRule GLAccountAdvancedRule)
        {
            // Typed as object so that the reply is taken and ignored.
            InvokeDiService<object>("GLAccountAdvancedRulesService", "Update", 202, GLAccountAdvancedRule);
            return;
        }

        [Command(203)]
        public void Delete(GLAccountAdvancedRuleParams GLAccountAdvancedRuleParams)
        {
            InvokeDiService<object>("GLAccountAdvancedRulesService", "Delete", 203, GLAccountAdvancedRuleParams);
            return;
        }

        [Command(206)]
        public GLAccountAdvancedRuleParamsCollection GetList()
        {
            // The list call passes no payload, only the names and 206.
            return InvokeDiService<GLAccountAdvancedRuleParamsCollection>("GLAccountAdvancedRulesService", "GetList", 206);
        }
    }
}
