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
	/// Detail that stores one max jitter float for a data interface element part; unlike the other
	/// details, it is tied to a data element.
	/// </summary>
	[global::System.Serializable()]
	public class MaxJitterDetail : DataInterfaceElementDetail
	{
    #region Property name constants
	  /// <summary>
	  /// Must match the name of the MaxJitterGui property, because the error entry is looked up
	  /// under this key.
	  /// </summary>
	  private const string MaxJitterPropertyName = "MaxJitterGui"; // Please use this name for checking the "is in"-status for the error messages (in case of [Gui]-Tagging).
		#endregion

    private float maxJitter;
		
		
    /// <summary>
    /// update entity from source entity (private functionality!)
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Primitives are copied before the base update runs, so the base already sees the new
      // jitter.
      this.InitializePrimitivesForCopy((MaxJitterDetail)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }
		
		/// <summary>
    /// Initializes a new instance of the <see cref="MaxJitterDetail"/> class.
    /// </summary>
    /// <param name="maxJitter">Input value for MaxJitter.</param>
    /// <param name="associatedInterfaceElement">Input value for DataInterfaceElementPart.</param>
    public MaxJitterDetail(float maxJitter, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementPart associatedInterfaceElement) : 
          base(associatedInterfaceElement)
    {
			// The field is assigned before InitializeByConstructor, because that call may persist
			// the entity.
			this.maxJitter = maxJitter;
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MaxJitterDetail"/> class by mapper. Constructor only for internal use!
    /// </summary>
    /// <param name="init">ORInitialize parameter object.</param>    
    public MaxJitterDetail(ORInitialize init) : base(init)
    {
    }

    
    /// <summary>
    /// Copy constructor. Constructor only for internal use!
    /// </summary>
    /// <param name="source">The source entity.</param>
    /// <param name="copyKind">The copy kind.</param>
    /// <param name="copyProtocol">copy protocol</param>
    protected MaxJitterDetail(MaxJitterDetail source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {      
      // Both copy kinds copy the float value; only the base constructor treats deep and shallow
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
		
		#region MaxJitterDetail.MaxJitter

		#region MaxJitterDetail.MaxJitter get methods
		internal bool CheckGetMaxJitter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{		  
		  // Only the GUI mode clears an earlier error mark; the check itself never fails, so the
		  // getters always succeed.
		  if(errorHandling==ErrorHandlingEnum.MarkPropertyAsInError)
		  {
		    this.PropertyErrorMessages.Remove(MaxJitterPropertyName);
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
    public bool CheckGetMaxJitter(params EntityMessageContainer[] messages)
    {
      return this.CheckGetMaxJitter(ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    
		[Category("Debug")]
		public float MaxJitter
		{
			get 
			{			
				float value;
        // The return value of TryGet is ignored here, because the check never fails.
        this.TryGetMaxJitter(out value, ErrorHandlingEnum.ThrowErrorOnPropertyIsInError); // explicitly call the Debug-version of the getter.
				return value;
			}
		}
		[Category("Content")]
		public float MaxJitterGui
		{
			get
			{
				float value;
        this.TryGetMaxJitter(out value, ErrorHandlingEnum.MarkPropertyAsInError); // explicitly call the GUI-version of the getter.
				return value;
			}
		}
		#endregion
		
	  #region MaxJitterDetail.MaxJitter deep copy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A copy protocol that already holds this entity returns the existing copy, so shared
			// or cyclic references are copied only once.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			MaxJitterDetail newEntity = new MaxJitterDetail(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy is finished by the mapper initializer, so it is not made persistent
			// here.
			newEntity.InitializeByORMapper();
			return newEntity;
		}		
		#endregion

		#region MaxJitterDetail.MaxJitter private getter
		private float GetMaxJitter()
		{
			return this.maxJitter;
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
      if(this.GetType() == typeof(MaxJitterDetail))
      { 
        this.InitializeSubsettedRolls();
      } 
      // MakePersistent comes after the roles are set up, and only for this exact type.
      if(this.GetType() == typeof(MaxJitterDetail))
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
			if(this.GetType() == typeof(MaxJitterDetail))
			{ 
				this.InitializeSubsettedRolls();
			}      
    }
		
    /// <summary>
    /// Shared by both copy constructors and ShallowEntityUpdate; any new primitive field must be
    /// added here.
    /// </summary>
    private void InitializePrimitivesForCopy(MaxJitterDetail source)
    {
      this.maxJitter = source.maxJitter;
    }

	
    /// <summary>
    /// Returns a shallow copy of this element.
    /// </summary>
    /// <returns>The shallow copy.</returns>
    public override object ShallowCopy()
    {
      // The copy protocol is null because a shallow copy does not follow references.
      MaxJitterDetail copy = new MaxJitterDetail(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this); // this copy must be initialized by the generic initializer (because always the same types are associated)
      return copy;
    }		
    
		#region MaxJitterDetail.MaxJitter internal getter

		#region MaxJitterDetail.MaxJitter TryGet methods
		/// <summary>
		/// When the check fails, value is 0.0f and false is returned, so a zero result cannot be
		/// told apart from a real jitter of zero without the return value.
		/// </summary>
		private bool TryGetMaxJitter(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isExecuted = true;
			if (this.CheckGetMaxJitter(errorHandling, messages))
			{
				value = this.GetMaxJitter();
			}
			else
			{
				isExecuted = false;
				value = 0.0f;
			}
			return isExecuted;
		}

    /// <summary>
    /// Gets the max jitter.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    ///   <c>true</c> if max jitter was retrieved; otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetMaxJitter(out float value, params EntityMessageContainer[] messages)
    {
      return this.TryGetMaxJitter(out value, ErrorHandlingEnum.ReturnResultInsteadOfThrowingError, messages);
    }
    #endregion		
		
		#endregion


	}
}
