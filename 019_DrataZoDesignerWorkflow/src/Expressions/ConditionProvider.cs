/*
 * Builds the script condition text for a ConditionField. Fields of type JalbeVio are resolved
 * against the active process design. The data object model with a matching name gives the business
 * object type. That type picks a DI template (user field, enum or getter) or a UDO template that
 * loads the record by DocEntry or Code. Any other data object type uses the DataObject getItem
 * template, and every template places the operator from ConvertCondition and wraps the value in
 * single quotes.
 */
using GALTEREL.Data;
using DrataZo.Designer.Framework.Env;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Core.Interface;
using System.Collections.Generic;

namespace DrataZo.Designer.Workflow.Expressions
{
    /// <summary>
    /// 输出条件字符串
    /// </summary>
    public class ConditionProvider
    {
        #region 表达式常量定义

        /// <summary>
        /// 基本条件结构表达式
        /// </summary>
        private const string EXPRESSION = "CurrentProcess.B1Obj('{0}').get{1}(){2}'{3}'";
        /// <summary>
        /// Reads a user field by name: {0} data object, {1} field name, {2} operator, {3} value.
        /// </summary>
        private const string DIUDFEXPRESSION = "CurrentProcess.B1Obj('{0}').getUserFields().get(\"{1}\"){2}'{3}'";
        private const string UDOEXPRESSION = "company.GetGeneralService(\"{0}\").getGeneralData().get(\"{1}\"){2}'{3}'";
        /// <summary>
        /// Multi-statement script for document-type UDOs: {0} service name (the business object
        /// type), {1} record key put as DocEntry, {2} user field, {3} operator, {4} value. The
        /// doubled quotes are literal quotes in this verbatim string.
        /// </summary>
        private const string UDOExpression_DOC = @"var genService = company.getGeneralService(""{0}""); 
                            var param = genService.getGeneralDataParam();
                            param.put(""DocEntry"", ""{1}"");
                            var udoData = genService.GetByParams(param);
                            udoData.getUserFields().get(""{2}""){3}'{4}';";
        /// <summary>
        /// Same script for master-data UDOs, looking the record up by Code instead of DocEntry.
        /// </summary>
        private const string UDOExpression_MASTER = @"var genService = company.getGeneralService(""{0}""); 
                            var param = genService.getGeneralDataParam();
                            param.put(""Code"", ""{1}"");
                            var udoData = genService.GetByParams(param);
                            udoData.getUserFields().get(""{2}""){3}'{4}';";
        /// <summary>
        /// 枚举条件结构表达式
        /// </summary>
        private const string EnmuExpresion = "CurrentProcess.B1Obj('{0}').get{1}().toString()==='{3}'";
        private const string UDOUDFEXPRESSION = "";
        /// <summary>
        /// E.g. DO1, Amount, '=' and 5 give
        /// CurrentProcess.DataObject('DO1').getItem('Amount')=='5'.
        /// </summary>
        private const string DATAOBJECT_EXPRESSION = "CurrentProcess.DataObject('{0}').getItem('{1}'){2}'{3}'";
        #endregion

        /// <summary>
        /// 获取条件字符
        /// </summary>
        /// <param name="field">条件设置属性类</param>
        /// <returns>规则</returns>
        public static string GetConditionExpression(ConditionField field)
        {
            if (field.DataObjectType == DataObjectType.JalbeVio)
            {
                // IsEnum only matters on this path; the independent data object template below has
                // a single form.
                return GetConditionExpression(field.DataObjectID,field.PropertyName,field.Condition,field.Value,field.IsEnum);
            }
            return GetIndependentDataObjectConditionExpression(field.DataObjectID, field.PropertyName, field.Condition, field.Value);
        }

        public static string GetIndependentDataObjectConditionExpression(string dataObjectID,string propertyName, string condition, string value)
        {
            string expression = string.Empty;
            expression = string.Format(DATAOBJECT_EXPRESSION,dataObjectID,propertyName,ConvertCondition(condition),value);
            return expression;
        }
        /// <summary>
        /// 获取条件字符
        /// </summary>
        /// <param name="dataObjectID">数据对象ID</param>
        /// <param name="propertyName">属性名字</param>
        /// <param name="condition">条件</param>
        /// <param name="value">值</param>
        /// <returns>规则</returns>
        public static string GetConditionExpression(string dataObjectID, string propertyName, string condition, string value, bool isEnmu = false)
        {
            string expression = string.Empty;

           
            // Reads the root model of the design open in the designer; the cast throws if it is
            // not a ProcessModel.
            ProcessModel obj = (ProcessModel)DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(DesignerEnvironment.Instance.ActiveViewModelProxy.RootModelID);
            string businessObjectType = string.Empty;
            // Scans every element without stopping, so if several data objects share the name the
            // last one wins; with no match businessObjectType stays empty.
            foreach (KeyValuePair<string, IBaseModel> item in obj.Elements)
            {
                if (item.Value.ModelType == "DrataZo.Designer.Workflow.Models.DataObjectModel" &&
                    (item.Value as DataObjectModel).Name.Equals(dataObjectID))
                    businessObjectType = (item.Value as DataObjectModel).BusinessObject;
            }

            if (DIMetaDataProvider.IsDIObject(businessObjectType))
            {
                // User fields take precedence over the enum flag: a UDF is always read through
                // getUserFields.
                if (DIMetaDataProvider.IsUDF(businessObjectType,propertyName))
                {
                    expression = string.Format(DIUDFEXPRESSION, dataObjectID,propertyName,ConvertCondition(condition),value);
                }
                else if (isEnmu)
                {
                    // The enum template uses only placeholders 0, 1 and 3, so the converted
                    // operator is passed but not placed; the test is always strict equality on the
                    // property's toString().
                    expression = string.Format(EnmuExpresion, dataObjectID, propertyName, ConvertCondition(condition), value);
                }
                else
                {
                    expression = string.Format(EXPRESSION, dataObjectID, propertyName, ConvertCondition(condition), value);
                }
            }
            else
            {
                DataObjectModel doModel=null;
                // The UDO branch matches on Name, as above, to get the model holding the
                // record key.
                foreach (KeyValuePair<string, IBaseModel> item in obj.Elements)
                {
                    if (item.Value.ModelType == typeof(DataObjectModel).ToString() &&
                       (item.Value as DataObjectModel).Name.Equals(dataObjectID))
                        doModel = item.Value as DataObjectModel;
                }

                // Document-type UDOs are fetched by DocEntry, every other UDO type by Code, both
                // using doModel.Key as the record key.
                if (GALTEREL.Data.DIMetaDataProvider.getUDOType(businessObjectType) == DIMetaDataProvider.UDOType.Document)
                {
                    expression = string.Format(UDOExpression_DOC, businessObjectType, doModel.Key, propertyName, ConvertCondition(condition), value);
                }
                else
                {
                    expression = string.Format(UDOExpression_MASTER, businessObjectType, doModel.Key,  propertyName, ConvertCondition(condition), value);
                }
             
            }


            return expression;
        }

        /// <summary>
        /// Maps '=' to the script equality '=='; every other operator, e.g. '&gt;=' or '!=', is
        /// returned unchanged, and null stays null.
        /// </summary>
        private static string ConvertCondition(string condition)
        {
            string conv = condition;
            switch (condition)
            {
                case "=":
                    conv = "==";
                    break;
                default:
                    break;
            }
            return conv;
        }
    }
}
