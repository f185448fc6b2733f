using System;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    /// <summary>
    /// Represents a logical expression by means of a collection of logical conditions.
    /// </summary>
    public partial class LogicalExpression : BaseClass, ILogicalExpression
    {
        #region Data
        private bool custom;
        private ILogicalConditions logicalConditions;
        private bool modified;
        private string name = string.Empty;
        private bool readOnly;
        private ILogicalExpressions parentCollection;
        #endregion

        #region Properties

        /// <summary>
        /// Indicates whether the current logical expression is a custom one or not.
        /// </summary>
        /// <value>
        /// <c>true</c> The current logical expression is a custom one.
        /// <c>false</c> The current logical expression is not a custom one.
        /// </value>
        public virtual bool Custom
        {
            get { return custom; }
            set 
            { 
                custom = value;
                OnPropertyChanged("Custom");
            }
        }

        /// <summary>
        /// Gets the logical conditions that are part of the logical expression.
        /// </summary>
        public virtual ILogicalConditions LogicalConditions
        {
            get 
            {
                // The list is created on first read, so this property never returns null, although
                // the field may still be null.
                if (logicalConditions == null)
                {
                    logicalConditions = new LogicalConditions();
                }

                return logicalConditions;
            }
        }

        /// <summary>
        /// Indicates whether a logical expression has been modified.
        /// </summary>
        /// <value>
        /// <c>true</c> the logical expression has been modified.
        /// <c>false</c> the logical expression has not been modified.
        /// </value>
        public virtual bool Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                OnPropertyChanged("Modified");
            }
        }

        /// <summary>
        /// Represents the name of the logical expression.
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Indicates if the current logical expression is read only or not.
        /// </summary>
        public virtual bool Readonly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                OnPropertyChanged("Readonly");
            }
        }

        /// <summary>
        /// The collection that holds this expression; set by <see cref="LogicalExpressions"/> when
        /// the expression is added.
        /// </summary>
        internal ILogicalExpressions ParentCollection
        {
            get { return parentCollection; }
            set { parentCollection = value; }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Removes the current logical expression from the collection that holds it.
        /// </summary>
        public virtual void Remove()
        {
            if (ParentCollection != null)
            {
                ParentCollection.Remove(this);
            }
        }

        /// <summary>
        /// Renames the current old logical expression to new name.
        /// </summary>
        /// <param name="newName">The new name of the logical expression.</param>
        /// <returns>Returns <c>true</c> if renamed else <c>false</c></returns>
        public virtual bool Rename(string newName)
        {
            bool renamed = false;
            // Null or empty names are refused and the method returns false; an unchanged name also
            // returns false and raises no event.
            if (!string.IsNullOrEmpty(newName))
            {
                if (Name != newName)
                {
                    Name = newName;
                    renamed = true;
                }
            }
            return renamed;
        }

        /// <summary>
        /// Erstellt eine Kopie dieses Objektes.
        /// </summary>
        /// <returns>Eine Kopie vom Typ System.Object</returns>
        public override object Clone()
        {
            LogicalConditions clonedLogicalConditions = null;
            if (this.logicalConditions != null)
            {
                // A collection that was never read stays null in the copy instead of being
                // created.
                clonedLogicalConditions = (LogicalConditions)((ICloneable)this.logicalConditions).Clone();
            }
            // Fields are set directly in the initializer, so building the copy raises no
            // PropertyChanged events.
            LogicalExpression result = new LogicalExpression()
            {
                custom = this.custom,
                logicalConditions = clonedLogicalConditions,
                modified = this.modified,
                name = this.name,
                readOnly = this.readOnly,
            };

            return result;
        } 
        #endregion
    }
}
