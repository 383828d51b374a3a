/*
 * Builds and takes apart designer expression strings of the form prefix:content, where the prefix
 * marks the kind of reference (expression, input, output or data object parameter). GetExpression
 * joins prefix and content with a colon. GetExpressionContent, GetObjId and GetExpressionFormat
 * read pieces back from such strings, and GetPrefixByModelType supplies the prefix for parameter
 * model types.
 */
using DrataZo.Designer.Workflow.Models;
using System;
using System.Linq;

namespace DrataZo.Designer.Workflow.Expressions
{
    public static class ExpressionProvider
    {
        #region 表达式前缀
        /// <summary>
        /// 表达式前缀
        /// </summary>
        public const string EXPR_PREFIX = "expr";
        /// <summary>
        /// 输出参数字段前缀
        /// </summary>
        public const string OUT_PREFIX = "out";
        /// <summary>
        /// 输入参数字段前缀
        /// </summary>
        public const string IN_PREFIX = "in";
        /// <summary>
        /// 数据对象参数字段前缀
        /// </summary>
        public const string DATAOBJECT_PREFIX = "dobj";
        #endregion

        /// <summary>
        /// 表达式格式 
        /// </summary>
        private const string EXPR_FORMAT = "{0}:{1}";

        /// <summary>
        /// 创建表达式
        /// </summary>
        /// <param name="value">功能</param>
        /// <returns>表达式串</returns>
        public static string GetExpression(string value)
        {
            // E.g. a quoted timer string 'R/…/P1D' becomes expr:'R/…/P1D', the form the timer
            // serializer stores.
            return GetExpression(EXPR_PREFIX, value);
        }

        /// <summary>
        /// 返回表达式内容实体
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static string GetExpressionContent(string expression)
        {
            string value = expression;
            // Only the expr prefix is removed; strings with another prefix, such as in:, come back
            // unchanged. A null expression throws.
            if (expression.StartsWith("expr:"))
            {
                // Keeps everything after the first colon, including any further ':' in the content.
                value = expression.Substring("expr:".Length);
            }
            return value;
        }


        /// <summary>
        /// 返回表达式ID
        /// </summary>
        /// <param name="expession">表达式字符串</param>
        /// <returns>表达式ID</returns>
        public static string GetObjId(string expression)
        {
            string value = expression;
            if (!string.IsNullOrEmpty(expression))
            {
                if (expression.Contains(':'))
                {
                    // Takes the segment after the first colon, e.g. in:Order.Amount gives
                    // Order.Amount; text after a second colon is dropped.
                    value = expression.Split(':')[1];
                }
                // Then keeps the part before the first dot, so in:Order.Amount yields Order; a
                // string without a colon, such as Order.Amount, also yields Order.
                if (value.Contains('.'))
                {
                    value = value.Split('.')[0];
                }
            }
            return value;
        }

        /// <summary>
        /// 返回表达式格式
        /// </summary>
        /// <param name="expression">表达式字符串</param>
        /// <returns>表达式格式</returns>
        public static string GetExpressionFormat(string expression)
        {
            string strExpressionFormat = string.Empty;
            if (!string.IsNullOrEmpty(expression))
            {
                var items = expression.Split(':').ToList();
                // Replaces the object id with a {0} placeholder: dobj:Order.Lines.Qty becomes
                // dobj:{0}.Lines.Qty. Without a colon, or without a dot after it, the result is
                // empty.
                if (items.Count > 1 && items[1].Contains('.'))
                {
                    var values = items[1].Split('.').ToList();
                    values[0] = "{0}";
                    // Split dropped the dots; joining with "." restores every separator.
                    items[1] = string.Join(".", values);

                    // Split removed the colon too, so it is put back between the prefix and the
                    // rebuilt second part before concatenating.
                    items.Insert(1, ":");
                    strExpressionFormat = string.Concat(items);
                }
            }
            return strExpressionFormat;
        }

        /// <summary>
        /// 创建对应得表达式
        /// </summary>
        /// <param name="expr">表达式类型前缀</param>
        /// <param name="value">功能</param>
        /// <returns>表达式串</returns>
        public static string GetExpression(string prefix, string value)
        {
            return string.Format(EXPR_FORMAT, prefix, value);
        }

        /// <summary>
        /// 返回命令类型
        /// </summary>
        /// <param name="value">功能</param>
        /// <returns>类型</returns>
        public static BusinessCommandType GetCommandType(string value)
        {
            BusinessCommandType type = BusinessCommandType.BaseOn;
            if (!string.IsNullOrEmpty(value))
            {
                // Only the text before the first colon is compared, case-insensitively, with the
                // name BaseOn; BaseOn is also the default for null or empty input.
                string cmdType = value.Split(':')[0];
                if (string.Compare(cmdType, BusinessCommandType.BaseOn.ToString(), true) == 0)
                {
                    type = BusinessCommandType.BaseOn;
                }
            }
            return type;
        }

        /// <summary>
        /// 通过Model类型取得前缀
        /// </summary>
        /// <param name="type">模型类型</param>
        /// <returns>前缀</returns>
        public static string GetPrefixByModelType(Type type)
        {
            // Matches the exact runtime type: DataInputModel gives in, DataOutputModel gives out,
            // and any other type, including subclasses, gives an empty string.
            string prefix = string.Empty;

            // 输入参数
            if (type == typeof(DataInputModel))
            {
                prefix = ExpressionProvider.IN_PREFIX;
            }
            else if (type == typeof(DataOutputModel))
            {   // 输出参数
                prefix = ExpressionProvider.OUT_PREFIX;
            }
            return prefix;
        }
    }
}
