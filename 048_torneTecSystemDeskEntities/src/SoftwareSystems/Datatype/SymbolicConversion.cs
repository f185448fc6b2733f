using System;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    [global::System.SerializableAttribute()]
    public partial class SymbolicConversion : Conversion, IInvertableConversion
    {

        /// <summary>
        /// ConversionPropertyName for the "SymbolConversionTable" entity property
        /// </summary>
        private const string SymbolConversionTablePropertyName = "SymbolConversionTableGui";
        /// <summary>
        /// ConversionPropertyName for the "DefaultText" entity property
        /// </summary>
        private const string DefaultTextPropertyName = "DefaultTextGui";

        #region Members contained in this constructor file
        private EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.SymbolValuePair> symbolConversionTable;
        private System.String defaultText;
        #endregion // Members contained in this constructor file

        #region Constructors contained in this constructor file
        /// <summary>
        /// Creates() an entity by ORMapper
        /// </summary>
        public SymbolicConversion(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Creates a copy of the source instance. Decide by the copyKind parameter whether the copy should be
        /// a deep- or a shallow copy.
        /// </summary>
        /// <param name="source">The instance to create a copy of.</param>
        /// <param name="copyKind">The type of copy to create.</param>
        /// <param name="copyProtocol">If source is part of a containment tree, pass a valid copy protocol here. If source is a
        /// root instance, CopyProtocol can be null.</param>
        /// <exception cref="ArgumentException">If copyKind is not a valid enum for CopyKind</exception>
        protected SymbolicConversion(SymbolicConversion source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both branches copy the table first and then the primitive fields, and only then run
            // the copy-kind specific hook. That way the hooks see a fully populated copy.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy passes the protocol on, so pair entities already copied
                    // elsewhere in the same containment tree are reused instead of duplicated.
                    this.symbolConversionTable = (source.symbolConversionTable.DeepCopy(copyProtocol))
                        as EntityList<SymbolValuePair>;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    // A shallow copy takes a new list from the source list's ShallowCopy and keeps
                    // no reference to the source list itself.
                    this.symbolConversionTable = (source.symbolConversionTable.ShallowCopy())
                        as EntityList<SymbolValuePair>;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                // Only DeepCopy and ShallowCopy are accepted. Any other value, such as a cast
                // integer, throws here before any field is assigned.
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Creates a new instance
        /// </summary>
        public SymbolicConversion()
        {
            InitializeByConstructor();
        }
        #endregion // Constructors contained in this constructor file

        #region Check- and TryMethods contained in this constructor file
        /// <summary>
        /// Checks a part of the precondition for the SymbolConversionTable property.
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetSymbolConversionTable(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <returns>True if check was successful; otherwise, false.</returns>
        private bool CheckSymbolConversionTable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckSymbolConversionTable(errorHandling, messages);
            return success;
        }

        public bool CheckGetSymbolConversionTable(params EntityMessageContainer[] messages)
        {
            return CheckGetSymbolConversionTable(ErrorHandlingEnum.Assert, messages);
        }

        // *****************************
        // * Available internal methods
        // *****************************

        // Checks whether the property value can be read.
        internal bool CheckGetSymbolConversionTable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only the Throw mode, used by the Gui properties, clears the old error entry for this
            // property. In the other modes any earlier error message is left as it is.
            if (errorHandling == ErrorHandlingEnum.Throw)
            {
                PropertyErrorMessages.Remove(SymbolConversionTablePropertyName);
            }
            bool success = false;
            success = CheckSymbolConversionTable(errorHandling, messages);
            // The get-specific check runs only after the general property check passes.
            success = success && InternalCheckGetSymbolConversionTable(errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Checks getting of the DefaultText property.
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <returns>True if check was successful; otherwise, false.</returns>
        internal bool CheckGetDefaultText(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Throw)
            {
                PropertyErrorMessages.Remove(DefaultTextPropertyName);
            }
            bool success = false;
            success = CheckDefaultText(errorHandling, messages);
            success = success && InternalCheckGetDefaultText(errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Checks getting of the DefaultText property.
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <returns>True if check was successful; otherwise, false.</returns>
        /// <remarks>
        /// Errorhandling is set to Assert.
        /// </remarks>
        public bool CheckGetDefaultText(params EntityMessageContainer[] messages)
        {
            return CheckGetDefaultText(ErrorHandlingEnum.Assert, messages);
        }

        /// <summary>
        /// Checks setting of the DefaultText property.
        /// </summary>
        /// <param name="value">Value to assign to the DefaultText property.</param>
        /// <param name="messages">List of tuples of type GP such that GP(SetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <returns>True if check was successful; otherwise, false.</returns>
        internal bool CheckSetDefaultText(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Throw)
            {
                PropertyErrorMessages.Remove(DefaultTextPropertyName);
            }
            bool success = true;
            // Writing is refused before any value-specific check if the entity is not writeable.
            success = success && CheckIsWriteable(errorHandling, messages);
            success = success && CheckDefaultText(errorHandling, messages);
            success = success && InternalCheckSetDefaultText(value, errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Checks setting of the DefaultText property.
        /// </summary>
        /// <param name="value">Value to assign to the DefaultText property.</param>
        /// <param name="messages">List of tuples of type GP such that GP(SetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <returns>True if check was successful; otherwise, false.</returns>
        /// <remarks>
        /// Errorhandling is set to Assert.
        /// </remarks>
        public bool CheckSetDefaultText(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetDefaultText(value, ErrorHandlingEnum.Assert, messages);
        }

        // *****************************
        // * Available internal methods
        // *****************************

        /// <summary>
        /// Checks a part of the precondition for the DefaultText property.
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <returns>True if check was successful; otherwise, false.</returns>
        private bool CheckDefaultText(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            success = success && InternalCheckDefaultText(errorHandling, messages);
            return success;
        }
        #endregion // Check- and TryMethods contained in this constructor file

        #region Operations contained in this constructor file
        /// <summary>
        ///  This property execute the operatation "GetSymbolConversionTable".
        /// </summary>
        /// <param name="value">Variable where the value of the operation GetSymbolConversionTable is placed.</param>
        /// <param name="errorHandling">Handling of errors during this access.</param>
        /// <param name="messages">Errormessages.</param>
        /// <returns>True if access of SymbolConversionTablewas successful; otherwise, false.</returns>
        /// <remarks>
        /// Operation TryGetSymbolConversionTable if SymbolConversionTable property can be accessed.
        /// </remarks>
        private bool TryGetSymbolConversionTable(out IEntityList<SymbolValuePair> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // On a failed check the out value is null, and the plain properties return that null
            // rather than throwing.
            if (CheckGetSymbolConversionTable(errorHandling, messages))
            {
                value = GetSymbolConversionTable();
            }
            else
            {
                success = false;
                value = null;
            }
            return success;
        }

        /// <summary>
        ///  This property execute the operatation "GetSymbolConversionTable".
        /// </summary>
        /// <param name="value">Variable where the value of the operation GetSymbolConversionTable is placed.</param>
        /// <returns>True if access of SymbolConversionTablewas successful; otherwise, false.</returns>
        /// <remarks>
        /// Operation TryGetSymbolConversionTable if SymbolConversionTable property can be accessed.
        /// </remarks>
        public bool TryGetSymbolConversionTable(out IEntityList<SymbolValuePair> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSymbolConversionTable(out value, ErrorHandlingEnum.Assert, messages);
        }

        /// <summary>
        /// This method execute the operatation "GetDefaultText".
        /// </summary>
        /// <param name="value">Value of the operation GetDefaultText.</param>
        /// <param name="errorHandling">Handling of errors during this access.</param>
        /// <param name="messages">Errormessages.</param>
        /// <returns>True if access of DefaultTextwas successful; otherwise, false.</returns>
        /// <remarks>
        /// Operation TryGetDefaultText checks if DefaultText property can be accessed.
        /// </remarks>
        private bool TryGetDefaultText(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckGetDefaultText(errorHandling, messages))
            {
                value = GetDefaultText();
            }
            else
            {
                success = false;
                value = null;
            }
            return success;
        }

        /// <summary>
        /// This method execute the operatation "GetDefaultText".
        /// </summary>
        /// <param name="value">Value of the operation GetDefaultText.</param>
        /// <returns>True if access of DefaultTextwas successful; otherwise, false.</returns>
        /// <remarks>
        /// Operation TryGetDefaultText checks if DefaultText property can be accessed.
        /// </remarks>
        public bool TryGetDefaultText(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDefaultText(out value, ErrorHandlingEnum.Assert, messages);
        }

        /// <summary>
        /// Try to set the operation SetDefaultText.
        /// </summary>
        /// <param name="value">Value of the operation SetDefaultText.</param>
        /// <param name="errorHandling">Handling of errors during this access.</param>
        /// <param name="messages">Errormessages.</param>
        /// <returns>True if DefaultTextwas set successful; otherwise, false.</returns>
        /// <remarks>
        /// Operation TrySetDefaultText checks and sets the DefaultText property.
        /// </remarks>
        private bool TrySetDefaultText(System.String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (CheckSetDefaultText(value, errorHandling, messages))
            {
                SetDefaultText(value);
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Try to set the operation SetDefaultText.
        /// </summary>
        /// <param name="value">Value of the operation SetDefaultText.</param>
        /// <returns>True if DefaultTextwas set successful; otherwise, false.</returns>
        /// <remarks>
        /// Operation TrySetDefaultText checks and sets the DefaultText property.
        /// </remarks>
        public bool TrySetDefaultText(System.String value, params EntityMessageContainer[] messages)
        {
            return this.TrySetDefaultText(value, ErrorHandlingEnum.Assert, messages);
        }
        #endregion // Operations contained in this constructor file


        #region Methodss contained in this constructor file

        /// <summary>
        /// This property execute the operation GetSymbolConversionTable.
        /// </summary>
        // handwritten. Do not delete.
        [global::System.ComponentModel.CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<SymbolValuePair> SymbolConversionTable
        {
            get
            {
                IEntityList<SymbolValuePair> tmpValueForGet;
                // ErrorHandlingEnum.None: a failed read yields null here, while
                // SymbolConversionTableGui uses Throw for the same read.
                TryGetSymbolConversionTable(out tmpValueForGet, ErrorHandlingEnum.None);
                return tmpValueForGet;
            }
        }

        /// <summary>
        /// This property execute the operation GetSymbolConversionTable.
        /// </summary>
        // handwritten. Do not delete.
        [global::System.ComponentModel.CategoryAttribute("Content")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<SymbolValuePair> SymbolConversionTableGui
        {
            get
            {
                IEntityList<SymbolValuePair> tmpValueForGet;
                // The Gui variant passes Throw, so check failures are raised for the user
                // interface instead of being hidden behind a null result.
                TryGetSymbolConversionTable(out tmpValueForGet, ErrorHandlingEnum.Throw);
                return tmpValueForGet;
            }
        }

        // Called for each new copy.
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps originals to their copies. Returning the existing copy keeps
            // shared references shared and stops endless recursion when the tree refers back to
            // this instance.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor runs without Initialize, so the table comes only from the
            // source. InitializeByORMapper afterwards registers the copied table as owned.
            SymbolicConversion tmpNewCopy = new SymbolicConversion(this, CopyKind.DeepCopy, copyProtocol);
            tmpNewCopy.InitializeByORMapper();
            return tmpNewCopy;
        }

        /// <summary>
        /// This method execute the operation GetSymbolConversionTable.
        /// </summary>
        /// <returns>Value of the operation GetSymbolConversionTable.</returns>
        private IEntityList<SymbolValuePair> GetSymbolConversionTable()
        {
            // handwritten code. Do not delete.
            return symbolConversionTable;
        }

        /// <summary>
        /// This method execute the operation GetDefaultText.
        /// </summary>
        /// <returns>Value of the operation GetDefaultText.</returns>
        private System.String GetDefaultText()
        {
            // handwritten code. Do not delete.
            return this.defaultText;
        }


        /// <summary>
        /// This method is called before the ORMapper constructor will be executed.
        /// </summary>
        private void Initialize()
        {
            // handwritten. Do not delete
            symbolConversionTable = new EntityList<SymbolValuePair>();
        }

        /// <summary>
        /// Initializes this entity by its constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            // The exact type is tested so that a subclass registers its owned lists and becomes
            // persistent in its own constructor, after its own fields exist, rather than here.
            if (this.GetType() == typeof(SymbolicConversion))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(SymbolicConversion))
            {
                // MakePersistent comes last, after the table has been created and registered as
                // owned.
                this.MakePersistent();
            }
        }

        // Called once after ORMapper created the instance.
        public override void InitializeByORMapper()
        {
            // The base runs first, so the base class finishes its own setup before this class
            // registers its owned list.
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(SymbolicConversion))
            {
                this.InitializeSubsettedRolls();
            }
        }

        // This method is called after the constructor of CopyKind.DeepCopy is executed.
        // It can be used to initialized additional informations based on the source parameter.
        private void InitializeForDeepCopy(SymbolicConversion source, ICopyProtocol copyProtocol)
        {
        }

        // This method is called after the constructor of CopyKind.ShallowCopy is executed.
        // It can be used to initialized additional informations based on the source parameter.
        private void InitializeForShallowCopy(SymbolicConversion source)
        {

        }

        private void InitializePrimitivesForCopy(SymbolicConversion source)
        {
            // Only defaultText is a primitive field. Strings are immutable, so sharing the
            // reference is the same as copying the value.
            this.defaultText = source.defaultText;
        }

        protected override void InitializeSubsettedRolls()
        {
            // The table must already exist here. Initialize or the copy constructor always sets it
            // before this is called, otherwise a null list would be registered.
            OwnedEntities.RegisterEntityList(this.symbolConversionTable);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Implementation to check symbolConversionTable
        /// </summary>
        /// <returns>True if check was successful; otherwise, false.</returns>
        /// <remarks>
        /// The output of the check is a list of check messages. Everyone of these messages is a tuple (messages), where messages[0]
        /// is a pointer to that entity which fails the test. messages[1] is the name of the property which fails.
        /// </remarks>
        private bool InternalCheckSymbolConversionTable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // handwritten. Do not delete
            return true;
        }

        /// <summary>
        /// Implementation to check SymbolConversionTable
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <remarks>
        /// The output of the check is a list of check messages. Everyone of these messages is a tuple
        /// messages, where messages[0] is a pointer to that entity which fails the test. messages[1] is the name of the
        /// property which fails.
        /// </remarks>
        internal bool InternalCheckGetSymbolConversionTable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // handwritten. Do not delete
            return true;
        }

        /// <summary>
        /// Implementation to check DefaultText
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <remarks>
        /// The output of the check is a list of check messages. Everyone of these messages is a tuple
        /// messages, where messages[0] is a pointer to that entity which fails the test. messages[1] is the name of the
        /// property which fails.
        /// </remarks>
        internal bool InternalCheckGetDefaultText(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // handwritten. Do not delete
            return true;
        }

        /// <summary>
        /// Implementation to check DefaultText
        /// </summary>
        /// <param name="value">Value to assign to the DefaultText property.</param>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <remarks>
        /// The output of the check is a list of check messages. Everyone of these messages is a tuple
        /// messages, where messages[0] is a pointer to that entity which fails the test. messages[1] is the name of the
        /// property which fails.
        /// </remarks>
        internal bool InternalCheckSetDefaultText(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // handwritten. Do not delete
            return true;
        }

        /// <summary>
        /// Implementation to check DefaultText
        /// </summary>
        /// <param name="messages">List of tuples of type GP such that GP(GetDefaultText(), t2, t3, ..., tn) is true and the check fails.</param>
        /// <remarks>
        /// The output of the check is a list of check messages. Everyone of these messages is a tuple
        /// messages, where messages[0] is a pointer to that entity which fails the test. messages[1] is the name of the
        /// property which fails.
        /// </remarks>
        private bool InternalCheckDefaultText(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // handwritten. Do not delete
            return true;
        }

        /// <summary>
        /// Implementation to initialize this entity.
        /// </summary>
        private void InternalInitialize()
        {
            // handwritten. Do not delete
        }


        /// <summary>
        /// This method execute the operation SetDefaultText.
        /// </summary>
        /// <param name="value">Value of the operation SetDefaultText.</param>
        internal void SetDefaultText(System.String value)
        {
            // An unchanged value records no undo command and raises no notification, so assigning
            // the same text twice leaves the undo history alone.
            if (this.defaultText != value)
            {
                // handwritten code. Do not delete.
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "DefaultText", this.defaultText, value);
                // The undo command is created with the old and new value before the field changes,
                // and the notification is raised only after the field holds the new value.
                this.defaultText = value;
                NotifyPropertyChanged("DefaultText");
            }
        }

        public override object ShallowCopy()
        {
            SymbolicConversion tmpNewCopy = new SymbolicConversion(this, CopyKind.ShallowCopy, null);
            // ShallowCopy passes a null protocol. This is valid here because the shallow branch of
            // the copy constructor never uses it.
            tmpNewCopy.InitializeShallowCopy(this);
            return tmpNewCopy;
        }

        #endregion // Methodss contained in this constructor file

        #region Properties contained in this constructor file

        /// <summary>
        /// This property execute the operation SetDefaultText.
        /// </summary>
        // handwritten. Do not delete.
        [global::System.ComponentModel.CategoryAttribute("Debug")]
        public System.String DefaultText
        {
            get
            {
                string tmpValueForGet;
                // A failed check returns null, so callers cannot tell a rejected read apart from
                // an unset default text.
                TryGetDefaultText(out tmpValueForGet, ErrorHandlingEnum.None);
                return tmpValueForGet;
            }
            set
            {
                // With None, a rejected write is dropped without any error and the field keeps its
                // old value.
                this.TrySetDefaultText(value, ErrorHandlingEnum.None);
            }
        }

        /// <summary>
        /// This property execute the operation SetDefaultText.
        /// </summary>
        // handwritten. Do not delete.
        [global::System.ComponentModel.CategoryAttribute("Content")]
        public System.String DefaultTextGui
        {
            get
            {
                string tmpValueForGet;
                TryGetDefaultText(out tmpValueForGet, ErrorHandlingEnum.Throw);
                return tmpValueForGet;
            }
            set
            {
                // With Throw, the old error entry for DefaultTextGui is cleared before checking,
                // so only the newest failure is kept.
                this.TrySetDefaultText(value, ErrorHandlingEnum.Throw);
            }
        }
        #endregion // Properties contained in this constructor file

        #region Operations contained in this constructor file
        /// <summary>
        /// This operation execute the operatation "InvertedConvert".
        /// </summary>
        /// <param name="input">Value to convert.</param>
        /// <returns>The input value unchanged.</returns>
        public double InvertedConvert(double input)
        {
            // handwritten code. Do not delete.
            return input;
        }

        /// <summary>
        /// Checks the precondition for the InvertedConvert operation.
        /// </summary>
        /// <param name="input">The parameter input of the operation to check the preconditions for.</param>
        /// <returns>True if check is successful; otherwise, false.</returns>
        public bool CheckInvertedConvert(double input)
        {
            // handwritten code. Do not delete.
            return true;
        }


        /// <summary>
        ///  This method execute the operatation "InvertedConvert".
        /// </summary>
        /// <param name="output">Variable where the value of the operation InvertedConvert is placed.</param>
        /// <param name="input">The parameter input of the operation to retrieve output for.</param>
        /// <returns>True if a valid output for the operation with current context state and input and output parameters values was retrieved; otherwise, false.</returns>
        public bool TryInvertedConvert(out double output, double input)
        {
            if (CheckInvertedConvert(input))
            {
                // InvertedConvert and Convert both return the input unchanged, so a round trip
                // through them gives back the same number, for example 3.0 stays 3.0.
                output = InvertedConvert(input);
                return true;
            }
            else
            {
                // This branch cannot be reached while CheckInvertedConvert always returns true. It
                // exists so that output is assigned on every path.
                output = 0;
                return false;
            }
        }
        /// <summary>
        /// This operation execute the operatation "Convert".
        /// </summary>
        /// <param name="input">Value to convert.</param>
        /// <returns>The input value unchanged.</returns>
        public override double Convert(double input)
        {
            // handwritten code. Do not delete.
            return input;
        }

        /// <summary>
        /// Checks the precondition for the Convert operation.
        /// </summary>
        /// <param name="messages">List of error and warning messages from this operation check.</param>
        /// <param name="input">The parameter input of the operation to check the preconditions for.</param>
        /// <returns>True if check is successful; otherwise, false.</returns>
        public override bool CheckConvert(double input, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // handwritten code. Do not delete.
            return true;
        }

        #endregion // Operations contained in this constructor file

        #region Methodss contained in this constructor file
        /// <summary>
        /// Two conversions are compatible when the base check passes, both are symbolic, their
        /// default texts match with null counted as empty, and their tables can be paired one to
        /// one. The order of the pairs does not matter, so a table {1:A, 2:B} matches {2:B, 1:A}.
        /// </summary>
        public override bool IsCompatibleConversion(Conversion compareElement)
        {
            // A null default text is treated as an empty string here. A conversion with null
            // DefaultText therefore matches one whose DefaultText is "".
            String defaultText = String.Empty;
            String compareElementDefaultText = String.Empty;

            if (this.defaultText != null)
            {
                defaultText = this.defaultText;
            }

            // The same instance is compatible with itself before the base check runs, so the table
            // is not compared against itself.
            if (this == compareElement)
            {
                return true;
            }
            bool isCompatibleConversion = base.IsCompatibleConversion(compareElement);
            isCompatibleConversion = isCompatibleConversion
                                      && compareElement is SymbolicConversion;

            // This cast runs only after the type check has passed. If compareElement is not
            // symbolic, its default text stays empty and the result is already false.
            if (isCompatibleConversion
                && (((SymbolicConversion) compareElement).defaultText != null))
            {
                compareElementDefaultText = ((SymbolicConversion)compareElement).defaultText;
            }
            isCompatibleConversion = isCompatibleConversion
                                      && defaultText == compareElementDefaultText;
            // Equal counts together with the one-to-one matching below mean every pair on each
            // side has exactly one partner. Without the count check, a larger compareElement table
            // would still match as long as it contained all of these pairs.
            isCompatibleConversion = isCompatibleConversion
                            && this.symbolConversionTable.Count == ((SymbolicConversion)compareElement).symbolConversionTable.Count;

            // With two empty tables and equal default texts, this block is skipped and the
            // conversions count as compatible.
            if (isCompatibleConversion)
            {
                // Each pair of compareElement is claimed at most once. Two identical pairs on this
                // side therefore need two matching pairs on the other side, not a single one
                // matched twice.
                List<SymbolValuePair> found = new List<SymbolValuePair>();
                foreach (SymbolValuePair svp1 in this.symbolConversionTable)
                {
                    bool found2 = false;
                    foreach (SymbolValuePair svp2 in ((SymbolicConversion)compareElement).symbolConversionTable)
                    {
                        // Matching is greedy and takes the first compatible unclaimed pair.
                        // Whether the result can depend on which pair is claimed first rests on
                        // what IsCompatiblePair accepts.
                        if (!found.Contains(svp2)
                            && svp1.IsCompatiblePair(svp2))
                        {
                            found2 = true;
                            found.Add(svp2);
                            break;
                        }
                    }
                    // The outer loop keeps running after a failure but cannot turn the result back
                    // to true. Leaving it early would return the same value.
                    if (!found2)
                    {
                        isCompatibleConversion = false;
                    }
                }
            }

            return isCompatibleConversion;
        }

        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Only the primitive field is taken from the source, and the table list is left
            // untouched. The cast throws if sourceEntity is not a SymbolicConversion.
            InitializePrimitivesForCopy((SymbolicConversion)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion // Methodss contained in this constructor file

    }
}
