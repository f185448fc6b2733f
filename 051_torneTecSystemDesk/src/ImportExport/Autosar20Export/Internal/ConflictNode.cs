/*
 * Keeps a tree of slash-separated path segments to detect name conflicts. TryAddName splits a
 * path, descends into or creates one child node for each segment except the last, and records the
 * last segment with its entity in that node's name table. A path succeeds when its final name is
 * new or already belongs to the same entity, and fails when another entity holds it.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    class ConflictNode
    {
        /// <summary>
        /// Segment this node was created for; it is also its key in the parent's childList.
        /// </summary>
        string name;
        Dictionary<string, EntityBase> nameList = new Dictionary<string, EntityBase>();
        Dictionary<string, ConflictNode> childList = new Dictionary<string, ConflictNode>();

        public ConflictNode(string name)
        {
            this.name = name;
        }

        public bool TryAddName(string path, EntityBase entity)
        {
            // Empty segments are dropped, so "/A//B" and "A/B" reach the same entry.
            var qualifiers = path.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            return TryAddName(0, qualifiers, entity);
        }

        bool TryAddName(int index, string[] qualifiers, EntityBase entity)
        {
            if (index == qualifiers.Length - 1)
            {
                if (nameList.ContainsKey(qualifiers[index]))
                    return (nameList[qualifiers[index]] == entity);
                nameList.Add(qualifiers[index], entity);
                return true;
            }
            else
            {
                if (childList.ContainsKey(qualifiers[index]))
                    return childList[qualifiers[index]].TryAddName(index + 1, qualifiers, entity);
                else
                {
                    ConflictNode node = new ConflictNode(qualifiers[index]);
                    childList.Add(node.name, node);
                    return node.TryAddName(index + 1, qualifiers, entity);
                }
            }
        }
    }
}
