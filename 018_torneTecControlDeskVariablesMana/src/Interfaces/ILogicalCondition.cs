using System.ComponentModel;
using System.Drawing;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Represents a type dependent condition.
    /// <br/>A class the implements this interface must return a unique
    /// <c>ILogicalConditionsType</c> object.
    /// <br/>Each class instance implementing this interface represents one condition instance.
    /// <br/>Inverted and <c>LogicalOperator</c> :
    /// <br/>The save behavior for <c>Inverted</c> and <c>LogicalOerator</c> is the handled by the LogicalCondition Instance.
    /// <br/>If it has no method to modify this object one has to implement the INotifyPropertyChanged interface
    /// and raise a PropertyChangedEvent on change. The LogicalCondition Instance then forwards the event to
    /// other receivers.
    /// </summary>
    public interface ILogicalCondition
    {
        /// <summary>
        /// Gets or sets a <c>bool</c> value that determines if a condition item is active.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a <c>bool</c> value that indicates whether the condition should be
        /// true if the condition result is true and vice versa.
        /// </summary>
        bool Inverted { get; set; }

        /// <summary>
        /// Gets or sets a <c>LogicalOperator</c> vaue that defines the
        /// operator that should be used to connect the result of this condition with the following one.
        /// </summary>
        LogicalOperator LogicalOperator { get; set; }

        /// <summary>
        /// Gets a reference to the condition's type
        /// </summary>
        [Browsable(false)]
        ILogicalConditionType Type { get; set; }

        /// <summary>
        /// The parent collection that contains this INonVariableCondition instance.
        /// <br/>Returns <c>null</c>if this <c>ILogicalCondition</c> has not yet been added to a collection
        /// or an implementing component does not implement the parent collection interface
        /// </summary>
        ILogicalConditions? ParentCollection { get; }

        /// <summary>
        /// Gets an icon that represents the type of the condition
        /// </summary>
        [Browsable(false)]
        Icon? Icon { get; }

        /// <summary>
        /// Gets a free form string that describes the condition in readable form.
        /// </summary>
        [Browsable(false)]
        string ConditionText { get; }

        /// <summary>
        /// Instructs the object to remove itself from it's parent collection
        /// </summary>
        void Remove();

        /// <summary>
        /// Moves the condition one position up in the collection.
        /// <br/>Calling this method calls <c>ILogicalConditions.MoveUp(this)</c>
        /// </summary>
        void MoveUp();

        /// <summary>
        /// Moves the condition one position down in the collection.
        /// <br/>Calling this method calls <c>ILogicalConditions.MoveDown(this)</c>
        /// </summary>
        void MoveDown();
    }
}
