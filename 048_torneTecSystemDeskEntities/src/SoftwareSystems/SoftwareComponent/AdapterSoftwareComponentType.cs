using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Projects;

using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.Simulations;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
  /// <summary>
  /// Represents a class 'AdapterSoftwareComponentType'.
  /// </summary> 
  [Serializable()]
  public 
  class AdapterSoftwareComponentType : AtomicSoftwareComponentType, IAdapterSoftwareComponentType, IAtomicSoftwareComponentType, ISoftwareComponentType, IBrowsableEntity, ILockableElement, IVCElement, IARElement, IPackageElement, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IContainsCustomAttributes, IContainsManagementInformation, IEntityBaseExternal, IEntityId, IPossibleORefTarget, ISortable, IComparable, IComparable<INamedEntity>, IAdapterSoftwareComponent, IAtomicSoftwareComponent, ISoftwareComponent, IEntityType, IAdapterSoftwareComponentInformation, IAtomicSoftwareComponentInformation, ISoftwareComponentInformation
  {
    #region Factories    
      /// <summary> 
      /// The property is responsable for the default icon of the class AdapterSoftwareComponentType.
      /// This icon will be used every time when no specified icon can be assigned.
      /// </summary>        
      public static readonly
      KeyValuePair<string, Image> DefaultIcon = 
        new  KeyValuePair<string, Image>("Entities.SoftwareSystems.AdapterSoftwareComponentIcon" ,torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.AdapterSoftwareComponentIcon);
      /// <summary> 
      ///  Gets a string collection holds all entity icons for the class AdapterSoftwareComponentType.
      /// </summary>   
      public static readonly
      KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
        {
          DefaultIcon
        };

      /// <summary> 
      /// The method returns the default icon of the class AdapterSoftwareComponentType.
      /// </summary>
      public
	    static
      Image DefaultEntityIcon { 
        get{ 
          return DefaultIcon.Value;
        }
      }
      
      /// <summary> 
      /// The factory method to create a new instance of the 
      ///  class AdapterSoftwareComponentType in context of a project.
      /// </summary>
      /// <param name="owner">
      ///   Owner of a new instance.
      /// </param>
      /// <returns> The created new instance of AdapterSoftwareComponentType.</returns> 
      public 
      static AdapterSoftwareComponentType CreateNewAdapterSoftwareComponentType(LibraryFolder owner) {
        // The generated name is unique among the owner's members and starts with
        // AdapterSoftwareComponentPrefix. A null owner throws NullReferenceException.
        string validName = ((IDerivedNamedEntityList<NamedEntity>)owner.OwnedMembers).GenerateValidNameWithPrefix(AdapterSoftwareComponentPrefix);
        return new AdapterSoftwareComponentType(validName, owner);			
      }
       
      /// <summary> 
      /// Gets the prefix for the ending of the new instance created by the factory methods.
      /// </summary>
      /// <returns> The prefix for new instance created by the factory methods.</returns>
      public
      static string AdapterSoftwareComponentPrefix {
        get {
          return torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.AdapterSoftwareComponentPrefix;
        }
      }
	
      #endregion 
      /// <summary>
      /// Standard constructor initializes a instance of type AdapterSoftwareComponentType   inside the specified owner.
      /// </summary> 
      /// <param name="name">
      /// Name of the new instance of class AdapterSoftwareComponentType.
      /// </param>
      /// <param name="owner">
      /// Owner of the instance of AdapterSoftwareComponentType.
      /// </param>
      public AdapterSoftwareComponentType(string name, LibraryFolder owner): 
         base(name, owner)
      {
        this.InitializeByConstructor();
      }
      
      /// <summary> 
      /// Gets a string collection holds all entity icons of the entity including base classex for the class AdapterSoftwareComponentType.
      /// </summary>   
      public 
      override 
      EntityImageDictionary EntityImages
      {  
        get{ 
           // The result holds the base class images plus this type's icons.
           return base.EntityImages.AddRange(AllIcons);
        }
      }
      
      /// <summary> 
      ///  Gets default image information for the class AdapterSoftwareComponentType.
      /// </summary>
      public 
      override 
      KeyValuePair<string, Image> DefaultImageInformation
      {
        get
        {
          return DefaultIcon;
        }
      }
    
      # region AdapterSoftwareComponentSelection
      /// <summary>
      /// The class represents an undo store that contains the value of a 
      /// AdapterSoftwareComponentType.
      /// </summary>
      [Serializable()]
      public class AdapterSoftwareComponentSelection
      {
        /// <summary>
        /// Standard ctor of the store class.
        /// </summary>
        public AdapterSoftwareComponentSelection() {}
        /// <summary>
        /// Store ctor of the store class.
        /// </summary>        
        /// <param name="selectedType">
        /// A value of the type <strong>AdapterSoftwareComponentType</strong>.
        /// </param>  
        public AdapterSoftwareComponentSelection(AdapterSoftwareComponentType selectedType) { 
          // Only the reference is kept, so later changes to the component show through this store.
          this.selectedType = selectedType; }
    
        private AdapterSoftwareComponentType selectedType;
        
        /// <summary>
        /// Get property of the value.
        /// </summary>
        public AdapterSoftwareComponentType SelectedType { get {return this.selectedType; } }
      }

  
	# endregion 
	
	 #region Initialization of the entity    
	  /// <summary>
	  /// Initializes an instance of type AdapterSoftwareComponentType using the ORInitialize info.
	  /// </summary>
	  /// <param name="init">
	  ///   Must be the current instance.
	  /// </param>
     public 
     AdapterSoftwareComponentType(ORInitialize init) : base(init) {
     }
     #endregion 
	  
	  # region ICloneableEntity 
	  #region Copy

    
    /// <summary>
    /// Inner copy constructor.
    /// </summary>       
    protected 
     AdapterSoftwareComponentType(AdapterSoftwareComponentType source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base (source, copyKind, copyProtocol) 
    {
      // Only shallow and deep copies are accepted. Any other value throws ArgumentException after
      // the base constructor has already run.
      switch(copyKind) {
        case CopyKind.DeepCopy:
        case CopyKind.ShallowCopy:
          break;
        default:
             string exceptionStringResult;
             exceptionStringResult = 
               string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
        throw new System.ArgumentException(exceptionStringResult);      
      }
        
     }

    /// <summary>
    ///   The method <strong>DeepCopy</strong> is the essental method of the interface
    ///   <strong>ICloneableEntity</strong> and clones a complete network of classes
    ///   implementing the interface <strong>IEntityBase</strong>.
    /// </summary>
    /// <remarks>
    ///   To guarantee the class consistency of the model you have to handle the
    ///   sequence of copies carefully. To manage the class consistency for copies
    ///   that the method has a parameter <strong>CopyProtocol</strong>.  
    ///   The method is always called at source instance which service is requested.  
    ///   It's only important to consider following rule: Always clone a subsetted   
    ///   role of an entity together with all more common subsetted roles.   
    /// </remarks>
    /// <param name="copyProtocol">
    ///   Protocol object to manage the consistency of a sequence of copy processes.
    /// </param>
    /// <returns>
    ///   Returns the deep copy of the <strong>IEntityBase</strong> object.
    /// </returns>
    internal override 
    object 
       DeepCopy(ICopyProtocol copyProtocol) 
    {
      // An instance already copied in this protocol returns its earlier copy, which keeps shared
      // references shared.
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      AdapterSoftwareComponentType copy
        = new AdapterSoftwareComponentType(this, CopyKind.DeepCopy, copyProtocol);    
      // A deep copy is finished as if it had been loaded from storage.
      copy.InitializeByORMapper();    
      return copy;
    } 
    /// <summary>
    ///   The method <strong>ShallowCopy</strong> is one method of the interface
    ///   <strong>ICloneableEntity</strong> and clones the instance.
    /// </summary>
    /// <returns>
    ///   Returns the shallow copy of the <strong>IEntityBase</strong> object.
    /// </returns>
    public
    override 
    object 
      ShallowCopy()
    {      
      AdapterSoftwareComponentType copy
        = new AdapterSoftwareComponentType(this, CopyKind.ShallowCopy, null);
      // Unlike DeepCopy, a shallow copy is initialised from its source rather than through
      // InitializeByORMapper.
      copy.InitializeShallowCopy(this);
      return copy;
    }
    #endregion     
	#endregion 
		# region Initialization of entity instance
	private
    void InitializeByConstructor()
    {
      // These steps run only for the exact type. A subclass does them in its own constructor, so
      // they are not repeated.
      if (this.GetType() == typeof(AdapterSoftwareComponentType) ) 
      {
        // Initializes the calculated roles 'SubsettedRolls'.        
        this.InitializeSubsettedRolls();
      }
      // The object is made persistent only after its subsetted roles exist, so it is stored with
      // them in place.
      if (this.GetType() == typeof(AdapterSoftwareComponentType)) 
      {
        // load default values to object context
        this.MakePersistent();             
      }
    }
	
	  /// <summary>
    /// This method is called at deserialization and all copy processes.
    /// It initializes the mandatory members of the class.
    /// </summary> 
    public override void InitializeByORMapper() {
      // For the exact type, the base initialisation runs first, then this type's subsetted roles.
      // Subclasses get only the base step here and add their own.
      if (this.GetType() == typeof(AdapterSoftwareComponentType)) { 
        // Initializes the calculated roles 'SubsettedRolls'.     
        base.InitializeByORMapper();   
        this.InitializeSubsettedRolls();
      } else {
        base.InitializeByORMapper();         
      }
    }    
	#endregion
		#region Management
    #endregion 
  }
}
