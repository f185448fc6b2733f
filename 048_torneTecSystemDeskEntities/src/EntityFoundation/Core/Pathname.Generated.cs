using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    ///     Represents a pathname of a model element of the current implementation.
    /// </summary>
    /// <remarks>Created with HelpStringTemplate_csharp.st by A2L CODE GENERATOR V3.0</remarks>
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Reviewed: static analysis error")]
    public partial class Pathname : EntityBase
    {
        private const string ElementNamePropertyName = "ElementNameGui";
    
        // Path separator
        /// <summary>
        ///     Symbol is used to separate path elements.
        /// </summary>
        public const string Separator = "/";
        
        /// <summary>
        /// <i>Represents the path of the parent element. It consists of all path segments except the last one.</i>
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Path
        {
            get
            {
                // When there is only one segment the parent path starts empty, so a single-segment
                // pathname has an empty Path. Example: "a/b/c" gives "a/b" and "a" gives "".
                var pathString = new StringBuilder(this.nameList.Count > 1 ? this.nameList[0] : string.Empty);
                // The loop stops before the last index, which leaves the element's own segment out
                // of the parent path.
                for (Int32 i = 1; i < this.nameList.Count - 1; i++)
                {
                    pathString.AppendFormat("{0}{1}", Separator, this.nameList[i]);
                }
                return pathString.ToString();
            }
        }        

        /// <summary>
        /// This adds a segment in place and returns the same instance so that calls can be chained.
        /// A null segment is rejected.
        /// </summary>
        internal Pathname AppendPathSegment(string pathElement)
        {
            DoAssert.IfArgumentNull (pathElement, "pathElement");
            this.nameList.Add(pathElement);
            return this;
        }

        private string elementName;
        
        /// <summary>
        /// <i>Represents the model element specified by this pathname.</i>
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FullPath
        {
            get
            {
                // An empty name list gives an empty string. Empty segments stay in place, so
                // splitting "a//b" and joining it again gives "a//b" back.
                var pathString = new StringBuilder(0);
                if (this.nameList.Count > 0)
                {
                    pathString.Append(this.nameList[0]);
                }
                for (Int32 i = 1; i < this.nameList.Count; i++)
                {
                    pathString.AppendFormat("{0}{1}", Pathname.Separator, this.nameList[i]);
                }
                return pathString.ToString();
            }
        }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified <see cref="Pathname"/> instance.
        /// </summary>
        /// <param name="obj">The <see cref="Pathname"/> instance to check if it is equal to this instance.</param>
        /// <returns>True if both pathnames consist of the same path elements.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="0", Justification = "This object is checked before it is accessed." )]
        public override bool Equals(object obj)
        {
            // Only another Pathname is compared segment by segment. Any other object falls back to
            // the base equality.
            if (obj is Pathname)
            {
                return this.Equals((Pathname)obj);                
            }
            return base.Equals(obj);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "This object is checked before it is accessed.")]
        public bool Equals(Pathname obj)
        {
            // The segment counts must match first, so that the indexed loop below cannot run past
            // the end of the other list.
            if (obj.NameList.Count != this.NameList.Count)
            {
                return false;
            }

            for (Int32 index = 0; index < this.NameList.Count; index++)
            {
                // Segments are compared with the string operator, which is ordinal and
                // case-sensitive.
                if (this.NameList[index] != obj.NameList[index])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method is overwritten to satisfy the compiler.
        /// </summary>
        /// <returns>int</returns>
        [SuppressMessage("Microsoft.Usage", "CA2303:WarnWhenGetHashCodeIsInherited", Justification = "Equals is overridden and compares properties of the instance.")]
        [SuppressMessage("Microsoft.Design", "CA1024:ConsidertoUsePropertiesWhereappropriate", Justification = "Internals are consistent: All entities have this method")]
        public override int GetHashCode()
        {
	        // The hash code comes from the segments, so pathnames that are equal by Equals give the
	        // same hash code.
	        return this.FullPath.GetHashCode();
        }

        protected override void ShallowEntityUpdate (EntityBase sourceEntity)
        {
		    // Primitives are copied before the base update runs, which keeps the same order as the
		    // copy constructor.
		    this.InitializePrimitivesForCopy((Pathname) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        private StringBuilder pathString = null;
        IList<string> nameList = new List<string>();

        /// <summary>
        ///     Split String to PathElements.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Design error from Code generator because this parameter is IList")]
        public Pathname(string pathString)
        {
            DoAssert.IfArgumentNull (pathString, "pathString");            

            // An empty string gives zero segments. Any non-empty string gives at least one
            // segment, because the split keeps empty entries.
            if (pathString.Length > 0)
            {
                // StringSplitOptions.None keeps empty segments, so "/a" gives "" and "a", and the
                // segment count matches the separators plus one.
                string[] pathElements = pathString.Split (new string[] { Separator }, StringSplitOptions.None);
                foreach (var item in pathElements)
	            {
                    this.nameList.Add(item);
                }
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Pathname"/> class.
        /// </summary>
        public Pathname()
        {            
        }

        /// <summary>
        /// This always succeeds, so reading ElementName never fails.
        /// </summary>
        internal bool InternalCheckGetElementName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        ///     Returns the smart part of the path
        /// </summary>
        /// <returns>
        ///     The smart part of the Path.
        /// </returns>
        /// <seealso cref="Path" />
        public string ElementName
        {
            get
            {
                string value;
                // The return value is ignored here. In ExceptionThrowing mode a failed check is
                // expected to throw rather than return false.
                this.TryGetElementName(out value, ErrorHandlingEnum.ExceptionThrowing);
                return value;
            }
        }
        
        // Return type string
        public bool TryGetElementName(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetElementName(out value, ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        // Return type string
        private bool TryGetElementName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ok = true;
			
	
            if (this.CheckGetElementName(errorHandling, messages))
            {
                value = this.GetElementName();
            }
            else
            {
                ok = false;
                value = default(string);
            }

            return ok;            
		}

        /// <summary>
        ///     Returns the smart part of the path.
        /// </summary>
        /// <param name="messages">
        ///		Message container to hold checked errors.
        ///	 </param>
        /// <returns>
        ///     True if the smart part of the Path could be determined, false otherwise.
        /// </returns>
        /// <seealso cref="Path" />
        public bool CheckGetElementName(params EntityMessageContainer[] messages)
        {
            return this.CheckGetElementName(ErrorHandlingEnum.TryGetReturnsFalse, messages);
        }

        internal bool CheckGetElementName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only the GUI-style TryMethod mode clears the stale validation message for this
            // property before the check runs again.
            if(errorHandling == ErrorHandlingEnum.TryMethod)
		    {
			    PropertyErrorMessages.Remove(Pathname.ElementNamePropertyName);
		    }

		    bool ok = this.InternalCheckGetElementName(errorHandling, messages);
		    return ok;
        }

        // Return type string
        private string GetElementName()
        {
            // This returns the elementName field. The constructors shown never set that field from
            // the segments; only a copy fills it.
            return this.elementName;
         }
        
        protected Pathname(Pathname source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol) 
        {
            // Both copy kinds take the same primitives. Any other enum value throws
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
        ///		<para>
        ///		 Used internally by undo redo to set value of Pathname.
        ///	 </para>
        /// </summary>
        /// <param name="value">
        ///		The new value for PathString.
        ///	 </param>
        internal void SetPathString (StringBuilder value)
        {
            // This compares references, so only a different StringBuilder instance records an undo
            // command and raises a change notification.
            if (this.pathString != value)
            {
                // The undo command is recorded before the field changes, so that it captures the
                // old value.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand (this, "PathString", this.pathString, value);
                this.pathString = value;
                NotifyPropertyChanged ("PathString");
            }                
        }

        // StringBuilder
        [SuppressMessage("Microsoft.Design", "CA1024:ConsidertoUsePropertiesWhereappropriate", Justification = "Internals are consistent: All entities have this method")]
        private StringBuilder GetPathString()
        {
            return this.pathString;
        }
        
        // StringBuilder
        [SuppressMessage("Microsoft.Design", "CA1024:ConsidertoUsePropertiesWhereappropriate", Justification = "Internals are consistent: All entities have this method")]
        private StringBuilder PathString
        {
            get
            {
                return this.GetPathString();
            }
            set
            {
                this.SetPathString (value);
            }
        }

	    private void InitializeByConstructor()
        {
            // Subsetted roles are set up only for the exact type, which leaves subclasses to do
            // their own setup.
            if (this.GetType() == typeof(Pathname))
            {
                this.InitializeSubsettedRolls();
            }
        }

        private void InitializePrimitivesForCopy(Pathname source)
        {
            this.elementName = source.elementName;
            // The name list is shared with the source and not cloned. Appending a segment to
            // either instance changes both.
            this.nameList = source.nameList;
		    this.pathString = source.pathString;
        }

        internal override object DeepCopy (ICopyProtocol copyProtocol)
        {
            // A copy that already exists in the protocol is reused. This keeps shared references
            // and cycles to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            Pathname order = new Pathname (this, CopyKind.DeepCopy, copyProtocol);            
            order.InitializeByORMapper();
            return order;
        }

        /// <summary>
        /// See <see cref="EntityBase.ShallowCopy()"/>.
        /// </summary>
        public override object ShallowCopy()
        {
            Pathname order = new Pathname (this, CopyKind.ShallowCopy, null);
			order.InitializeByORMapper();
            return order;
        }
        
        /// <summary>
        /// <i>Represents the complete pathname here.</i>
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Initialize of business classes.")]        
        [System.ComponentModel.Browsable(false)]
        public IList<string> NameList
        { 
            get { return this.nameList; } 
        }

        /// <summary>
        /// Makes the implicit type cast into a string. 
        /// </summary>
		/// <param name="path">The pathname to convert.</param>
        /// <returns>The full path.</returns>
        public static implicit operator string(Pathname path)
        {
            // A null Pathname throws NullReferenceException here instead of converting to null.
            return path.ToString();
        }

        /// <summary>
        /// Returns the full path.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", Justification="For efficiency reasons current culture is kept.")]
        public override String ToString()
        {
            return this.FullPath.ToString();
        }        
    }
}
