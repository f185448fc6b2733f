#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

#endregion


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
  /// <summary>
  /// Base class for conversion.
  /// </summary>
  [Serializable()]
  public abstract partial class Conversion : Identifiable
  {    
    #region Property name constants
	  /// <summary>
	  /// Must match the name of the DefaultValueGui property, because both the get check and the
	  /// set check clear the error entry under this key.
	  /// </summary>
	  private const string DefaultValuePropertyName = "DefaultValueGui"; // Please use this name for checking the "is in"-status for the error messages (in case of [Gui]-Tagging).
    #endregion

    /// <summary>
    /// The conversion owns this default value: copies duplicate it, and it is registered under
    /// OwnedEntities.
    /// </summary>
    private ConstantValue defaultValue;
    private Guid defaultValueId;
    
    /// <summary>
	  /// Convert an input value into an output value using the specialized conversion of the derived class.
    /// </summary>
    /// <param name="input">Input value to convert.</param>    
    public abstract double Convert(double input);

    /// <summary>
    /// Method for checking if every test is successfull which would be tested in "Convert(...)". Throws an Exception if one test is not successfull.
    /// </summary>
    /// <param name="input">Input value of conversion</param>
    /// <param name="errorHandling">Indicates how error handling has to be processed. Indicates if a false output value has to be returned or if an exception has to be thrown if checking failed.</param>
    /// <param name="messages">messages</param>
    /// <returns>Return true if check Successful, otherwise return false or throw exception depending on errorhandling variable.</returns>    
    public abstract bool CheckConvert(double input, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

    /// <summary>
    /// Checks whether this instance is valid for the convert function.
    /// </summary>
    /// <param name="input">The input value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if this instance is valid for convert; otherwise, <c>false</c>.
    /// </returns>
    public bool CheckConvert(double input, params EntityMessageContainer[] messages)
    {
      return this.CheckConvert(input, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    
    /// <summary>
    /// Try to convert an input value into an output value. Indicates as return value if convert was successful.
    /// </summary>
    /// <param name="output">Output value, which is converted from input. Set to zero if checking failed.</param>
    /// <param name="input">Input value of conversion</param>    
    /// <param name="messages">messages</param>
    public bool TryConvert(out double output, double input, params EntityMessageContainer[] messages)
    {
      return this.TryConvert(out output, input, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    
    /// <summary>
    /// Try to convert an input value into an output value. Indicates as return value if convert was successful.
    /// </summary>
    /// <param name="output">Output value, which is converted from input. Set to zero if checking failed.</param>
    /// <param name="input">Input value of conversion</param>    
    /// <param name="errorHandling">Indicates how error handling has to be processed. Indicates if a false output value has to be returned or if an exception has to be thrown if checking failed.</param>
    /// <param name="messages">messages</param>
    public bool TryConvert(out double output, double input, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Convert is only called after the check passes, so derived classes can rely on CheckConvert
      // having accepted the input.
      if (this.CheckConvert(input, errorHandling, messages))
      {
        output = this.Convert(input);
        return true;
      }
      // A failed check gives 0 and false; callers must use the return value, since 0 can also be a
      // real result.
      output = 0;
      return false;
    }
    
		/// <summary>
		/// Determines whether [is compatible conversion] [the specified other model element].
		/// </summary>
		/// <param name="compareElement">The compare element.</param>
		/// <returns></returns>
    public virtual bool IsCompatibleConversion(Conversion compareElement)
    {
		  if(compareElement == null)
      {
        return false;
      }
      
      // Two conversions with the same instance, or both with no default value, count as
      // compatible.
      if(this.defaultValue == compareElement.defaultValue)
      {
        return true;
      }
      // Exactly one side is null at this point, so they differ.
      if(this.defaultValue == null || compareElement.defaultValue == null)
      {
        return false;
      }
      // Otherwise the constants are compared by value. For example, two separate ConstantValue
      // objects holding equal constants are compatible.
      return this.defaultValue.Constant.Equals(compareElement.defaultValue.Constant);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Conversion"/> class by ORA. Constructor only for internal use!
    /// </summary>
    /// <param name="init">ORInitialize parameter object.</param>    
    public Conversion(ORInitialize init) : base(init)
    {
    }

    
    /// <summary>
    /// Copy constructor. Constructor only for internal use!
    /// </summary>
    /// <param name="source">The source entity.</param>
    /// <param name="copyKind">The copy kind.</param>
    /// <param name="copyProtocol">copy protocol</param>
    protected Conversion(Conversion source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {      
      switch(copyKind)
      {
        case CopyKind.DeepCopy:
          // A null default value stays null in both copy kinds, rather than calling a copy method
          // on null.
          if (source.defaultValue != null)
          {
            // The copy protocol is passed through so that a default value already copied elsewhere
            // in the same deep copy is reused.
            this.defaultValue = source.defaultValue.DeepCopy(copyProtocol) as ConstantValue;
          }
          else
          {
            this.defaultValue = null;
          }
          break;
        case CopyKind.ShallowCopy:
          if (source.defaultValue != null)
          {
            this.defaultValue = source.defaultValue.ShallowCopy() as ConstantValue;
          }
          else
          {
            this.defaultValue = null;
          }
          break;
        default:
          String explanation = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(explanation);
      }      
      // Runs after either branch, so the copied default value belongs to the new conversion and
      // not to the source; a null value is passed too.
      this.UpdateOwnerAfterCopy(this.defaultValue);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Conversion"/> class. Constructor only for internal use!
    /// </summary>
    public Conversion()
    {
      this.InitializeByConstructor();
    }
		
		#region Conversion.DefaultValue

		#region Conversion.DefaultValue set/get methods
		/// <summary>
    /// Checks whether this instance is valid for the get function.
    /// </summary>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if this instance is valid for get; otherwise, <c>false</c>.
    /// </returns>
    public bool CheckGetDefaultValue(params EntityMessageContainer[] messages)
    {
		  return this.CheckGetDefaultValue(ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
		/// <summary>
		/// Getting the value only clears the GUI error mark and never fails.
		/// </summary>
		internal bool CheckGetDefaultValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		  
		  if(errorHandling==ErrorHandlingEnum.MarkPropertyAsInError)
		  {
		    this.PropertyErrorMessages.Remove(DefaultValuePropertyName);
		  }
			return true;
		}

    /// <summary>
    /// Checks whether this instance is valid for the set function.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if this instance is valid for set; otherwise, <c>false</c>.
    /// </returns>
    public bool CheckSetDefaultValue(ConstantValue value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetDefaultValue(value, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
		internal bool CheckSetDefaultValue(ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{			
		  if(errorHandling==ErrorHandlingEnum.MarkPropertyAsInError)
		  {
		    this.PropertyErrorMessages.Remove(DefaultValuePropertyName);
		  }
			bool isChecked;
			// A set is allowed only when the entity is writeable; a failed check returns false or
			// throws, depending on errorHandling.
			isChecked	= this.CheckIsWriteable(errorHandling, messages);
			return isChecked;
		}

		[Category("Debug")]
		public ConstantValue DefaultValue
		{
			get 
			{			
				ConstantValue value;
        this.TryGetDefaultValue(out value, ErrorHandlingEnum.ThrowErrorOnPropertyIsInError); // explicitly call the Debug-version of the getter.
				return value;
			}
			set 
			{
				// Throws on a failed check instead of returning false.
				this.TrySetDefaultValue(value, ErrorHandlingEnum.ThrowErrorOnPropertyIsInError); // explicitly call the Debug-version of the setter.
			}
		}
		[Category("Content")]
		public ConstantValue DefaultValueGui
		{
			get
			{
				ConstantValue value;
        this.TryGetDefaultValue(out value, ErrorHandlingEnum.MarkPropertyAsInError); // explicitly call the GUI-version of the getter.
				return value;
			}
			set
			{
				// In GUI mode a failed check marks the property instead of throwing, and the value
				// is left unchanged.
				this.TrySetDefaultValue(value, ErrorHandlingEnum.MarkPropertyAsInError); // explicitly call the GUI-version of the setter.
			}
		}
		#endregion
		
		#region Conversion.DefaultValue private getter
		private ConstantValue GetDefaultValue()
		{
			return this.defaultValue;
		}
		#endregion
	
		#region Conversion.DefaultValue internal setter (set methods are only generated for properties of simple values, not for references!)
    /// <summary>
    /// Sets the default value.
    /// </summary>
    /// <param name="value">The value.</param>
	  internal void SetDefaultValue(ConstantValue value)
	  {
		  // Assigning the same reference again does not raise PropertyChanged.
		  if (this.defaultValue != value)
		  {
        this.defaultValue = value;	
        // The event uses the name "DefaultValue", not "DefaultValueGui", for either setter.
        this.NotifyPropertyChanged("DefaultValue");
		  }
    }
    #endregion

		#endregion
		
    /// <summary>
    /// initializer if constructed (NOT called by ORA!)
    /// </summary>
    private void InitializeByConstructor()
    { 
	   
    }
    
    /// <summary>
    /// foreign initializer after ORA-call
    /// </summary>    
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
	   	  
    }

    /// <summary>
    /// Initializes the subsetted rolls.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.defaultValue, this, "DefaultValue"); 
        
      // The default value is registered before the base roles are initialized. The field may be
      // null here when no default has been set.
      base.InitializeSubsettedRolls();  
    }
	
		#region Conversion.DefaultValue internal getter

		#region Conversion.DefaultValue TryGet methods
		private bool TryGetDefaultValue(out ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isExecuted = true;
			if (this.CheckGetDefaultValue(errorHandling, messages))
			{
				value = this.GetDefaultValue();
			}
			else
			{
				isExecuted = false;
				value = null;
			}
			return isExecuted;
		}

    /// <summary>
    /// Gets the default value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if default value was retrieved; otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetDefaultValue(out ConstantValue value, params EntityMessageContainer[] messages)
    {
      return this.TryGetDefaultValue(out value, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    #endregion
		
		#region Conversion.DefaultValue TrySet methods
		/// <summary>
		/// The value is set only when the check passes. A failed check returns false and leaves the
		/// old value in place.
		/// </summary>
		private bool TrySetDefaultValue(ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isExecuted = true;
			if (this.CheckSetDefaultValue(value, errorHandling, messages))
			{
				this.SetDefaultValue(value);
			}
			else
			{
				isExecuted = false;
			}
			return isExecuted;
		}

    /// <summary>
    /// Sets the default value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if default value was set; otherwise, <c>false</c>.
    /// </returns>
    public bool TrySetDefaultValue(ConstantValue value, params EntityMessageContainer[] messages)
    {
      return this.TrySetDefaultValue(value, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    #endregion		
		
		#endregion


  }
}
