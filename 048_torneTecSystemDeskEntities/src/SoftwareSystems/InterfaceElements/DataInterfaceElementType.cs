namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
   using System;
   using System.Collections.Generic;

   using torneTec.Common.MessageHandler;
   using torneTec.SystemDesk.Entities.EntityFoundation;
   using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
   using torneTec.SystemDesk.Entities.EntityFoundation.Core;
   using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
   using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
   using torneTec.SystemDesk.Entities.Projects;
   using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
   using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

   /// <summary>
   /// An DataInterfaceElementType is an interface element type containing a variable showing the data properties of the type.
   /// </summary>
   /// <seealso cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementTypePart"/>
   /// <seealso cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElement"/>
   /// <seealso cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IDataInterfaceElementType"/>
   [Serializable]
   public abstract class DataInterfaceElementType : InterfaceElementType, IDataInterfaceElementType, IScaleable
   {
      /// <summary>
      /// Property  name for GUI dialog for array width
      /// </summary>
      private const string ArrayWidthPropertyName = "ArrayWidthGui";

      /// <summary>
      /// Property  name for GUI dialog for data type
      /// </summary>
      private const string DataTypePropertyName = "DataTypeGui";

      /// <summary>
      /// Property  name for GUI dialog for maximum value
      /// </summary>
      private const string MaxValuePropertyName = "MaxValueGui";

      /// <summary>
      /// Property  name for GUI dialog for minimum value
      /// </summary>
      private const string MinValuePropertyName = "MinValueGui";

      /// <summary>
      /// Property  name for GUI dialog for scaling
      /// </summary>
      private const string ScalingPropertyName = "ScalingGui";

      /// <summary>
      /// Property  name for GUI dialog for unit
      /// </summary>
      private const string UnitAsStringPropertyName = "UnitAsStringGui";

      /// <summary>
      /// Property  name for GUI dialog for wrapped variable
      /// </summary>
      private const string WrappedVariablePropertyName = "WrappedVariableGui";

      /// <summary>
      /// The wrapped variable.
      /// </summary>
      private Variable wrappedVariable;

      /// <summary>
      /// The ID of the wrapped variable.
      /// </summary>
      private Guid wrappedVariableId;

      /// <summary>
      /// Updates the internal structure changed listeners.
      /// </summary>
      private void UpdateInternalStructureChangedListeners()
      {
         // The handler is attached in both the name/owner constructor and InitializeByORMapper,
         // because an element loaded by the OR mapper runs the ORInitialize constructor instead,
         // and that constructor attaches nothing. Calling this twice on one instance would attach
         // the handler twice.
         this.PropertyChanged += (sender, e) =>
                                 {
                                    // This compares the exact string "DataType". Changes on the
                                    // wrapped variable reach this handler through the "DataType"
                                    // entry in PropertyChangedWrapperItems, so renaming either
                                    // side silently stops the notification.
                                    if (e.PropertyName.Equals("DataType"))
                                    {
                                       // Every value of every part is told that data relevant to
                                       // its connections changed, so a new data type reaches
                                       // existing usages.
                                       foreach (DataInterfaceElementPart part in this.GetAllParts())
                                       {
                                          foreach (DataInterfaceElementValue value in part.GetAllValues())
                                          {
                                             value.DataConnectionsRelevantDataChanged();
                                          }
                                       }
                                    }
                                 };
      }

      #region Constructors and Destructors

      /// <summary>
      /// Initializes a new instance of the <see cref="DataInterfaceElementType"/> class.
      /// </summary>
      /// <param name="name">
      /// The name.
      /// </param>
      /// <param name="owner">
      /// The owner.
      /// </param>
      public DataInterfaceElementType(string name, LibraryFolder owner)
         : base(name, owner)
      {
         // Do not connect the wrapped Variable to the data interfaces ecn, as this leads to identifier trouble!
         this.wrappedVariable = new Variable(name, this);
         // The wrapped variable is created first, so listeners and initialisation that follow can
         // rely on it being set.
         this.InitializeByConstructor();
         // This is only attached after the variable exists. The handler reads parts and values,
         // not the variable itself.
         this.UpdateInternalStructureChangedListeners();
      }

      #endregion

      #region Public Methods and Operators

      /// <summary>
      /// Sets <see cref="DataType"/>.
      /// </summary>
      /// <param name="dataType">
      /// The data type.
      /// </param>
      /// <returns>
      /// Returns the set data type of the data interface element type.
      /// </returns>
      public DataTypePart SetDataTypeInstance(DataType dataType)
      {
         // This delegates to the wrapped variable with no null or writeability check. A null
         // variable throws NullReferenceException here rather than PropertyNotAvailableException.
         return this.WrappedVariable.SetDataTypeInstance(dataType);
      }

      /// <summary>
      /// Sets <see cref="DataType"/> so that a new data type part is added to the data interface element type.
      /// </summary>
      /// <returns>
      /// Returns the new data type.
      /// </returns>
      public DataTypePart SetNewDataType()
      {
         // This delegates directly, like SetDataTypeInstance, with no check wrapper.
         return this.WrappedVariable.SetNewDataType();
      }

      /// <summary>
      /// Checks <see cref="Scaling"/> by trying to set a new scaling given by the ScalingType element.
      /// </summary>
      /// <param name="scaling">
      /// The scaling element.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages)
      {
         // The public overload always reports through ReturnMessages, so failures go to the first
         // message container and are not thrown.
         return this.CheckSetScalingInstance(scaling, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="Scaling"/> by trying to set a new scaling given by the ScalingType element.
      /// </summary>
      /// <param name="scaling">
      /// The scaling element.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetScalingInstance(ScalingType scaling, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Only the variable's own check runs here. CheckIsWriteable and the null-variable guard
         // used by the property checks are not applied.
         bool result = this.WrappedVariable.CheckSetScalingInstance(scaling, errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Sets <see cref="Scaling"/> by setting a new scaling given by the ScalingType element.
      /// </summary>
      /// <param name="scaling">
      /// The scaling element.
      /// </param>
      /// <returns>
      /// Returns the set scaling part.
      /// </returns>
      public ScalingPart SetScalingInstance(ScalingType scaling)
      {
         // This sets without calling CheckSetScalingInstance first. Callers that need validation
         // must call the check themselves.
         return this.WrappedVariable.SetScalingInstance(scaling);
      }

      /// <summary>
      /// Checks <see cref="Scaling"/> by trying to set a new scaling.
      /// </summary>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetNewScaling(params EntityMessageContainer[] messages)
      {
         // The public overload always uses ReturnMessages.
         return this.CheckSetNewScaling(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="Scaling"/> by trying to set a new scaling.
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetNewScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is a pure delegation to the variable, with no writeability or null guard.
         bool result = this.WrappedVariable.CheckSetNewScaling(errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Sets <see cref="Scaling"/> so that a new scaling part is added to the data interface element type.
      /// </summary>
      /// <returns>
      /// Returns the new scaling.
      /// </returns>
      public ScalingPart SetNewScaling()
      {
         // This adds a new scaling part through the variable without a prior check.
         return this.WrappedVariable.SetNewScaling();
      }

      /// <summary>
      /// Sets <see cref="MaxValue"/> to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      public void SetMaxValueByInternalValue(double internalValue, bool valueIncluded)
      {
         // The internal value is passed through unchanged. The variable decides how the scaling
         // and the inclusion flag apply.
         this.WrappedVariable.SetMaxValueByInternalValue(internalValue, valueIncluded);
      }

      /// <summary>
      /// Checks <see cref="MaxValue"/> by trying to set the maximum value to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
      {
         // The public overload always uses ReturnMessages.
         return this.CheckSetMaxValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MaxValue"/> by trying to set the maximum value to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Only the variable's check runs. This element's writeability is not checked here.
         bool result = this.WrappedVariable.CheckSetMaxValueByInternalValue(internalValue, valueIncluded, errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Tries <see cref="MaxValue"/> by trying to set the maximum value to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      public bool TrySetMaxValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
      {
         // Check-then-set. The set only runs when the check passes, so on false nothing has
         // changed and the reasons are in the first message container.
         if (this.CheckSetMaxValueByInternalValue(internalValue, valueIncluded, messages))
         {
            this.SetMaxValueByInternalValue(internalValue, valueIncluded);
            return true;
         }

         // Returned when the check fails. The maximum value stays as it was.
         return false;
      }

      /// <summary>
      /// Sets <see cref="MinValue"/> to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      public void SetMinValueByInternalValue(double internalValue, bool valueIncluded)
      {
         // The internal value is passed through unchanged to the variable.
         this.WrappedVariable.SetMinValueByInternalValue(internalValue, valueIncluded);
      }

      /// <summary>
      /// Checks <see cref="MinValue"/> by trying to set the minimum value to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
      {
         // The public overload always uses ReturnMessages.
         return this.CheckSetMinValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MinValue"/> by trying to set the minimum value to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Only the variable's check runs. This element's writeability is not checked here.
         bool result = this.WrappedVariable.CheckSetMinValueByInternalValue(internalValue, valueIncluded, errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Tries <see cref="MinValue"/> by trying to set the minimum value to the value specified.
      /// </summary>
      /// <param name="internalValue">
      /// The internal value.
      /// </param>
      /// <param name="valueIncluded">
      /// The value included.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      public bool TrySetMinValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
      {
         // Check-then-set, as for the maximum. On false the minimum is left untouched.
         if (this.CheckSetMinValueByInternalValue(internalValue, valueIncluded, messages))
         {
            this.SetMinValueByInternalValue(internalValue, valueIncluded);
            return true;
         }

         return false;
      }

      /// <summary>
      /// Returns the value of the <see cref="MaxValue"/> as an internal value.
      /// </summary>
      /// <returns>
      /// Returns the maximum value of the internal value.
      /// </returns>
      public double GetMaxValueAsInternalValue()
      {
         // This reads through the variable without a check. Use CheckGetMaxValueAsInternalValue or
         // TryGetMaxValueAsInternalValue when the value may be unavailable.
         return this.WrappedVariable.GetMaxValueAsInternalValue();
      }

      /// <summary>
      /// Checks <see cref="MaxValue"/> if the value can be returned as an internal value.
      /// </summary>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      public bool CheckGetMaxValueAsInternalValue(params EntityMessageContainer[] messages)
      {
         // The public overload always uses ReturnMessages.
         return this.CheckGetMaxValueAsInternalValue(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MaxValue"/> if the value can be returned as an internal value.
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetMaxValueAsInternalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = this.WrappedVariable.CheckGetMaxValueAsInternalValue(errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Tries <see cref="MaxValue"/> if the value can be returned as an internal value.
      /// </summary>
      /// <param name="internalValue">
      /// Returns the internal value of the maximum value if get is possible.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      public bool TryGetMaxValueAsInternalValue(out double internalValue, params EntityMessageContainer[] messages)
      {
         // The get only runs after the check passes, so it cannot fail for a reason the check
         // covers.
         if (this.CheckGetMaxValueAsInternalValue(messages))
         {
            internalValue = this.GetMaxValueAsInternalValue();
            return true;
         }

         // 0 is also a legal internal value, so callers must test the return value, not the out
         // value.
         internalValue = 0;
         return false;
      }

      /// <summary>
      /// Returns the value of the <see cref="MinValue"/> as an internal value.
      /// </summary>
      /// <returns>
      /// Returns the minimum value of the internal value.
      /// </returns>
      public double GetMinValueAsInternalValue()
      {
         // This reads through the variable without a check.
         return this.WrappedVariable.GetMinValueAsInternalValue();
      }

      /// <summary>
      /// Checks <see cref="MinValue"/> if the value can be returned as an internal value.
      /// </summary>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      public bool CheckGetMinValueAsInternalValue(params EntityMessageContainer[] messages)
      {
         // The public overload always uses ReturnMessages.
         return this.CheckGetMinValueAsInternalValue(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MinValue"/> if the value can be returned as an internal value.
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetMinValueAsInternalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = this.WrappedVariable.CheckGetMinValueAsInternalValue(errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Tries <see cref="MinValue"/> if the value can be returned as an internal value.
      /// </summary>
      /// <param name="internalValue">
      /// Returns the internal value of the minimum value if get is possible.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      public bool TryGetMinValueAsInternalValue(out double internalValue, params EntityMessageContainer[] messages)
      {
         // The get only runs after the check passes.
         if (this.CheckGetMinValueAsInternalValue(messages))
         {
            internalValue = this.GetMinValueAsInternalValue();
            return true;
         }

         // 0 means "not available" only when the method returns false.
         internalValue = 0;
         return false;
      }

      #endregion

      #region Constructors and Destructors

      /// <summary>
      /// Initializes a new instance of the <see cref="DataInterfaceElementType"/> class.
      /// </summary>
      /// <param name="init">
      /// The ORMapepr structure.
      /// </param>
      public DataInterfaceElementType(ORInitialize init)
         : base(init)
      {
      }

      #endregion

      #region Constructors and Destructors

      /// <summary>
      /// Initializes a new instance of the <see cref="DataInterfaceElementType"/> class.
      /// </summary>
      /// <param name="source">
      /// The data interface element type to copy.
      /// </param>
      /// <param name="copyKind">
      /// The copy kind.
      /// </param>
      /// <param name="copyProtocol">
      /// The copy protocol.
      /// </param>
      protected DataInterfaceElementType(DataInterfaceElementType source, CopyKind copyKind, ICopyProtocol copyProtocol)
         : base(source, copyKind, copyProtocol)
      {
         // Deep copy goes through the copy protocol, and shallow copy uses ShallowCopy. In both
         // cases a source with no variable gives a copy with no variable.
         switch (copyKind)
         {
            case(CopyKind.DeepCopy):
            {
               if (source.wrappedVariable != null)
               {
                  // The result is cast with "as", so a copy that is not a Variable leaves the
                  // field null rather than throwing.
                  this.wrappedVariable = source.wrappedVariable.DeepCopy(copyProtocol) as Variable;
               }
               else
               {
                  this.wrappedVariable = null;
               }
            }
            break;
            case(CopyKind.ShallowCopy):
            {
               if (source.wrappedVariable != null)
               {
                  this.wrappedVariable = source.wrappedVariable.ShallowCopy() as Variable;
               }
               else
               {
                  this.wrappedVariable = null;
               }
            }
            break;
            // An unknown copy kind throws before any owner update, so no half-initialised copy is
            // re-owned.
            default:
            {
               var errorMessage = string.Format("{0} is not a valid enum for CopyKind", (copyKind).ToString());
               throw new ArgumentException(errorMessage);
            }
         }
         
         // This runs after either branch so the new variable, or null, has its owner updated to
         // this element and not to the source.
         this.UpdateOwnerAfterCopy(this.wrappedVariable);
      }

      #endregion

      #region Public Properties

      /// <summary>
      /// Gets the wrapped variable.
      /// </summary>
      [System.ComponentModel.Category("Debug")]
      private Variable WrappedVariable
      {
         // All property paths read the field through GetWrappedVariable. A null here is what the
         // Check* guards detect.
         get { return this.GetWrappedVariable(); }
      }

      /// <summary>
      /// Gets the value of <see cref="WrappedVariable" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      private Variable WrappedVariableGui
      {
         get { return this.GetWrappedVariable(); }
      }

      #region implementation of IDataInterfaceElementType

      /// <summary>
      /// Gets or sets the ArrayWidth property of the data interface element type object. The array width is the number of data he interface element
      /// type represents and may be interpreted as a column vector.
      /// </summary>
      /// <value>
      /// The arrat width.
      /// </value>
      /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">
      /// If the value cannot be retrieved or if the value cannot be set to the 
      /// required value due to the assignments of the model element the ArrayWidth property belongs to, this exception will be thrown.
      /// </exception>
      [System.ComponentModel.Category("Debug")]
      public int? ArrayWidth
      {
         get
         {
            int? result;
            // With ThrowException a failing check throws, so result is only returned after a
            // successful get.
            this.TryGetArrayWidth(out result, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { });
            return result;
         }

         // The setter discards the bool. With ThrowException a failing check throws instead of
         // returning false.
         set { this.TrySetArrayWidth(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Gets or sets the <see cref="ArrayWidth" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      public int? ArrayWidthGui
      {
         get
         {
            int? result;
            // With ReturnErrorString a failure returns null and leaves the text under
            // "ArrayWidthGui" in PropertyErrorMessages for the property grid.
            this.TryGetArrayWidth(out result, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { });
            return result;
         }

         // A rejected value is dropped silently apart from the recorded error text.
         set { this.TrySetArrayWidth(value, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Checks <see cref="ArrayWidth" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      private bool CheckArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the guard shared by get and set. It only tests for a missing wrapped variable.
         // Value rules are left to the variable.
         bool result = true;

         if (this.WrappedVariable == null)
         {
            result = false;

            // ReturnMessages has no case here, so it records nothing in PropertyErrorMessages and
            // relies on the message container below.
            switch (errorHandling)
            {
               case ErrorHandlingEnum.ThrowException:
               {
                  throw new PropertyNotAvailableException("ArrayWidth", "WrappedVariable");
               }

               case ErrorHandlingEnum.ReturnErrorString:
               {
                  string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ArrayWidth");
                  this.PropertyErrorMessages.Append(ArrayWidthPropertyName, errorMessage);
                  break;
               }
            }

            // Only the first container receives the message. An empty or null array means the
            // failure is reported only through the return value.
            if ((messages != null) && (messages.Length > 0))
            {
               messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ArrayWidth", "WrappedVariable"));
            }
         }

         return result;
      }

      /// <summary>
      /// Checks the data type.
      /// </summary>
      /// <param name="errorHandling">
      /// The error handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      private bool CheckDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the same null-variable guard as CheckArrayWidth, keyed for DataType.
         bool result = true;

         if (this.WrappedVariable == null)
         {
            result = false;

            switch (errorHandling)
            {
               case ErrorHandlingEnum.ThrowException:
               {
                  throw new PropertyNotAvailableException("DataType", "WrappedVariable");
               }

               case ErrorHandlingEnum.ReturnErrorString:
               {
                  string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DataType");
                  this.PropertyErrorMessages.Append(DataTypePropertyName, errorMessage);
                  break;
               }
            }

            if ((messages != null) && (messages.Length > 0))
            {
               messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DataType", "WrappedVariable"));
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="ArrayWidth" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Old text is cleared first so a successful check leaves no stale error. A failure
         // appends fresh text further down.
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(ArrayWidthPropertyName);
         }

         // The variable's own check only runs when the variable exists, so it is never called on
         // null.
         bool result = this.CheckArrayWidth(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckGetArrayWidth(errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               // The variable's error text is read under the same Gui key, so these key constants
               // must match the names the variable uses.
               this.PropertyErrorMessages.Append(ArrayWidthPropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[ArrayWidthPropertyName]);
            }
         }

         return result;
      }
      
      /// <summary>
      /// Checks <see cref="ArrayWidth" />.
      /// </summary>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if the value is successfully gettable.
      /// </returns>
      public bool CheckGetArrayWidth(params EntityMessageContainer[] messages)
      {
         // The public overload always uses ReturnMessages.
         return this.CheckGetArrayWidth(ErrorHandlingEnum.ReturnMessages, messages);
      }
      
      /// <summary>
      /// Checks <see cref="DataType" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Stale DataType error text is cleared before checking again.
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(DataTypePropertyName);
         }

         bool result = this.CheckDataType(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckGetDataType(errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               // This copies the variable's text for "DataTypeGui" into this element's error list.
               this.PropertyErrorMessages.Append(DataTypePropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[DataTypePropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="DataType" />.
      /// </summary>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if the value is successfully gettable.
      /// </returns>
      public bool CheckGetDataType(params EntityMessageContainer[] messages)
      {
         return this.CheckGetDataType(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MaxValue" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Stale MaxValue error text is cleared before checking again.
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(MaxValuePropertyName);
         }

         bool result = this.CheckMaxValue(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckGetMaxValue(errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(MaxValuePropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[MaxValuePropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="MaxValue" />.
      /// </summary>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if the value is successfully gettable.
      /// </returns>
      public bool CheckGetMaxValue(params EntityMessageContainer[] messages)
      {
         return this.CheckGetMaxValue(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MinValue" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Stale MinValue error text is cleared before checking again.
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(MinValuePropertyName);
         }

         bool result = this.CheckMinValue(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckGetMinValue(errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(MinValuePropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[MinValuePropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="MinValue" />.
      /// </summary>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if the value is successfully gettable.
      /// </returns>
      public bool CheckGetMinValue(params EntityMessageContainer[] messages)
      {
         return this.CheckGetMinValue(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="Scaling" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal virtual bool CheckGetScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is virtual, so subclasses may replace the whole scaling get check.
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(ScalingPropertyName);
         }

         bool result = this.CheckScaling(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckGetScaling(errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(ScalingPropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[ScalingPropertyName]);
            }
         }

         // The subclass hook only runs when the base checks pass. It returns true by default.
         result = result && this.InternalCheckGetScaling(errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Checks <see cref="Scaling" />.
      /// </summary>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if the value is successfully gettable.
      /// </returns>
      public virtual bool CheckGetScaling(params EntityMessageContainer[] messages)
      {
         // Virtual public overload. It still routes to the internal overload with ReturnMessages.
         return this.CheckGetScaling(ErrorHandlingEnum.ReturnMessages, messages);
      }
      
      /// <summary>
      /// Checks <see cref="UnitAsString" /> 
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal bool CheckGetUnitAsString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // Stale unit error text is cleared before checking again.
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(UnitAsStringPropertyName);
         }

         bool result = this.CheckUnitAsString(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckGetUnitAsString(errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(UnitAsStringPropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[UnitAsStringPropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="UnitAsString" />.
      /// </summary>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if the value is successfully gettable.
      /// </returns>
      public bool CheckGetUnitAsString(params EntityMessageContainer[] messages)
      {
         return this.CheckGetUnitAsString(ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MaxValue" />
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      private bool CheckMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the null-variable guard for MaxValue, shared by get and set.
         bool result = true;

         if (this.WrappedVariable == null)
         {
            result = false;

            switch (errorHandling)
            {
               case ErrorHandlingEnum.ThrowException:
               {
                  throw new PropertyNotAvailableException("MaxValue", "WrappedVariable");
               }

               case ErrorHandlingEnum.ReturnErrorString:
               {
                  string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MaxValue");
                  this.PropertyErrorMessages.Append(MaxValuePropertyName, errorMessage);
                  break;
               }
            }

            if ((messages != null) && (messages.Length > 0))
            {
               messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MaxValue", "WrappedVariable"));
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="MinValue" />
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      private bool CheckMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the null-variable guard for MinValue.
         bool result = true;

         if (this.WrappedVariable == null)
         {
            result = false;

            switch (errorHandling)
            {
               case ErrorHandlingEnum.ThrowException:
               {
                  throw new PropertyNotAvailableException("MinValue", "WrappedVariable");
               }

               case ErrorHandlingEnum.ReturnErrorString:
               {
                  string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MinValue");
                  this.PropertyErrorMessages.Append(MinValuePropertyName, errorMessage);
                  break;
               }
            }

            if ((messages != null) && (messages.Length > 0))
            {
               messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MinValue", "WrappedVariable"));
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="Scaling" />
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      private bool CheckScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the null-variable guard for Scaling.
         bool result = true;

         if (this.WrappedVariable == null)
         {
            result = false;

            switch (errorHandling)
            {
               case ErrorHandlingEnum.ThrowException:
               {
                  throw new PropertyNotAvailableException("Scaling", "WrappedVariable");
               }

               case ErrorHandlingEnum.ReturnErrorString:
               {
                  string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Scaling");
                  this.PropertyErrorMessages.Append(ScalingPropertyName, errorMessage);
                  break;
               }
            }

            if ((messages != null) && (messages.Length > 0))
            {
               messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Scaling", "WrappedVariable"));
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="ArrayWidth" /> 
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(ArrayWidthPropertyName);
         }

         // Writeability is checked before the variable exists check. Through && a read-only
         // element reports only that failure, and the later checks do not run.
         bool result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckArrayWidth(errorHandling, messages);

         if (result)
         {
            // The candidate value is validated by the variable, so limits such as allowed widths
            // live there.
            result = result && this.WrappedVariable.CheckSetArrayWidth(value, errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(ArrayWidthPropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[ArrayWidthPropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="ArrayWidth" />
      /// </summary>
      /// <param name="value">
      /// The value of the ArrayWidth property to check.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetArrayWidth(int? value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetArrayWidth(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="DataType" /> 
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(DataTypePropertyName);
         }

         // This has the same order as the other set checks: writeable, then variable present, then
         // the variable's value check.
         bool result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckDataType(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckSetDataType(value, errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(DataTypePropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[DataTypePropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="DataType" />
      /// </summary>
      /// <param name="value">
      /// The value of the DataType property to check.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetDataType(DataTypePart value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetDataType(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(MaxValuePropertyName);
         }

         // This has the same order as the other set checks. A read-only element never reaches the
         // variable's limit check.
         bool result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckMaxValue(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckSetMaxValue(value, errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(MaxValuePropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[MaxValuePropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The value of the MaxValue property to check.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetMaxValue(Limit? value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetMaxValue(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(MinValuePropertyName);
         }

         // This has the same check order as CheckSetMaxValue.
         bool result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckMinValue(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckSetMinValue(value, errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(MinValuePropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[MinValuePropertyName]);
            }
         }

         return result;
      }

      /// <summary>
      /// Checks <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The value of the MinValue property to check.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetMinValue(Limit? value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetMinValue(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal virtual bool CheckSetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(ScalingPropertyName);
         }

         // This has the same check order as the other setters.
         bool result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckScaling(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckSetScaling(value, errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(ScalingPropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[ScalingPropertyName]);
            }
         }

         // The subclass hook for setting a scaling only runs after all base checks pass.
         result = result && this.InternalCheckSetScaling(value, errorHandling, messages);
         return result;
      }

      /// <summary>
      /// Checks <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The value of the Scaling property to check.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set is possible. False otherwise.
      /// </returns>
      public virtual bool CheckSetScaling(ScalingPart value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetScaling(value, ErrorHandlingEnum.ReturnMessages, messages);
      }
      
      /// <summary>
      /// Checks <see cref="UnitAsString" /> 
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if set is possible. False otherwise.
      /// </returns>
      internal bool CheckSetUnitAsString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         if (errorHandling == ErrorHandlingEnum.ReturnErrorString)
         {
            this.PropertyErrorMessages.Remove(UnitAsStringPropertyName);
         }

         // This has the same check order as the other setters.
         bool result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckUnitAsString(errorHandling, messages);

         if (result)
         {
            result = result && this.WrappedVariable.CheckSetUnitAsString(value, errorHandling, messages);

            if (!result && (errorHandling == ErrorHandlingEnum.ReturnErrorString))
            {
               this.PropertyErrorMessages.Append(UnitAsStringPropertyName, ((System.ComponentModel.IDataErrorInfo)this.WrappedVariable)[UnitAsStringPropertyName]);
            }
         }

         return result;
      }
      
      /// <summary>
      /// Checks <see cref="UnitAsString" />
      /// </summary>
      /// <param name="value">
      /// The value of the UnitAsString property to check.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set is possible. False otherwise.
      /// </returns>
      public bool CheckSetUnitAsString(string value, params EntityMessageContainer[] messages)
      {
         return this.CheckSetUnitAsString(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Checks <see cref="UnitAsString" />
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      private bool CheckUnitAsString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the null-variable guard for UnitAsString.
         bool result = true;

         if (this.WrappedVariable == null)
         {
            result = false;

            switch (errorHandling)
            {
               case ErrorHandlingEnum.ThrowException:
               {
                  throw new PropertyNotAvailableException("UnitAsString", "WrappedVariable");
               }

               case ErrorHandlingEnum.ReturnErrorString:
               {
                  string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "UnitAsString");
                  this.PropertyErrorMessages.Append(UnitAsStringPropertyName, errorMessage);
                  break;
               }
            }

            if ((messages != null) && (messages.Length > 0))
            {
               messages[0].AddMessage(new PropertyNotAvailableErrorMessage("UnitAsString", "WrappedVariable"));
            }
         }

         return result;
      }

      #region  Property DataType

      /// <summary>
      /// Gets or sets the DataType property of the data interface element type object. The DataTypePart of a data interface element type
      /// is used to describe the binary characteristics of the data interface element.
      /// </summary>
      /// <value>
      /// The DataType.
      /// </value>
      /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">
      /// If the value cannot be retrieved or if the value cannot be set to the 
      /// required value due to the assignments of the model element the DataType property belongs to, this exception will be thrown.
      /// </exception>
      [System.ComponentModel.Category("Debug")]
      public DataTypePart DataType
      {
         get
         {
            DataTypePart result;
            // ThrowException turns any failed check into an exception, so null here is a real null
            // data type.
            this.TryGetDataType(out result, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetDataType(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Gets or sets the <see cref="DataType" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      public DataTypePart DataTypeGui
      {
         get
         {
            DataTypePart result;
            // With ReturnErrorString a failure returns null, which is the same as an unset data
            // type. Check the "DataTypeGui" error text to tell them apart.
            this.TryGetDataType(out result, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetDataType(value, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { }); }
      }

      #endregion

      /// <summary>
      /// Gets the array width property.
      /// </summary>
      /// <returns>
      /// Returns the array width property.
      /// </returns>
      private int? GetArrayWidth()
      {
         // Callers reach this only after CheckGetArrayWidth passes, so the variable is not null
         // here.
         return this.WrappedVariable.ArrayWidth;
      }

      /// <summary>
      /// Gets the data type.
      /// </summary>
      /// <returns>
      /// Returns the data type.
      /// </returns>
      private DataTypePart GetDataType()
      {
         return this.WrappedVariable.DataType;
      }

      /// <summary>
      /// Gets the max value.
      /// </summary>
      /// <returns>
      /// Returns the max value.
      /// </returns>
      private Limit? GetMaxValue()
      {
         return this.WrappedVariable.MaxValue;
      }

      /// <summary>
      /// Gets the min value.
      /// </summary>
      /// <returns>
      /// Returns the min value.
      /// </returns>
      private Limit? GetMinValue()
      {
         return this.WrappedVariable.MinValue;
      }

      /// <summary>
      /// Gets the scaling.
      /// </summary>
      /// <returns>
      /// Returns the scaling.
      /// </returns>
      private ScalingPart GetScaling()
      {
         return this.WrappedVariable.Scaling;
      }

      /// <summary>
      /// Gets the unit as string.
      /// </summary>
      /// <returns>
      /// Returns the unit as string.
      /// </returns>
      private string GetUnitAsString()
      {
         return this.WrappedVariable.UnitAsString;
      }

      /// <summary>
      /// Gets the value of the wrapped variable.
      /// </summary>
      /// <returns>
      /// Returns the wrapped variable.
      /// </returns>
      private Variable GetWrappedVariable()
      {
         // This returns the field as is and may return null, for example after copying a source
         // without a variable.
         return this.wrappedVariable;
      }
      
      /// <summary>
      /// Initializes the by constructor.
      /// </summary>
      private void InitializeByConstructor()
      {
      }

      /// <summary>
      /// Initializes the by OR-mapper.
      /// </summary>
      public override void InitializeByORMapper()
      {
         // The base initialisation runs first, then the DataType listener is attached, because the
         // ORInitialize constructor does not attach it.
         base.InitializeByORMapper();
         this.UpdateInternalStructureChangedListeners();
      }
      
      /// <summary>
      /// Initializes the subsetted rolls.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
         ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.wrappedVariable, this, "WrappedVariable");
         // The wrapped variable is registered as an owned entity under "WrappedVariable" before
         // the base class registers its own roles.
         base.InitializeSubsettedRolls();
      }

      /// <summary>
      /// Checks <see cref="Scaling" />.
      /// </summary>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if get is possible. False otherwise.
      /// </returns>
      internal virtual bool InternalCheckGetScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the extension point for subclasses. The base class adds no extra scaling
         // condition.
         return true;
      }

      /// <summary>
      /// Checks <see cref="Scaling" />.
      /// </summary>
      /// <param name="value">
      /// The value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling.
      /// </param>
      /// <param name="messages">
      /// The messages.
      /// </param>
      /// <returns>
      /// True if true. False otherwise.
      /// </returns>
      internal virtual bool InternalCheckSetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         // This is the extension point for subclasses. The base class accepts any scaling that
         // passed the other checks.
         return true;
      }

      #region  Property MaxValue

      /// <summary>
      /// Gets or sets the MaxValue property of the data interface element type object. This property returns the maximum value of the
      /// data interface element type.
      /// </summary>
      /// <value>
      /// The maximum Value.
      /// </value>
      /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">
      /// If the value cannot be retrieved or if the value cannot be set to the 
      /// required value due to the assignments of the model element the MaxValue property belongs to, this exception will be thrown.
      /// </exception>
      [System.ComponentModel.Category("Debug")]
      public Limit? MaxValue
      {
         get
         {
            Limit? result;
            this.TryGetMaxValue(out result, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetMaxValue(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Gets or sets the <see cref="MaxValue" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      public Limit? MaxValueGui
      {
         get
         {
            Limit? result;
            this.TryGetMaxValue(out result, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetMaxValue(value, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { }); }
      }

      #endregion
      
      #region  Property MinValue

      /// <summary>
      /// Gets or sets the MinValue property of the data interface element type object. This property returns the minimum value of the
      /// data interface element type.
      /// </summary>
      /// <value>
      /// The minimum value.
      /// </value>
      /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">
      /// If the value cannot be retrieved or if the value cannot be set to the 
      /// required value due to the assignments of the model element the MinValue property belongs to, this exception will be thrown.
      /// </exception>
      [System.ComponentModel.Category("Debug")]
      public Limit? MinValue
      {
         get
         {
            Limit? result;
            this.TryGetMinValue(out result, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetMinValue(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Gets or sets the <see cref="MinValue" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      public Limit? MinValueGui
      {
         get
         {
            Limit? result;
            this.TryGetMinValue(out result, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetMinValue(value, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { }); }
      }

      #endregion

      /// <summary>
      /// Gets an enumeration of possible event wrapper items for the entity. These items
      /// are used to map 'foreign' (string-keyed) property changed events to properties
      /// of the local entity.
      /// </summary>
      /// <seealso cref="PropertyEventWrapperItem"/>
      internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
      {
         get
         {
            // A new list is built on every read. Each entry forwards a property-changed event of
            // the wrapped variable under the same name on this element. A property added to the
            // variable needs an entry here to be seen by listeners of this element.
            return new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems)
                                          {
                                             new PropertyEventWrapperItem(this.WrappedVariable, "ArrayWidth", "ArrayWidth"),
                                             new PropertyEventWrapperItem(this.WrappedVariable, "DataType", "DataType"),
                                             new PropertyEventWrapperItem(this.WrappedVariable, "MaxValue", "MaxValue"),
                                             new PropertyEventWrapperItem(this.WrappedVariable, "MinValue", "MinValue"),
                                             new PropertyEventWrapperItem(this.WrappedVariable, "Scaling", "Scaling"),
                                             new PropertyEventWrapperItem(this.WrappedVariable, "UnitAsString", "UnitAsString"),
                                          };
         }
      }
      
      #region  Property Scaling

      /// <summary>
      /// Gets or sets the Scaling property of the data interface element type object. This data interface element type scaling
      /// should be specified when this data interface element is used to represent a physical value.
      /// </summary>
      /// <value>
      /// The Scaling.
      /// </value>
      /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">
      /// If the value cannot be retrieved or if the value cannot be set to the 
      /// required value due to the assignments of the model element the Scaling property belongs to, this exception will be thrown.
      /// </exception>
      [System.ComponentModel.Category("Debug")]
      public virtual ScalingPart Scaling
      {
         get
         {
            ScalingPart result;
            // This is virtual, and TryGetScaling calls the virtual CheckGetScaling, so a subclass
            // override changes what fails here.
            this.TryGetScaling(out result, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetScaling(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Gets or sets the <see cref="Scaling" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      public virtual ScalingPart ScalingGui
      {
         get
         {
            ScalingPart result;
            this.TryGetScaling(out result, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetScaling(value, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { }); }
      }

      #endregion

      /// <summary>
      /// Sets <see cref="ArrayWidth" />
      /// </summary>
      /// <param name="value">
      /// The ArrayWidth value to set.
      /// </param>
      internal void SetArrayWidth(int? value)
      {
         // This sets without a check. TrySetArrayWidth calls it only after CheckSetArrayWidth
         // passes.
         this.WrappedVariable.SetArrayWidth(value);
      }

      /// <summary>
      /// Sets <see cref="DataType" />
      /// </summary>
      /// <param name="value">
      /// The DataType value to set.
      /// </param>
      internal void SetDataType(DataTypePart value)
      {
         this.WrappedVariable.SetDataType(value);
      }

      /// <summary>
      /// Sets <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The MaxValue value to set.
      /// </param>
      internal void SetMaxValue(Limit? value)
      {
         this.WrappedVariable.SetMaxValue(value);
      }

      /// <summary>
      /// Sets <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The MinValue value to set.
      /// </param>
      internal void SetMinValue(Limit? value)
      {
         this.WrappedVariable.SetMinValue(value);
      }

      /// <summary>
      /// Sets <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The Scaling value to set.
      /// </param>
      internal virtual void SetScaling(ScalingPart value)
      {
         // This is virtual, so subclasses may add steps to the actual set after the check has
         // passed.
         this.WrappedVariable.SetScaling(value);
      }

      /// <summary>
      /// Sets <see cref="UnitAsString" />
      /// </summary>
      /// <param name="value">
      /// The UnitAsString value to set.
      /// </param>
      internal void SetUnitAsString(string value)
      {
         this.WrappedVariable.SetUnitAsString(value);
      }

      /// <summary>
      /// Tries to get <see cref="ArrayWidth" />
      /// </summary>
      /// <param name="value">
      /// The ArrayWidth value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      private bool TryGetArrayWidth(out int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckGetArrayWidth(errorHandling, messages))
         {
            // The get only runs after the check passes. On failure the out value is the default.
            value = this.GetArrayWidth();
         }
         else
         {
            result = false;
            // A null width also means "not set", so callers must use the return value to detect
            // failure.
            value = default(int?);
         }

         return result;
      }

      /// <summary>
      /// Tries to get <see cref="ArrayWidth" />
      /// </summary>
      /// <param name="value">
      /// The value of the ArrayWidth property.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      public bool TryGetArrayWidth(out int? value, params EntityMessageContainer[] messages)
      {
         return this.TryGetArrayWidth(out value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to get <see cref="DataType" />
      /// </summary>
      /// <param name="value">
      /// The DataType value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      private bool TryGetDataType(out DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckGetDataType(errorHandling, messages))
         {
            value = this.GetDataType();
         }
         else
         {
            result = false;
            // null matches an unset data type. The bool result is the only reliable failure
            // signal.
            value = null;
         }

         return result;
      }

      /// <summary>
      /// Tries to get <see cref="DataType" />
      /// </summary>
      /// <param name="value">
      /// The value of the DataType property.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      public bool TryGetDataType(out DataTypePart value, params EntityMessageContainer[] messages)
      {
         return this.TryGetDataType(out value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to get <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The MaxValue value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      private bool TryGetMaxValue(out Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckGetMaxValue(errorHandling, messages))
         {
            value = this.GetMaxValue();
         }
         else
         {
            result = false;
            // A null limit is the same as an unset limit, so rely on the return value.
            value = default(Limit?);
         }

         return result;
      }

      /// <summary>
      /// Tries to get <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The value of the MaxValue property.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      public bool TryGetMaxValue(out Limit? value, params EntityMessageContainer[] messages)
      {
         return this.TryGetMaxValue(out value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to get <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The MinValue value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      private bool TryGetMinValue(out Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckGetMinValue(errorHandling, messages))
         {
            value = this.GetMinValue();
         }
         else
         {
            result = false;
            value = default(Limit?);
         }

         return result;
      }

      /// <summary>
      /// Tries to get <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The value of the MinValue property.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      public bool TryGetMinValue(out Limit? value, params EntityMessageContainer[] messages)
      {
         return this.TryGetMinValue(out value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to get <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The Scaling value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      private bool TryGetScaling(out ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         // This calls the virtual check, so subclass scaling rules apply here too.
         if (this.CheckGetScaling(errorHandling, messages))
         {
            value = this.GetScaling();
         }
         else
         {
            result = false;
            value = null;
         }

         return result;
      }

      /// <summary>
      /// Tries to get <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The value of the Scaling property.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      public virtual bool TryGetScaling(out ScalingPart value, params EntityMessageContainer[] messages)
      {
         return this.TryGetScaling(out value, ErrorHandlingEnum.ReturnMessages, messages);
      }
      
      /// <summary>
      /// Tries to get <see cref="UnitAsString" />
      /// </summary>
      /// <param name="value">
      /// The UnitAsString value.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      private bool TryGetUnitAsString(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckGetUnitAsString(errorHandling, messages))
         {
            value = this.GetUnitAsString();
         }
         else
         {
            result = false;
            // null is also a possible unit value, so rely on the return value.
            value = null;
         }

         return result;
      }

      /// <summary>
      /// Tries to get <see cref="UnitAsString" />
      /// </summary>
      /// <param name="value">
      /// The value of the UnitAsString property.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if get was successful. False otherwise.
      /// </returns>
      public bool TryGetUnitAsString(out string value, params EntityMessageContainer[] messages)
      {
         return this.TryGetUnitAsString(out value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to set <see cref="ArrayWidth" />
      /// </summary>
      /// <param name="value">
      /// The value to set.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      private bool TrySetArrayWidth(int? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         // The set only runs when the check passes. On false the old value remains.
         if (this.CheckSetArrayWidth(value, errorHandling, messages))
         {
            this.SetArrayWidth(value);
         }
         else
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      /// Tries to set <see cref="ArrayWidth" />
      /// </summary>
      /// <param name="value">
      /// The value of the ArrayWidth property to set.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      public bool TrySetArrayWidth(int? value, params EntityMessageContainer[] messages)
      {
         return this.TrySetArrayWidth(value, ErrorHandlingEnum.ReturnMessages, messages);
      }
      
      /// <summary>
      /// Tries to set <see cref="DataType" />
      /// </summary>
      /// <param name="value">
      /// The value to set.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      private bool TrySetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckSetDataType(value, errorHandling, messages))
         {
            this.SetDataType(value);
         }
         else
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      /// Tries to set <see cref="DataType" />
      /// </summary>
      /// <param name="value">
      /// The value of the DataType property to set.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      public bool TrySetDataType(DataTypePart value, params EntityMessageContainer[] messages)
      {
         return this.TrySetDataType(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to set <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The value to set.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      private bool TrySetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckSetMaxValue(value, errorHandling, messages))
         {
            this.SetMaxValue(value);
         }
         else
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      /// Tries to set <see cref="MaxValue" />
      /// </summary>
      /// <param name="value">
      /// The value of the MaxValue property to set.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      public bool TrySetMaxValue(Limit? value, params EntityMessageContainer[] messages)
      {
         return this.TrySetMaxValue(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to set <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The value to set.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      private bool TrySetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckSetMinValue(value, errorHandling, messages))
         {
            this.SetMinValue(value);
         }
         else
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      /// Tries to set <see cref="MinValue" />
      /// </summary>
      /// <param name="value">
      /// The value of the MinValue property to set.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      public bool TrySetMinValue(Limit? value, params EntityMessageContainer[] messages)
      {
         return this.TrySetMinValue(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      /// <summary>
      /// Tries to set <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The value to set.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      private bool TrySetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         // CheckSetScaling and SetScaling are both virtual, so a subclass may change what is
         // checked and how the scaling is stored.
         if (this.CheckSetScaling(value, errorHandling, messages))
         {
            this.SetScaling(value);
         }
         else
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      /// Tries to set <see cref="Scaling" />
      /// </summary>
      /// <param name="value">
      /// The value of the Scaling property to set.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      public virtual bool TrySetScaling(ScalingPart value, params EntityMessageContainer[] messages)
      {
         return this.TrySetScaling(value, ErrorHandlingEnum.ReturnMessages, messages);
      }
      
      /// <summary>
      /// Tries to set <see cref="UnitAsString" />
      /// </summary>
      /// <param name="value">
      /// The value to set.
      /// </param>
      /// <param name="errorHandling">
      /// The error Handling Enum.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      private bool TrySetUnitAsString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
         bool result = true;

         if (this.CheckSetUnitAsString(value, errorHandling, messages))
         {
            this.SetUnitAsString(value);
         }
         else
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      /// Tries to set <see cref="UnitAsString" />
      /// </summary>
      /// <param name="value">
      /// The value of the UnitAsString property to set.
      /// </param>
      /// <param name="messages">
      /// A container of messages containing additional information about the calling process. Here, a
      /// check of a value could fail for instance. In this case only one message is written, but other
      /// processes could generate more than one message. The messages container can provide a fully
      /// detailed report for audit trails.
      /// </param>
      /// <returns>
      /// Returns true, if set was successful. False otherwise.
      /// </returns>
      public bool TrySetUnitAsString(string value, params EntityMessageContainer[] messages)
      {
         return this.TrySetUnitAsString(value, ErrorHandlingEnum.ReturnMessages, messages);
      }

      #region  Property Unit

      /// <summary>
      /// Gets or sets the Unit property of the data interface element type object. This data interface element type unit should be
      /// specified when this data interface element is used to represent a physical value.
      /// </summary>
      /// <value>
      /// The unit as a string.
      /// </value>
      /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException">
      /// If the value cannot be retrieved or if the value cannot be set to the 
      /// required value due to the assignments of the model element the Unit property belongs to, this exception will be thrown.
      /// </exception>
      [System.ComponentModel.Category("Debug")]
      public string UnitAsString
      {
         get
         {
            string result;
            // With ThrowException a failed check throws, so null here is a real null unit.
            this.TryGetUnitAsString(out result, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetUnitAsString(value, ErrorHandlingEnum.ThrowException, new EntityMessageContainer[] { }); }
      }

      /// <summary>
      /// Gets or sets the <see cref="UnitAsString" />
      /// </summary>
      [System.ComponentModel.Category("Content")]
      public string UnitAsStringGui
      {
         get
         {
            string result;
            // With ReturnErrorString a failure returns null and records text under
            // "UnitAsStringGui".
            this.TryGetUnitAsString(out result, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { });
            return result;
         }

         set { this.TrySetUnitAsString(value, ErrorHandlingEnum.ReturnErrorString, new EntityMessageContainer[] { }); }
      }

      #endregion

      #endregion

      #endregion
   }
}
