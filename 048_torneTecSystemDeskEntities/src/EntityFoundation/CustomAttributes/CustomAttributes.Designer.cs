namespace torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes {
    using System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    
    
    /// <summary>
    /// Represents a set of CustomAttributes. The CustomAttributes can be of type CustomAttribute, StringAttribute or CustomFileAttribute.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::Telerik.OpenAccess.PersistentAttribute(IdentityField="id")]
    public sealed class CustomAttributes : global::System.Collections.Generic.IEnumerable<CustomAttribute>, global::System.Collections.Generic.IEnumerable<CustomFileAttribute>, global::System.Collections.Generic.IEnumerable<StringAttribute>, global::System.Collections.IEnumerable, global::System.ICloneable, IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        [global::Telerik.OpenAccess.TransientAttribute()]
        private bool hasChanged;
        private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement owner;
        private global::System.Collections.Generic.IList<string> fileAttributes;
        private global::System.Collections.Generic.IList<string> stringAttributes;
        private const char Seperator = ':';
        private global::System.Guid id;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [global::System.NonSerializedAttribute()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [global::System.NonSerializedAttribute()]
        protected short OpenAccessEnhancedFlags;
        private static readonly int OpenAccessEnhancedSlotCount;
        public CustomAttributes(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) {
            OpenAccessEnhancedSetid(this, global::System.Guid.NewGuid());
            OpenAccessEnhancedSetowner(this, owner);
            OpenAccessEnhancedSetfileAttributes(this, new global::Telerik.OpenAccess.TrackedList<System.String>());
            OpenAccessEnhancedSetstringAttributes(this, new global::Telerik.OpenAccess.TrackedList<System.String>());
        }
        [global::System.ObsoleteAttribute("Only ORM purposes")]
        private CustomAttributes() {
        }
        
        /// <summary>
        /// Gets the owner of the CustomAttributes.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement Owner {
            get {
                return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)(OpenAccessEnhancedGetowner(this)));
            }
            internal set {
                OpenAccessEnhancedSetowner(this, value);
            }
        }
        
        /// <summary>
        /// Gets the ID of the CustomAttributes.
        /// </summary>
        public global::System.Guid Id {
            get {
                return OpenAccessEnhancedGetid(this);
            }
        }
        
        /// <summary>
        /// Indicates whether there are changes in the CustomAttributes that have to be persisted to the ASAM MDX file.
        /// </summary>
        public bool HasChanged {
            get {
                return this.hasChanged;
            }
            set {
                this.hasChanged = value;
            }
        }
        
        internal void UpdateCustomAttributes(CustomAttributes customAttributes) {
            if ((customAttributes != null)) {
                OpenAccessEnhancedSetstringAttributes(this, new global::Telerik.OpenAccess.TrackedList<System.String>(OpenAccessEnhancedGetstringAttributes(customAttributes)));
                OpenAccessEnhancedSetfileAttributes(this, new global::Telerik.OpenAccess.TrackedList<System.String>(OpenAccessEnhancedGetfileAttributes(customAttributes)));
            }
            else {
                this.ClearStringAttributes();
                this.ClearFileAttributes();
            }
        }
        
        private T ParseStringTo<T>(string str) where T : CustomAttribute, new() {
            T ret = null;
            global::System.String[] substring = str.Split(new char[] {
                    ':'}, 2);
            ret = new T();
            ret.Name = substring[0];
            ret.AttributeValue = substring[1];
            ((BaseElement)ret).Owner = this.Owner;
            if ((ret is StringAttribute)) {
                ret.SetSource(OpenAccessEnhancedGetstringAttributes(this));
            }
            else {
                ret.SetSource(OpenAccessEnhancedGetfileAttributes(this));
            }
            return ret;
        }
        
        internal static string ConcatItemToString(CustomAttribute item) {
            return (item.Name + (":" + item.AttributeValue));
        }
        
        internal int AddFileAttribute(CustomFileAttribute item) {
            OpenAccessEnhancedGetfileAttributes(this).Add(ConcatItemToString(item));
            item.SetSource(OpenAccessEnhancedGetfileAttributes(this));
            this.HasChanged = true;
            return (OpenAccessEnhancedGetfileAttributes(this).Count - 1);
        }
        
        internal CustomFileAttribute AddNewFileAttribute() {
            CustomFileAttribute item = new CustomFileAttribute();
            ((BaseElement)item).Owner = this.Owner;
            item.Name = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CustomFileAttributePrefix;
            OpenAccessEnhancedGetfileAttributes(this).Add(ConcatItemToString(item));
            item.SetSource(OpenAccessEnhancedGetfileAttributes(this));
            this.HasChanged = true;
            return item;
        }
        
        internal void InsertFileAttribute(int index, CustomFileAttribute item) {
            OpenAccessEnhancedGetfileAttributes(this).Insert(index, ConcatItemToString(item));
            this.HasChanged = true;
        }
        
        internal bool RemoveFileAttribute(CustomFileAttribute item) {
            this.HasChanged = true;
            return OpenAccessEnhancedGetfileAttributes(this).Remove(ConcatItemToString(item));
        }
        
        internal bool MoveFileAttribute(int from, int to) {
            if ((from != to)) {
                global::System.String item = OpenAccessEnhancedGetfileAttributes(this)[from];
                OpenAccessEnhancedGetfileAttributes(this).RemoveAt(from);
                if ((to < OpenAccessEnhancedGetfileAttributes(this).Count)) {
                    OpenAccessEnhancedGetfileAttributes(this).Insert(to, item);
                    this.HasChanged = true;
                    return true;
                }
                OpenAccessEnhancedGetfileAttributes(this).Add(item);
                this.HasChanged = true;
                return true;
            }
            return false;
        }
        
        internal void ClearFileAttributes() {
            OpenAccessEnhancedGetfileAttributes(this).Clear();
            this.HasChanged = true;
        }
        
        internal int AddStringAttribute(StringAttribute item) {
            OpenAccessEnhancedGetstringAttributes(this).Add(ConcatItemToString(item));
            item.SetSource(OpenAccessEnhancedGetstringAttributes(this));
            this.HasChanged = true;
            return (OpenAccessEnhancedGetstringAttributes(this).Count - 1);
        }
        
        internal StringAttribute AddNewStringAttribute() {
            StringAttribute item = new StringAttribute();
            ((BaseElement)item).Owner = this.Owner;
            item.Name = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.CustomStringAttributePrefix;
            OpenAccessEnhancedGetstringAttributes(this).Add(ConcatItemToString(item));
            item.SetSource(OpenAccessEnhancedGetstringAttributes(this));
            this.HasChanged = true;
            return item;
        }
        
        internal void InsertStringAttribute(int index, StringAttribute item) {
            OpenAccessEnhancedGetstringAttributes(this).Insert(index, ConcatItemToString(item));
            this.HasChanged = true;
        }
        
        internal bool RemoveStringAttribute(StringAttribute item) {
            this.HasChanged = true;
            return OpenAccessEnhancedGetstringAttributes(this).Remove(ConcatItemToString(item));
        }
        
        internal bool MoveStringAttribute(int from, int to) {
            if ((from != to)) {
                global::System.String item = OpenAccessEnhancedGetstringAttributes(this)[from];
                OpenAccessEnhancedGetstringAttributes(this).RemoveAt(from);
                if ((to < OpenAccessEnhancedGetstringAttributes(this).Count)) {
                    OpenAccessEnhancedGetstringAttributes(this).Insert(to, item);
                    this.HasChanged = true;
                    return true;
                }
                OpenAccessEnhancedGetstringAttributes(this).Add(item);
                this.HasChanged = true;
                return true;
            }
            return false;
        }
        
        internal void ClearStringAttributes() {
            OpenAccessEnhancedGetstringAttributes(this).Clear();
            this.HasChanged = true;
        }
        
        public object Clone() {
            CustomAttributes o = new CustomAttributes(null);
            OpenAccessEnhancedSetstringAttributes(o, System.Linq.Enumerable.ToList(OpenAccessEnhancedGetstringAttributes(this)));
            OpenAccessEnhancedSetfileAttributes(o, System.Linq.Enumerable.ToList(OpenAccessEnhancedGetfileAttributes(this)));
            return o;
        }
        
        global::System.Collections.Generic.IEnumerator<CustomAttribute> global::System.Collections.Generic.IEnumerable<CustomAttribute>.GetEnumerator() {
            return System.Linq.Enumerable.Union(OpenAccessEnhancedGetstringAttributes(this).ToList().ConvertAll<CustomAttribute>(this.ParseStringTo<StringAttribute>), OpenAccessEnhancedGetfileAttributes(this).ToList().ConvertAll<CustomAttribute>(this.ParseStringTo<CustomFileAttribute>)).GetEnumerator();
        }
        
        global::System.Collections.Generic.IEnumerator<CustomFileAttribute> global::System.Collections.Generic.IEnumerable<CustomFileAttribute>.GetEnumerator() {
            return OpenAccessEnhancedGetfileAttributes(this).ToList().ConvertAll(this.ParseStringTo<CustomFileAttribute>).GetEnumerator();
        }
        
        global::System.Collections.Generic.IEnumerator<StringAttribute> global::System.Collections.Generic.IEnumerable<StringAttribute>.GetEnumerator() {
            return OpenAccessEnhancedGetstringAttributes(this).ToList().ConvertAll(this.ParseStringTo<StringAttribute>).GetEnumerator();
        }
        
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return ((global::System.Collections.Generic.IEnumerable<CustomAttribute>)(this)).GetEnumerator();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return false;
            }
            return localSM.isPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return false;
            }
            return localSM.isTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return false;
            }
            return localSM.isNew(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldname) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return false;
            }
            return localSM.isDirty(this, fieldname);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return false;
            }
            return localSM.isDeleted(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldname) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return;
            }
            localSM.makeDirty(this, fieldname);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return null;
            }
            return ((global::Telerik.OpenAccess.SPI.IPersistenceManager)(localSM.GetPersistenceManager(this)));
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return null;
            }
            return localSM.getObjectId(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return null;
            }
            return localSM.getTransactionalObjectId(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<System.String> OpenAccessEnhancedGetfileAttributes(CustomAttributes instance) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                int slotIndex = (0 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount);
                if ((localSM.isLoaded(instance, slotIndex) == false)) {
                    return ((global::System.Collections.Generic.IList<System.String>)(localSM.getObjectField(instance, slotIndex, instance.fileAttributes)));
                }
            }
            return instance.fileAttributes;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfileAttributes(CustomAttributes instance, global::System.Collections.Generic.IList<System.String> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                localSM.setObjectField(instance, (0 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount), instance.fileAttributes, value);
            }
            else {
                instance.fileAttributes = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGetid(CustomAttributes instance) {
            return instance.id;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetid(CustomAttributes instance, global::System.Guid value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                localSM.setGuidField(instance, (1 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount), instance.id, value);
            }
            else {
                instance.id = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement OpenAccessEnhancedGetowner(CustomAttributes instance) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                int slotIndex = (2 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount);
                if ((localSM.isLoaded(instance, slotIndex) == false)) {
                    return ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)(localSM.getObjectField(instance, slotIndex, instance.owner)));
                }
            }
            return instance.owner;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetowner(CustomAttributes instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                localSM.setObjectField(instance, (2 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount), instance.owner, value);
            }
            else {
                instance.owner = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<System.String> OpenAccessEnhancedGetstringAttributes(CustomAttributes instance) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                int slotIndex = (3 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount);
                if ((localSM.isLoaded(instance, slotIndex) == false)) {
                    return ((global::System.Collections.Generic.IList<System.String>)(localSM.getObjectField(instance, slotIndex, instance.stringAttributes)));
                }
            }
            return instance.stringAttributes;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstringAttributes(CustomAttributes instance, global::System.Collections.Generic.IList<System.String> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = instance.OpenAccessEnhancedStateManager;
            if ((localSM != null)) {
                localSM.setObjectField(instance, (3 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount), instance.stringAttributes, value);
            }
            else {
                instance.stringAttributes = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else {
                OpenAccessEnhancedStateManager = sm;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceField(int index) {
            switch ((index - global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.fileAttributes = ((global::System.Collections.Generic.IList<System.String>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 1:
                    this.id = this.OpenAccessEnhancedStateManager.replacingGuidField(this, index);
                    return;
                case 2:
                    this.owner = ((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 3:
                    this.stringAttributes = ((global::System.Collections.Generic.IList<System.String>)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideField(int index) {
            switch ((index - global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.fileAttributes);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedGuidField(this, index, this.id);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.owner);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.stringAttributes);
                    return;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyField(int index) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return;
            }
            localSM.preSerialize(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFlags() {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = this.OpenAccessEnhancedStateManager;
            if ((localSM == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = localSM.replacingFlags(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] fieldsToReplace) {
            for (int i = 0; (i < fieldsToReplace.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldsToReplace[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] fieldsToProvide) {
            for (int i = 0; (i < fieldsToProvide.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldsToProvide[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object other, int[] fieldNumbers) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static CustomAttributes() {
            OpenAccessEnhancedSlotCount = 4;
            global::System.Reflection.FieldInfo[] persistentFields = new global::System.Reflection.FieldInfo[4];
            persistentFields[0] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes).GetField("fileAttributes", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            persistentFields[1] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes).GetField("id", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            persistentFields[2] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes).GetField("owner", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            persistentFields[3] = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes).GetField("stringAttributes", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
            global::System.Type superClass = null;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes), persistentFields, superClass, new global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes());
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (4 + global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidAsObject) {
            global::Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(oidAsObject));
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oidAsObject) {
            global::Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(oidAsObject));
            this.id = oid.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedNewObjectIdInstance() {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes), this.id);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedNewObjectIdInstance(string s) {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes.CustomAttributes), s);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            CustomAttributes pc = new CustomAttributes();
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return pc;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            CustomAttributes pc = new CustomAttributes();
            pc.OpenAccessEnhancedReplaceStateManager(sm);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected object OpenAccessEnhancedMemberwiseClone() {
            this.OpenAccessEnhancedPreSerialize();
            CustomAttributes clone = ((CustomAttributes)(this.MemberwiseClone()));
            clone.OpenAccessEnhancedFlags = 1;
            clone.OpenAccessEnhancedStateManager = null;
            return clone;
        }
    }
}
