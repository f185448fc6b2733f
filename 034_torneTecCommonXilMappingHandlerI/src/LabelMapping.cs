 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Selects one element of a one-dimensional label by XIndex. uint rules out negative indices,
     /// but nothing here checks the upper bound.
     /// </summary>
     public class ElemOfArray
     {
         /// <summary>
         /// Identify element of an array 
         /// </summary>
         public uint XIndex;
     }
 
     /// <summary>
     /// Derives from ElemOfArray, so a matrix element carries both XIndex and YIndex.
     /// </summary>
     public class ElemOfMatrix : ElemOfArray
     {
         /// <summary>
         /// Identify element of a matrix
         /// </summary>
         public uint YIndex;
     }
 
     /// <summary>
     /// Has no members. A non-null instance on its own is the marker.
     /// </summary>
     public class OneToOne
     {
     }
 
     /// <summary>
     /// Three alternative extraction modes. Every one defaults to null, and nothing here stops more
     /// than one from being set.
     /// </summary>
     public class ElementExtractionInfo
     {
         public ElemOfArray ElemOfArray;
         public ElemOfMatrix ElemOfMatrix;
         public OneToOne OneToOne;
     }
 
     /// <summary>
     /// Reference a specific element of a curve
     /// </summary>
     public class ReferenceFromCurve : ElementExtractionInfo
     {
         /// <summary>
         /// Specify type of axis containing the element
         /// </summary>
         public CurveAxisType Axis = CurveAxisType.Unspecified;
     }
 
     /// <summary>
     /// Reference a specific axis element of a map
     /// </summary>
     public class ReferenceFromMap : ElementExtractionInfo
     {
         /// <summary>
         /// Specify type of axis containing the element
         /// </summary>
         public MapAxisType Axis = MapAxisType.Unspecified;
     }
 
     /// <summary>
     /// Structured representation of a TestbenchLabelReferenceType element of the mapping file
     /// </summary>
     public class TestbenchLabelReference
     {
         #region Members
 
         /// <summary>
         /// Id of the test bench label
         /// </summary>
         public readonly string LabelId;
 
         /// <summary>
         /// Id of the port
         /// </summary>
         public readonly string PortId;
 
         /// <summary>
         /// Takes all component indices of the selected testbench label
         /// </summary>
         public ElementExtractionInfo FromSimple;
 
         /// <summary>
         /// Select a specific element, e.g. scalar or vector, of a curve
         /// </summary>
         public ReferenceFromCurve FromCurve;
 
         /// <summary>
         /// Reference a specific axis element of a map
         /// </summary>
         public ReferenceFromMap FromMap;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="TestbenchLabelReference"/> class
         /// </summary>
         /// <param name="labelId">Id of the test bench label</param>
         /// <param name="portId">Id of the port</param>
         public TestbenchLabelReference(string labelId, string portId)
         {
             // Unlike the label constructors, this one does not check labelId or portId, so null
             // or empty values are stored as given.
             LabelId = labelId;
             PortId = portId;
         }
 
         #endregion
     }
 
     /// <summary>
     /// Structured representation of a FrameworkLabelReferenceType element of the mapping file
     /// </summary>
     public class FrameworkLabelReference
     {
         #region Members
         /// <summary>
         /// Id of the framework label
         /// </summary>
         public readonly string LabelId;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="FrameworkLabelReference"/> class
         /// </summary>
         /// <param name="labelId">Id of the framework label</param>
         public FrameworkLabelReference(string labelId)
         {
             // labelId is not checked and may be null or empty.
             LabelId = labelId;
         }
 
         #endregion
     }
 
     /// <summary>
     /// Structured representation of a ConversionReference element of the mapping file
     /// </summary>
     public class ConversionReference
     {
         #region Members
 
         /// <summary>
         /// Id of the Conversion table
         /// </summary>
         public readonly string ConversionId;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="ConversionReference"/> class
         /// </summary>
         /// <param name="conversionId">Id of the conversion table</param>
         public ConversionReference(string conversionId)
         {
             // conversionId is not checked. Any link to an existing ConversionTable.Id is not
             // enforced here.
             ConversionId = conversionId;
         }
 
         #endregion
     }
 
     /// <summary>
     /// Structured representation of a LabelMapping element of the mapping file
     /// </summary>
     public class LabelMapping
     {
         #region Members
 
         /// <summary>
         /// Label within the test bench
         /// </summary>
         public TestbenchLabelReference TestbenchLabelReference;
 
         /// <summary>
         /// Variable within the framework
         /// </summary>
         public FrameworkLabelReference FrameworkLabelReference;
 
         /// <summary>
         /// (Optional) When needed, conversion table
         /// </summary>
         public ConversionReference ConversionReference;
 
         #endregion
     }
 }
