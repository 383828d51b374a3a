/*
 * Exception for a rule that fails validation; it records the tag, alias, tree and mapping of the
 * rule and also stores a combined "NodePath" entry in Data.
 */
using System;

namespace BELLERIA.Runtime.LegacyBFP
{
    public class InvalidCRuleException : Exception
    {
        public string TagId { get; set; }
        public int TreeId { get; set; }
        public int MappingId { get; set; }
        public string Alias { get; set; }

        public InvalidCRuleException(string msg, string strTagName,
                                     string strAlias, int treeId,
                                     int mappingId)
            : base(msg)
        {
            this.TagId = strTagName;
            this.Alias = strAlias;
            this.MappingId = mappingId;
            this.TreeId = treeId;
            // The entry is mapping|tree|tag, so mappingId 3, treeId 7 and tag "Amount" give
            // "3|7|Amount"; TagId receives the tag name argument.
            this.Data.Add("NodePath", string.Format("{0}|{1}|{2}", mappingId, treeId, strTagName));
        }
    }
}
