using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for distribution rules. Command codes follow the shared pattern: 200 get, 201
    /// add, 202 update, 203 delete, 206 list.
    /// </summary>
    public class DistributionRulesService : DIService
    {
        /// <summary>
        /// Adds a distribution rule.
        /// </summary>
        /// <param name="DistributionRule">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRule" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRuleParams" /></returns>
        [Command(201)]
        public DataObject.DistributionRuleParams AddDistributionRule(DataObject.DistributionRule DistributionRule)
        {
            // Add returns the params object that identifies the new rule, which Get and Delete
            // then take as input.
            return InvokeDiService<DataObject.DistributionRuleParams>("DistributionRulesService", "AddDistributionRule", 201, DistributionRule);
        }
        /// <summary>
        /// Updates a distribution rule.
        /// </summary>
        /// <param name="DistributionRule">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRule" /></param>
        [Command(202)]
        public void UpdateDistributionRule(DataObject.DistributionRule DistributionRule)
        {
            // The returned value is ignored; callers get no result from an update.
            InvokeDiService<object>("DistributionRulesService", "UpdateDistributionRule", 202, DistributionRule);
        }
        /// <summary>
        /// Removes a distribution Rule
        /// </summary>
        /// <param name="DistributionRuleParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRuleParams" /></param>
        [Command(203)]
        public void DeleteDistributionRule(DataObject.DistributionRuleParams DistributionRuleParams)
        {
            // Delete takes the params object, not the full rule.
            InvokeDiService<object>("DistributionRulesService", "DeleteDistributionRule", 203, DistributionRuleParams);
        }
        /// <summary>
        /// Gets a a distribution rule by rule ID.
        /// </summary>
        /// <param name="DistributionRuleParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRuleParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRule" /></returns>
        [Command(200)]
        public DataObject.DistributionRule GetDistributionRule(DataObject.DistributionRuleParams DistributionRuleParams)
        {
            // The string names passed here must match the method names the remote service expects.
            return InvokeDiService<DataObject.DistributionRule>("DistributionRulesService", "GetDistributionRule", 200, DistributionRuleParams);
        }
        /// <summary>
        /// Gets a a list of distribution rules.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DistributionRulesParams" /></returns>
        [Command(206)]
        public DataObject.DistributionRulesParams GetDistributionRuleList()
        {
            // The list call passes no argument and returns a params collection type rather than
            // full rules.
            return InvokeDiService<DataObject.DistributionRulesParams>("DistributionRulesService", "GetDistributionRuleList", 206);
        }
        /// <summary>
        /// Static and mutable, so a change here affects every instance of this proxy.
        /// </summary>
        public static int SERVICE_CODE = 62;
    }
}
