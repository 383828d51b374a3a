using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using VALBETRO.Log;

namespace VALBETRO.XBRL
{
    public static class GeneralTreeNodeStatic
    {
        /// <summary>
        /// Deep copy of the tree that maps every value through the selector. The copy has new
        /// nodes, and their Parent links point into the copy.
        /// </summary>
        public static GeneralTreeNode<TResult> Select<TSource, TResult>(this GeneralTreeNode<TSource> source, Func<TSource, TResult> selector)
        {
            // First, we need copy the value.
            TResult value = selector(source.Value);

            GeneralTreeNode<TResult> targetNode = new GeneralTreeNode<TResult>();
            targetNode.Value = value;
            if (source.ChildNodes != null)
            {
                targetNode.ChildNodes.AddRange(source.ChildNodes.Select(x => x.Select(selector)));
            }
            return targetNode;
        }

        /// <summary>
        /// All nodes below this one, skipping null children. Union compares by reference, so each
        /// node appears once. The result is a lazy query and reflects the tree when it is
        /// enumerated. A null source gives an empty sequence.
        /// </summary>
        public static IEnumerable<GeneralTreeNode<TSource>> Decendants<TSource>(this GeneralTreeNode<TSource> source)
        {
            if (source == null)
            {
                return new List<GeneralTreeNode<TSource>>();
            }

            IEnumerable<GeneralTreeNode<TSource>> nodes = source.ChildNodes.Where(x => (x != null));
            foreach (var item in source.ChildNodes)
            {
                if (item != null && item.ChildNodes != null && item.ChildNodes.Count > 0)
                {
                    nodes = nodes.Union(item.Decendants());
                }
            }
            return nodes;
        }

        /// <summary>
        /// Walks the Parent links upward, nearest parent first, ending at the root. A cycle in the
        /// Parent links would make this loop never end.
        /// </summary>
        public static IEnumerable<GeneralTreeNode<TSource>> Ancestors<TSource>(this GeneralTreeNode<TSource> source)
        {
            if (source == null)
            {
                return new List<GeneralTreeNode<TSource>>();
            }

            List<GeneralTreeNode<TSource>> nodes = new List<GeneralTreeNode<TSource>>();
            GeneralTreeNode<TSource> myParent = source.Parent;
            while (myParent != null)
            {
                nodes.Add(myParent);
                myParent = myParent.Parent;
            }
            return nodes;
        }

        /// <summary>
        /// The source comes first, then its descendants. Null gives an empty sequence.
        /// </summary>
        public static IEnumerable<GeneralTreeNode<TSource>> SelfAndDecendants<TSource>(this GeneralTreeNode<TSource> source)
        {
            if (source == null)
            {
                return new List<GeneralTreeNode<TSource>>();
            }
            return new List<GeneralTreeNode<TSource>>(){ source }.Union(source.Decendants());
        }

        public static IEnumerable<GeneralTreeNode<TSource>> SelfAndAncestors<TSource>(this GeneralTreeNode<TSource> source)
        {
            if (source == null)
            {
                return new List<GeneralTreeNode<TSource>>();
            }
            return new List<GeneralTreeNode<TSource>>(){ source }.Union(source.Ancestors());
        }

        /// <summary>
        /// Builds a tree of another type without recursion, using an explicit stack. The root is
        /// created with default(TTarget) as its parent. Children are created before any of them is
        /// expanded, and they are expanded in reverse of the order they were enumerated. The two
        /// callbacks may be null.
        /// </summary>
        public static TTarget BuildAnotherTreeFromSourceTree<TSource, TTarget>(TSource sourceTreeRoot, Func<TSource, IEnumerable<TSource>> funcGetChildNodes, Func<TSource, TTarget/*Parent*/, TTarget> funcGenerateTargetNodeFromSourceNode, Action<TTarget/*Parent*/, TTarget> funcBuildParentChildRelationships, Action<TTarget> funcSetTargetAsLeaf)
        {

            Stack<KeyValuePair<TSource, TTarget>> t_stack = new Stack<KeyValuePair<TSource, TTarget>>();

            TTarget targetTreeRoot = funcGenerateTargetNodeFromSourceNode(sourceTreeRoot, default(TTarget));
            t_stack.Push(new KeyValuePair<TSource, TTarget>(sourceTreeRoot, targetTreeRoot));

            while (t_stack.Count > 0)
            {
                var currentNodeInfo = t_stack.Pop();
                // This flag stays true only when the child enumeration yields nothing. In that
                // case the node is passed to funcSetTargetAsLeaf.
                bool hasChild = true;
                var childInfos = funcGetChildNodes(currentNodeInfo.Key);
                foreach (var childNode in childInfos)
                {
                    hasChild = false;
                    TTarget tmpTargetNode = funcGenerateTargetNodeFromSourceNode(childNode, currentNodeInfo.Value);
                    if (funcBuildParentChildRelationships != null)
                    {
                        funcBuildParentChildRelationships(currentNodeInfo.Value, tmpTargetNode);
                    }
                    // Nothing here guards against a source node that leads back to itself. A cycle
                    // in the source would keep the loop running.
                    t_stack.Push(new KeyValuePair<TSource, TTarget>(childNode, tmpTargetNode));
                }

                if (hasChild && funcSetTargetAsLeaf != null)
                {
                    funcSetTargetAsLeaf(currentNodeInfo.Value);
                }
            }
            return targetTreeRoot;
        }

