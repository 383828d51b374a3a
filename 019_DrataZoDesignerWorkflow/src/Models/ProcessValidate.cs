/*
 * Validates a process diagram's element graph and reports each failure by throwing
 * ProcessValidationException with one of four messages. Rules requires exactly one start event and
 * records elements that appear in no relation. It then walks relations depth-first from the start
 * through ConstructTree, marking each walked relation by setting its Flag. When the walk met an
 * already marked relation, ReachesEnd checks that every marked relation's source still leads to an
 * end event. Relations left unmarked mark their elements as unreachable. Flags live on the
 * relation objects themselves, so they stay set after Check, and Rules clears them before each
 * walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Workflow;
using DrataZo.Designer.Workflow.Exceptions;

namespace DrataZo.Designer.Workflow.Models
{
    public class ProcessValidate : IValidationRule
    {
        private ProcessModel m_process;
        /// <summary>
        /// dict and pCollect are assigned by Rules and read by ConstructTree and ReachesEnd, so
        /// those two must only run from within Rules.
        /// </summary>
        private Dictionary<string, IBaseModel> dict;
        private ProcessModel.InternalPairCollection pCollect;
        private bool IsCycle;
        private bool CycleStop;
        private List<ProcessModel.InternalPair> cycle = new List<ProcessModel.InternalPair>();
        private List<string> isoCycles = new List<string>();
        private List<string> isolatedElement = new List<string>();
        private string CycleKey = string.Empty;


        public ProcessValidate(ProcessModel pro)
        {
            m_process = pro;
        }

        /// <summary>
        /// Node of the walk tree; an entry whose Key is empty stands for a relation that led back
        /// to one already walked.
        /// </summary>
        class CTree
        {
            public IBaseModel baseModel;
            public List<CTree> child = new List<CTree>();
            public string Key = string.Empty;
            public string parentKey = string.Empty;
        }

        /// <summary>
        /// Walks the outgoing relations of Key depth-first and returns the subtree. It returns null
        /// when it meets a relation already marked in this walk, after setting IsCycle.
        /// </summary>
        private CTree ConstructTree(string ParentKey,string Key)
        {
            if (CycleStop)
            {
                return null;
            }
            CTree t = new CTree();
            t.Key = Key;
            t.parentKey = ParentKey;
            dict.TryGetValue(Key, out t.baseModel);

            IEnumerable<ProcessModel.InternalPair> ie = pCollect.GetEnumerableByFirstKey(Key,true);
            // A node with no outgoing relations must be an end event; otherwise the path dead-ends
            // and ERROR_MSG1_STR is thrown.
            if (ie.Count() == 0)
            {
                if (t.baseModel.GetType() != typeof(EndEventModel) || t.Key == string.Empty)
                {
                    throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG1_STR);
                }
                return t;
            }
            // A user task whose only outgoing relation targets a missing element or a data output
            // association has no real successor, so it also counts as a dead end.
            if (t.baseModel.GetType() == typeof(UserTaskModel) && ie.Count() == 1)
            {
                IBaseModel tmp = null;
                m_process.Elements.TryGetValue(ie.FirstOrDefault().SecondKey, out tmp);
                if (tmp == null || tmp.GetType() == typeof(DataOutputAssociationModel))
                {
                    throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG1_STR);
                }
            }
            foreach (ProcessModel.InternalPair p in ie)
            {
               
               
                // Marking happens before the recursive call, so meeting a marked relation means
                // this path has come back to a relation already walked.
                if (p.Flag==true)
                {
                    IsCycle = true;
                    CTree can=null;
                    return can;
                }
                p.Flag = true;             
                
                
                IBaseModel m = null;
                m_process.Elements.TryGetValue(p.SecondKey, out m);
                // The relation was already marked above even when its target is skipped here.
                // Relations into data output associations or missing elements are therefore never
                // reported as unreached.
                if (m != null && m.GetType() != typeof(DataOutputAssociationModel))
                {
                    CTree child = ConstructTree(Key, p.SecondKey);
                    if (child != null)
                    {
                        t.child.Add(child);
                    }
                    else
                    {
                        // A null child means a marked relation was met below; a placeholder with
                        // an empty Key keeps that branch in the tree.
                        CTree child1 = new CTree();
                        child1.Key = string.Empty;
                        t.child.Add(child1);
                    }
                }
                
            }
            return t;
              
        }

        /// <summary>
        /// True if an end event can be reached from key along relations, not following data
        /// output associations.
        /// </summary>
        private bool ReachesEnd(string key, HashSet<string> seen)
        {
            // Depth-first search toward an end event. seen is shared across branches, and a key
            // met again returns false, so a loop with no exit ends instead of recursing forever.
            if (!seen.Add(key))
            {
                return false;
            }
            IBaseModel m = null;
            dict.TryGetValue(key, out m);
            if (m != null && m.GetType() == typeof(EndEventModel))
            {
                return true;
            }
            foreach (ProcessModel.InternalPair p in pCollect.GetEnumerableByFirstKey(key, true))
            {
                IBaseModel n = null;
                m_process.Elements.TryGetValue(p.SecondKey, out n);
                if (n != null && n.GetType() != typeof(DataOutputAssociationModel) && ReachesEnd(p.SecondKey, seen))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Example: start S with relations S→A, A→B, B→A and A→E, where E is an end event. Walking
        /// A→B then B→A reaches A again, finds A→B marked and sets IsCycle; A→E is then walked as
        /// well. S, A and B all reach E, so validation passes. Without A→E, ReachesEnd from S fails
        /// and ERROR_MSG1_STR is thrown.
        /// </summary>
        public void Rules(Dictionary<string, IBaseModel> dir,ProcessModel.InternalPairCollection pColl)
        {
            isoCycles.Clear();
            isolatedElement.Clear();
            CycleStop = false;
            CycleKey = string.Empty;
            string StartKey = string.Empty;
            foreach (KeyValuePair<string, IBaseModel> p in dir)
            {
                if (p.Value.GetType() == typeof(StartEventModel))
                {
                    if (StartKey == string.Empty)
                    {
                        StartKey = p.Key;
                    }
                    else
                    {
                        throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG2_STR);
                    }
                }
            }
            if (StartKey == string.Empty)
            {
                throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG2_STR);
            }
            dict = dir;
            pCollect = pColl;
          
            

            // Scans only when the element count differs from the number of distinct relation IDs.
            // For example, 5 elements with 4 distinct IDs finds the one element in no relation;
            // data associations and data objects are ignored.
            if (dict.Count != pColl.GetUniqueID().Count())
            {
                foreach (KeyValuePair<string, IBaseModel> p in dict)
                {
                    if (!pColl.GetUniqueID().Contains(p.Key))
                    {
                        IBaseModel m = null;
                        m_process.Elements.TryGetValue(p.Key, out m);
                        if (m != null && m.GetType() != typeof(DataOutputAssociationModel) && m.GetType() != typeof(DataInputAssociationModel) && m.GetType() != typeof(DataObjectModel))
                        {
                            isolatedElement.Add(p.Key);
                        }
                    }
                }
            }

            // Flags left from an earlier run would make the walk see false cycles and hide
            // unreached relations, so all of them are cleared first.
            foreach (ProcessModel.InternalPair pair in pCollect.GetEnumerator())
            {
                pair.Flag = false;
            }
            CycleStop = false;
            IsCycle = false;
            CycleKey = string.Empty;
            ConstructTree(string.Empty, StartKey);
            // A walk that came back to a reached relation may have entered a loop; every element
            // it reached must still lead to an end event.
            if (IsCycle)
            {
                foreach (ProcessModel.InternalPair pair in pCollect.GetEnumerator())
                {
                    if (pair.Flag == true && !ReachesEnd(pair.FirstKey, new HashSet<string>()))
                    {
                        throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG1_STR);
                    }
                }
            }

            foreach (ProcessModel.InternalPair pair in pCollect.GetEnumerator())
            {
                // An unmarked relation was never reached from the start; its non-data endpoints
                // are each collected once.
                if (pair.Flag==false)
                {
                    
                    if(!isoCycles.Contains(pair.FirstKey))
                    {
                        IBaseModel t = null;
                        m_process.Elements.TryGetValue(pair.FirstKey, out t);
                        // When the source is missing or is a data item, the whole relation is
                        // skipped, including its target.
                        if (t == null || t.GetType() == typeof(DataOutputAssociationModel) || t.GetType() == typeof(DataInputAssociationModel) || t.GetType() == typeof(DataObjectModel))
                        {
                            
                            continue;
                        }
                        else
                        {
                            isoCycles.Add(pair.FirstKey);
                        }
                    }
                    if (!isoCycles.Contains(pair.SecondKey))
                    {
                        IBaseModel t = null;
                        m_process.Elements.TryGetValue(pair.SecondKey, out t);
                        if (t != null && t.GetType() != typeof(DataOutputAssociationModel) && t.GetType() != typeof(DataInputAssociationModel) && t.GetType() != typeof(DataObjectModel))
                        {
                            isoCycles.Add(pair.SecondKey);
                        }
                    }
                }
            }
            // Unreached relations are reported before isolated elements, so a diagram that has
            // both gets ERROR_MSG3_STR.
            if (isoCycles.Count != 0)
            {
                throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG3_STR);
            }
            if (isolatedElement.Count != 0)
            {
                throw new Exceptions.ProcessValidationException(Resources.Globalization.GeneralResources.ERROR_MSG4_STR);
            }


        }



        /// <summary>
        /// Never returns false: any failed rule surfaces as a ProcessValidationException thrown
        /// from Rules.
        /// </summary>
        public bool Check()
        {
            Rules(m_process.Elements, m_process.DiagramRelations);
            return true;
        }

    }
}
