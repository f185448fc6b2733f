using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes
{
	/// <summary>
	///		<i>Represents a String Type [CustomAttribute] [Serializable()].</i>
	/// </summary>
	/// <remarks>
	///  Created with HelpStringTemplate_csharp.st by A2L CODE GENERATOR V3.0
	/// </remarks>
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Reviewed: static analysis error")]
    public class StringAttribute : CustomAttribute
    {       
        private const string StringAttributeValuePropertyName = "StringAttributeValueGui";

        private  string stringAttributeValue;

        protected override void ShallowEntityUpdate (EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((StringAttribute) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Called by the ORMapper framework to initialize the <see cref="StringAttribute"/> after it has been instantiated.
        /// </summary>           
        public StringAttribute (ORInitialize init)
            : base (init)
        {
        }

        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", MessageId = "0", Justification = "Design exitation of code generation.")]
        protected StringAttribute(StringAttribute source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol) 
        {
            switch (copyKind)
            {
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="StringAttribute"/> class.
        /// </summary>
        public StringAttribute()
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        ///     Gets or sets the string value.
        /// </summary>
        // Return type string
        public string StringAttributeValue
        {
            get
            {
                string value;
                this.TryGetStringAttributeValue(out value, ErrorHandlingEnum.ExceptionThrowing);
                return value;
            }
            set
            {
                this.TrySetStringAttributeValue(value, ErrorHandlingEnum.ExceptionThrowing);
            }
        }
        
        public bool TryGetStringAttributeValue(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetStringAttributeValue(out value, ErrorHandlingEnum.TryGetReturnsFalse, messages);            
        }

        // Return type string
        private bool TryGetStringAttributeValue(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
			
	
            if (this.CheckGetStringAttributeValue(errorHandling, messages))
            {
                value = this.GetStringAttributeValue();
            }
            else
            {
                ok = false;
                value = default(string);
            }

            return ok;            
		}

        /// <summary>
        ///     Gets or sets the string value.
        /// </summary>
        // Return type string
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Property setter/getter mechanism used by the generator by design")]
        public string StringAttributeValueGui
        {
            get
            {
                string value;
                this.TryGetStringAttributeValue(out value, ErrorHandlingEnum.TryMethod);
                return value;
            }
            set
            {
                this.TrySetStringAttributeValue(value, ErrorHandlingEnum.TryMethod);
            }
        }

        /// <summary>
        ///     Checks whether the string value can be read.
        /// </summary>
        /// <param name="errorHandling">
		///		Kind of error handling.
		///	 </param>
        /// <param name="messages">
		///		Message container to hold checked errors.
		///	 </param>
        /// <returns>
        ///     True if no error occurred, false otherwise.
        /// </returns>
        internal bool CheckGetStringAttributeValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if(errorHandling == ErrorHandlingEnum.TryMethod)
		    {
			    // The stale validation message is cleared only in TryMethod mode.
			    PropertyErrorMessages.Remove(StringAttribute.StringAttributeValuePropertyName);
		    }

		    return true;
        }

        public bool CheckGetStringAttributeValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetStringAttributeValue(ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        /// <summary>
        ///     Checks whether the string value can be set.
        /// </summary>
        /// <param name="value">
		///		New value to set.
		///	 </param>
        /// <param name="errorHandling">
		///		Kind of error handling.
		///	 </param>
		/// <param name="messages">
		///		Message container to hold checked errors.
		///	 </param>
        /// <returns>
        ///     True if no error occurred, false otherwise.
        /// </returns>
        internal bool CheckSetStringAttributeValue(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if(errorHandling == ErrorHandlingEnum.TryMethod)
		    {
			    PropertyErrorMessages.Remove(StringAttribute.StringAttributeValuePropertyName);
		    }

		    // The only rule for setting the value is that the entity is writeable. The value
		    // itself is not checked.
		    bool ok = this.CheckIsWriteable(errorHandling, messages);
            return ok;
    	}
        
        public bool CheckSetStringAttributeValue(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetStringAttributeValue(value, ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        public bool TrySetStringAttributeValue(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetStringAttributeValue(value, ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        private bool TrySetStringAttributeValue(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            // The value is stored only when the check passes, so a read-only entity keeps its old
            // value.
            if (this.CheckSetStringAttributeValue(value, errorHandling, messages))
            {
                this.SetStringAttributeValue(value);
            }
            else
            {
                ok = false;
            }
            
            return ok;            
		}
        
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification="This is a generator issue because there the value is set directly to the field.")]
        // Return type string
        internal void SetStringAttributeValue(string value)
        {
            // String equality is by value, so an unchanged string records no undo command and
            // raises no notification.
            if (this.stringAttributeValue != value)
            {
                // The undo command is recorded before the field is overwritten, which lets it
                // capture the old value.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "StringAttributeValue", this.stringAttributeValue, value);
                this.stringAttributeValue = value;
                NotifyPropertyChanged ("StringAttributeValue");
            }                
        }
        
        // Return type string
        [SuppressMessage("Microsoft.Design", "CA1024:ConsidertoUsePropertiesWhereappropriate", Justification = "Internals are consistent: All entities have this method")]
        private string GetStringAttributeValue()
        {
            return this.stringAttributeValue;
        }

        /// <summary>
        /// Called by the ORMapper framework to initialize the <see cref="StringAttribute"/> after it has been instantiated.
        /// </summary>           
        public override void InitializeByORMapper()
        {
	        base.InitializeByORMapper();
            if (this.GetType() == typeof(StringAttribute))
            {
                this.InitializeSubsettedRolls();
            }
	    }

        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(StringAttribute))
            {
                this.InitializeSubsettedRolls();
                // Only instances of this exact type are made persistent at construction.
                this.MakePersistent();
            }
        }

        private void InitializePrimitivesForCopy(StringAttribute source)
        {
            this.stringAttributeValue = source.stringAttributeValue;
        }

        internal override object DeepCopy (ICopyProtocol copyProtocol)
        {
            // A copy that already exists in the protocol is returned, so shared references and
            // cycles map to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            StringAttribute order = new StringAttribute (this, CopyKind.DeepCopy, copyProtocol);            
            order.InitializeByORMapper();
            return order;
        }

        /// <summary>
        /// See <see cref="EntityBase.ShallowCopy()"/>.
        /// </summary>
        public override object ShallowCopy()
        {
            StringAttribute order = new StringAttribute (this, CopyKind.ShallowCopy, null);
			// A shallow copy is initialised from the source through InitializeShallowCopy.
			order.InitializeShallowCopy(this);
            return order;
        }
        
        /// <summary>
        ///     Gets or sets the value of the string attribute.
        /// </summary>
        public override object AttributeValue
        {
            get { return this.StringAttributeValue; }
            // A value that is not a string throws InvalidCastException. A null value is passed
            // through.
            set { this.StringAttributeValue = (string) value; }
        }
    }
}
