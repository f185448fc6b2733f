using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{

#region Schema Definition Attribute

  /// <summary>
  ///   Represents a signal IPdu value.
  /// </summary>
  /// <remarks>
  /// A signal IPdu is a basic PDU that contains signals as a component. It is included directly in a frame. An unused bit within a signal IPdu may be re-used for other signal data.
  /// <para>Inherits from <see cref="IPduValue"/> and <see cref="IAffectsSystemSignals"/></para><para>A signal IPdu contains
  ///  * <see cref="ISignalToIPduMappingValue">signal to IPdu mappings</see>ValueType.OrderedCollection
  ///  * an <see cref="IPduTiming">IPdu timing</see>
  /// </para> 
  /// <para>Relevant members defined by model:
  ///  * Associations
  ///      * SignalToPduMappings (<see cref="SignalIPduValue.SignalToPduMappings">see members</see>)
  ///      * IPduTimingSpecification (<see cref="SignalIPduValue.IPduTimingSpecification">see members</see>)
  ///  * Methods
  ///      * CheckSystemSignalNotContainedInSignalToPduMappings (<see cref="CheckSystemSignalNotContainedInSignalToPduMappings( ISignalValue)"/>)
  ///      * ISortTypeEntity::SortChilds (<see cref="SortChilds"/>)
  /// </para></remarks>
  [Persistent]
  [ContextID(101, 820, 11), StandardIcon(typeof(CommunicationResources), @"_033622_16") ]
  [DomainClassInfo(), IsSearchable, ElementTypeName( "Signal IPDU")]
  [Serializable]
  public class SignalIPduValue : IPduValue, IChildSortableEntity, IAffectsSystemSignals
  {
  #region Fields

    [OwnedEntities]
    private IPduTiming iPduTimingSpecification;

    [OwnedMembers]
    private OrderedEntityList<ISignalToIPduMappingValue> signalToPduMappings;

    private static DomainClassInfo staticClassInfo;

  #endregion

  #region Constructors

    /// <summary>
    /// Creates a new signal IPdu with the given name in the given communication folder.
    /// </summary>
    /// <param name="name">name of the new signal IPdu</param>
    /// <param name="owner">owning communication folder</param>
    public SignalIPduValue(string name, CommunicationFolderValue owner)
      : base(name, owner)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Creates a new signal IPdu with a default name in the given communication folder.
    /// </summary>
    /// <param name="owner">owning communication folder</param>
    public SignalIPduValue(CommunicationFolderValue owner)
      : this(DefaultName(owner, null), owner)
    {
    }

    /// <summary>
    /// Copy constructor used by DeepCopy; owned children are deep-copied through the same protocol
    /// so shared references in the copied graph resolve to the same copies.
    /// </summary>
    private SignalIPduValue(SignalIPduValue source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      if (source.iPduTimingSpecification != null)
      {
        iPduTimingSpecification = source.iPduTimingSpecification.DeepCopy(copyProtocol) as IPduTiming;
      }
      else
      {
        iPduTimingSpecification = null;
      }
      // The mapping list is always copied, so the source list must not be null; a null timing is
      // carried over as null.
      signalToPduMappings = source.signalToPduMappings.DeepCopy(copyProtocol) as OrderedEntityList<ISignalToIPduMappingValue>;
      // Copied children still point at the source owner until the owner is updated to this copy.
      UpdateOwnerAfterCopy(iPduTimingSpecification);
      signalToPduMappings.UpdateEntityListOwnerAfterCopy(this);
    }

    private static string DefaultName(CommunicationFolderValue owner, string proposalName)
    {
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.SignalIPduValueName, proposalName);
    }

    private void Initialize()
    {
      // Every new instance starts with an empty mapping list and its own timing, so
      // IPduTimingSpecification is never null after construction.
      signalToPduMappings = new OrderedEntityList<ISignalToIPduMappingValue>((BaseElement)this);
      iPduTimingSpecification = new IPduTiming(this);
    }

    private void InitializeByConstructor()
    {
      Initialize();
    }

    /// <summary>
    /// Removes the reference to a deleted property child.
    /// </summary>
    /// <param name="child">the deleted child</param>
    /// <returns><see langword="true" /> if the child was held by this element.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // When the owned timing is deleted, the field is cleared directly through the private
      // setter, bypassing the not-null check that the public property enforces.
      if (child == iPduTimingSpecification)
      {
        SetIPduTimingSpecification(null);
        return true;
      }
      return base.DeletePropertyChild(child);
    }

  #endregion

  #region Associations Schema

      /// <summary>
      ///   Gets the ordered collection containing all signal to PDU mappings contained in this signal IPDU.
      /// </summary>
      /// <value>ValueType.OrderedCollection</value>
      /// <defaultValue>Empty collection, but modifiable</defaultValue>
      [Category( "Debug")]
      [UncheckedGetter]
      public IEntityList<ISignalToIPduMappingValue> SignalToPduMappings
      {    
          get { return signalToPduMappings;}    
      }

  #endregion

    #region Properties Schema
    /// <summary>
    ///   Gets and sets the IPdu timing specification.
    /// </summary>
    /// <value>IPdu timing</value>
    /// <remarks><para>Has value range check. For more information about checks see <see cref="CheckSetIPduTimingSpecification" />.</para></remarks>
    /// <defaultValue>A new IPdu timing</defaultValue>
    [UncheckedGetter]
    [FieldAlias("iPduTimingSpecification")]
    [Category( "Debug")]
    [PropertyChangedEvent]
    public IPduTiming IPduTimingSpecification
    {
      get {return iPduTimingSpecification;}    
      set
      {
        ElementCheckResult result = TrySetIPduTimingSpecification(value);
        BaseElement.EvaluateResultForException(result);
      }
    }
    #endregion

    #region Property Set Methods Schema
    private void SetIPduTimingSpecification(IPduTiming value)
    {
        // Reference comparison: setting the same instance again raises no change notification.
        if (this.iPduTimingSpecification != value)
        {
            // The old value is kept so the change update can see both the previous and the new
            // timing.
            BaseElement oldValue = iPduTimingSpecification;
            this.iPduTimingSpecification = value;
            UpdateAfterPropertyChange(oldValue, value, "IPduTimingSpecification");
        }
    }
    /// <summary>
    ///   Tries to set the IPdu timing specification.
    /// </summary>
    /// <param name="value">new value</param>
    /// <returns>result of the set operation</returns>
    /// <remarks>Has value range check. For more information about checks see <see cref="CheckSetIPduTimingSpecification" />.</remarks>
    public ElementCheckResult TrySetIPduTimingSpecification(IPduTiming value)
    {
        ElementCheckResult checkResult = CheckSetIPduTimingSpecification(value);
        if (checkResult)
        {
            SetIPduTimingSpecification(value);
        }
        return checkResult;
    }
    /// <summary>
    ///   Checks a call to the set method of the IPdu timing specification.
    /// </summary>
    /// <param name="value">new value</param>
    /// <returns>result of the check</returns>
    /// <remarks><para>Has value range check. The check includes the following preconditions:
    /// <list type="definition">
    ///   <item>
    ///     <term>The element is writable.</term>
    ///     <description>If set operations are executed when the element is not writable, the operation will be rejected. The check is made via <see cref="IsWriteable" />.</description>
    ///   </item>
    ///   <item>
    ///     <term>The parameter must not be <see langword="null" />.</term>
    ///     <description>The elements value needs to be set.</description>
    ///   </item>
    /// </list>
    /// </para></remarks>
    public ElementCheckResult CheckSetIPduTimingSpecification(IPduTiming value)
    {
      //General check wether entity is writeable
      ElementCheckResult checkResult = CheckIsWriteable();
      // The null check is skipped once the element is found not writable, so only the first
      // failure is reported.
      if (checkResult) checkResult &= IsIPduTimingNotNull(value);
      return checkResult;
    }
    private ElementCheckResult IsIPduTimingNotNull(IPduTiming value)
    {
        if (value == null)
        {
            return new ElementCheckResult(new GetMessageDelegate(() => { return new IPduTimingCannotBeNullMessage(this.Name); }),
                                          new GetExceptionDelegate(() => { return new IPduTimingCannotBeNullException(new IPduTimingCannotBeNullMessage(this.Name)); }));
        }
        return ElementCheckResult.Empty;
    }
    #endregion
    #region List Set Methods Schema

    /// <summary>
    /// Returns a failing result as soon as any mapping already references the same system signal or
    /// signal group as iSignalToCheck, so each system signal appears only once in this IPdu.
    /// Signals and signal groups are compared only against their own kind; a system signal of any
    /// other type is never rejected.
    /// </summary>
    internal ElementCheckResult CheckSystemSignalNotContainedInSignalToPduMappings(ISignalValue iSignalToCheck)
    {
        if (iSignalToCheck.SystemSignal is SystemSignalValue)
        {
        foreach (ISignalToIPduMappingValue mapping in this.SignalToPduMappings) 
           { 
              ISignalValue iSignal = mapping.Signal; 
              // Mappings may exist without a signal; these are skipped rather than treated as a
              // conflict.
              if ((iSignal != null) && (iSignal.SystemSignal is SystemSignalValue))
              { 
                 SystemSignalValue systemSignal = (SystemSignalValue)iSignal.SystemSignal;     
                 if (systemSignal == iSignalToCheck.SystemSignal)
             { 
                // The name is captured by the lambda, so the message is only built when the caller
                // asks for it.
                return new ElementCheckResult(new GetMessageDelegate(() => { return new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name); }),
                                          new GetExceptionDelegate(() => {
                                                                              return new SystemSignalAlreadyMappedInIPduException(new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name));
                                                                         }));
             } 
              } 
           } 
        }
        else if (iSignalToCheck.SystemSignal is SystemSignalGroupValue)
        {
            foreach (ISignalToIPduMappingValue mapping in this.SignalToPduMappings)
            {
                ISignalValue iSignal = mapping.Signal;
                if ((iSignal != null) && (iSignal.SystemSignal is SystemSignalGroupValue))
                {
                    SystemSignalGroupValue systemSignal = (SystemSignalGroupValue)iSignal.SystemSignal;
                    if (systemSignal == iSignalToCheck.SystemSignal)
                    {
                        return new ElementCheckResult(new GetMessageDelegate(() => { return new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name); }),
                                                      new GetExceptionDelegate(() => { return new SystemSignalAlreadyMappedInIPduException(new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name)); }));
                    }
                }
            }
        }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    ///  Checks adding <paramref name="item"/> to the list of signal to PDU mappings.
    /// </summary>
    /// <param name="item">object to add to the list of signal to PDU mappings</param>
    /// <returns>result indicating whether the addition would be or not allowed together with a textual description if an action should be prohibited.</returns>
    /// <remarks><para>Standard list add validity checks for lists containing namespace items are also performed. </para><para>Additional validity check if the signal of <paramref name="item"/> is not null:
    /// <list type="bullet">
       /// <item><description>The SystemSignal contained in the ISignal in ISignalToIPduMapping is unique with regard to all other mapped
       /// SystemSignals of this IPdu.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    public ElementCheckResult CheckAddSignalToPduMapping(ISignalToIPduMappingValue item)
    {
      //
      // Parameter checks
      //   
      DoAssert.IfArgumentNull(item, "item");

      //
      // Basic validity checks like "writeable", duplicate names, access to same namespace structures...
      //
      ElementCheckResult checkResult = CheckIsWriteable();
      if (checkResult) checkResult &= CheckNamespaceItem(item);

      // also with NULL allowed
      if (item.Signal != null)
      {
         // The uniqueness check runs only after writability and namespace checks succeed, and only
         // when the mapping already has a signal; a mapping without a signal can always pass this
         // step.
         if (checkResult) checkResult &= CheckSystemSignalNotContainedInSignalToPduMappings(item.Signal);
      }
      return checkResult;
    }
    /// <summary>
    /// Tries to add <paramref name="item"/> to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to add to the list of SignalToPduMappings</param>
    /// <remarks><para>Tries to add the referenced object to the list of signal to PDU mappings. For more information about checks see  <see cref="CheckAddSignalToPduMapping" />. </para>
    /// </remarks>
    public ElementCheckResult TryAddSignalToPduMapping(ISignalToIPduMappingValue item)
    {
      int index;
      return TryAddSignalToPduMapping(item, out index);
    }
    /// <summary>
    /// Tries to add <paramref name="item"/> to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">The object that is to be added to the list of SignalToPduMappings.</param>
    /// <param name="index">If successful, the index inside the list of SignalToPduMappings. Index is -1 in case of an error.</param>
    /// <returns>
    /// Validity check result indicating whether the addition would be allowed together with a textual description 
    ///  if the action should be prohibited.
    /// </returns>
    /// <remarks><para>Tries to add the referenced object to the list of SignalToPduMappings. For more information about checks see 
    ///                 <see cref="CheckAddSignalToPduMapping" />. </para>
    /// </remarks>
    public ElementCheckResult TryAddSignalToPduMapping(ISignalToIPduMappingValue item, out int index)
    {
      ElementCheckResult checkResult = CheckAddSignalToPduMapping(item);
      if (checkResult)
      {
        // InternalAdd returns the position of the new item, which is reported to the caller and
        // used in the change event.
        index = signalToPduMappings.InternalAdd(item);

        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(signalToPduMappings, index, item);
        UpdateAfterListChange<ISignalToIPduMappingValue>(null, item, signalToPduMappings, args);
      }
      else
      {
        // -1 tells the caller that the add was rejected and nothing was inserted.
        index = - 1;
      }
      return checkResult;
    }
    /// <summary>
    /// Adds object <paramref name="item"/> to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to be added to the list of SignalToPduMappings</param>
    /// <remarks><para>Adds the referenced object to the list of SignalToPduMappings. For more information about checks 
    ///      see <see cref="TryAddSignalToPduMapping( ISignalToIPduMappingValue)" />. </para><para>No messages are displayed should an
    ///  error occur.</para>
    /// </remarks>
    /// <returns>element check result representing position of item in the list contained in the model element the
    ///  call is executed on. In case of an error, value is -1</returns>
    public int AddSignalToPduMapping(ISignalToIPduMappingValue item)
    {
      int index;
      ElementCheckResult checkResult = TryAddSignalToPduMapping(item, out index);
      if (!checkResult)
      {
        // Throws for a failing result; otherwise -1 would be returned.
        BaseElement.EvaluateResultForException(checkResult);
      }
      return index;
    }
    /// <summary>
    /// Inserts object <paramref name="item"/> to the list of SignalToPduMappings at position <paramref name="index"/> .
    /// </summary>
    /// <param name="index"> zero-based list position at which the element is to be inserted</param>
    /// <param name="item">object to be added to the list of SignalToPduMappings.</param>
    /// <remarks><para>Inserts the referenced object to the list of SignalToPduMappings 
    ///     at position <paramref name="index"/>. </para>
    /// <para>For more information about checks see  <see cref="CheckAddSignalToPduMapping" />. </para><para>No messages are displayed
    ///  should an error occur.</para>
    /// </remarks>
    public void InsertSignalToPduMapping(int index, ISignalToIPduMappingValue item)
    {
      ElementCheckResult checkResult = CheckAddSignalToPduMapping(item);
      if (checkResult)
      {
        // The index is passed through unchecked; range handling is left to InternalInsert.
        signalToPduMappings.InternalInsert(index, item);

        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(signalToPduMappings, index, item);
        UpdateAfterListChange<ISignalToIPduMappingValue>(null, item, signalToPduMappings, args);
      }
      else
      {
        BaseElement.EvaluateResultForException(checkResult);
      }

    }
    /// <summary>
    /// Checks new creation respectively adding of a new object to the list of SignalToPduMappings.
    /// </summary>
    /// <returns>Result of check indicating whether an add operation would be or not allowed together with
    ///  a textual description if an action should be prohibited.</returns>
    /// <remarks><para>Checks adding of a temporarily created new object to the list of SignalToPduMappings. For more information
    ///   about checks see <see cref="CheckAddSignalToPduMapping(ISignalToIPduMappingValue)" />. Checks during this
    ///    operation are performed on a temporarily object.</para>
    /// </remarks>
    public ElementCheckResult CheckAddNewSignalToPduMapping()
    {
       ElementCheckResult result;
       // The mapping created inside this scope is a temporary element, used only to run the add
       // checks and not kept in the model.
       using (BaseElement.TempElementCreation())
       {
          result = CheckAddSignalToPduMapping(CreateNewSignalToPduMapping());
       }
       return result;
    }
    /// <summary>
    /// Checks new creation and adding of a new object to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="signalToReference">A signal.</param>
    /// <returns>Result of check indicating whether an add operation would be or not allowed together with
    ///  a textual description if an action should be prohibited.</returns>
    /// <remarks><para>
    /// Checks adding of a temporarily created new object, which references the passed object, to the list of SignalToPduMappings. For more information
    ///   about checks see <see cref="CheckAddSignalToPduMapping(ISignalToIPduMappingValue)" />. Checks during this
    ///    operation are performed on a temporarily object.</para>
    /// </remarks>
    public ElementCheckResult CheckAddNewSignalToPduMapping(ISignalValue signalToReference)
    {
       ElementCheckResult result;
       using (BaseElement.TempElementCreation())
       {
          result = CheckAddSignalToPduMapping(CreateNewSignalToPduMapping(signalToReference));
       }

       return result;
    }
    /// <summary>
    /// Checks new creation and adding of a new object to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="signalToReference">A systemSignal.</param>
    /// <returns>Result of check indicating whether an add operation would be or not allowed together with
    ///  a textual description if an action should be prohibited.</returns>
    /// <remarks><para>
    /// Checks creation and then adding of a temporarily created new ISignalValue and ISignalToIPduMappingValue object,
    /// 
    /// which reference the passed systemSignal, to the list of SignalToPduMappings. For more information
    ///   about checks see <see cref="CheckAddSignalToPduMapping(ISignalToIPduMappingValue)" />.
    ///   
    /// Checks during this
    /// 
    /// operation are performed on a temporarily object.
    /// <para>No messages are displayed should an error occur.</para>
    /// </para></remarks>
    public ElementCheckResult CheckAddNewSignalToPduMapping(AbstractSignalValue signalToReference)
    {
       ElementCheckResult result;
       using (BaseElement.TempElementCreation())
       {
          // The owner is expected to be a communication folder; if it is not, folder is null and
          // the next call throws.
          CommunicationFolderValue folder = Owner as CommunicationFolderValue;
          // first: create an ISignal 
          result = folder.CheckAddNewISignal(signalToReference);
          if (result)
          {
             // The ISignal is built only as a temporary inside the scope, to test whether a
             // mapping to it could be added.
             ISignalValue newISignal = new ISignalValue(signalToReference,folder);
             // second:create ISignalToIPduMapping
             result &= CheckAddNewSignalToPduMapping(newISignal);
          }
       }
       return result;  
    }
    /// <summary>
    /// Adds a new object to the list of SignalToPduMappings.
    /// </summary>
    /// <returns>The new object.</returns>
    /// <remarks><para>
    /// Creates a new object and adds the created object to the list of SignalToPduMappings.
    /// 
    /// For more information about checks see <see cref="CreateNewSignalToPduMapping()" />
    /// 
    /// and <see cref="AddSignalToPduMapping(ISignalToIPduMappingValue)" />.
    /// 
    ///  No messages are displayed should an error occur.</para></remarks>
    public ISignalToIPduMappingValue AddNewSignalToPduMapping()
    {
      ISignalToIPduMappingValue newISignalToPduMapping = CreateNewSignalToPduMapping();
      AddSignalToPduMapping(newISignalToPduMapping);
      return newISignalToPduMapping;
    }
    /// <summary>
    /// Adds a new object, which references the passed system signal, to the list of SignalToPduMappings.
    /// </summary>
    /// <returns>The new object, or <see langword="null" /> if no ISignal could be added to the owning communication folder.</returns>
    /// <remarks><para>
    /// Creates a new ISignalValue object for the passed system signal in the owning communication folder
    /// 
    /// and a new ISignalToIPduMappingValue object referencing it, and adds the created objects to the list of their owner entities.
    /// 
    ///  No messages are displayed should an error occur.</para></remarks>
    public ISignalToIPduMappingValue AddNewSignalToPduMapping(SystemSignalValue systemSignal)
    {
      CommunicationFolderValue folder = Owner as CommunicationFolderValue;
      // Returns null instead of throwing when the owner is not a folder or the folder refuses a
      // new ISignal.
      if (folder != null && (bool)folder.CheckAddNewISignal(systemSignal))
      {
         // first: create an ISignalValue
         ISignalValue newISignal = folder.AddNewISignal(systemSignal);
         // second: create ISignalToIPduMappingValue
         ISignalToIPduMappingValue newISignalToPduMapping = CreateNewSignalToPduMapping(newISignal);
         // The ISignal has already been added to the folder at this point; if adding the mapping
         // throws, that ISignal remains in the folder.
         AddSignalToPduMapping(newISignalToPduMapping);
         return newISignalToPduMapping;
      }
      return null;
    }
    /// <summary>
    /// Adds a new object to the list of SignalToPduMappings given the parameter passed.
    /// </summary>
    /// <param name="signalToReference">A non temporary ISignalValue value.</param>
    /// <returns>The new object.</returns>
    /// <remarks><para>
    /// Creates a new object, which references then passed AbstractSignalValue based ISignalValue object, 
    /// 
    /// i.e. an SignalValue or SystemVariableValue object, and adds the created ISignal object to the list of SignalToPduMappings.
    /// 
    /// For more information about checks see <see cref="CreateNewSignalToPduMapping(ISignalValue)" />and
    ///  <see cref="AddSignalToPduMapping(ISignalToIPduMappingValue)" />.
    ///  No messages are displayed should an error occur.</para></remarks>
    public ISignalToIPduMappingValue AddNewSignalToPduMapping(ISignalValue signalToReference)
    {
      ISignalToIPduMappingValue newISignalToPduMapping = CreateNewSignalToPduMapping(signalToReference);
      AddSignalToPduMapping(newISignalToPduMapping);
      return newISignalToPduMapping;
    }

    /// <summary>
    /// Creates a new object.
    /// </summary>
    /// <returns>The new object.</returns>
    public ISignalToIPduMappingValue CreateNewSignalToPduMapping()
    {
      return new ISignalToIPduMappingValue(this);
    }

    /// <summary>
    /// Creates a new ISignalToIPduMappingValue object, which references the passed ISignalValue signal object.
    /// </summary>
    /// <param name="item"> ISignalValue object to reference.</param>
    /// <returns>The new object.</returns>
    public ISignalToIPduMappingValue CreateNewSignalToPduMapping(ISignalValue item)
    {
      return new ISignalToIPduMappingValue(item, this);   
    }


    /// <summary>
    /// Checks removal of <paramref name="item"/> from the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to remove from the list of SignalToPduMappings</param>
    /// <returns>Result of check indicating whether a removal operation would be or not allowed together with
    ///  a textual description if an action should be prohibited.</returns>
    /// <remarks><para>Checks removing of the referenced object from the list of SignalToPduMappings. Present checks include:
    /// <list type="bullet">
       /// <item><description>The element is writable</description></item>
       /// <item><description>The ISignal referenced by <paramref name="item"/> can be removed from the owning communication folder</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    public ElementCheckResult CheckRemoveSignalToPduMapping(ISignalToIPduMappingValue item)
    {

      DoAssert.IfArgumentNull(item, "item");

      ElementCheckResult checkResult = CheckIsWriteable();

      if (checkResult)
      {
        ISignalValue iSignal = item.Signal;
        CommunicationFolderValue folder = Owner as CommunicationFolderValue;
        if ((iSignal != null) && (folder != null))
        {
              // Removing a mapping also removes its ISignal from the folder, so the removal is
              // allowed only if the folder allows that too.
              if (checkResult) checkResult &= folder.CheckRemoveISignal(iSignal);
        }
      }
      return checkResult;
    }
    /// <summary>
    /// Tries to remove ISignalToIPduMappingValue <paramref name="item"/> from the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to be removed from the list of SignalToPduMappings.</param>
    /// <returns>Result of check indicating whether a removal operation would be or not allowed together with
    ///  a textual description if an action should be prohibited.</returns>
    /// <remarks><para>Removes the referenced object and its ISignal from the list of SignalToPduMappings. For more information
    ///  about checks see <see cref="CheckRemoveSignalToPduMapping( ISignalToIPduMappingValue)" />. </para><para>No messages are displayed should
    ///   an error occur.</para>
    /// </remarks>
    public ElementCheckResult TryRemoveSignalToPduMapping(ISignalToIPduMappingValue item)
    {     
      ElementCheckResult checkResult = CheckRemoveSignalToPduMapping(item);
      if (checkResult)
      {
        ISignalValue iSignal = item.Signal;
        CommunicationFolderValue folder = Owner as CommunicationFolderValue;
        if ((iSignal != null) && (folder != null))
        {
             if (checkResult) checkResult &= folder.TryRemoveISignal(iSignal);
        }

        // InternalRemove returns false when the item is not in the list; in that case no change
        // event is raised and the result from the checks is still returned.
        if (signalToPduMappings.InternalRemove(item))
        {
          // The removed position is not tracked here, so -1 is passed as the old index of the
          // removed item.
          EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(signalToPduMappings, -1, item);
          UpdateAfterListChange(item, null, signalToPduMappings, args);
        }
      }
      return checkResult;
    }
    /// <summary>
    /// Removes object <paramref name="item"/> from the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to be removed from the list of SignalToPduMappings</param>
    /// <returns><see langword="true" /> if object was successfully (otherwise <see langword="false" />).</returns>
    /// <remarks><para>Removes the referenced object from the list of SignalToPduMappings. For more information about checks
    ///   see <see cref="TryRemoveSignalToPduMapping( ISignalToIPduMappingValue)" />. No messages are displayed should
    ///   an error occur.</para>
    /// </remarks>
    public bool RemoveSignalToPduMapping(ISignalToIPduMappingValue item)
    {
      ElementCheckResult result = TryRemoveSignalToPduMapping(item);
      if (!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return (bool)result;
    }
    /// <summary>
    /// Checks moving of object <paramref name="item"/> to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to move to the list of SignalToPduMappings</param>
    /// <param name="destinationList">destination list object <paramref name="item"/> has to be moved to</param>
    /// <param name="newIndex">destination index of object <paramref name="item"/> at which the element is to be inserted</param>
    /// <returns>Result of check indicating whether a move operation would be or not allowed together with
    ///  a textual description if an action should be prohibited.</returns>
    /// <remarks><para>Checks moving of the referenced object to the list of SignalToPduMappings. For more information about checks
    ///   see <see cref="CheckRemoveSignalToPduMapping( ISignalToIPduMappingValue)" />.</para>
    /// </remarks>
    public ElementCheckResult CheckMoveSignalToPduMappingTo(ISignalToIPduMappingValue item, IList destinationList, int newIndex)
    {
      ElementCheckResult checkResult = CheckRemoveSignalToPduMapping(item);
      if (checkResult)
      {
        if (destinationList is IEntityList)
        {
          // The destination list must also implement IInternalEntityList, otherwise the cast
          // throws.
          IEntityList entityList = (IEntityList)(IInternalEntityList)destinationList;
          // The destination owner decides whether the item may be added; newIndex is not checked
          // here.
          return entityList.EntityListOwner.CheckAdd(destinationList, item);
        }
        else
        {
          return new ElementCheckResult(new GetMessageDelegate(() => { return new CannotMoveElementToDestinationlistMessage(); }),
            new GetExceptionDelegate(() => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); }));
        }
      }
      return checkResult;
    }
    /// <summary>
    /// Moves object <paramref name="from"/> to list position <paramref name="to"/> in the list of SignalToPduMappings.
    /// </summary>
    /// <param name="from">zero-base list position of object to be moved within the list of SignalToPduMappings</param>
    /// <param name="to">zero-based list position object has to be moved to within the list of SignalToPduMappings</param>
    /// <returns><see langword="true" /> if object was successfully moved (otherwise <see langword="false" />).</returns>
    public bool MoveSignalToPduMapping(int from, int to)
    {
      // Moving an item onto its own position is reported as no move and raises no event.
      if (from == to)
      {
        return false;
      }

      if (signalToPduMappings.InternalMove(from, to))
      {
        // After the move the item sits at index to, so it is read from there for the event.
        ISignalToIPduMappingValue movedValue = signalToPduMappings[to];

        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(signalToPduMappings, from, to, movedValue);
        UpdateAfterListChange<ISignalToIPduMappingValue>(null, null, signalToPduMappings, args);
        return true;
      }
      return false;

    }
    /// <summary>
    /// Moves object <paramref name="item"/> to the list of SignalToPduMappings.
    /// </summary>
    /// <param name="item">object to move to the list of SignalToPduMappings</param>
    /// <param name="destinationList">destination list object <paramref name="item"/> has to be moved to</param>
    /// <param name="newIndex">destination index of object <paramref name="item"/> which is to be inserted</param>
    /// <returns><see langword="true" /> if object was successfully  (otherwise <see langword="false" />).</returns>
    public bool MoveSignalToPduMappingTo(ISignalToIPduMappingValue item, IList destinationList, int newIndex)
    {
      ElementCheckResult result = CheckMoveSignalToPduMappingTo(item, destinationList, newIndex);
      if (result)
      {
        // The item leaves this list before destinationList.Insert runs; if that insert throws, the
        // item is in neither list.
        signalToPduMappings.InternalRemove(item); 
        destinationList.Insert(newIndex, item);       
        // -1 stands for the source index because the item has already been removed and its old
        // position was not kept.
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(signalToPduMappings, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
        UpdateAfterListChange<ISignalToIPduMappingValue>(null, null, signalToPduMappings, args);

        return true;
      }
      BaseElement.EvaluateResultForException(result);
      // result is always false at this point, so false is returned whenever
      // EvaluateResultForException does not throw.
      return (result) ? true : false;
    }


    /// <summary>
    ///<para>Clears the list of SignalToPduMappings.</para>
    /// </summary>
    /// <remarks><para>Clears the list of SignalToPduMappings. Owned objects are deleted.</para><para>No checks are performed
    ///  concerning repercussions caused by the removal of objects. No messages are displayed.</para>
    /// </remarks>
    public void ClearSignalToPduMappings()
    {
      // The items are copied first because InternalClear empties the list; the copy is needed for
      // the event and the deletion below.
      List<ISignalToIPduMappingValue> removedItems = new List<ISignalToIPduMappingValue>(SignalToPduMappings);

      signalToPduMappings.InternalClear();

      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(signalToPduMappings, removedItems);
      UpdateAfterListChange<ISignalToIPduMappingValue>(null, null, signalToPduMappings, args);
   
      // Children are deleted after the change event is raised; no removal checks run, so their
      // ISignals stay in the folder.
      base.DeleteChildren(removedItems);

    }
    #endregion
      #region IList property mappings
    /// <summary>
    /// Adds straight into the mapping list with no writability or uniqueness checks; a duplicate
    /// system signal can be added this way.
    /// </summary>
    internal override void AddWithoutTests(IList list, object newObject)
    {
       // Lists are matched by reference; any other list goes to the base class.
       if (list == SignalToPduMappings)
       {
         int index = signalToPduMappings.InternalAdd((ISignalToIPduMappingValue)newObject);
         EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(signalToPduMappings, index, newObject);
         UpdateAfterListChange<ISignalToIPduMappingValue>(null, (ISignalToIPduMappingValue)newObject, signalToPduMappings, args);
       }
       else
       {
          base.AddWithoutTests(list, newObject);
       }
    }

    internal override ElementCheckResult CheckAdd(IList list, object newObject)
    {
      if (list == SignalToPduMappings)
      {
        return CheckAddSignalToPduMapping((ISignalToIPduMappingValue)newObject);
      }
      return base.CheckAdd(list, newObject);
    }

    internal override int Add(IList list, object newObject)
    {
      if (list == SignalToPduMappings)
      {
        return AddSignalToPduMapping((ISignalToIPduMappingValue)newObject);
      }
      return base.Add(list, newObject);
    }

    internal override object AddNew(IList list)
    {
      if (list == SignalToPduMappings)
      {
        return AddNewSignalToPduMapping();
      }
      return base.AddNew(list);
    }

    internal override object CreateNew(IList list)
    {
      if (list == SignalToPduMappings)
      {
        return CreateNewSignalToPduMapping();
      }
      return base.CreateNew(list);
    }

    internal override void Insert(IList list, int index, object newObject)
    {
      if (list == SignalToPduMappings)
      {
        InsertSignalToPduMapping(index, (ISignalToIPduMappingValue)newObject);
        return;
      }
      base.Insert(list, index, newObject);
    }

    internal override bool Remove(IList list, object oldObject)
    {
      if (list == SignalToPduMappings)
      {
        return RemoveSignalToPduMapping((ISignalToIPduMappingValue)oldObject);
      }
      return base.Remove(list, oldObject);
    }

    internal override ElementCheckResult CheckRemove(IList list, object oldObject)
    {
      if (list == SignalToPduMappings)
      {
        return CheckRemoveSignalToPduMapping((ISignalToIPduMappingValue)oldObject);
      }
      return base.CheckRemove(list, oldObject);
    }

    internal override bool Move(IList list, int from, int to)
    {
      if (list == SignalToPduMappings)
      {
        return MoveSignalToPduMapping(from, to);
      }
      return base.Move(list, from, to);
    }

    internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      if (sourceList == SignalToPduMappings)
      {
        return MoveSignalToPduMappingTo((ISignalToIPduMappingValue)entity, destinationList, newIndex);
      }
      return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      if (sourceList == SignalToPduMappings)
      {
        return CheckMoveSignalToPduMappingTo((ISignalToIPduMappingValue)entity, destinationList, newIndex);
      }
      return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override void Sort(IList list)
    {
      if (list == SignalToPduMappings)
      {
        // Sorting skips all checks and raises one reorganize event for the whole list.
        signalToPduMappings.InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(signalToPduMappings);
        UpdateAfterListChange<ISignalToIPduMappingValue>(null, null, signalToPduMappings, args);
        return;    
      }
      base.Sort(list);
    }

    internal override void Clear(IList list)
    {
      if (list == SignalToPduMappings)
      {
        ClearSignalToPduMappings();
      }
      else
      {
        base.Clear(list);
      }
    }
    #endregion
    #region ICopyCapability(CopyMethod)

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    { 
      // Has the object already been copied within the current DeepCopy operation?
      // Is current object (SignalIPduValue) already contained in copyProtocol?
      if (copyProtocol.Contains(this))
      {
          return copyProtocol[this];
      }
       // The current object (SignalIPduValue) is not contained in copyprotocol. No need to search for it...
       SignalIPduValue copy = new SignalIPduValue(this, copyProtocol);
       // The copy is built without the normal constructor path, so it is completed the same way as
       // an element loaded by the ORM.
       copy.InitializeByORMapper();
       return copy;
    }
    #endregion ICopyCapability(CopyMethod)

    #region IInternalReferenceAccess

    /// <summary>
    /// Default constructor for SignalIPduValue.
    /// </summary>
    [System.Obsolete("Only for ORM purposes")]
    private SignalIPduValue()
    {
    }

    #endregion

    #region IChildSortableEntity

    /// <summary>
    /// Sorts all owned lists alphabetically.
    /// </summary>
    public override void SortChilds()
    {
      // The own mapping list is sorted before the base class sorts its lists.
      Sort(signalToPduMappings);
      base.SortChilds();
    }

    #endregion

    #region Browsing

    /// <summary>
    /// Gets whether this entity is browsable.
    /// </summary>
    [Category( "Debug")]
    public override bool IsBrowsableEntity
    {
      get { return true; }
    }

    #endregion

    #region Domain Class Info

    /// <summary>
    /// Creates the domain class info describing the fields of this class.
    /// </summary>
    /// <returns>the domain class info</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // Fields are registered by their field names, so renaming either field requires updating
      // these strings.
      DomainClassInfo classInfo = base.CreateDomainClassInfo();
      classInfo.AddElementScalarFieldInfo<IPduTiming>("iPduTimingSpecification",
        new ElementScalarFieldGetter<IPduTiming>(ElementScalarFieldGetter_iPduTimingSpecification),
        new ElementScalarFieldSetter<IPduTiming>(ElementScalarFieldSetter_iPduTimingSpecification),
        BaseElement.OwnedEntitiesAttribute.ID);
      classInfo.AddListFieldInfo<ISignalToIPduMappingValue>("signalToPduMappings",
        new ElementListFieldGetter<ISignalToIPduMappingValue>(ElementListFieldGetter_signalToPduMappings),
        Namespace.OwnedMembersAttribute.ID);
      return classInfo;
    }

    private static IPduTiming ElementScalarFieldGetter_iPduTimingSpecification(IBaseElement item)
    {
      return ((SignalIPduValue)item).iPduTimingSpecification;
    }

    private static void ElementScalarFieldSetter_iPduTimingSpecification(IBaseElement item, IPduTiming value)
    {
      ((SignalIPduValue)item).iPduTimingSpecification = value;
    }

    private static OrderedEntityList<ISignalToIPduMappingValue> ElementListFieldGetter_signalToPduMappings(IBaseElement item)
    {
      return ((SignalIPduValue)item).signalToPduMappings;
    }

    #endregion
  }
#endregion
}
