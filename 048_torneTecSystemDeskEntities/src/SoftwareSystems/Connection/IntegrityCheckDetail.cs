#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
	/// <summary>
	/// Detail that stores one integrity class string for an interface element part; the value is
	/// fixed at construction and has no setter.
	/// </summary>
	[global::System.Serializable()]
	public class IntegrityCheckDetail : InterfaceElementDetail
	{
    #region Property name constants
	  /// <summary>
	  /// Must match the name of the IntegrityClassGui property, because the error entry is looked
	  /// up under this key.
	  /// </summary>
	  private const string IntegrityClassPropertyName = "IntegrityClassGui"; // Please use this name for checking the "is in"-status for the error messages (in case of [Gui]-Tagging).
		#endregion

    private string integrityClass;
		
		
    /// <summary>
    /// update entity from source entity (private functionality!)
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Primitives are copied before the base update runs, so the base already sees the new
      // integrity class.
      this.InitializePrimitivesForCopy((IntegrityCheckDetail)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }
		
		/// <summary>
    /// Initializes a new instance of the <see cref="IntegrityCheckDetail"/> class.
    /// </summary>
    /// <param name="integrityClass">Input value for IntegrityClass.</param>
    /// <param name="associatedInterfaceElement">Input value for InterfaceElementPart.</param>
    public IntegrityCheckDetail(string integrityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart associatedInterfaceElement) : 
          base(associatedInterfaceElement)
    {
			// The field is assigned before InitializeByConstructor, because that call may persist
			// the entity.
			this.integrityClass = integrityClass;
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IntegrityCheckDetail"/> class by mapper. Constructor only for internal use!
    /// </summary>
    /// <param name="init">ORInitialize parameter object.</param>    
    public IntegrityCheckDetail(ORInitialize init) : base(init)
    {
    }

    
    /// <summary>
    /// Copy constructor. Constructor only for internal use!
    /// </summary>
    /// <param name="source">The source entity.</param>
    /// <param name="copyKind">The copy kind.</param>
    /// <param name="copyProtocol">copy protocol</param>
    protected IntegrityCheckDetail(IntegrityCheckDetail source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {      
      // Both copy kinds copy the plain string; only the base constructor treats deep and shallow
      // copies differently.
      switch(copyKind)
      {
        case CopyKind.DeepCopy:
          this.InitializePrimitivesForCopy(source);
          break;
        case CopyKind.ShallowCopy:
          this.InitializePrimitivesForCopy(source);
          break;
        default:
          String explanation = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(explanation);
      }
    }
		
		#region IntegrityCheckDetail.IntegrityClass

		#region IntegrityCheckDetail.IntegrityClass get methods
		internal bool CheckGetIntegrityClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		  
		  // Only the GUI mode clears an earlier error mark; the check itself never fails, so the
		  // getters always succeed.
		  if(errorHandling==ErrorHandlingEnum.MarkPropertyAsInError)
		  {
		    this.PropertyErrorMessages.Remove(IntegrityClassPropertyName);
		  }
			return true;
		}

    /// <summary>
    /// Checks whether this instance is valid for the get function.
    /// </summary>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if this instance is valid for get; otherwise, <c>false</c>.
    /// </returns>
    public bool CheckGetIntegrityClass(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIntegrityClass(ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    
		[Category("Debug")]
		public string IntegrityClass
		{
			get 
			{			
				string value;
        // The return value of TryGet is ignored here, because the check never fails.
        this.TryGetIntegrityClass(out value, ErrorHandlingEnum.ThrowErrorOnPropertyIsInError); // explicitly call the Debug-version of the getter.
				return value;
			}
		}
		[Category("Content")]
		public string IntegrityClassGui
		{
			get
			{
				string value;
        this.TryGetIntegrityClass(out value, ErrorHandlingEnum.MarkPropertyAsInError); // explicitly call the GUI-version of the getter.
				return value;
			}
		}
		#endregion
		
	  #region IntegrityCheckDetail.IntegrityClass deep copy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A copy protocol that already holds this entity returns the existing copy, so shared
			// or cyclic references are copied only once.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			IntegrityCheckDetail newEntity = new IntegrityCheckDetail(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy is finished by the mapper initializer, not by InitializeByConstructor,
			// so it is not made persistent here.
			newEntity.InitializeByORMapper();
			return newEntity;
		}		
		#endregion

		#region IntegrityCheckDetail.IntegrityClass private getter
		private string GetIntegrityClass()
		{
			return this.integrityClass;
		}
		#endregion

		#endregion

				
		/// <summary>
    /// initializer if constructed (NOT called by mapper!)
    /// </summary>
    private void InitializeByConstructor()
    { 
      // The exact type test means a derived class does not run this step from here, so it is not
      // done twice.
      if(this.GetType() == typeof(IntegrityCheckDetail))
      { 
        this.InitializeSubsettedRolls();
      } 
      // MakePersistent comes after the roles are set up, and only for this exact type.
      if(this.GetType() == typeof(IntegrityCheckDetail))
      { 
        this.MakePersistent(); 
      }
    }
    
    /// <summary>
    /// foreign initializer after mapper-call
    /// </summary>    
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
			if(this.GetType() == typeof(IntegrityCheckDetail))
			{ 
				this.InitializeSubsettedRolls();
			}      
    }
		
    /// <summary>
    /// Shared by both copy constructors and ShallowEntityUpdate; any new primitive field must be
    /// added here.
    /// </summary>
    private void InitializePrimitivesForCopy(IntegrityCheckDetail source)
    {
      this.integrityClass = source.integrityClass;
    }

	
    /// <summary>
    /// Returns a shallow copy of this element.
    /// </summary>
    /// <returns>The shallow copy.</returns>
    public override object ShallowCopy()
    {
      // The copy protocol is null because a shallow copy does not follow references.
      IntegrityCheckDetail copy = new IntegrityCheckDetail(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this); // this copy must be initialized by the generic initializer (because always the same types are associated)
      return copy;
    }		
    
		#region IntegrityCheckDetail.IntegrityClass internal getter

		#region IntegrityCheckDetail.IntegrityClass TryGet methods
		/// <summary>
		/// When the check fails, value is null and false is returned; with the check shown this
		/// never happens.
		/// </summary>
		private bool TryGetIntegrityClass(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isExecuted = true;
			if (this.CheckGetIntegrityClass(errorHandling, messages))
			{
				value = this.GetIntegrityClass();
			}
			else
			{
				isExecuted = false;
				value = null;
			}
			return isExecuted;
		}

    /// <summary>
    /// Gets the integrity class.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if integrity class was retrieved; otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIntegrityClass(out string value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIntegrityClass(out value, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    #endregion		
		
		#endregion


	}
}
