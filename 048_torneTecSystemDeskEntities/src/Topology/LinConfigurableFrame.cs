using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
  /// <summary>
  /// Specifies a configurable lin frame configured from the pool.
  /// </summary>
  [ContextID(101, 920, 111)]
  [ElementTypeName("Lin Configurable Frame")]
  [Serializable]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [Persistent]
  [SuppressMessage("Microsoft.Maintainability", "CA1506:")]
  public class LinConfigurableFrame : BaseElement
  {
    private System.Nullable<int> messageId;
    [BaseElement.OwnedEntitiesAttribute]
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference frame;
    private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

    /// <summary>Get or set property MessageId.</summary>
    /// <exception cref="System.InvalidOperationException">Thrown, if an exception is thrown
    ///   by a child object.</exception>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetMessageId(System.Nullable`1[System.Int32])"></seealso>
    [FieldAlias("messageId")]
    [PropertyChangedEvent]
    [UncheckedGetter]
    [Category("Debug")]
    public System.Nullable<int> MessageId
    {
        get
        {
            return this.messageId;
        }
        set
        {
            // A failed check is passed to EvaluateResultForException, so this setter reports the
            // failure instead of silently ignoring it. Callers that prefer a result object can use
            // TrySetMessageId.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.TrySetMessageId(value);
            BaseElement.EvaluateResultForException(checkResult);
        }
    }
    private void SetMessageId(System.Nullable<int> value)
    {
        // The field is written and the change is reported only when the value actually differs.
        // Assigning the same id again raises no notification.
        if (this.messageId != value)
        {
            this.messageId = value;
            // The MessageId change is tracked under that property name, but DontUpdateCounter
            // keeps it from counting as a synchronization-relevant change.
            this.UpdateAfterPrimitiveChange("MessageId", SynchronizationRelevanceKind.DontUpdateCounter);
        }
    }
    /// <summary>Checks and tries to assign value to property MessageId.</summary>
    /// <param name="value">Value to be assigned.</param>
    /// <returns>The result of checking, i.e. if the action can be performed (ElementCheckResult),
    ///   or if the appropriate aspect has been performed before.<returns>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetMessageId(System.Nullable`1[System.Int32])"></seealso>
    /// <exception cref="System.InvalidOperationException">Thrown, if an exception is thrown
    ///   by a child object.</exception>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetMessageId(System.Nullable<int> value)
    {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetMessageId(value);
        // The value is stored only when the whole check passes. On failure, the failing result is
        // still returned so that the caller can inspect it.
        if (checkResult)
        {
            this.SetMessageId(value);
        }
        return checkResult;
    }
    /// <summary>Checks assigning value to property MessageId.</summary>
    /// <param name="value">Value to be assigned.</param>
    /// <returns>The result of checking, i.e. if the action can be performed (ElementCheckResult).</returns>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetMessageId(System.Nullable`1[System.Int32])"></seealso>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetMessageId(System.Nullable<int> value)
    {
        // The writeability check runs first, and the value check is combined into the result only
        // when the element is writeable. A read-only element fails no matter which value is
        // passed.
        var checkResult = this.CheckIsWriteable();
        if (checkResult)
        {
            checkResult = checkResult & this.IsMessageIdValid(value);
        }
        return checkResult;
    }
    /// <summary>Checks validity of new value to property MessageId.</summary>
    /// <param name="value">Value to be assigned.</param>
    /// <returns>The result of checking, i.e. if newValue is a valid value (ElementCheckResult).</returns>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetMessageId(System.Nullable`1[System.Int32])"></seealso>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsMessageIdValid(System.Nullable<int> value)
    {
        // Null means no message id and yields the empty result, so it is always accepted. A value
        // is accepted only when it is zero or greater. For example, 0 and 42 pass and -1 is
        // rejected.
        return ((value != null) && (value != null)) ?
               ElementCheckResultHelper.IsValueNotNegative<int>(value.Value) :
               ElementCheckResult.Empty;
    }
    /// <summary>Get or set property Frame.</summary>
    /// <exception cref="System.InvalidOperationException">Thrown, if an exception is thrown
    ///   by a child object.</exception>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetFrame(torneTec.SystemDesk.Entities.Communication.LinFrameValue)"></seealso>
    [UncheckedGetter]
    [PropertyChangedEvent]
    [FieldAlias("frame")]
    [Category("Debug")]
    public torneTec.SystemDesk.Entities.Communication.LinFrameValue Frame
    {
        get
        {
            return this.GetFrame();
        }
        set
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.TrySetFrame(value);
            BaseElement.EvaluateResultForException(checkResult);
        }
    }
    private torneTec.SystemDesk.Entities.Communication.LinFrameValue GetFrame()
    {
        // The reference may be absent, or its target may not be resolvable. Either case reads as
        // null rather than throwing.
        if(this.frame != null && this.frame.CheckGetTarget())
            return (torneTec.SystemDesk.Entities.Communication.LinFrameValue)this.frame.Target;
        else return null;
    }
    private void SetFrame(torneTec.SystemDesk.Entities.Communication.LinFrameValue value)
    {
        BaseElement.SetORProperty(this.frame, newOR => this.frame = newOR, value, false, this, "Frame");
        // Clearing the frame deletes this whole element, because a configurable frame without a
        // frame reference has no meaning. Assigning null through Frame, or through
        // DeletePropertyChild, therefore removes the element from its owner.
        if (value == null)
            this.Delete();
    }
    /// <summary>Checks assigning value to property Frame.</summary>
    /// <param name="value">Value to be assigned.</param>
    /// <returns>The result of checking, i.e. if the action can be performed (ElementCheckResult).</returns>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetFrame(torneTec.SystemDesk.Entities.Communication.LinFrameValue)"></seealso>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetFrame(torneTec.SystemDesk.Entities.Communication.LinFrameValue value)
    {
        // Any frame, including null, is accepted as long as the element is writeable. Null is
        // allowed because clearing the frame is how this element is deleted.
        var checkResult = this.CheckIsWriteable();
        return checkResult;
    }
    /// <summary>Checks and tries to assign value to property Frame.</summary>
    /// <param name="value">Value to be assigned.</param>
    /// <returns>The result of checking, i.e. if the action can be performed (ElementCheckResult),
    ///   or if the appropriate aspect has been performed before.<returns>
    /// <seealso cref="M:GSetter&lt;LinConfigurableFrame&gt;.SetFrame(torneTec.SystemDesk.Entities.Communication.LinFrameValue)"></seealso>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetFrame(torneTec.SystemDesk.Entities.Communication.LinFrameValue value)
    {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetFrame(value);
        if (checkResult)
        {
            this.SetFrame(value);
        }
        return checkResult;
    }
    /// <summary>
    ///   Creates a new instance of type LinConfigurableFrame.
    /// </summary>
    public static LinConfigurableFrame CreateNew(LinCommunicationConnectorValue owner)
    {
        LinConfigurableFrame result;
        result = new LinConfigurableFrame(owner);
        return result;
    }
    
    /// <summary>
    /// Empty constructor for initialization
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected LinConfigurableFrame()
    {
    }
    /// <summary>
    /// Normal Constructor to initialize a LinConfigurableFrame instance.
    /// If your element has informative attributes or primitive members,
    /// these should be set with a more qualified constructor.
    /// </summary>
    /// <param name="owner">Owner of LinConfigurableFrame.</param>
    public LinConfigurableFrame(LinCommunicationConnectorValue owner) : 
            base(owner)
    {
        this.InitializeByConstructor();
    }
    /// <summary>
    /// More qualified constructor to initialize a LinConfigurableFrame instance.
    /// </summary>
    /// <param name="owner">Owner of LinConfigurableFrame.</param>
    /// <param name="frame">
    ///   Value of Frame, which should be of type
    ///   torneTec.SystemDesk.Entities.Communication.LinFrameValue.
    /// </param>
    public LinConfigurableFrame(LinCommunicationConnectorValue owner, global::torneTec.SystemDesk.Entities.Communication.LinFrameValue frame) : this(owner)
    {
        // The qualified constructor rejects a null frame up front. Assigning null here would
        // otherwise delete the newly built element through SetFrame.
        torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.Communication.FrameValue>(frame, "Frame");
        // This assignment goes through the checked setter, so writeability is checked and the
        // change is tracked like any later edit.
        this.Frame = frame;
    }
    private void InitializeByConstructor()
    {
        this.InitializePrimitives();
    }
    private void InitializePrimitives()
    {
        // A new element starts with no message id.
        this.messageId = null;
    }
    /// <summary>
    /// Special constructor for deep copy, should not be used
    /// </summary>
    protected LinConfigurableFrame(LinConfigurableFrame source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
        if (source.frame != null)
        {
            // The frame reference is owned, so it is deep-copied through the same protocol. This
            // lets shared sources map to a single copy.
            this.frame = source.frame.DeepCopy(copyProtocol) as ObjectReference;
        }
        else
            this.frame = null;
        this.InitializePrimitivesForCopy(source);
        // The owner is updated after the reference is copied, so that the copied reference belongs
        // to this copy and not to the source.
        base.UpdateOwnerAfterCopy(this.frame);
    }
    /// <summary>
    /// Only redirects the call to the instance's own method to the appropriate processing
    /// method (PropertyChild handling).
    /// </summary>
    /// <remarks>
    /// An implementation of this method can delete the given child element if not needed anymore.
    /// </remarks>
    /// <param name="child">The child element to be deleted (it is propably a property child).</param>
    /// <returns>True if child element could be deleted by this instance, otherwise false.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
        // The owned frame reference is removed by clearing Frame, which in turn deletes this
        // element. All other children are handled by the base class.
        if (child == this.frame)
        {
            this.Frame = null;
            return true;
        }
        return base.DeletePropertyChild(child);
    }
    
    /// <summary>Copy method to get a new instance that is a copy of the entity.</summary>
    /// <returns>A new instance that is a copy of the original instance.</returns>
    /// <remarks>This method is internally used to get copies of LinConfigurableFrame instances.</remarks>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
        // An element that has already been copied within this protocol returns its existing copy.
        // This prevents duplicates and endless recursion when elements refer to each other.
        if (copyProtocol.Contains(this))
        {
            return copyProtocol[this];
        }
        LinConfigurableFrame result;
        result = new LinConfigurableFrame(this, copyProtocol);
        // The copy is finished by the ORM initialisation path, because the copy constructor
        // bypasses InitializeByConstructor.
        result.InitializeByORMapper();
        return result;
    }
    private void InitializePrimitivesForCopy(LinConfigurableFrame source)
    {
        this.messageId = source.messageId;
    }
    /// <summary>
    /// Shallow copy of attributes and primitive members, and any leaf element children is done
    /// </summary>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
        // Only the message id is copied here. The frame reference is an owned element and is not
        // part of a shallow update.
        this.InitializePrimitivesForCopy((LinConfigurableFrame)sourceEntity);
        base.ShallowEntityUpdate(sourceEntity);
    }
    /// <summary>
    ///   Returns a new domain class object to define the persistent structure of
    ///   domain class LinConfigurableFrame.
    /// </summary>
    /// <returns>The new DomainClassInfo object for class LinConfigurableFrame.</returns>
    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
        EntityFoundation.Core.DomainClassInfo result;
        result = base.CreateDomainClassInfo();
        // These field names must match the private fields named in FieldAlias, since persistence
        // reads and writes through these accessors.
        result.AddPrimitiveScalarFieldInfo<System.Nullable<int>>(
              "messageId",
              PrimitiveScalarFieldGetter_messageId,
              PrimitiveScalarFieldSetter_messageId);
        // The frame is registered with the owned-entities attribute ID, matching the attribute on
        // the field, so that the persistence layer treats it as owned.
        result.AddElementScalarFieldInfo<ObjectReference>(
              "frame",
              ElementScalarFieldGetter_frame,
              ElementScalarFieldSetter_frame,
              BaseElement.OwnedEntitiesAttribute.ID);
        return result;
    }
    private static System.Nullable<int> PrimitiveScalarFieldGetter_messageId(IBaseElement item)
    {
        return ((LinConfigurableFrame)item).messageId;
    }
    private static void PrimitiveScalarFieldSetter_messageId(IBaseElement item, System.Nullable<int> value)
    {
        ((LinConfigurableFrame)item).messageId = value;
    }
    private static ObjectReference ElementScalarFieldGetter_frame(IBaseElement item)
    {
        return ((LinConfigurableFrame)item).frame;
    }
    private static void ElementScalarFieldSetter_frame(IBaseElement item, ObjectReference value)
    {
        ((LinConfigurableFrame)item).frame = value;
    }
  }
}
