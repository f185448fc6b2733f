/*
 * Stores a Uri as a custom attribute value and routes every read and write through check-then-act
 * methods parameterized by ErrorHandlingEnum. The plain property passes ExceptionThrowing, the Gui
 * property passes TryMethod (which first clears the stored error message for the Gui key), and the
 * public Try and Check overloads pass TryGetReturnsFalse. A write runs the writeability check,
 * then the value check, and only then stores the value, recording an undo command and raising a
 * change notification. Copying, both deep and shallow, transfers the Uri reference through
 * InitializePrimitivesForCopy.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes
{
    /// <summary>
    ///     Represents a custom file attribute that is specified for a scope(tool dependent or tool independent context group, implementation, ImplementationVariant).
    /// </summary>
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Reviewed: static analysis error")]
    public class CustomFileAttribute : CustomAttribute
    { 
        /// <summary>
        /// Key under which errors for the Gui accessor live in PropertyErrorMessages; only the
        /// TryMethod path removes it, so errors reported through the other modes are not cleared by
        /// this class.
        /// </summary>
        private const string FileAttributeValuePropertyName = "FileAttributeValueGui";

        /// <summary>
        /// Backing field; stays null until a value is set or copied in.
        /// </summary>
        private Uri fileAttributeValue;

        protected override void ShallowEntityUpdate (EntityBase sourceEntity)
        {
            // The cast throws InvalidCastException if sourceEntity is not a CustomFileAttribute;
            // the Uri is taken over before the base class updates its own state.
            this.InitializePrimitivesForCopy((CustomFileAttribute) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }        

        /// <summary>
        /// Called by the ORMapper framework to initialize the <see cref="CustomFileAttribute"/> after it has been instantiated.
        /// </summary>           
        public CustomFileAttribute (ORInitialize init)
            : base (init)
        {
        }

        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", MessageId = "0", Justification = "Design exitation of code generation.")]
        protected CustomFileAttribute(CustomFileAttribute source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol) 
        {
            // Deep and shallow copies treat the Uri the same way, copying the reference; any other
            // CopyKind value, such as an undefined integer cast to the enum, ends in
            // ArgumentException.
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
        ///     Initializes a new instance of the <see cref="CustomFileAttribute"/> class.
        /// </summary>
        public CustomFileAttribute()
        {
            // Runs subsetted-role setup and MakePersistent only for exact CustomFileAttribute
            // instances; the ORMapper and copy constructors skip this.
            this.InitializeByConstructor();
        }

        /// <summary>
        ///     Returns or sets the file.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Property setter/getter mechanism used by the generator by design")]
        public Uri FileAttributeValue
        {
            get
            {
                Uri value;
                // The bool result is discarded here; if the check failed, the getter would return
                // null because the out value is set to default.
                this.TryGetFileAttributeValue(out value, ErrorHandlingEnum.ExceptionThrowing);
                return value;
            }
            set
            {
                this.TrySetFileAttributeValue(value, ErrorHandlingEnum.ExceptionThrowing);
            }
        }
        
        public bool TryGetFileAttributeValue(out Uri value, params EntityMessageContainer[] messages)
        {
            // Same read path as the property, but in TryGetReturnsFalse mode, so a failed check is
            // reported by returning false.
            return this.TryGetFileAttributeValue(out value, ErrorHandlingEnum.TryGetReturnsFalse, messages);            
        }

        // Return type Uri
        private bool TryGetFileAttributeValue(out Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
			
	
            // The out parameter must be assigned on both branches, hence the null default when the
            // check fails.
            if (this.CheckGetFileAttributeValue(errorHandling, messages))
            {
                value = this.GetFileAttributeValue();
            }
            else
            {
                ok = false;
                value = default(Uri);
            }

            return ok;            
		}
        
        /// <summary>
        ///     Returns or sets the file.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Property setter/getter mechanism used by the generator by design")]
        public Uri FileAttributeValueGui
        {
            get
            {
                Uri value;
                // TryMethod mode clears the previous Gui error entry before checking, so a stale
                // message from an earlier read or write is not shown again.
                this.TryGetFileAttributeValue(out value, ErrorHandlingEnum.TryMethod);
                return value;
            }
            set
            {
                this.TrySetFileAttributeValue(value, ErrorHandlingEnum.TryMethod);
            }
        }

        /// <summary>
        ///     Checks whether the file can be read.
        /// </summary>
        /// <param name="messages">
		///		Message container to hold checked errors.
		///	 </param>
        /// <returns>
        ///     True if no error occurred, false otherwise.
        /// </returns>
        public bool CheckGetFileAttributeValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetFileAttributeValue(ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        internal bool CheckGetFileAttributeValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Reading never fails: the check only clears the Gui error entry in TryMethod mode and
            // then reports success.
            if(errorHandling == ErrorHandlingEnum.TryMethod)
		    {
			    PropertyErrorMessages.Remove(CustomFileAttribute.FileAttributeValuePropertyName);
		    }

		    return true;
        }

        /// <summary>
        ///     Checks whether the file can be set.
        /// </summary>
        /// <param name="value">
		///		New value to set.
		///	 </param>
		/// <param name="messages">
		///		Message container to hold checked errors.
		///	 </param>
        /// <returns>
        ///     True if there was no error, false otherwise.
        /// </returns>
        public bool CheckSetFileAttributeValue(Uri value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetFileAttributeValue(value, ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        internal bool CheckSetFileAttributeValue(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if(errorHandling == ErrorHandlingEnum.TryMethod)
		    {
			    PropertyErrorMessages.Remove(CustomFileAttribute.FileAttributeValuePropertyName);
		    }

		    // Writeability is checked first; the && short-circuits, so the value check runs only
		    // for a writeable entity and at most one of them adds messages.
		    bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.InternalCheckSetFileAttributeValue(value, errorHandling, messages);
            return ok;
    	}
        
        public bool TrySetFileAttributeValue(Uri value, params EntityMessageContainer[] messages)
        {
            return this.TrySetFileAttributeValue(value, ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        private bool TrySetFileAttributeValue(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;

            // The field changes only when both checks pass; on failure it keeps its old value and
            // false is returned.
            if (this.CheckSetFileAttributeValue(value, errorHandling, messages))
            {
                this.SetFileAttributeValue(value);
            }
            else
            {
                ok = false;
            }
            
            return ok;            
		}

        internal bool InternalCheckSetFileAttributeValue(Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // No rule on the value itself, so any Uri, including null, is accepted.
            bool ok = true;
            return ok;
		}
        
        // Return type Uri
        internal void SetFileAttributeValue(Uri value)
        {
            if (this.fileAttributeValue != value)
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "FileAttributeValue", this.fileAttributeValue, value);
                this.fileAttributeValue = value;
                NotifyPropertyChanged ("FileAttributeValue");
            }                
        }
        
        // Return type Uri
        [SuppressMessage("Microsoft.Design", "CA1024:ConsidertoUsePropertiesWhereappropriate", Justification = "Internals are consistent: All entities have this method")]
        private Uri GetFileAttributeValue()
        {
            return this.fileAttributeValue;
        }
        
        /// <summary>
        /// Called by the ORMapper framework to initialize the <see cref="CustomFileAttribute"/> after it has been instantiated.
        /// </summary>           
        public override void InitializeByORMapper()
        {
	        base.InitializeByORMapper();
            // The exact-type test skips this step for instances of derived types.
            if (this.GetType() == typeof(CustomFileAttribute))
            {
                this.InitializeSubsettedRolls();
            }
	    }

        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(CustomFileAttribute))
            {
                this.InitializeSubsettedRolls();
                // Only a newly constructed attribute is made persistent; objects created by the
                // ORMapper or by copying do not pass through here.
                this.MakePersistent();
            }
        }

        private void InitializePrimitivesForCopy(CustomFileAttribute source)
        {
            this.fileAttributeValue = source.fileAttributeValue;
        }

        internal override object DeepCopy (ICopyProtocol copyProtocol)
        {
            // If this entity was already copied within the same deep copy, the existing copy is
            // returned, so repeated references map to one copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            CustomFileAttribute order = new CustomFileAttribute (this, CopyKind.DeepCopy, copyProtocol);            
            order.InitializeByORMapper();
            return order;
        }

        /// <summary>
        /// See <see cref="EntityBase.ShallowCopy()"/>.
        /// </summary>
        public override object ShallowCopy()
        {
            // A shallow copy has no copy protocol and finishes with InitializeShallowCopy instead
            // of InitializeByORMapper.
            CustomFileAttribute order = new CustomFileAttribute (this, CopyKind.ShallowCopy, null);
			order.InitializeShallowCopy(this);
            return order;
        }

        /// <summary>
        ///     Gets or sets the value of the custom file attribute.
        /// </summary>
        public override object AttributeValue
        {
            get { return this.FileAttributeValue; }
            // Goes through the exception-throwing setter; a non-Uri value makes the cast throw
            // InvalidCastException, while null passes through.
            set { this.FileAttributeValue = (Uri) value; }
        }
    }
}
