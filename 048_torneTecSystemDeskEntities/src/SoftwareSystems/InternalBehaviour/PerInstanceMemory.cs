/*
 * Models a named entity holding two strings, TypeDefinition and TypeInCode, whose name must also
 * pass a C identifier check. Every access follows one chain: the public property or Try overload
 * picks an error-handling mode, the Check method clears stale GUI messages and decides, and only
 * then does the private getter or internal setter touch the field. Setters record an undo command
 * before the change and raise a change notification after it. Deep copies, shallow copies and
 * shallow updates from another entity all carry both strings over through
 * InitializePrimitivesForCopy.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    [Serializable]
    public class PerInstanceMemory
    : NamedEntity
    {
        /// <summary>
        /// Keys under which PropertyErrorMessages stores messages for the two properties; the Check
        /// methods remove them when called in ReturnNullOut mode.
        /// </summary>
        private const string TypeDefinitionPropertyName = "TypeDefinitionGui";
        private const string TypeInCodePropertyName = "TypeInCodeGui";
        private string typeDefinition;
        private string typeInCode;

        /// <summary>
        /// Copies both strings from the source before the base update runs; the cast throws
        /// InvalidCastException if the source is not a PerInstanceMemory.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((PerInstanceMemory)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// The &amp;= operator does not short-circuit, so the C identifier check runs, and can add
        /// its messages, even when the base name check has already failed; the result is true only
        /// if both checks pass.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = base.InternalCheckSetName(value, errorHandling, messages);
            returnValue &= this.InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return returnValue;
        }

        public PerInstanceMemory(ORInitialize init)
          : base(init)
        {
        }

        /// <summary>
        /// Both copy kinds take over the two strings the same way, because string values are
        /// immutable and can be shared between source and copy; any other CopyKind value throws
        /// ArgumentException naming it.
        /// </summary>
        protected PerInstanceMemory(PerInstanceMemory source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base((NamedEntity)source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    string str = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(str);
            }
        }

        /// <summary>
        /// A newly created entity, as opposed to one loaded through the ORInitialize constructor,
        /// registers its roles and becomes persistent.
        /// </summary>
        /// <summary>
        /// Creates a new PerInstanceMemory for the given owner; the owner takes it into its list when it is added there.
        /// </summary>
        public PerInstanceMemory(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : this()
        {
        }

        /// <summary>
        /// Runs InitializeByConstructor, so an object built this way registers its roles and
        /// becomes persistent at once when its exact type is PerInstanceMemory.
        /// </summary>
        public PerInstanceMemory() => this.InitializeByConstructor();

        /// <summary>
        /// The property uses RaiseExceptionOut; callers who want a bool result and collected
        /// messages use TryGetTypeDefinition and TrySetTypeDefinition instead.
        /// </summary>
        public string TypeDefinition
        {
            get
            {
                string value;
                this.TryGetTypeDefinition(out value, ErrorHandlingEnum.RaiseExceptionOut);
                return value;
            }
            set
            {
                this.TrySetTypeDefinition(value, ErrorHandlingEnum.RaiseExceptionOut);
            }
        }

        public string TypeInCode
        {
            get
            {
                string value;
                this.TryGetTypeInCode(out value, ErrorHandlingEnum.RaiseExceptionOut);
                return value;
            }
            set
            {
                this.TrySetTypeInCode(value, ErrorHandlingEnum.RaiseExceptionOut);
            }
        }

        /// <summary>
        /// Reading is never refused and the result is always true; the only effect is that
        /// ReturnNullOut mode drops messages stored earlier for the GUI property.
        /// </summary>
        internal bool CheckGetTypeDefinition(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove(PerInstanceMemory.TypeDefinitionPropertyName);
            return true;
        }

        /// <summary>
        /// Public overloads default to AddMessageIn, so problems go into the given message
        /// containers instead of raising an exception.
        /// </summary>
        public bool CheckGetTypeDefinition(
          params EntityMessageContainer[] messages)
        {
            return this.CheckGetTypeDefinition(ErrorHandlingEnum.AddMessageIn, messages);
        }

        internal bool CheckGetTypeInCode(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove(PerInstanceMemory.TypeInCodePropertyName);
            return true;
        }

        public bool CheckGetTypeInCode(
          params EntityMessageContainer[] messages)
        {
            return this.CheckGetTypeInCode(ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// Writing depends only on CheckIsWriteable, and the value itself is not inspected, so any
        /// string, null included, passes while the entity is writeable.
        /// </summary>
        internal bool CheckSetTypeDefinition(
          string value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove(PerInstanceMemory.TypeDefinitionPropertyName);
            bool returnValue = this.CheckIsWriteable(errorHandling, messages);
            return returnValue;
        }

        public bool CheckSetTypeDefinition(
          string value,
          params EntityMessageContainer[] messages)
        {
            return this.CheckSetTypeDefinition(value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        internal bool CheckSetTypeInCode(
          string value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove(PerInstanceMemory.TypeInCodePropertyName);
            bool returnValue = this.CheckIsWriteable(errorHandling, messages);
            return returnValue;
        }

        public bool CheckSetTypeInCode(
          string value,
          params EntityMessageContainer[] messages)
        {
            return this.CheckSetTypeInCode(value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// If this entity is already in the copy protocol, the copy recorded there is returned, so
        /// an entity reached twice during one deep copy maps to a single copy. Otherwise a new copy
        /// is built and then run through InitializeByORMapper, which registers its roles.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains((object)this))
                return copyProtocol[(object)this];
            PerInstanceMemory perInstanceMemory = new PerInstanceMemory(this, CopyKind.DeepCopy, copyProtocol);
            perInstanceMemory.InitializeByORMapper();
            return (object)perInstanceMemory;
        }

        private string GetTypeDefinition() => this.typeDefinition;

        private string GetTypeInCode() => this.typeInCode;

        /// <summary>
        /// Both steps apply only when the runtime type is exactly PerInstanceMemory; for a subclass
        /// instance neither role registration nor MakePersistent happens here. Roles are registered
        /// before the entity is made persistent.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(PerInstanceMemory))
                this.InitializeSubsettedRolls();
            if (!(this.GetType() == typeof(PerInstanceMemory)))
                return;
            this.MakePersistent();
        }

        public override void InitializeByORMapper()
        {
            // Base initialization runs first. The subsetted roles are then registered only for
            // exact PerInstanceMemory instances, as in InitializeByConstructor but without
            // MakePersistent.
            base.InitializeByORMapper();
            if (!(this.GetType() == typeof(PerInstanceMemory)))
                return;
            this.InitializeSubsettedRolls();
        }

        private void InitializePrimitivesForCopy(PerInstanceMemory source)
        {
            this.typeDefinition = source.typeDefinition;
            this.typeInCode = source.typeInCode;
        }

        /// <summary>
        /// Returns with no side effects when the value is unchanged: setting "A" over "A" creates
        /// no undo entry and no notification. Otherwise the undo command is created while the field
        /// still holds the old value, since it records both old and new; only then does the field
        /// change and listeners get notified.
        /// </summary>
        internal void SetTypeDefinition(string value)
        {
            if (!(this.typeDefinition != value))
                return;
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TypeDefinition", (object)this.typeDefinition, (object)value);
            this.typeDefinition = value;
            this.NotifyPropertyChanged("TypeDefinition");
        }

        internal void SetTypeInCode(string value)
        {
            if (!(this.typeInCode != value))
                return;
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TypeInCode", (object)this.typeInCode, (object)value);
            this.typeInCode = value;
            this.NotifyPropertyChanged("TypeInCode");
        }

        /// <summary>
        /// The copy is built with no copy protocol, and InitializeShallowCopy then sets it up from
        /// this entity.
        /// </summary>
        public override object ShallowCopy()
        {
            PerInstanceMemory perInstanceMemory = new PerInstanceMemory(this, CopyKind.ShallowCopy, (ICopyProtocol)null);
            perInstanceMemory.InitializeShallowCopy((EntityBase)this);
            return (object)perInstanceMemory;
        }

        /// <summary>
        /// Returns the field with true when the check passes, otherwise null with false; because
        /// CheckGetTypeDefinition always returns true, the first case applies.
        /// </summary>
        private bool TryGetTypeDefinition(
          out string value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetTypeDefinition(errorHandling, messages))
            {
                value = this.GetTypeDefinition();
            }
            else
            {
                flag = false;
                value = (string)null;
            }
            return flag;
        }

        public bool TryGetTypeDefinition(
          out string value,
          params EntityMessageContainer[] messages)
        {
            return this.TryGetTypeDefinition(out value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        private bool TryGetTypeInCode(
          out string value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetTypeInCode(errorHandling, messages))
            {
                value = this.GetTypeInCode();
            }
            else
            {
                flag = false;
                value = (string)null;
            }
            return flag;
        }

        public bool TryGetTypeInCode(
          out string value,
          params EntityMessageContainer[] messages)
        {
            return this.TryGetTypeInCode(out value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// When the check fails, the field, the undo history and the notifications are left
        /// untouched and false is returned; SetTypeDefinition is reached only after writability is
        /// confirmed.
        /// </summary>
        private bool TrySetTypeDefinition(
          string value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckSetTypeDefinition(value, errorHandling, messages))
            {
                this.SetTypeDefinition(value);
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public bool TrySetTypeDefinition(
          string value,
          params EntityMessageContainer[] messages)
        {
            return this.TrySetTypeDefinition(value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        private bool TrySetTypeInCode(
          string value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckSetTypeInCode(value, errorHandling, messages))
            {
                this.SetTypeInCode(value);
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Follows the same path as the TypeDefinition setter: AddMessageIn mode, the writability
        /// check, then SetTypeInCode with its undo entry and notification.
        /// </summary>
        public bool TrySetTypeInCode(string value, params EntityMessageContainer[] messages) => this.TrySetTypeInCode(value, ErrorHandlingEnum.AddMessageIn, messages);
    }
}
