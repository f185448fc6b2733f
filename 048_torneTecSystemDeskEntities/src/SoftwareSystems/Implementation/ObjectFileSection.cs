using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing.Design;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    #region Type Definitions


    #endregion

    #region Class ObjectFileSection
    /// <summary>
    /// Generated Class representing a ObjectFileSection
    /// </summary>
    [Serializable]
    [NotificationDelegation("ObjectFileSectionOwner", "Owner")]
    public class ObjectFileSection : ResourceConsumptionBase
    {
    #region Nested class members
        /// <summary>
        /// Name for the alignment property.
        /// </summary>
        private const string AlignmentPropertyName = "AlignmentGui";
        /// <summary>
        /// Name for the IsExecutable property.
        /// </summary>
        private const string IsExecutablePropertyName = "IsExecutableGui";
        /// <summary>
        /// Name for the IsSectionWriteable property.
        /// </summary>
        private const string IsSectionWriteablePropertyName = "IsSectionWriteableGui";
        /// <summary>
        /// Name for the ObjectFileSectionOwner property.
        /// </summary>
        private const string ObjectFileSectionOwnerPropertyName = "ObjectFileSectionOwnerGui";
        /// <summary>
        /// Name for the SectionName property.
        /// </summary>
        private const string SectionNamePropertyName = "SectionNameGui";
        /// <summary>
        /// Name for the Size property.
        /// </summary>
        private const string SizePropertyName = "SizeGui";
    #endregion

    #region Member Variables
        /// <summary>
        /// Member variable for serializing property Alignment
        /// </summary>
        private AlignmentEnum alignment;
        /// <summary>
        /// Member variable for serializing property IsExecutable
        /// </summary>
        private Boolean isExecutable;
        /// <summary>
        /// Member variable for serializing property IsSectionWriteable
        /// </summary>
        private Boolean isSectionWriteable;
        /// <summary>
        /// Member variable for serializing property SectionName
        /// </summary>
        private String sectionName;
        /// <summary>
        /// Member variable for serializing property Size
        /// </summary>
        private Int32 size;
    #endregion

        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            #region Generated Code for updating primitives
            // The cast assumes the source is an ObjectFileSection, and any other entity type
            // throws an InvalidCastException. The primitives of this class are copied before the
            // base class updates its own state.
            InitializePrimitivesForCopy((ObjectFileSection)sourceEntity);
            #endregion
            base.ShallowEntityUpdate(sourceEntity);
        }

        #region Internal Checkers

        internal bool InternalCheckSetSectionName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Null or empty names always pass. Only names longer than 128 characters are rejected,
            // so a name of exactly 128 characters is still accepted.
            if (!String.IsNullOrEmpty(value) && value.Length > 128)
            {
                // The result of DoErrorHandlingSetter is folded into the result with a logical
                // and. Whether this returns false, throws, or records a message under the GUI
                // property name depends on errorHandling.
                result &= DoErrorHandlingSetter(SectionNamePropertyName, 
                            EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage,
                            null, errorHandling, messages);
            }
            return result;
        }

        #endregion
        #region Constructor

    /// <summary>
    /// Constructor of ObjectFileSection that takes
    /// DMM initialization object as parameter as required.
    /// </summary>
    /// <param name="init">defining attributes</param>
    public ObjectFileSection(ORInitialize init)
        : base(init)
    {
    }

    protected ObjectFileSection(ObjectFileSection source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
    {
        // Deep and shallow copies copy the primitive fields in the same way. Any other CopyKind
        // value raises an ArgumentException after the base constructor has already run.
        switch (copyKind)
        {
            case CopyKind.DeepCopy:
                InitializePrimitivesForCopy(source);
                break;
            case CopyKind.ShallowCopy:
                InitializePrimitivesForCopy(source);
                break;
            default:
                string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                // The message includes the name of the rejected enum value to make the failure
                // easier to diagnose.
                throw new ArgumentException(message);
        }
    }

    /// <summary>
    /// Constructor of ObjectFileSection
    /// </summary>
    public ObjectFileSection()
    {
    InitializeByConstructor();
    }

    #endregion
    #region Public Properties

    /// <summary>
    /// Gets/Sets the Alignment property. 
    /// Alignment of the section in memory. If a section has no explicit alignment, the greatest alignment value of the contained object or abstract tasks object variables is used.
    /// </summary>
    [Category("Debug")]
    public AlignmentEnum Alignment
    {
        get
        {
                AlignmentEnum value;
                // Code calling the plain property throws on a failed check instead of returning a
                // fallback value.
                this.TryGetAlignment(out value, ErrorHandlingEnum.ThrowExceptionOnError);
                return value;
        }
        set
        {
                this.TrySetAlignment(value, ErrorHandlingEnum.ThrowExceptionOnError);
        }
    }

    /// <summary>
    /// The Gui variants use PrepareMessageWithExceptionOnNoGetter and store their messages under
    /// the name of the Gui property, as given by the constants above.
    /// </summary>
    [Category("Content")]
    public AlignmentEnum AlignmentGui
    {
        get
        {
                AlignmentEnum value;
                this.TryGetAlignment(out value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
                return value;
        }
        set
        {
                this.TrySetAlignment(value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
        }
    }
    /// <summary>
    /// Checks the getter of the Alignment property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckGetAlignment(params EntityMessageContainer[] messages)
    {
        return this.CheckGetAlignment(ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the getter of the Alignment property.
    /// </summary>
    internal bool CheckGetAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                // In GUI mode, a stale error message stored under the GUI property name is removed
                // before the check, so only the outcome of the current check can leave a new
                // message.
                this.PropertyErrorMessages.Remove(AlignmentPropertyName);
        }
        // Reading Alignment has no precondition, so this check always succeeds. TryGetAlignment
        // therefore never takes its fallback branch.
        return true;    
    }
    /// <summary>
    /// Gets/Sets the IsExecutable property. 
    /// Specifies whether instructions in an object file section are executable or not.
    /// </summary>
    [Category("Debug")]
    public Boolean IsExecutable
    {
        get
        {
                Boolean value;
                this.TryGetIsExecutable(out value, ErrorHandlingEnum.ThrowExceptionOnError);
                return value;
        }
        set
        {
                this.TrySetIsExecutable(value, ErrorHandlingEnum.ThrowExceptionOnError);
        }
    }

    [Category("Content")]
    public Boolean IsExecutableGui
    {
        get
        {
                Boolean value;
                this.TryGetIsExecutable(out value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
                return value;
        }
        set
        {
                this.TrySetIsExecutable(value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
        }
    }
    /// <summary>
    /// Checks the getter of the IsExecutable property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckGetIsExecutable(params EntityMessageContainer[] messages)
    {
        return this.CheckGetIsExecutable(ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the getter of the IsExecutable property.
    /// </summary>
    internal bool CheckGetIsExecutable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(IsExecutablePropertyName);
        }
        return true;    
    }
    /// <summary>
    /// Gets/Sets the IsSectionWriteable property. 
    /// Specifies whether the content of the object file section is writeable or not.
    /// </summary>
    [Category("Debug")]
    public Boolean IsSectionWriteable
    {
        get
        {
                Boolean value;
                this.TryGetIsSectionWriteable(out value, ErrorHandlingEnum.ThrowExceptionOnError);
                return value;
        }
        set
        {
                this.TrySetIsSectionWriteable(value, ErrorHandlingEnum.ThrowExceptionOnError);
        }
    }

    [Category("Content")]
    public Boolean IsSectionWriteableGui
    {
        get
        {
                Boolean value;
                this.TryGetIsSectionWriteable(out value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
                return value;
        }
        set
        {
                this.TrySetIsSectionWriteable(value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
        }
    }
    /// <summary>
    /// Checks the getter of the IsSectionWriteable property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckGetIsSectionWriteable(params EntityMessageContainer[] messages)
    {
        return this.CheckGetIsSectionWriteable(ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the getter of the IsSectionWriteable property.
    /// </summary>
    internal bool CheckGetIsSectionWriteable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(IsSectionWriteablePropertyName);
        }
        return true;    
    }
    /// <summary>
    /// Gets/Sets the ObjectFileSectionOwner property. 
    /// Specifies the owner of an object file section.
    /// </summary>
    public ImplementationEntity ObjectFileSectionOwner
    {
        get
        {
                ImplementationEntity value;
                this.TryGetObjectFileSectionOwner(out value, ErrorHandlingEnum.ThrowExceptionOnError);
                return value;
        }
        set
        {
                this.TrySetObjectFileSectionOwner(value, ErrorHandlingEnum.ThrowExceptionOnError);
        }
    }
    /// <summary>
    /// Checks the getter of the ObjectFileSectionOwner property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckGetObjectFileSectionOwner(params EntityMessageContainer[] messages)
    {
        return this.CheckGetObjectFileSectionOwner(ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the getter of the ObjectFileSectionOwner property.
    /// </summary>
    internal bool CheckGetObjectFileSectionOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(ObjectFileSectionOwnerPropertyName);
        }
        // The subsetted owner check runs only when the general Owner getter check has passed,
        // because the and operator short-circuits.
        bool result = CheckGetOwner(errorHandling, messages);
        result = result && InternalCheckGetObjectFileSectionOwner(errorHandling, messages);
        return result;
    }
    /// <summary>
    /// Gets/Sets the SectionName property. 
    /// Defines the name of an object file section.
    /// </summary>
    [Category("Debug")]
    public String SectionName
    {
        get
        {
                String value;
                this.TryGetSectionName(out value, ErrorHandlingEnum.ThrowExceptionOnError);
                return value;
        }
        set
        {
                this.TrySetSectionName(value, ErrorHandlingEnum.ThrowExceptionOnError);
        }
    }

    [Category("Content")]
    public String SectionNameGui
    {
        get
        {
                String value;
                this.TryGetSectionName(out value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
                return value;
        }
        set
        {
                this.TrySetSectionName(value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
        }
    }
    /// <summary>
    /// Checks the getter of the SectionName property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckGetSectionName(params EntityMessageContainer[] messages)
    {
        return this.CheckGetSectionName(ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the getter of the SectionName property.
    /// </summary>
    internal bool CheckGetSectionName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(SectionNamePropertyName);
        }
        return true;    
    }
    /// <summary>
    /// Gets/Sets the Size property. 
    /// Size of memory memory to be reserved for the section.
    /// </summary>
    [Category("Debug")]
    public Int32 Size
    {
        get
        {
                Int32 value;
                this.TryGetSize(out value, ErrorHandlingEnum.ThrowExceptionOnError);
                return value;
        }
        set
        {
                this.TrySetSize(value, ErrorHandlingEnum.ThrowExceptionOnError);
        }
    }

    [Category("Content")]
    public Int32 SizeGui
    {
        get
        {
                Int32 value;
                this.TryGetSize(out value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
                return value;
        }
        set
        {
                this.TrySetSize(value, ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter);
        }
    }
    /// <summary>
    /// Checks the getter of the Size property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckGetSize(params EntityMessageContainer[] messages)
    {
        return this.CheckGetSize(ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the getter of the Size property.
    /// </summary>
    internal bool CheckGetSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(SizePropertyName);
        }
        return true;    
    }
    #endregion

    #region Setter Checkers

    /// <summary>
    /// Checks the setter of the Alignment property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckSetAlignment(AlignmentEnum value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetAlignment(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the setter of the Alignment property.
    /// </summary>
    internal bool CheckSetAlignment(AlignmentEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                // The old GUI message is cleared before the writeable check, so a failed check
                // leaves only the newest message.
                this.PropertyErrorMessages.Remove(AlignmentPropertyName);
        }
        // Whether the entity is writeable is the only rule for setting Alignment, and every value
        // of the enum is accepted.
        bool result = CheckIsWriteable(errorHandling, messages);
        return result;
    }
    /// <summary>
    /// Checks the setter of the IsExecutable property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckSetIsExecutable(Boolean value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetIsExecutable(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the setter of the IsExecutable property.
    /// </summary>
    internal bool CheckSetIsExecutable(Boolean value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(IsExecutablePropertyName);
        }
        // IsExecutable accepts both values and is limited only by whether the entity is writeable.
        bool result = CheckIsWriteable(errorHandling, messages);
        return result;
    }
    /// <summary>
    /// Checks the setter of the IsSectionWriteable property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckSetIsSectionWriteable(Boolean value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetIsSectionWriteable(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the setter of the IsSectionWriteable property.
    /// </summary>
    internal bool CheckSetIsSectionWriteable(Boolean value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(IsSectionWriteablePropertyName);
        }
        // IsSectionWriteable describes the section itself. Whether the entity as a whole is
        // writeable is checked separately by CheckIsWriteable.
        bool result = CheckIsWriteable(errorHandling, messages);
        return result;
    }
    /// <summary>
    /// Checks the setter of the ObjectFileSectionOwner property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckSetObjectFileSectionOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetObjectFileSectionOwner(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the setter of the ObjectFileSectionOwner property.
    /// </summary>
    internal bool CheckSetObjectFileSectionOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(ObjectFileSectionOwnerPropertyName);
        }
        // The owner-specific setter check runs only when the entity is writeable.
        bool result = CheckIsWriteable(errorHandling, messages);
        result = result && CheckSetOwner(value, errorHandling, messages);
        return result;
    }
    /// <summary>
    /// Checks the setter of the SectionName property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckSetSectionName(String value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetSectionName(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the setter of the SectionName property.
    /// </summary>
    internal bool CheckSetSectionName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(SectionNamePropertyName);
        }
        // The length rule is checked only when the entity is writeable. A read-only entity fails
        // first, before the name length is looked at.
        bool result = CheckIsWriteable(errorHandling, messages);
        result = result && InternalCheckSetSectionName(value, errorHandling, messages);
        return result;
    }
    /// <summary>
    /// Checks the setter of the Size property and retrieves the corresponding message container.
    /// </summary>
    public bool CheckSetSize(Int32 value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetSize(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    /// <summary>
    /// Checks the setter of the Size property.
    /// </summary>
    internal bool CheckSetSize(Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.PrepareMessageWithExceptionOnNoGetter)
        {
                this.PropertyErrorMessages.Remove(SizePropertyName);
        }
        // Size is not range checked, so zero and negative values are accepted whenever the entity
        // is writeable.
        bool result = CheckIsWriteable(errorHandling, messages);
        return result;
    }
    #endregion

    #region Try Getters

    /// <summary>
    /// Tries to get the Alignment property.
    /// </summary>
    public bool TryGetAlignment(out AlignmentEnum value, params EntityMessageContainer[] messages)
    {
        // The public overload uses ReturnFalseOnError, so a failed check makes it return false
        // rather than throw.
        return this.TryGetAlignment(out value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TryGetAlignment(out AlignmentEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckGetAlignment(errorHandling, messages))
        {
            value = GetAlignment();
        }
        else
        {
            result = false;
            // When the getter check fails, the out parameter receives Auto, the same value as the
            // constructor default.
            value = AlignmentEnum.Auto;
        }
        return result;
    }
    /// <summary>
    /// Tries to get the IsExecutable property.
    /// </summary>
    public bool TryGetIsExecutable(out Boolean value, params EntityMessageContainer[] messages)
    {
        return this.TryGetIsExecutable(out value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TryGetIsExecutable(out Boolean value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckGetIsExecutable(errorHandling, messages))
        {
            value = GetIsExecutable();
        }
        else
        {
            result = false;
            value = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to get the IsSectionWriteable property.
    /// </summary>
    public bool TryGetIsSectionWriteable(out Boolean value, params EntityMessageContainer[] messages)
    {
        return this.TryGetIsSectionWriteable(out value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TryGetIsSectionWriteable(out Boolean value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckGetIsSectionWriteable(errorHandling, messages))
        {
            value = GetIsSectionWriteable();
        }
        else
        {
            result = false;
            value = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to get the ObjectFileSectionOwner property.
    /// </summary>
    public bool TryGetObjectFileSectionOwner(out ImplementationEntity value, params EntityMessageContainer[] messages)
    {
        return this.TryGetObjectFileSectionOwner(out value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TryGetObjectFileSectionOwner(out ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckGetObjectFileSectionOwner(errorHandling, messages))
        {
            value = GetObjectFileSectionOwner();
        }
        else
        {
            result = false;
            // A failed owner check returns null, which callers cannot tell apart from a section
            // that has no owner unless they check the result.
            value = null;
        }
        return result;
    }
    /// <summary>
    /// Tries to get the SectionName property.
    /// </summary>
    public bool TryGetSectionName(out String value, params EntityMessageContainer[] messages)
    {
        return this.TryGetSectionName(out value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TryGetSectionName(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckGetSectionName(errorHandling, messages))
        {
            value = GetSectionName();
        }
        else
        {
            result = false;
            // A failed check returns null here, although a stored name can also be null.
            value = null;
        }
        return result;
    }
    /// <summary>
    /// Tries to get the Size property.
    /// </summary>
    public bool TryGetSize(out Int32 value, params EntityMessageContainer[] messages)
    {
        return this.TryGetSize(out value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TryGetSize(out Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckGetSize(errorHandling, messages))
        {
            value = GetSize();
        }
        else
        {
            result = false;
            // A failed check returns 0, which is also a valid stored size, so callers must look at
            // the result to tell the two apart.
            value = 0;
        }
        return result;
    }
    #endregion

    #region Try Setters

    /// <summary>
    /// Tries to set the Alignment property.
    /// </summary>
    public bool TrySetAlignment(AlignmentEnum value, params EntityMessageContainer[] messages)
    {
        return this.TrySetAlignment(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TrySetAlignment(AlignmentEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        // The value is written only after every setter check has passed. A failed check leaves the
        // field and the undo history unchanged.
        if (CheckSetAlignment(value, errorHandling, messages))
        {
            SetAlignment(value);
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to set the IsExecutable property.
    /// </summary>
    public bool TrySetIsExecutable(Boolean value, params EntityMessageContainer[] messages)
    {
        return this.TrySetIsExecutable(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TrySetIsExecutable(Boolean value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckSetIsExecutable(value, errorHandling, messages))
        {
            SetIsExecutable(value);
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to set the IsSectionWriteable property.
    /// </summary>
    public bool TrySetIsSectionWriteable(Boolean value, params EntityMessageContainer[] messages)
    {
        return this.TrySetIsSectionWriteable(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TrySetIsSectionWriteable(Boolean value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckSetIsSectionWriteable(value, errorHandling, messages))
        {
            SetIsSectionWriteable(value);
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to set the ObjectFileSectionOwner property.
    /// </summary>
    public bool TrySetObjectFileSectionOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
    {
        return this.TrySetObjectFileSectionOwner(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TrySetObjectFileSectionOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        // The owner is changed only after both the writeable check and the owner check pass.
        if (CheckSetObjectFileSectionOwner(value, errorHandling, messages))
        {
            SetObjectFileSectionOwner(value);
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to set the SectionName property.
    /// </summary>
    public bool TrySetSectionName(String value, params EntityMessageContainer[] messages)
    {
        return this.TrySetSectionName(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TrySetSectionName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckSetSectionName(value, errorHandling, messages))
        {
            SetSectionName(value);
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// Tries to set the Size property.
    /// </summary>
    public bool TrySetSize(Int32 value, params EntityMessageContainer[] messages)
    {
        return this.TrySetSize(value, ErrorHandlingEnum.ReturnFalseOnError, messages);
    }
    private bool TrySetSize(Int32 value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool result = true;
        if (CheckSetSize(value, errorHandling, messages))
        {
            SetSize(value);
        }
        else
        {
            result = false;
        }
        return result;
    }
    #endregion

    #region Internal Setters

    internal void SetAlignment(AlignmentEnum value)
    {
        // When the value is unchanged, no undo command is recorded and no change notification is
        // raised. Repeated sets of the same value therefore leave the undo history untouched.
        if (alignment != value)
        {
                // The undo command is created before the field is overwritten, so it records the
                // old value next to the new one. Swapping the two lines would record the new value
                // twice.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Alignment", alignment, value);
            alignment = value;
            NotifyPropertyChanged("Alignment");
        }
    }
    internal void SetIsExecutable(Boolean value)
    {
        if (isExecutable != value)
        {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsExecutable", isExecutable, value);
            isExecutable = value;
            NotifyPropertyChanged("IsExecutable");
        }
    }
    internal void SetIsSectionWriteable(Boolean value)
    {
        if (isSectionWriteable != value)
        {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsSectionWriteable", isSectionWriteable, value);
            isSectionWriteable = value;
            NotifyPropertyChanged("IsSectionWriteable");
        }
    }
    internal void SetObjectFileSectionOwner(ImplementationEntity value)
    {
        // Ownership is stored in the inherited Owner role, not in a field of this class. This
        // setter creates no undo command of its own, so any undo for an owner change comes from
        // whatever Owner's setter does.
        if (this.Owner != value)
        {
            this.Owner = value;
            // The notification uses the subsetted name ObjectFileSectionOwner, not the base role
            // name, so listeners bound to this property are told of the change.
            NotifyPropertyChanged("ObjectFileSectionOwner");
        }
    }
    internal void SetSectionName(String value)
    {
        if (sectionName != value)
        {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "SectionName", sectionName, value);
            sectionName = value;
            NotifyPropertyChanged("SectionName");
        }
    }
    internal void SetSize(Int32 value)
    {
        if (size != value)
        {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", size, value);
            size = value;
            NotifyPropertyChanged("Size");
        }
    }
    #endregion

    #region Internal Getters

    private AlignmentEnum GetAlignment()
    {
            return this.alignment;
    }
    private Boolean GetIsExecutable()
    {
            return this.isExecutable;
    }
    private Boolean GetIsSectionWriteable()
    {
            return this.isSectionWriteable;
    }
    private ImplementationEntity GetObjectFileSectionOwner()
    {
        // The cast throws if Owner holds an object that is not an ImplementationEntity. A null
        // owner comes back as null.
        return ((ImplementationEntity)(this.Owner));
    }
    private String GetSectionName()
    {
            return this.sectionName;
    }
    private Int32 GetSize()
    {
            return this.size;
    }
    #endregion

    #region ORMapped Initializations

        private void InitializeByConstructor()
    {
            // New sections start with Auto alignment. The failed-get fallback in TryGetAlignment
            // returns the same value.
            alignment = AlignmentEnum.Auto;
        // This check matches only the exact type, so a derived class does not run this
        // initialization here and must run it itself.
        if (this.GetType() == typeof(ObjectFileSection))
        {
            this.InitializeSubsettedRolls();
        }
        // MakePersistent runs only for an exact ObjectFileSection and only after the default
        // alignment and the roles are set up, so the object is registered in its finished initial
        // state.
        if (this.GetType() == typeof(ObjectFileSection))
        {
            MakePersistent();
        }
    }
    /// <summary>
    /// Initializes names of roles added in derived subclasses.
    /// </summary>
    public override void InitializeByORMapper()
    {
        // The base class initializes its own roles first, and this class then adds its subsetted
        // roles on top.
        base.InitializeByORMapper();
        // Only the exact type initializes these roles here, so a derived class does not run them
        // twice.
        if (this.GetType() == typeof(ObjectFileSection))
        {
            this.InitializeSubsettedRolls();
        }
    }
    #endregion

        #region Copy handling

        private void InitializePrimitivesForCopy(ObjectFileSection source)
        {
            // The fields are assigned directly instead of going through the setters, so copying
            // records no undo commands and raises no change notifications.
            isExecutable = source.isExecutable;
            isSectionWriteable = source.isSectionWriteable;
            // Strings are immutable, so sharing the same reference with the source is harmless.
            sectionName = source.sectionName;
            size = source.size;
            alignment = source.alignment;
        }

        internal bool InternalCheckGetObjectFileSectionOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This checks the inherited Owner role against the ObjectFileSectionOwner subset typed
            // as ImplementationEntity.
            return CheckGetSubsettedProperty<ImplementationEntity>(this.Owner, "Owner", "ObjectFileSectionOwner", this, errorHandling, messages);
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps each original to its copy. Returning the recorded copy keeps
            // shared references shared in a deep copy and stops endless recursion when the object
            // graph has cycles.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                // The copy constructor copies the primitive fields, while the base constructor
                // handles the protocol and the relations.
                ObjectFileSection copy = new ObjectFileSection(this, CopyKind.DeepCopy,copyProtocol);
                // The copy constructor skips InitializeByConstructor, so the mapper initialization
                // is called here to set up the subsetted roles on the new object.
                copy.InitializeByORMapper();
                return copy;
            }
        }

        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol, so it never consults or records the mapping
            // of originals to copies.
            ObjectFileSection copy = new ObjectFileSection(this, CopyKind.ShallowCopy, null);
            // InitializeShallowCopy receives the original so that the base class can finish the
            // copy after the primitives have been copied.
            copy.InitializeShallowCopy(this);
            return copy;
        }
        #endregion
    }
    #endregion
}
