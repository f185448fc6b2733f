 using System;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     #region framework
 
     /// <summary>
     /// Access flags shared by all label metadata. Both default to true, so an unset instance means
     /// read and write.
     /// </summary>
     public class MetadataBase
     {
         #region Members
 
         /// <summary>
         /// Defaults to true, so metadata that never sets this field reports the label as readable.
         /// </summary>
         public bool IsReadable = true;
 
         /// <summary>
         /// Specifies whether the required variable access is write-access: True or read-only access: False.
         /// </summary>
         public bool IsWritable = true;
 
         #endregion
     }
 
     /// <summary>
     /// The member order sets the implicit values 0 to 4. The order differs from VectorValueType
     /// and ValueType, so these enums must not be cast into one another by number.
     /// </summary>
     public enum MatrixValueType
     {
         IntMatrixValue,
         UintMatrixValue,
         FloatMatrixValue,
         StringMatrixValue,
         BooleanMatrixValue
     }
     
     /// <summary>
     /// Float and Int are in a different order than in ValueType, so FloatVectorValue is 1 here but
     /// 6 in ValueType.
     /// </summary>
     public enum VectorValueType
     {
         IntVectorValue,
         FloatVectorValue,
         UintVectorValue,
         StringVectorValue,
         BooleanVectorValue
     }
 
     /// <summary>
     /// Scalar, vector and matrix kinds in one enum. Its values do not line up with the two enums
     /// above.
     /// </summary>
     public enum ValueType
     {
         FloatValue,
         IntValue,
         UintValue,
         StringValue,
         BooleanValue,
         IntVectorValue,
         FloatVectorValue,
         UintVectorValue,
         StringVectorValue,
         BooleanVectorValue,
         IntMatrixValue,
         UintMatrixValue,
         FloatMatrixValue,
         StringMatrixValue,
         BooleanMatrixValue
     }
 
     /// <summary>
     /// Min and Max are optional. Each Specified flag turns true only through its setter and can
     /// never be cleared, so setting 0 still counts as given.
     /// </summary>
     public class Metadata : MetadataBase
     {
         #region Members
 
         private double min;
         private bool minSpecified;
         private double max;
         private bool maxSpecified;
 
         public double Min
         {
             get { return this.min; }
             set
             {
                 // Value and flag are set together. Even if Max is below Min, both are kept
                 // unchanged.
                 this.min = value;
                 this.minSpecified = true;
             }
         }
 
         public double Max
         {
             get { return this.max; }
             set
             {
                 this.max = value;
                 this.maxSpecified = true;
             }
         }
 
         /// <summary>
         /// Read-only from outside, so only the Min setter can turn it on.
         /// </summary>
         public bool MinSpecified
         {
             get { return this.minSpecified; }
         }
 
         public bool MaxSpecified
         {
             get { return this.maxSpecified; }
         }
 
         #endregion
         #region Construction
 
         /// <summary>
         /// Both bounds start at 0 and are unspecified. Read a bound only after checking its
         /// Specified flag, because 0 is also the unset value.
         /// </summary>
         public Metadata() : base()
         {
             this.min = 0;
             this.minSpecified = false;
             this.max = 0;
             this.maxSpecified = false;
         }
 
         #endregion
     }
 
     /// <summary>
     /// For a scalar or simple label, the value kind plus optional metadata. Metadata may be null.
     /// </summary>
     public class SimpleType
     {
         #region Members
 
         public Metadata Metadata;
 
         public ValueType Type;
 
         #endregion
     }
 
     /// <summary>
     /// For a curve label, one vector kind per axis and optional metadata per axis.
     /// </summary>
     public class CurveType
     {
         #region Members
 
         public Metadata XAxisMetadata;
 
         public Metadata FcnAxisMetadata;
 
         public VectorValueType XAxisType;
 
         public VectorValueType FcnAxisType;
 
         #endregion
     }
 
     /// <summary>
     /// For a map label, the X and Y axes are vectors and the function axis is a matrix.
     /// </summary>
     public class MapType
     {
         #region Members
 
         public Metadata XAxisMetadata;
 
         public Metadata YAxisMetadata;
 
         public Metadata FcnAxisMetadata;
 
         public VectorValueType XAxisType;
 
         public VectorValueType YAxisType;
 
         public MatrixValueType FcnAxisType;
 
         #endregion
     }
 
     /// <summary>
     /// Structured representation of a TestbenchLabel element of the mapping file
     /// </summary>
     public class TestbenchLabel : LabelBase
     {
         #region Members
 
         /// <summary>
         /// (Optional) Describes the length of the x-axis in case of a curve label
         /// </summary>
         public long XAxisLength = 0;
 
         /// <summary>
         /// (Optional) Describes the length of the y-axis
         /// </summary>
         public long YAxisLength = 0;
 
         /// <summary>
         /// SimpleType, CurveType and MapType are all null by default. Nothing here stops more than
         /// one of them from being set.
         /// </summary>
         public SimpleType SimpleType;
 
         public CurveType CurveType;
 
         public MapType MapType;
 
         /// <summary>
         /// Id of the port instance containing the label
         /// </summary>
         public readonly string PortId;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="TestbenchLabel"/> class
         /// </summary>
         /// <param name="id">Unique Id within whole mapping file</param>
         /// <param name="portId">Port Id</param>
         /// <exception cref="ArgumentNullException">Parameter <paramref name="id"/> must not be null</exception>
         public TestbenchLabel(string id, string portId) : base(id)
         {
             // The base constructor has already checked id, so id is validated before portId. An
             // empty portId is rejected as well as null.
             if (String.IsNullOrEmpty(portId))
             {
                 throw new ArgumentNullException("portId");
             }
             PortId = portId;
         }
 
         #endregion
     }
     #endregion
 }
