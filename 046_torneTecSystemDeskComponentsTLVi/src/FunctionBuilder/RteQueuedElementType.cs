using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
  /// <summary>
  /// Describes the RTE queued type data structure.
  /// </summary>
  /// <remarks>
  /// The RTE specification has anticipated one structure with the folloing scheme:
  /// 
  /// typedef struct {
  ///   Rte_RetVal   Rte_Status;  // all the queued types has the Rte return value as first member
  ///   unsigned short    WriteIndex;
  ///   unsigned short    ReadIndex;
  ///   int   Entries;
  ///   cast  Queue[QueueLength];
  /// } Rte_QueueType_x;
  /// 
  /// </remarks>
  public class RteQueuedElementType : IEquatable<RteQueuedElementType>
  {
    /// <summary>
    /// Describe the struct component name: the caller id.
    /// </summary>
    public const string CompCallerId = "Caller";

    /// <summary>
    /// Describe the struct component name: the write index.
    /// </summary>
    public const string CompWriteIdxName = "WriteIndex";

    /// <summary>
    /// Describe the struct component name: the read index.
    /// </summary>
    public const string CompReadIdxName = "ReadIndex";

    /// <summary>
    /// Describe the struct component name: the entries member.
    /// </summary>
    public const string CompEntriesName = "Entries";

    /// <summary>
    /// Describe the struct component name: the queue member.
    /// </summary>
    public const string CompQueueName = "Queue";

    /// <summary>
    /// Describe the struct component name: the status member.
    /// </summary>
    public const string CompStatusName = "Rte_Status";

    /// <summary>
    /// Describes the queued type name.
    /// </summary>
    public const string QueuedTypeName = "Rte_QueueType";

    /// <summary>
    /// Describes the length of the queue.
    /// </summary>
    private int queueLength;

    /// <summary>
    /// The type identification instance of the RTE queued type.
    /// </summary>
    private RteILStrUnionTypeIdent typeIdent;

    /// <summary>
    /// The code for comparing reasons.
    /// </summary>
    private string compareCode;

    /// <summary>
    /// The type identification for the queue type buffer.
    /// </summary>
    private RteILTypeIdent bufferType;

    /// <summary>
    /// The queued type id.
    /// </summary>
    private int id;

    /// <summary>
    /// The resulting dimensions of the queue buffer.
    /// </summary>
    private List<uint> queueDimension = new List<uint>();

    /// <summary>
    /// Gets the length of the queue.
    /// </summary>
    public int QueueLength
    {
      // Set in the constructor and not changed afterwards.
      get
      {
        return queueLength;
      }
    }

    /// <summary>
    /// Gets the type identification of the RTE queued type.
    /// </summary>
    public RteILStrUnionTypeIdent TypeIdent
    {
      get
      {
        // Built lazily and cached, so the struct layout is fixed on first read; bufferType and
        // queueDimension must be final by then.
        if (this.typeIdent == null)
        {
          this.typeIdent = this.getTypeIdent();
        }
        return this.typeIdent;
      }
    }

    /// <summary>
    /// Gets the comparing code.
    /// </summary>
    private string CompareCode
    {
      get
      {
        if (this.compareCode == null)
        {
          // The generated C text of the struct serves as the structural identity used by Equals.
          this.compareCode = this.TypeIdent.ToCode();
        }
        return this.compareCode;
      }
    }

    /// <summary>
    /// Gets the type identification of the queue type buffer.
    /// </summary>
    /// <value>The buffer type.</value>
    public RteILTypeIdent BufferType
    {
      get
      {
        return bufferType;
      }
    }

    /// <summary>
    /// Gets the queued type name.
    /// </summary>
    public string Name
    {
      get
      {
        // Id 4 gives "Rte_QueueType_4"; ids must be unique for the typedef names to be distinct.
        return QueuedTypeName + "_" + id;
      }
    }

    /// <summary>
    /// Creates a type def instance of the current queued element type.
    /// </summary>
    public void CreateTypedef()
    {
      RteILTypeDefStatement ilTypeDef = new RteILTypeDefStatement(TypeIdent, Name);
      // Add comment
      ilTypeDef.CookedComment = new RteILCommentStatement(RteCodeComments.CodeCommentQueuedStructur).ToCode();

      RteModuleServer.DemandRteCoreModule().AddTypedefHeader(ilTypeDef);
    }

    #region Properties
    /// <summary>
    /// Gets or sets the ID of the RteQueuedType.
    /// </summary>
    /// <value>The id.</value>
    public int ID
    {
      get
      {
        return id;
      }
      set
      {
        id = value;
      }
    }
    #endregion


    #region Constructors
    /// <summary>
    /// Initializes a new instance of the RteQueuedType class.
    /// </summary>
    /// <param name="serverArgumentBuffer">Type describing type</param>
    /// <param name="queueLength">Length of the queue</param>
    public RteQueuedElementType(RteServerArgumentBufferType serverArgumentBuffer, int queueLength)
    {
      // A negative length would wrap to a very large uint dimension when cast.
      this.queueDimension.Add((uint)queueLength);
      this.queueLength = queueLength;

      // The queue stores pointers to argument buffers, not the buffers themselves.
      this.bufferType = new RteILPointerTypeIdent(false, serverArgumentBuffer.TypeIdent);
    }


    /// <summary>
    /// Initializes a new instance of the RteQueuedType class.
    /// </summary>
    /// <param name="eventElement">Element which content should be stored in the queue.</param>
    /// <param name="queueLength">Length of the queue.</param>
    public RteQueuedElementType(RteEventElement eventElement,
                                int queueLength)
    {
      // The first dimension is the queue length. An array element adds a second dimension, taken
      // from the data type width before the element's own width.
      this.queueDimension.Add((uint)queueLength);
      if (eventElement.DataType.Width.HasValue)
      {
        this.queueDimension.Add(eventElement.DataType.Width.Value);
      }
      else if (eventElement.Width.HasValue)
      {
        this.queueDimension.Add(eventElement.Width.Value);
      }

      // Complex types keep their own type name; basic types get a generated typedef that names the
      // real base type.
      if (RteDataTypeServer.HasComplexType(eventElement))
      {
        // Simple type identification with no type def for
        // complex types to use the stored application_types header.
        this.bufferType = new RteILSimpleTypeIdent(eventElement);
      }
      else
      {
        // Due to the suspicion of the platform-specific header file,
        // a DDTypeDef will be generated to reference true type.
        DDTypedefID queueTypeDef = RteDataTypeServer.CreateBaseType(eventElement);
        this.bufferType = new RteILSimpleTypeIdent(queueTypeDef);
      }

      this.queueLength = queueLength;
    }
    #endregion

    /// <summary>
    /// Gets the type identification of the RTE queued type.
    /// </summary>
    private RteILStrUnionTypeIdent getTypeIdent()
    {
      RteBaseTypeEnum rteBaseType = RteBaseTypeEnum.Std_NotSet;
      // The integer type is chosen to fit queueLength, so Entries and both indices can hold values
      // up to the length.
      RteILSimpleTypeIdent ilSimpleType = RteDataTypeServer.GetCCUIntTypeByRange((uint)this.queueLength, out rteBaseType);
      // Create struct component list
      List<RteILStructCompDef> components = new List<RteILStructCompDef>();

      RteILSymbolExpression ilCompName = new RteILSymbolExpression(CompStatusName);
      // The status member comes first, ahead of Entries and the indices; this order defines the
      // emitted struct layout.
      components.Add(new RteILStructCompDef(RteDataTypeServer.DemandCCStdReturnType(), ilCompName));

      ilCompName = new RteILSymbolExpression(CompEntriesName);
      components.Add(new RteILStructCompDef(ilSimpleType, ilCompName));

      // With a length of 0 or 1 there are no read or write indices, only Entries and the
      // single-slot Queue.
      if (this.queueLength > 1)
      {
        ilCompName = new RteILSymbolExpression(CompWriteIdxName);
        components.Add(new RteILStructCompDef(ilSimpleType, ilCompName));

        ilCompName = new RteILSymbolExpression(CompReadIdxName);
        components.Add(new RteILStructCompDef(ilSimpleType, ilCompName));
      }

      ilCompName = new RteILSymbolExpression(CompQueueName);
      ilCompName.Dimensions = this.queueDimension.ToArray();
      components.Add(new RteILStructCompDef(this.bufferType, ilCompName));

      RteILStrUnionTypeIdent ilStrUnionType = new RteILStrUnionTypeIdent(false, true, "", "", components.ToArray());
      return ilStrUnionType;
    }


    #region IEquatable{RteQueuedType} Member
    /// <summary>
    /// Indicates whether the current object is equal to another object of the same type.
    /// </summary>
    /// <param name="other">An object to compare with this object.</param>
    /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
    public bool Equals(RteQueuedElementType other)
    {
      // Throws if other is null. GetHashCode is not overridden here, so hash-based collections do
      // not use this equality.
      if (other.CompareCode == this.CompareCode
        && other.QueueLength == this.QueueLength)
      {
        return true;
      }

      return false;
    }
    #endregion
  }
}
