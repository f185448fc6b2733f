using System;
using System.Collections.Generic;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Default-Implementation of interface <see cref="IHierarchicalStringList"/>. 
    /// </summary>
    public class HierarchicalStringList : IHierarchicalStringList, ICloneable
    {
        #region Data

        /// <summary>
        /// Name starts as an empty string rather than null, so Name never returns null for a node
        /// made with the default constructor.
        /// </summary>
        private string name = string.Empty;
        /// <summary>
        /// Nodes returns this same list, so callers add and remove children directly on it; Clone
        /// replaces it with a fresh list.
        /// </summary>
        private List<IHierarchicalStringList> nodes = new List<IHierarchicalStringList>();
        private object value;
        #endregion

        #region Constructors

        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public HierarchicalStringList()
        {
        }

        /// <summary>
        /// Konstruktor zur Initialisierung des Knotens mit einem Namen und einem Wert. 
        /// </summary>
        /// <param name="name">Ein Name, der diesen Knoten beschreibt</param>
        /// <param name="value">Ein Wert</param>
        public HierarchicalStringList(string name, object value)
        {
            this.name = name;
            this.value = value;
        }
        #endregion

        #region IHierarchicalStringList Members

        /// <summary>
        /// Nameeigenschaft
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Nodeseigenschaft
        /// </summary>
        public List<IHierarchicalStringList> Nodes
        {
            get { return nodes; }
        }

        /// <summary>
        /// Wert
        /// </summary>
        public object Value
        {
            get { return value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Erstellt eine Kopie.
        /// </summary>
        /// <returns>Eine Kopie des Objekts</returns>
        public object Clone()
        {
            HierarchicalStringList clonedList = new HierarchicalStringList(this.name, this.value);
            List<IHierarchicalStringList> clonedChildren = new List<IHierarchicalStringList>();
            foreach (IHierarchicalStringList elem in this.nodes)
            {
                // Every child must be a HierarchicalStringList, because the casts to ICloneable
                // and to this class throw InvalidCastException for any other implementation.
                HierarchicalStringList clonedElem = (HierarchicalStringList)((ICloneable)elem).Clone();
                clonedChildren.Add(clonedElem);
            }
            // Children are cloned recursively, but Value is shared by reference between the
            // original and the copy.
            clonedList.nodes = clonedChildren;
            return clonedList;
        }

        #endregion
    }
}
