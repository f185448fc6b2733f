using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
  /// <summary>
  /// Describes RTE server argument buffer type data structure.
  /// </summary>
  public class RteServerArgumentBufferType
  {
    /// <summary>
    /// Mapping of argument order to ILDataEntity.
    /// </summary>
    private Dictionary<string, RteILSymbolExpression> argumentMapping = null;

    /// <summary>
    /// Name of the type.
    /// </summary>
    private string name = null;

    /// <summary>
    /// The type identification instance of the server argument buffer type.
    /// </summary>
    private RteILTypeIdent typeIdent;

    /// <summary>
    /// Gets the argument mapping.
    /// </summary>
    /// <value>The argument mapping.</value>
    public Dictionary<string, RteILSymbolExpression> ArgumentMapping
    {
      // The same dictionary instance that was passed to the constructor; changes made by the
      // caller are visible through this property.
      get
      {
        return argumentMapping;
      }
    }


    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
      get
      {
        return name;
      }
    }

    /// <summary>
    /// Gets the type identification of the server argument buffer type.
    /// </summary>
    public RteILTypeIdent TypeIdent
    {
      get
      {
        return typeIdent;
      }
    }


    /// <summary>
    /// Initializes a new instance of the RteServerArgumentBufferType class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="argumentMapping">The argument mapping.</param>
    public RteServerArgumentBufferType(string name,
                                      Dictionary<string, RteILSymbolExpression> argumentMapping)
    {
      this.argumentMapping = argumentMapping;
      this.name = name;
      // The C type is referenced by name only; this class emits no struct definition for it.
      this.typeIdent = new RteILSimpleTypeIdent(false, this.name);
    }
  }
}
