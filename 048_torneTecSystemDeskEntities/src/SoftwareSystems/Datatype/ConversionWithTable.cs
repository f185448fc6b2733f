/*
 * Converts values through a table of internal/physical value pairs, which are loaded into a
 * LookUpTableScaling each time a value is converted. The class holds three pieces of state: the
 * owned pair list, a useInterpolation flag (default false) and a cached scaling object. The flag
 * and the list are read and written through layered Check/TryGet/TrySet methods, where an
 * ErrorHandlingEnum decides how property error messages are handled. Instances are created by a
 * persisting public constructor, by the ORInitialize constructor, or by deep or shallow copy; each
 * path ends by registering the pair list as owned.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Algorithms;
using torneTec.SystemDesk.Algorithms.Scalings;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// <para>Defaults:</para>
    /// <para>    useInterpolation = false</para>
    /// </summary>
    [System.Serializable()]
    public partial class ConversionWithTable : Conversion
    {
        /// <summary>
        /// Created on the first call to Convert and reused afterwards; only its lookup table is
        /// rebuilt on each call.
        /// </summary>
        private LookUpTableScaling convertMethod;
        /// <summary>
        /// Owned list of pairs. It is created empty in Initialize or replaced by a copy in the copy
        /// constructor, and is registered with OwnedEntities in InitializeSubsettedRolls.
        /// </summary>
        private EntityList<PhysicalInternalValuePair> conversionTable;
        /// <summary>
        /// Copied by InitializePrimitivesForCopy and compared in IsCompatibleConversion; it is not
        /// read by Convert.
        /// </summary>
        private bool useInterpolation;
        /// <summary>
        /// The direct cast throws InvalidCastException if sourceEntity is not a
        /// ConversionWithTable; only the flag is copied here before the base update runs.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            InitializePrimitivesForCopy((ConversionWithTable)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// The input value is not inspected. Once result is false, the short-circuiting &amp;&amp;
        /// skips the remaining pair checks, but the loop still walks the whole table.
        /// </summary>
        public override bool CheckConvert(double input, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = CheckGetConversionTable(errorHandling, messages);
            foreach (var conversionPair in ConversionTable)
            {
                result = result && conversionPair.CheckGetInternalValue(errorHandling, messages);
                result = result && conversionPair.CheckGetPhysicalValue(errorHandling, messages);
            }
            return result;
        }
        /// <summary>
        /// Maps internal to physical: each pair becomes an XYValue with the internal value as X and
        /// the physical value as Y. Because the table is rebuilt on every call, edits to
        /// ConversionTable apply to the next conversion.
        /// </summary>
        public override double Convert(double input)
        {
            if (convertMethod == null)
            {
                convertMethod = new LookUpTableScaling();
            }
            // Clearing is required because the same scaling object is reused; without it, points
            // from earlier calls would pile up in the table.
            convertMethod.LookupTable.Clear();
            foreach (var conversionPair in ConversionTable)
            {
                convertMethod.LookupTable.Add(new XYValue(conversionPair.InternalValue,
                                                          conversionPair.PhysicalValue));
            }
            return convertMethod.Compute(input);
        }
        /// <summary>
        /// The base result is computed first, but the same-instance check returns true regardless
        /// of it. After that, the type, flag, pair count and each pair in order must all match.
        /// </summary>
        public override bool IsCompatibleConversion(Conversion compareElement)
        {
            bool result = base.IsCompatibleConversion(compareElement);
            //if both are the same instance, they are compatible
            if (this == compareElement)
                return true;
            // If compareElement is not a ConversionWithTable, result becomes false here, and the
            // following && operands never evaluate their casts.
            result = result && compareElement is ConversionWithTable;
            result = result && useInterpolation == ((ConversionWithTable)compareElement).useInterpolation;
            result = result &&
                     (conversionTable.Count == ((ConversionWithTable)compareElement).conversionTable.Count);
            if (result)
            {
                System.Collections.Generic.IEnumerator<PhysicalInternalValuePair> iter1 = conversionTable.GetEnumerator();
                System.Collections.Generic.IEnumerator<PhysicalInternalValuePair> iter2 =
                    ((ConversionWithTable)compareElement).conversionTable.GetEnumerator();
                // Pairs are compared position by position, so the first incompatible pair ends the
                // loop. The counts are already known to be equal, so both enumerators run out
                // together.
                while (result && iter2.MoveNext() && iter1.MoveNext())
                    result = result && iter1.Current.IsCompatiblePair(iter2.Current);
            }
            return result;
        }
        /// <summary>
        /// Used by the OR mapper: it only creates the empty list. Registering the list is left to
        /// InitializeByORMapper, and this path does not call MakePersistent.
        /// </summary>
        public ConversionWithTable(ORInitialize init) : base(init)
        {
            Initialize();
        }
        /// <summary>
        /// The base part is copied first. A deep copy clones the pairs through the copy protocol,
        /// while a shallow copy only copies the list. Any other CopyKind throws ArgumentException.
        /// </summary>
        protected ConversionWithTable(ConversionWithTable source, CopyKind copyKind, ICopyProtocol copyProtocol) : base((Conversion)source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    conversionTable = source.conversionTable.DeepCopy(copyProtocol) as EntityList<PhysicalInternalValuePair>;
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    conversionTable = source.conversionTable.ShallowCopy() as EntityList<PhysicalInternalValuePair>;
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        /// <summary>
        /// Registration and MakePersistent run only when the object is exactly this type, so a
        /// subclass constructor can finish its own setup before persisting.
        /// </summary>
        public ConversionWithTable()
        {
            InitializeByConstructor();
        }
        public bool CheckGetConversionTable(params EntityMessageContainer[] messages)
        {
            return CheckGetConversionTable(ErrorHandlingEnum.ThrowHandler, messages);
        }
        /// <summary>
        /// Always returns true. With RemoveHandler, it clears any stored error message under the
        /// ConversionTableGui key; the messages argument is not used.
        /// </summary>
        internal bool CheckGetConversionTable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RemoveHandler)
            {
                PropertyErrorMessages.Remove(ConversionTablePropertyName);
            }
            return true;
        }
        internal bool CheckGetUseInterpolation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RemoveHandler)
            {
                PropertyErrorMessages.Remove(UseInterpolationPropertyName);
            }
            return true;
        }
        public bool CheckGetUseInterpolation(params EntityMessageContainer[] messages)
        {
            return CheckGetUseInterpolation(ErrorHandlingEnum.ThrowHandler, messages);
        }
        /// <summary>
        /// The value being set is not checked; success depends only on CheckIsWriteable.
        /// </summary>
        internal bool CheckSetUseInterpolation(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RemoveHandler)
            {
                PropertyErrorMessages.Remove(UseInterpolationPropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }
        public bool CheckSetUseInterpolation(bool value, params EntityMessageContainer[] messages)
        {
            return CheckSetUseInterpolation(value, ErrorHandlingEnum.ThrowHandler, messages);
        }
        /// <summary>
        /// Reads through the DefaultHandler. It would return null if the check failed, although
        /// CheckGetConversionTable currently always passes.
        /// </summary>
        [System.ComponentModel.Category(CategoryEnum.Debug)]
        public IEntityList<PhysicalInternalValuePair> ConversionTable
        {
            get
            {
                IEntityList<PhysicalInternalValuePair> result;
                TryGetConversionTable(out result, ErrorHandlingEnum.DefaultHandler);
                return result;
            }
        }
        /// <summary>
        /// Used by the GUI; every read goes through RemoveHandler and so clears the stored error
        /// message for this property.
        /// </summary>
        [System.ComponentModel.Category(CategoryEnum.Content)]
        public IEntityList<PhysicalInternalValuePair> ConversionTableGui
        {
            get
            {
                IEntityList<PhysicalInternalValuePair> result;
                TryGetConversionTable(out result, ErrorHandlingEnum.RemoveHandler);
                return result;
            }
        }
        /// <summary>
        /// The copy protocol returns the copy already made for this instance, so shared references
        /// and cycles map to a single copy. InitializeByORMapper then registers the copied list.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                ConversionWithTable result = new ConversionWithTable(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }
        }
        private IEntityList<PhysicalInternalValuePair> GetConversionTable()
        {
            return conversionTable;
        }
        private bool GetUseInterpolation()
        {
            return useInterpolation;
        }
        /// <summary>
        /// Called by both constructors that do not copy; the copy constructor assigns the list
        /// itself instead.
        /// </summary>
        private void Initialize()
        {
            conversionTable = new EntityList<PhysicalInternalValuePair>();
        }
        /// <summary>
        /// Initialize must run first so that InitializeSubsettedRolls has a list to register before
        /// the entity is persisted.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            if (GetType() == typeof(ConversionWithTable))
            {
                InitializeSubsettedRolls();
            }
            if (GetType() == typeof(ConversionWithTable))
            {
                MakePersistent();
            }
        }
        /// <summary>
        /// The base initialization runs before this type registers its own list; the exact-type
        /// check leaves registration in subclasses to their own overrides.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (GetType() == typeof(ConversionWithTable))
            {
                InitializeSubsettedRolls();
            }
        }
        private void InitializePrimitivesForCopy(ConversionWithTable source)
        {
            useInterpolation = source.useInterpolation;
        }
        /// <summary>
        /// Registers conversionTable as owned by this entity before the base registrations; it
        /// depends on the field already being assigned.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            OwnedEntities.RegisterEntityList(conversionTable);
            base.InitializeSubsettedRolls();
        }
        /// <summary>
        /// When the value is unchanged, nothing happens: no undo command and no change
        /// notification. Otherwise, the undo command captures the old and new values before the
        /// field is overwritten.
        /// </summary>
        internal void SetUseInterpolation(bool value)
        {
            if (useInterpolation != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "UseInterpolation", useInterpolation, value);
                useInterpolation = value;
                NotifyPropertyChanged("UseInterpolation");
            }
        }
        /// <summary>
        /// A null copy protocol is passed, because the shallow branch of the copy constructor does
        /// not use it.
        /// </summary>
        public override object ShallowCopy()
        {
            ConversionWithTable result = new ConversionWithTable(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }
        /// <summary>
        /// value is null whenever the check fails.
        /// </summary>
        private bool TryGetConversionTable(out IEntityList<PhysicalInternalValuePair> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetConversionTable(errorHandling, messages))
            {
                value = GetConversionTable();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }
        public bool TryGetConversionTable(out IEntityList<PhysicalInternalValuePair> value, params EntityMessageContainer[] messages)
        {
            return TryGetConversionTable(out value, ErrorHandlingEnum.ThrowHandler, messages);
        }
        /// <summary>
        /// value falls back to false whenever the check fails.
        /// </summary>
        private bool TryGetUseInterpolation(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetUseInterpolation(errorHandling, messages))
            {
                value = GetUseInterpolation();
            }
            else
            {
                result = false;
                value = false;
            }
            return result;
        }
        public bool TryGetUseInterpolation(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetUseInterpolation(out value, ErrorHandlingEnum.ThrowHandler, messages);
        }
        /// <summary>
        /// SetUseInterpolation is called only after the write check passes.
        /// </summary>
        private bool TrySetUseInterpolation(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckSetUseInterpolation(value, errorHandling, messages))
            {
                SetUseInterpolation(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        public bool TrySetUseInterpolation(bool value, params EntityMessageContainer[] messages)
        {
            return TrySetUseInterpolation(value, ErrorHandlingEnum.ThrowHandler, messages);
        }
        /// <summary>
        /// The getter and setter discard the Try result, so a refused write leaves the flag
        /// unchanged without any return signal.
        /// </summary>
        [System.ComponentModel.Category(CategoryEnum.Debug)]
        public bool UseInterpolation
        {
            get
            {
                bool result;
                TryGetUseInterpolation(out result, ErrorHandlingEnum.DefaultHandler);
                return result;
            }
            set
            {
                TrySetUseInterpolation(value, ErrorHandlingEnum.DefaultHandler);
            }
        }
        [System.ComponentModel.Category(CategoryEnum.Content)]
        public bool UseInterpolationGui
        {
            get
            {
                bool result;
                TryGetUseInterpolation(out result, ErrorHandlingEnum.RemoveHandler);
                return result;
            }
            set
            {
                TrySetUseInterpolation(value, ErrorHandlingEnum.RemoveHandler);
            }
        }

        /// <summary>
        /// Keys into PropertyErrorMessages, named after the GUI properties whose errors they clear.
        /// </summary>
        private const string ConversionTablePropertyName = "ConversionTableGui";
        private const string UseInterpolationPropertyName = "UseInterpolationGui";
    }
}
