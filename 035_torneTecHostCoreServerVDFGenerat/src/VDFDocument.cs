using Document = torneTec.Common.VariableFramework.TrcParser.Document;

namespace torneTec.HostCoreServer.VDFGenerator
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// The model of the document to create.
    /// </summary>
    [DebuggerDisplay("ServiceInfos#: {svcInfos.Count}; RealCategories#: {sortedCatList.Count}")]
    internal sealed class VDFDocument : IVDFDocument
    {
        private readonly Dictionary<VDFCategoryType, IVDFCategory> categories = new Dictionary<VDFCategoryType, IVDFCategory>();
        private readonly SortedList<int, VDFCategory> sortedCatList = new SortedList<int, VDFCategory>();
        private readonly ValueSortedSet<IVDFServiceInfo, int> svcInfos = new ValueSortedSet<IVDFServiceInfo, int>(new VDFServiceInfoComparer());
        private readonly ValueSortedSet<IVDFArrayType, int> arTypedefMap = new ValueSortedSet<IVDFArrayType, int>(new VDFArrayTypeComparer());
        private readonly ValueSortedSet<IVDFEnumType, int> enumTypedefMap = new ValueSortedSet<IVDFEnumType, int>(new VDFEnumTypeComparer());
        private readonly ValueSortedSet<VDFStruct, int> structTypedefMap = new ValueSortedSet<VDFStruct, int>(new VDFStructTypeComparer());

        private readonly HashSet<string> allUniqueVariableAliases = new HashSet<string>();
        private readonly Dictionary<string, int> uniqueVariableAliasesCauntDict = new Dictionary<string, int>();
        private readonly HashSet<string> allGroupIdentifiers = new HashSet<string>();
        private readonly Dictionary<string, int> groupIdentifiersCauntDict = new Dictionary<string, int>();
        /// <summary>
        /// One lock guards both identifier namespaces and their counters.
        /// </summary>
        private object syncRoot = new();

        private Asap2Config asap2Config;
        private PlatformConfig platformConfig;
        /// <summary>
        /// Struct names are checked for uniqueness by a linear scan over this list.
        /// </summary>
        private List<VDFStruct> structs = new();

        /// <summary>
        /// Initializes a new instance of the <see cref="VDFDocument" /> class.
        /// </summary>
        internal VDFDocument()
        {
            // With no platform given, the document targets 32-bit Windows.
            this.Initialize(VDFPlatform.Windows32Bit);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VDFDocument" /> class.
        /// </summary>
        /// <param name="platform">That platform for which variable documentation is generated.</param>
        internal VDFDocument(VDFPlatform platform)
        {
            this.Initialize(platform);
        }

        /// <summary>
        /// Initializes the document for the given platform.
        /// </summary>
        /// <param name="platform">That platform for which variable documentation is generated.</param>
        private void Initialize(VDFPlatform platform)
        {
            // The ASAP2 model is built from an embedded template, so every document starts from
            // the same base.
            var asap2Template = VDFDocumentHelper.GetStreamFromResources("A2lTemplate4Xcp.a2l");
            this.asap2Config = new Asap2Config();
            this.platformConfig = new PlatformConfig(platform);
            // This must come after the configurations are set, because the ASAP2 extension
            // receives this document during construction.
            this.Asap2Doc = new(this, asap2Template);
        }

        #region IVDFDocument Members

        public IVDFServiceInfo AddServiceInfo(int svcIdx, string name)
        {
            VDFDocumentHelper.ValidateIdentifier(name, "ServiceInfo name");

            // The index is checked after the name, so an invalid name is reported first.
            if (svcIdx < 0)
            {
                throw new VDFGeneratorException("InvalidServiceIndex", svcIdx);
            }

            VDFServiceInfo newValue = new VDFServiceInfo(svcIdx, name);
            try
            {
                // The set rejects a duplicate with an ArgumentException; the message is submitted
                // and the same exception is rethrown for the caller.
                this.svcInfos.Add(newValue, svcIdx);
            }
            catch (ArgumentException)
            {
                VDFDocumentHelper.SubmitMessage("DuplicateService", svcIdx, name);
                throw;
            }

            return newValue;
        }

        public IVDFCategory GetCategory(VDFCategoryType cat)
        {
            // Throws KeyNotFoundException for a category type that was never added.
            return this.categories[cat];
        }

        public IEnumerable<IVDFServiceInfo> ServiceInfos
        {
            get { return this.svcInfos; }
        }

        public void WriteDocument(IVDFWriter vdfWriter)
        {
            this.ThrowExceptionIfWriterIsNull(vdfWriter);
            vdfWriter.Write(this);
        }

        public void WriteGroupContent(IVDFWriter vdfWriter, IList<string> vdfGroupPath)
        {
            this.ThrowExceptionIfWriterIsNull(vdfWriter);

            vdfWriter.WriteGroupContent(this, vdfGroupPath);
        }

        public void AddFragment(string fragmentFilePath, VDFTypes fragmentVdfType, IList<string> vdfGroupPath)
        {
            var group = VDFDocumentHelper.GetGroupByPath(vdfGroupPath, this);
            group.AddFragment(fragmentFilePath, fragmentVdfType);
        }

        public void AddFragment(string fragmentFilePath, VDFTypes fragmentVdfType, IList<string> vdfGroupPath, string refGroupPath)
        {
            var group = VDFDocumentHelper.GetGroupByPath(vdfGroupPath, this);
            group.AddFragment(fragmentFilePath, fragmentVdfType, refGroupPath);
        }

        private void ThrowExceptionIfWriterIsNull(IVDFWriter vdfWriter)
        {
            if (vdfWriter == null)
            {
                throw new VDFGeneratorException("NullValueError", "vdfWriter");
            }
        }

        public string TypeDefintionPrefix { internal get; set; }

        public IAsap2Config Asap2Config
        {
            get
            {
                return this.asap2Config;
            }

            set
            {
                // A non-null implementation of another class also fails the cast and is rejected
                // the same way as null, but only after the field has been overwritten with null.
                this.asap2Config = value as Asap2Config;
                if (this.asap2Config == null)
                {
                    throw new VDFGeneratorException("NullValueError", "asap2Config");
                }
            }
        }

        public IPlatformConfig PlatformConfig
        {
            get
            {
                return this.platformConfig;
            }

            set
            {
                this.platformConfig = value as PlatformConfig;
                if (this.platformConfig == null)
                {
                    throw new VDFGeneratorException("NullValueError", "platformConfig");
                }
            }
        }

        public IVDFStruct AddStruct(string structName)
        {
            // Name comparison is ordinal and case-sensitive, so names differing only in case are
            // accepted.
            if (this.structs.Any(s => s.Name.Equals(structName)))
            {
                throw new ArgumentException($"Struct name '{structName}' is already used for an existing struct");
            }

            // The struct receives the same callback as categories, so array and enum types it
            // creates land in this document's type maps.
            var newStruct = new VDFStruct(this, structName, this.TypeDefCreator);
            this.structs.Add(newStruct);
            return newStruct;
        }
        #endregion

        /// <summary>
        /// Gets the categories defined.
        /// </summary>
        public IEnumerable<IVDFCategory> Categories
        {
            // Enumeration follows the sort index, not the order in which categories were added.
            get { return this.sortedCatList.Values; }
        }

        /// <summary>
        /// Gets the extended ASAP2 model.
        /// </summary>
        /// <remarks>
        /// A document can only have one ASAP2 model.
        /// </remarks>
        internal Asap2DocumentExtension Asap2Doc { get; set; }

        /// <summary>
        /// Gets the array types defined for this document.
        /// </summary>
        internal IEnumerable<IVDFArrayType> ArrayTypeDefs
        {
            get
            {
                return this.arTypedefMap;
            }
        }

        /// <summary>
        /// Gets the enumeration types defined for this document.
        /// </summary>
        internal IEnumerable<IVDFEnumType> EnumTypeDefs
        {
            get { return this.enumTypedefMap; }
        }

        internal IEnumerable<VDFStruct> Structs { get { return this.structs; } }

        /// <summary>
        /// Add a document part instance for the specific category.
        /// </summary>
        /// <param name="catType">The type of the category.</param>
        /// <param name="category">The part implementation to add.</param>
        internal void AddCategory(VDFCategoryType catType, VDFCategory category)
        {
            // Adding a category type again replaces the earlier entry in both collections.
            this.categories[catType] = category;
            this.sortedCatList[category.SortIndex] = category;
            // Categories record their array and enum type definitions back into this document
            // through this callback.
            category.TypeDefCreator = this.TypeDefCreator;
        }

        /// <summary>
        /// Record type definition for the file VDFWriter.
        /// </summary>
        /// <param name="x">The type definition.</param>
        private void TypeDefCreator(IVDFValue x)
        {
            IVDFArrayType arType = x as IVDFArrayType;
            if (arType != null)
            {
                // The current count becomes the value, so types are numbered 0, 1, 2 in the order
                // first recorded.
                this.arTypedefMap.AddItem(arType, this.arTypedefMap.Count);
                return;
            }

            IVDFEnumType enType = x as IVDFEnumType;
            if (enType != null)
            {
                // Values that are neither array nor enum types are ignored.
                this.enumTypedefMap.AddItem(enType, this.enumTypedefMap.Count);
            }
        }

        /// <summary>
        /// Check whether a specific data type is supported by the current platform configuration.
        /// </summary>
        /// <param name="type">The data type to check.</param>
        /// <returns>The supported version of the data type.</returns>
        /// <remarks>
        /// This method can be used to implement fallback data conversions as demanded.
        /// Current implementation just throws an exception needs some updates for implementing fallback data type conversion.
        /// </remarks>
        internal Type CheckTypeSupported(Type type)
        {
            // The type is returned unchanged; unsupported types throw instead of being converted.
            Type supportedType = type;
            if (!this.platformConfig.IsVariableDataTypeSupported(type))
            {
                throw new VDFGeneratorException("InvalidDataType", type);
            }

            return supportedType;
        }

        /// <summary>
        /// Ensures the document wide uniqueness of a variable alias.
        /// </summary>
        /// <param name="uniqueAlias">The dot separated list of alias name components.</param>
        /// <returns>The document wide unique form of the alias.</returns>
        /// <remarks>
        /// Alias name components may occur multiple times within a document. To ensure that
        /// the complete (dot-separated) alias is globally unique this method checks the uniqueness
        /// of the whole alias name which is defined by a component list <paramref name="uniqueAlias"/>.
        /// </remarks>
        internal string CheckUniqueVariableAlias(string uniqueAlias)
        {
            return this.RegisterUniqueIdentifier(this.allUniqueVariableAliases, this.uniqueVariableAliasesCauntDict, uniqueAlias);
        }

        /// <summary>
        /// Derives a unique identifier for a group name.
        /// </summary>
        /// <param name="groupName">Name of the group.</param>
        /// <returns>A valid unique identifier for the group which might be different from the group name.</returns>
        internal string DeriveGroupIdentifier(string groupName)
        {
            // The group name is first turned into an identifier, so distinct names can map to the
            // same candidate and get numbered.
            string candidate = VDFDocumentHelper.TextToIdentifier(groupName);
            return this.RegisterUniqueIdentifier(this.allGroupIdentifiers, this.groupIdentifiersCauntDict, candidate);
        }

        /// <summary>
        /// Returns a unique identifier by adding a unique suffix when identifier is already present in nameSpaceCountDict.
        /// </summary>
        /// <param name="nameSpace">The already used identifieres for identifier uniqueness.</param>
        /// <param name="nameSpaceCountDict">The already used identifieres and the multiplicity used in nameSpace.</param>
        /// <param name="identifier">The identifier, which hast to made unique.</param>
        /// <returns>A new registered identifier which is unique in the nameSpace.</returns>
        private string RegisterUniqueIdentifier(HashSet<string> nameSpace, Dictionary<string, int> nameSpaceCountDict, string identifier)
        {
            string uniqueIdentifier = identifier;

            lock (this.syncRoot)
            {
                // The counter starts at 1 and keeps growing per base identifier, so later
                // collisions continue the numbering instead of retrying from the start.
                if (!nameSpaceCountDict.ContainsKey(identifier))
                {
                    nameSpaceCountDict.Add(identifier, 1);
                }

                // The loop also skips numbered forms already taken by another base identifier. For
                // example, registering "A" three times yields "A", then the form for 2, then the
                // form for 3.
                while (nameSpace.Contains(uniqueIdentifier))
                {
                    uniqueIdentifier = VDFDocumentHelper.EnumerateString(identifier, nameSpaceCountDict[identifier] + 1);
                    nameSpaceCountDict[identifier]++;
                }

                // The result itself is registered, so a later identical request gets a new suffix.
                nameSpace.Add(uniqueIdentifier);
            }

            return uniqueIdentifier;
        }
    }

    /// <summary>
    /// Extensions providing conversion to TrcDocument from IVDFDocument.
    /// </summary>
    internal static class ConverterExtension
    {
        internal static Document.TrcDocument ToTrcDocument(this IVDFDocument vdfDoc)
        {
            var converter = new VDFDocumentConverter();
            // The cast throws InvalidCastException for any IVDFDocument implementation other than
            // VDFDocument.
            return converter.ToTrcDocument((VDFDocument)vdfDoc);
        }
    }
}
