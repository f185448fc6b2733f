/*
 * Keeps the available logical condition types in an observable list. A type can be looked up by
 * its Name or by its position. A copy clones every type through ICloneable, and also clones the
 * serializationItems array when that array is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a collection of logical condition types.
    /// </summary>
    public partial class LogicalConditionTypes : ObservableCollection<ILogicalConditionType>, ILogicalConditionTypes, ICloneable
    {
        #region Data
        /// <summary>
        /// This array is only carried along here: Clone gives the copy its own cloned array when
        /// this one is set, and leaves it null otherwise.
        /// </summary>
        ILogicalConditionType[] serializationItems = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionTypes"/> class.
        /// </summary>
        public LogicalConditionTypes()
        {
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Hides the generic enumerator, so a foreach over this class, as in Clone, yields plain
        /// objects.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Gets the specified item which matches the 
        /// current index parameter.
        /// </summary>
        /// <param name="index">Reference to an item within the collection.</param>
        /// <returns>An instance of the specified type.</returns>
        public ILogicalConditionType Item(object index)
        {
            ILogicalConditionType result = null;

            // The exact runtime type picks the lookup: a string searches by Name, an int indexes,
            // and any other type, such as a long, returns null.
            System.Type type = index.GetType();
            if (type == typeof(string))
            {
                string name = index.ToString();
                foreach (ILogicalConditionType item in this.Items)
                {
                    // Equals compares case-sensitively and the loop stops at the first match, so
                    // Item("group") does not find a type named "Group".
                    if (item.Name.Equals(name))
                    {
                        result = item;
                        break;
                    }
                }
            }
            else if (type == typeof(int))
            {
                // Item(0) returns the first type; an index outside 0..Count-1 throws
                // ArgumentOutOfRangeException.
                result = this.Items[Convert.ToInt32(index)];
            }

            return result;
        }

        #endregion
        #region ICloneable Members

        public object Clone()
        {
            LogicalConditionTypes result = new LogicalConditionTypes();

            
                foreach (object item in this)
                {
                    // Every element must implement ICloneable and clone to a LogicalConditionType
                    // or a subclass such as LogicalConditionGroupType, otherwise the cast throws
                    // InvalidCastException.
                    LogicalConditionType clone = (LogicalConditionType)((ICloneable)item).Clone();
                    result.Add(clone);
                }
            

            if (serializationItems != null)
            {
                List<LogicalConditionType> clones = new List<LogicalConditionType>();
                foreach (ILogicalConditionType item in serializationItems)
                {
                    LogicalConditionType clone = (LogicalConditionType)((ICloneable)item).Clone();
                    clones.Add(clone);
                }
                result.serializationItems=clones.ToArray();

            }

            return result;
        }

        #endregion
    }
}
