/*
 * Contracts the validator plugs together: value conversion, extension-function invocation, rule
 * loading and result formatting, where Init and Uninit wrap the output of each Format call.
 */
using System;
using System.IO;

namespace XmlRuleValidator
{
    public interface IConvertor
    {
        object Convert(object obj);
    }

    public interface IFormatter
    {
        string Init(Rule rule);
        string Uninit(Rule rule);
        string Format(string message, Assert source, Match match, Pattern pattern, string data);
    }

    public interface IFunctionInvoker
    {
        object Invoke(object[] args);
    }

    public interface IRuleLoader
    {
        Rule LoadRule(Stream rule);
    }

    public interface ISchemaLoader
    {
        Rule CreateSchema(Stream rule, Stream ruleSchema);
    }
}
