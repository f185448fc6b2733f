/*
 * Gives each expression class custom serialization. GetObjectData writes the fields under string
 * keys, and the protected constructor reads them back under the same keys, so a key must match on
 * both sides. Reads go by key, so the order of the calls does not matter. Enums are stored as int,
 * and nested objects such as condition types and condition lists are stored as whole values, so
 * they must be serializable as well. LogicalConditions and LogicalConditionTypes are only marked
 * [Serializable] here.
 */
using System;
using System.Runtime.Serialization;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

// Saving and restoring expressions, conditions and condition types with the formatters: the
// derived filter classes of the variable services (021) extend this with their own values.
namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    [Serializable]
    public partial class LogicalCondition : ISerializable
    {
        protected LogicalCondition(SerializationInfo info, StreamingContext context)
        {
            enabled = info.GetBoolean("enabled");
            inverted = info.GetBoolean("inverted");
            // The operator is stored as int and cast back. An int outside the enum's defined
            // values still casts without error.
            logicalOperator = (LogicalOperator)info.GetInt32("logicalOperator");
            // The stored object is read as the interface type and cast, so it must implement
            // ILogicalConditionType.
            type = (ILogicalConditionType)info.GetValue("type", typeof(ILogicalConditionType));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("enabled", enabled);
            info.AddValue("inverted", inverted);
            info.AddValue("logicalOperator", (int)logicalOperator);
            // Storing the type object means it is serialized along with the condition.
            info.AddValue("type", type);
        }
    }

    [Serializable]
    public partial class LogicalConditionType : ISerializable
    {
        protected LogicalConditionType(SerializationInfo info, StreamingContext context)
        {
            // These keys are separate from those of LogicalExpression, even though both use
            // "name".
            Name = info.GetString("name");
            DisplayName = info.GetString("displayName");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("name", Name);
            info.AddValue("displayName", DisplayName);
        }
    }

    [Serializable]
    public partial class LogicalExpression : ISerializable
    {
        /// <summary>
        /// Declaring the protected deserializing constructor removes the implicit parameterless
        /// one, so this constructor restores it.
        /// </summary>
        public LogicalExpression()
        {
        }

        protected LogicalExpression(SerializationInfo info, StreamingContext context)
        {
            name = info.GetString("name");
            custom = info.GetBoolean("custom");
            readOnly = info.GetBoolean("readOnly");
            // The nested conditions are restored as one serialized object graph.
            logicalConditions = (ILogicalConditions)info.GetValue("logicalConditions", typeof(ILogicalConditions));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("name", name);
            info.AddValue("custom", custom);
            info.AddValue("readOnly", readOnly);
            info.AddValue("logicalConditions", logicalConditions);
        }
    }

    [Serializable]
    public partial class LogicalExpressionManager : ISerializable
    {
        protected LogicalExpressionManager(SerializationInfo info, StreamingContext context)
        {
            // Both collections are restored whole, and the expressions keep whatever references
            // were serialized with them.
            logicalConditionTypes = (ILogicalConditionTypes)info.GetValue("logicalConditionTypes", typeof(ILogicalConditionTypes));
            logicalExpressions = (ILogicalExpressions)info.GetValue("logicalExpressions", typeof(ILogicalExpressions));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("logicalConditionTypes", logicalConditionTypes);
            info.AddValue("logicalExpressions", logicalExpressions);
        }
    }
}

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions
{
    [Serializable]
    public partial class LogicalConditions
    {
    }

    [Serializable]
    public partial class LogicalConditionTypes
    {
    }
}
