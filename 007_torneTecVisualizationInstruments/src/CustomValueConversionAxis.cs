using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using torneTec.Visualization.Automation;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Class for axis custom conversion
  /// </summary>
  [Serializable]
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComDefaultInterface(typeof(IViCustomValueConversion))]
  public class CustomValueConversionAxis : CustomValueConversion
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CustomValueConversionAxis"/> class.
    /// </summary>
    /// <param name="variableManager">
    /// The variable manager which owns this instance
    /// </param>
    public CustomValueConversionAxis(VariableManagerAxis variableManager)
        : base(variableManager)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomValueConversionAxis"/>
    /// class from the Deserialization data.
    /// </summary>
    /// <param name="info">The object data.</param>
    /// <param name="context">The context.</param>
    protected CustomValueConversionAxis(
        SerializationInfo info,
        StreamingContext context)
        : base(info, context)
    {
    }

    /// <summary>
    /// Gets the variable manager.
    /// </summary>
    /// <value>The variable manager.</value>
    private VariableManagerAxis VariableManager
    {
      get => base.VariableManager as VariableManagerAxis;
    }

    /// <summary>
    /// Calculates the converted value.
    /// </summary>
    /// <param name="sourceValue">
    /// Value before conversion.
    /// </param>
    /// <returns>The converted value.</returns>
    public override object CalculateConvertedValue(object sourceValue)
    {
      if (sourceValue != null)
      {
        try
        {
          var variableManager = this.VariableManager;
          if (variableManager != null)
          {
            // The source value is expanded into an axis value array, and each element is converted
            // on its own.
            var array = ValueStoreAccessor.GetAxisValues(
              variableManager.Identifier,
              sourceValue);

            if (array != null)
            {
              for (var i = 0; i < array.GetLength(0); i++)
              {
                array[i] = base.CalculateConvertedValue(array[i]);
              }
            }

            return array;
          }
        }
        catch (InvalidCastException)
        {
        }
      }

      return null;
    }

    /// <summary>
    /// Calculates the source value.
    /// </summary>
    /// <param name="convertedValue">Converted value.</param>
    /// <returns>The unconverted source value.</returns>
    /// <exception cref="InvalidOperationException">
    /// If this method is called on label / non ASAM data (e.g. strings).
    /// </exception>
    public override object CalculateSourceValue(object convertedValue)
    {
      if (convertedValue != null)
      {
        try
        {
          var variableManager = this.VariableManager;
          if (variableManager != null)
          {
            // Mirrors the converted path, using the inverse conversion for each element.
            var array = ValueStoreAccessor.GetAxisValues(
              variableManager.Identifier,
              convertedValue);

            if (array != null)
            {
              for (var i = 0; i < array.GetLength(0); i++)
              {
                array[i] = base.CalculateSourceValue(array[i]);
              }
            }

            return array;
          }
        }
        catch (InvalidCastException)
        {
        }
      }

      return null;
    }

    /// <summary>
    /// Provides a method to get serialization data.
    /// </summary>
    /// <param name="info">Serialization Info.</param>
    /// <param name="context">Streaming Context.</param>
    public override void GetObjectData(
        SerializationInfo info,
        StreamingContext context)
    {
      base.GetObjectData(info, context);
      // The base data is written first; the version key must not clash with any key used by the
      // base.
      info.AddValue("CustomValueConversionAxis_Version", 1);
    }
  }
}