        /// <summary>
        /// We assume all relation items should be in the principal items.
        /// But for some cases, we may found all relation items can't be found in principal items.
        /// We don't know if it is wrong or not. So at this case, we will just log a error.
        /// </summary>
        /// <typeparam name="TRelation"></typeparam>
        /// <typeparam name="TNode"></typeparam>
        /// <typeparam name="TKey"></typeparam>
        /// <param name="p_relations"></param>
        /// <param name="p_nodes"></param>
        /// <param name="nodeToKey"></param>
        /// <param name="fromKey"></param>
        /// <param name="toKey"></param>
        /// <returns></returns>
        public static IEnumerable<GeneralTreeNode<TNode>> CollectionToTree<TRelation, TNode, TKey>(this IEnumerable<TRelation> p_relations
            , IEnumerable<TNode> p_nodes
            , Func<TNode, TKey> nodeToKey
            , Func<TRelation, TKey> fromKey
            , Func<TRelation, TKey> toKey)
        {
            // Every node key must be unique. A repeated key throws before any relation is applied.
            Dictionary<TKey, GeneralTreeNode<TNode>> keys = new Dictionary<TKey, GeneralTreeNode<TNode>>();
            Dictionary<TKey, int> keysInRelation = new Dictionary<TKey, int>();
            foreach (var item in p_nodes)
            {
                TKey key = nodeToKey(item);
                if (keys.ContainsKey(key))
                {
                    throw new Exception("Duplicated key " + key + " found in node collection");
                }
                GeneralTreeNode<TNode> tmpNode = new GeneralTreeNode<TNode>();
                tmpNode.Value = item;
                keys.Add(key, tmpNode);
                keysInRelation.Add(key, -1);
            }

            
            // A relation whose from or to key is not among the nodes makes the dictionary lookup
            // throw. If a child already has a parent, the first relation wins and later ones are
            // only traced.
            foreach (var item in p_relations)
            {
                TKey from = fromKey(item);
                TKey to = toKey(item);
                if (keys[to].Parent == null)
                {
                    keys[from].ChildNodes.Add(keys[to]);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Bad tree, one child with more than one parent");
                }
            }

            // The roots are the nodes with no parent, and unrelated nodes count as roots too. If
            // relations exist but every node has a parent, there is no root, which can only come
            // from a cycle, so that is reported as a loop; so is a cycle beside the roots, whose
            // nodes no root's tree reaches. With no relations, every node is returned as its own root.
            List<GeneralTreeNode<TNode>> nodeCollectionInTree = keys.Values.Where(x => (x.Parent == null)).ToList();
            if (p_relations.Count() > 0 && (nodeCollectionInTree.Count() <= 0 || nodeCollectionInTree.Where(x => HasLoop(x)).Count() > 0
                || nodeCollectionInTree.Sum(x => x.SelfAndDecendants().Count()) < keys.Count))
            {
                throw XbrlException.FoundLoopInTree();
            }
            return nodeCollectionInTree;
        }

        /// <summary>
        /// Check if there is any loop in tree.
        /// We use the DFS algorithm to travel all nodes in the tree by the order showed below.
        /// 
        /// --> 1 --> 2 --
        /// |             |
        /// <------- 3 <---
        /// |
        /// ------> 4 --> 5
        /// 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static bool HasLoop<T>(GeneralTreeNode<T> p_root)
        {
            // A null node or one with no children has no loop.
            if (p_root == null || p_root.ChildNodes.Count <= 0)
            {
                return false;
            }
            List<GeneralTreeNode<T>> myStack = new List<GeneralTreeNode<T>>();
            myStack.Add(p_root);
            return HasLoopInChild(p_root, myStack);
        }

        /// <summary>
        /// Depth-first search that keeps the current path from the root in p_stack. A child already
        /// on the path, compared by reference, means a loop. A node reached twice by different
        /// branches is not counted as a loop.
        /// </summary>
        private static bool HasLoopInChild<T>(GeneralTreeNode<T> p_node, List<GeneralTreeNode<T>> p_stack)
        {
            if (p_node == null || p_node.ChildNodes.Count <= 0)
            {
                return false;
            }

            foreach (var child in p_node.ChildNodes)
            {
                if (p_stack.Where(x => object.ReferenceEquals(x, child)).Count() > 0)
                {
                    return true;
                }

                p_stack.Add(child);
                if (HasLoopInChild(child, p_stack))
                {
                    return true;
                }
                // Pops the child so the stack again holds only the path to p_node.
                p_stack.RemoveAt(p_stack.Count - 1);
            }
            return false;
        }
    }
}
