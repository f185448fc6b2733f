using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

using torneTec.Common.VariableServices.Properties;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.ManagedResources;

namespace torneTec.Common.VariableServices.FilterExpressions
{
  /// <summary>
  /// Supplies logical conditions used by the variable wildcards filter.
  /// </summary>
  [ComVisible(true)]
  [Guid("6786E9FC-2FB4-49F4-A573-2934CC2D0A0B")]
  [ClassInterface(ClassInterfaceType.None)]
  [Serializable]
  public class VariableWildcardFilterConditionType : LogicalConditionType, IVsVariableWildcardFilterConditionType, ISerializable
  {
    /// <summary>
    /// Every instance starts with its own columns set; deserialization replaces it with the stored
    /// one.
    /// </summary>
    private IVsVariableWildcardFilterColumns supportedColumns = new VariableWildcardFilterColumns();

    private static System.Drawing.Icon icon;

    /// <summary>
    /// Creates a new <see cref="VariableWildcardFilterConditionType"/> object. Not for explicit call!
    /// </summary>
    public VariableWildcardFilterConditionType()
    {
      Name = "Wildcard";
      DisplayName = Resources.FilterExpressions_VariableWildcardFilterConditionType_DisplayName;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VariableWildcardFilterConditionType"/> class as 
    /// a copy of <see cref="VariableWildcardFilterConditionType"/>.<br/>
    /// This constructor is used after deserialization.
    /// </summary>
    /// <param name="info">Holds the serialized object data about the logical condition type element.</param>
    /// <param name="context">Describes the source and destination of the serialized stream specified by 
    /// info.</param>
    protected VariableWildcardFilterConditionType(SerializationInfo info, StreamingContext context) 
      : base(info, context)
    {
      // Runs before any field is read, so data written under another version is checked before the
      // columns are restored.
      ExtensionMethods.CheckVersion(info, 1, true);
      // Resolved under "supportedColumns", the key GetObjectData writes; the "as" cast leaves the
      // field null when the stored value is not an IVsVariableWildcardFilterColumns.
      supportedColumns = info.GetValue("supportedColumns", typeof(IVsVariableWildcardFilterColumns)) 
        as IVsVariableWildcardFilterColumns;
    }

    /// <summary>
    /// Provides a columns configuration for filter condition type.
    /// </summary>
    public IVsVariableWildcardFilterColumns SupportedColumns
    {
      get
      {
        return supportedColumns;
      }
    }

    /// <summary>
    /// Provides an icon for the logical condition type.
    /// </summary>
    public override System.Drawing.Icon Icon
    {
      get 
      { 
        // The icon is created once from a handle and reused on later reads.
        if (icon == null)
        {
          icon = System.Drawing.Icon.FromHandle(Resource.WildcardFilter.GetHicon());
        }
        return icon;
      }
    }

    /// <summary>
    /// Creates a new logical condition based on this logical condition type.
    /// </summary>
    public override ILogicalCondition CreateLogicalCondition()
    {
      // The new condition gets this type, so it can reach SupportedColumns.
      return new VariableWildcardFilterCondition(this);
    }

    /// <summary>
    /// Populates a <see cref="SerializationInfo"/> object with the data needed to serialize 
    /// the variable wildcard filter condition type.
    /// </summary>
    /// <param name="info">Represents all of the data needed to serialize or deserialize an object.</param>
    /// <param name="context">Describes the source and destination of a given serialized stream, and provides 
    /// an additional caller-defined context.</param>
    public new void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base data is written first; the version and columns are added to the same info, so their
      // keys must differ from those the base class uses.
      base.GetObjectData(info, context);
      // Must stay equal to the version the deserialization constructor passes to CheckVersion, or
      // saved condition types are checked against the wrong number.
      info.AddValue(ExtensionMethods.Version, 1);
      info.AddValue("supportedColumns", supportedColumns);
    }
  }
}
