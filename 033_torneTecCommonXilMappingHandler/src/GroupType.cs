/*
 * Models a tree of groups, each with an Id, a list of framework label ids and nested child groups.
 * The tree is built either from XML through the XmlElement constructor or by merging
 * interface-side groups through CreateGroupHierarchy. CreateXmlElement writes it back recursively
 * in list order. Equals compares the whole tree in order, while GetHashCode XORs the ids, labels
 * and child hashes.
 */
using torneTec.Common.XilMappingHandlerInterfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
namespace torneTec.Common.XilMappingHandler
{
    internal class GroupType
    {
        internal string Id;
        internal List<string> FrameworkLabelId;
        internal List<GroupType> Group;
        /// <summary>
        /// Merges the given group into this one. Its label ids are added and duplicates dropped.
        /// Each of its child groups is matched by Id to an existing child, created if missing, and
        /// then merged recursively. For example, labels [A, B] merged with [B, C] give [A, B, C],
        /// because Distinct keeps first occurrences in order.
        /// </summary>
        internal void CreateGroupHierarchy (XilMappingHandlerInterfaces.GroupType frameworkLabelGroup)
        {
            // A null or empty incoming list leaves FrameworkLabelId untouched, so a null list
            // stays null and does not become an empty list.
            if ((null != frameworkLabelGroup.FrameworkLabelId) && (frameworkLabelGroup.FrameworkLabelId.Any ()))
            {
                if (null == FrameworkLabelId)
                    FrameworkLabelId = new List<string> ();
                FrameworkLabelId.AddRange (frameworkLabelGroup.FrameworkLabelId);
                FrameworkLabelId = FrameworkLabelId.Distinct ().ToList ();
            }
            if ((null != frameworkLabelGroup.Group) && (frameworkLabelGroup.Group.Any ()))
            {
                if (null == Group)
                    Group = new List<GroupType> ();
                foreach (var group in frameworkLabelGroup.Group)
                {
                    // Find returns the first child with that Id, so children that already share an
                    // Id are not merged with each other.
                    var groupType = Group.Find (x => x.Id == group.Id);
                    if (null == groupType)
                    {
                        groupType = new GroupType {Id = group.Id};
                        Group.Add (groupType);
                    }
                    groupType.CreateGroupHierarchy (group);
                }
            }
        }
        internal GroupType ()
        {
        }
        /// <summary>
        /// Builds the group from XML and then empties the source element, removing its attributes
        /// and children. Each nested group element is emptied the same way by its own constructor.
        /// </summary>
        internal GroupType (XmlElement xmlGroup)
        {
            Id = xmlGroup.GetAttribute ("Id");
            foreach (XmlNode node in xmlGroup.ChildNodes)
            {
                // The switch tests the group element itself, so children are selected by name
                // alone. Text and comment nodes have names such as #text and match neither branch.
                switch (xmlGroup.NodeType)
                {
                    case XmlNodeType.Element:
                        if ("FrameworkLabelId" == node.Name)
                        {
                            if (null == FrameworkLabelId)
                               FrameworkLabelId = new List<string> ();
                            // InnerXml keeps any markup inside the label element, not only its
                            // text.
                            FrameworkLabelId.Add (node.InnerXml);
                        }
                        else if ("Group" == node.Name)
                        {
                            if (null == Group)
                                Group = new List<GroupType> ();
                            Group.Add (new GroupType (node as XmlElement));
                        }
                        break;
                }
            }
            // This call has to come after the loop, because ChildNodes is a live list and
            // RemoveAll empties it.
            xmlGroup.RemoveAll ();
        }
        internal XmlElement CreateXmlElement (XmlDocument xmlDoc)
        {
            var group = xmlDoc.CreateElement ("Group");
            group.SetAttribute ("Id", Id);
            if (null != FrameworkLabelId)
            {
                foreach (var frameworkLabelId in FrameworkLabelId)
                {
                    var frameworkLabelIdElement = xmlDoc.CreateElement ("FrameworkLabelId");
                    frameworkLabelIdElement.AppendChild (xmlDoc.CreateTextNode (frameworkLabelId));
                    group.AppendChild (frameworkLabelIdElement);
                }
            }
            if (null != Group)
            {
                foreach (var item in Group)
                {
                    group.AppendChild (item.CreateXmlElement (xmlDoc));
                }
            }
            return group;
        }
        public override int GetHashCode ()
        {
            int hashCode = 1;
            // A null Id and an empty Id hash the same, while Equals tells them apart. That is
            // allowed, since only equal groups must share a hash.
            if (!string.IsNullOrEmpty (Id))
                hashCode ^= Id.GetHashCode ();
            if (null != FrameworkLabelId)
            {
                foreach (var label in FrameworkLabelId)
                {
                    if (!string.IsNullOrEmpty (label))
                        hashCode ^= label.GetHashCode ();
                }
            }
            if (null != Group)
            {
                foreach (var item in Group)
                {
                    hashCode ^= item.GetHashCode ();
                }
            }
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            var otherGroup = (GroupType) other;
            if (Id != otherGroup.Id)
                return false;
            if ((Group != null) && (otherGroup.Group == null))
                return false;
            if ((Group == null) && (otherGroup.Group != null))
                return false;
            if ((Group != null) && (otherGroup.Group != null))
            {
                if (Group.Count != otherGroup.Group.Count)
                    return false;
                for (int i = 0; i < Group.Count; i++)
                {
                    if (!Group [i].Equals (otherGroup.Group [i]))
                        return false;
                }
            }
            if ((FrameworkLabelId == null) && (otherGroup.FrameworkLabelId != null))
                return false;
            if ((FrameworkLabelId != null) && (otherGroup.FrameworkLabelId == null))
                return false;
            if ((FrameworkLabelId != null) && (otherGroup.FrameworkLabelId != null))
            {
                if (FrameworkLabelId.Count != otherGroup.FrameworkLabelId.Count)
                    return false;
                for (int i = 0; i < FrameworkLabelId.Count; i++)
                {
                    if (FrameworkLabelId [i] != otherGroup.FrameworkLabelId [i])
                        return false;
                }
            }
            return true;
        }
    }
}
