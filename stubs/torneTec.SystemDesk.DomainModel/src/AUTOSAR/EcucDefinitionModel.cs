// Stand-in for the modelling tool's domain model: ECUC parameter definitions held in memory, read
// from a definition ARXML file (ECUC-MODULE-DEF elements with their containers, parameters and
// references).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    /// <summary>Reads the module definitions of a definition ARXML file.</summary>
    public static class EcucDefinitionReader
    {
        public static IReadOnlyList<IEcucModuleDef> Load(string path)
        {
            var document = XDocument.Load(path);
            return document.Descendants().Where(e => e.Name.LocalName == "ECUC-MODULE-DEF")
                           .Select(e => (IEcucModuleDef)Create(e, PackagePath(e)))
                           .ToList();
        }

        private static string PackagePath(XElement element)
        {
            var names = element.Ancestors().Where(a => a.Name.LocalName == "AR-PACKAGE").Reverse().Select(ShortNameOf);
            return "/" + string.Join("/", names);
        }

        internal static string ShortNameOf(XElement element) => Child(element, "SHORT-NAME")?.Value;

        internal static XElement Child(XElement element, string name) => element.Elements().FirstOrDefault(c => c.Name.LocalName == name);

        internal static IEnumerable<EcucDefElement> Children(XElement element, string listName, string parentPath)
        {
            var list = Child(element, listName);
            return list == null ? Enumerable.Empty<EcucDefElement>() : list.Elements().Select(c => Create(c, parentPath)).Where(c => c != null);
        }

        internal static EcucDefElement Create(XElement element, string parentPath)
        {
            switch (element.Name.LocalName)
            {
                case "ECUC-MODULE-DEF": return new EcucModuleDef(element, parentPath);
                case "ECUC-PARAM-CONF-CONTAINER-DEF": return new EcucParamConfContainerDef(element, parentPath);
                case "ECUC-CHOICE-CONTAINER-DEF": return new EcucChoiceContainerDef(element, parentPath);
                case "ECUC-BOOLEAN-PARAM-DEF": return new EcucBooleanParamDef(element, parentPath);
                case "ECUC-INTEGER-PARAM-DEF": return new EcucIntegerParamDef(element, parentPath);
                case "ECUC-FLOAT-PARAM-DEF": return new EcucFloatParamDef(element, parentPath);
                case "ECUC-ENUMERATION-PARAM-DEF": return new EcucEnumerationParamDef(element, parentPath);
                case "ECUC-STRING-PARAM-DEF": return new EcucStringParamDef(element, parentPath);
                case "ECUC-MULTILINE-STRING-PARAM-DEF": return new EcucMultilineStringParamDef(element, parentPath);
                case "ECUC-FUNCTION-NAME-DEF": return new EcucFunctionNameDef(element, parentPath);
                case "ECUC-LINKER-SYMBOL-DEF": return new EcucLinkerSymbolDef(element, parentPath);
                case "ECUC-ADD-INFO-PARAM-DEF": return new EcucAddInfoParamDef(element, parentPath);
                case "ECUC-ENUMERATION-LITERAL-DEF": return new EcucEnumerationLiteralDef(element, parentPath);
                default:
                    return element.Name.LocalName.EndsWith("-REFERENCE-DEF", StringComparison.Ordinal)
                        ? new EcucReferenceDef(element, parentPath)
                        : null;
            }
        }
    }

    /// <summary>An attribute holding a fixed value.</summary>
    internal sealed class Attribute<T> : IEntityAttribute<T>
    {
        public Attribute(T value)
        {
            Value = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public T Value { get; private set; }

        public bool Set(T value)
        {
            Value = value;
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Value)));
            return true;
        }

        public bool TrySet(T value) => Set(value);

        public void Clear() => Set(default(T));
    }

    /// <summary>A formula given as plain text; its value is the text parsed, "*" meaning unbounded.</summary>
    internal sealed class Formula : IPositiveIntegerValueVariationPoint, IUnlimitedIntegerValueVariationPoint,
        IBooleanValueVariationPoint, IFloatValueVariationPoint, IMixedContent
    {
        private readonly string text;

        private Formula(string text)
        {
            this.text = text.Trim();
        }

        internal static Formula Of(XElement element) => element == null ? null : new Formula(element.Value);

        public IMixedContent MixedContent => this;

        public string ConcateToString() => text;

        long? IPositiveIntegerValueVariationPoint.CalculatedValue() => ParseLong();

        long? IUnlimitedIntegerValueVariationPoint.CalculatedValue() => ParseLong();

        bool? IBooleanValueVariationPoint.CalculatedValue()
        {
            if (text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase)) return true;
            if (text == "0" || string.Equals(text, "false", StringComparison.OrdinalIgnoreCase)) return false;
            return null;
        }

        double? IFloatValueVariationPoint.CalculatedValue()
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : (double?)null;
        }

        private long? ParseLong()
        {
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return long.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var hex) ? hex : (long?)null;
            }
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : (long?)null;
        }

        public IEnumerator<object> GetEnumerator() => new object[] { text }.AsEnumerable().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>ADMIN-DATA with its DOC-REVISIONS.</summary>
    internal sealed class AdminDataElement : IAdminData
    {
        internal AdminDataElement(XElement element)
        {
            var revisions = EcucDefinitionReader.Child(element, "DOC-REVISIONS");
            DocRevisions = revisions == null
                ? new IDocRevision[0]
                : revisions.Elements().Where(e => e.Name.LocalName == "DOC-REVISION").Select(e => (IDocRevision)new DocRevisionElement(e)).ToList();
        }

        internal AdminDataElement()
        {
            DocRevisions = new IDocRevision[0];
        }

        private IEntityList<ISdg> sdgs;

        public IEnumerable<IDocRevision> DocRevisions { get; }

        public IEntityList<ISdg> Sdgs => sdgs ?? (sdgs = new EntityList<ISdg>(() => new Sdg { OwnerList = sdgs }));

        public bool IsDeleted { get; private set; }

        public void Delete()
        {
            IsDeleted = true;
            Sdgs.Clear();
        }
    }

    internal sealed class DocRevisionElement : IDocRevision
    {
        internal DocRevisionElement(XElement element)
        {
            RevisionLabel = new Attribute<string>(EcucDefinitionReader.Child(element, "REVISION-LABEL")?.Value);
            IssuedBy = new Attribute<string>(EcucDefinitionReader.Child(element, "ISSUED-BY")?.Value);
            Date = new Attribute<string>(EcucDefinitionReader.Child(element, "DATE")?.Value);
        }

        public IAttributeAccessor<string> RevisionLabel { get; }

        public IAttributeAccessor<string> IssuedBy { get; }

        public IAttributeAccessor<string> Date { get; }
    }

    /// <summary>A definition element read from its ARXML element.</summary>
    public abstract class EcucDefElement : IEcucDefinitionElement
    {
        protected EcucDefElement(XElement element, string parentPath)
        {
            Element = element;
            ShortName = new Attribute<string>(EcucDefinitionReader.ShortNameOf(element));
            AUTOSARPathName = parentPath + "/" + ShortName.Value;
            AutosarType = element.Name.LocalName;
            LowerMultiplicity = new Attribute<IPositiveIntegerValueVariationPoint>(Formula.Of(EcucDefinitionReader.Child(element, "LOWER-MULTIPLICITY")));
            UpperMultiplicity = new Attribute<IPositiveIntegerValueVariationPoint>(Formula.Of(EcucDefinitionReader.Child(element, "UPPER-MULTIPLICITY")));
            UpperMultiplicityInfinite = new Attribute<IBooleanValueVariationPoint>(Formula.Of(EcucDefinitionReader.Child(element, "UPPER-MULTIPLICITY-INFINITE")));
            var adminData = EcucDefinitionReader.Child(element, "ADMIN-DATA");
            AdminData = new Attribute<IAdminData>(adminData == null ? null : new AdminDataElement(adminData));
        }

        public IAttributeAccessor<IAdminData> AdminData { get; }

        protected XElement Element { get; }

        public Guid SdId { get; } = Guid.NewGuid();

        public event EventHandler NotifyDeleted;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { } remove { } }

        /// <summary>Definitions are read from their file; the stand-in keeps no owner objects for them.</summary>
        public EntityFoundation.Core.IBaseElement Owner => null;

        public bool IsDeleted { get; private set; }

        public AUTOSAR.AutosarTopLevelStructure.IAutosar RootAutosar => null;

        public string ElementType => AutosarType;

        public IEnumerable<EntityFoundation.Core.IBaseElement> ReferringEntities => Enumerable.Empty<EntityFoundation.Core.IBaseElement>();

        public EntityFoundation.IProject GetProject() => null;

        public bool CheckIsAlive() => !IsDeleted;

        public EntityFoundation.Core.ElementCheckResult CheckDelete() => EntityFoundation.Core.BaseElementBehavior.CheckDelete(this);

        public EntityFoundation.Core.ElementCheckResult CheckIsWriteable() => EntityFoundation.Core.BaseElementBehavior.CheckDelete(this);

        public void Delete()
        {
            if (!IsDeleted)
            {
                IsDeleted = true;
                NotifyDeleted?.Invoke(this, EventArgs.Empty);
            }
        }

        public void DeleteForComfortableAccess() => Delete();

        public torneTec.SystemDesk.Core.IHelpContext GetHelpContext() => EntityFoundation.Core.BaseElementBehavior.HelpContext;

        public IEntityAttribute<string> ShortName { get; }

        public string AUTOSARPathName { get; }

        public string AutosarType { get; }

        public IAttributeAccessor<IPositiveIntegerValueVariationPoint> LowerMultiplicity { get; }

        public IAttributeAccessor<IPositiveIntegerValueVariationPoint> UpperMultiplicity { get; }

        public IAttributeAccessor<IBooleanValueVariationPoint> UpperMultiplicityInfinite { get; }

        protected IEnumerable<T> Children<T>(string listName) => EcucDefinitionReader.Children(Element, listName, AUTOSARPathName).OfType<T>().ToList();

        protected IAttributeAccessor<IFormula> DefaultFormula<IFormula>() where IFormula : class
            => new Attribute<IFormula>(Formula.Of(EcucDefinitionReader.Child(Element, "DEFAULT-VALUE")) as IFormula);

        protected IAttributeAccessor<string> DefaultText(XElement element) => new Attribute<string>(EcucDefinitionReader.Child(element, "DEFAULT-VALUE")?.Value);

        public override string ToString() => AUTOSARPathName;
    }

    public sealed class EcucModuleDef : EcucDefElement, IEcucModuleDef
    {
        internal EcucModuleDef(XElement element, string parentPath) : base(element, parentPath)
        {
            Containers = Children<IEcucContainerDef>("CONTAINERS");
            var refined = EcucDefinitionReader.Child(element, "REFINED-MODULE-DEF-REF");
            if (refined != null)
            {
                RefinedModuleDefRef.Set(refined.Value.Trim(), "ECUC-MODULE-DEF");
            }
        }

        public IEnumerable<IEcucContainerDef> Containers { get; }

        public IEntityReference<IEcucModuleDef> RefinedModuleDefRef { get; } = new EntityAttribute<IEcucModuleDef>();
    }

    public sealed class EcucParamConfContainerDef : EcucDefElement, IEcucParamConfContainerDef
    {
        internal EcucParamConfContainerDef(XElement element, string parentPath) : base(element, parentPath)
        {
            var requiresIndex = EcucDefinitionReader.Child(element, "REQUIRES-INDEX")?.Value;
            RequiresIndex = new Attribute<bool?>(requiresIndex == null ? (bool?)null : requiresIndex.Trim() == "true" || requiresIndex.Trim() == "1");
            Parameters = Children<IEcucParameterDef>("PARAMETERS");
            References = Children<IEcucAbstractReferenceDef>("REFERENCES");
            SubContainers = Children<IEcucContainerDef>("SUB-CONTAINERS");
        }

        public IAttributeAccessor<bool?> RequiresIndex { get; }

        public IEnumerable<IEcucParameterDef> Parameters { get; }

        public IEnumerable<IEcucAbstractReferenceDef> References { get; }

        public IEnumerable<IEcucContainerDef> SubContainers { get; }
    }

    public sealed class EcucChoiceContainerDef : EcucDefElement, IEcucChoiceContainerDef
    {
        internal EcucChoiceContainerDef(XElement element, string parentPath) : base(element, parentPath)
        {
            Choices = Children<IEcucParamConfContainerDef>("CHOICES");
        }

        public IEnumerable<IEcucParamConfContainerDef> Choices { get; }
    }

    public sealed class EcucReferenceDef : EcucDefElement, IEcucAbstractReferenceDef
    {
        internal EcucReferenceDef(XElement element, string parentPath) : base(element, parentPath) { }
    }

    public sealed class EcucAddInfoParamDef : EcucDefElement, IEcucAddInfoParamDef
    {
        internal EcucAddInfoParamDef(XElement element, string parentPath) : base(element, parentPath) { }
    }

    public sealed class EcucBooleanParamDef : EcucDefElement, IEcucBooleanParamDef
    {
        internal EcucBooleanParamDef(XElement element, string parentPath) : base(element, parentPath)
        {
            DefaultValue = DefaultFormula<IBooleanValueVariationPoint>();
        }

        public IAttributeAccessor<IBooleanValueVariationPoint> DefaultValue { get; }
    }

    public sealed class EcucIntegerParamDef : EcucDefElement, IEcucIntegerParamDef
    {
        internal EcucIntegerParamDef(XElement element, string parentPath) : base(element, parentPath)
        {
            DefaultValue = DefaultFormula<IUnlimitedIntegerValueVariationPoint>();
        }

        public IAttributeAccessor<IUnlimitedIntegerValueVariationPoint> DefaultValue { get; }
    }

    public sealed class EcucFloatParamDef : EcucDefElement, IEcucFloatParamDef
    {
        internal EcucFloatParamDef(XElement element, string parentPath) : base(element, parentPath)
        {
            DefaultValue = DefaultFormula<IFloatValueVariationPoint>();
        }

        public IAttributeAccessor<IFloatValueVariationPoint> DefaultValue { get; }
    }

    public sealed class EcucEnumerationParamDef : EcucDefElement, IEcucEnumerationParamDef
    {
        internal EcucEnumerationParamDef(XElement element, string parentPath) : base(element, parentPath)
        {
            DefaultValue = DefaultText(element);
            Literals = Children<IEcucEnumerationLiteralDef>("LITERALS");
        }

        public IAttributeAccessor<string> DefaultValue { get; }

        public IEnumerable<IEcucEnumerationLiteralDef> Literals { get; }
    }

    public sealed class EcucEnumerationLiteralDef : EcucDefElement, IEcucEnumerationLiteralDef
    {
        internal EcucEnumerationLiteralDef(XElement element, string parentPath) : base(element, parentPath) { }
    }

    /// <summary>A textual parameter definition: its variants (*-VARIANTS/*-CONDITIONAL) carry the default value.</summary>
    public abstract class EcucTextualParamDef : EcucDefElement, IEcucTextualParamDefVariant
    {
        protected EcucTextualParamDef(XElement element, string parentPath) : base(element, parentPath)
        {
            var variants = EcucDefinitionReader.Child(element, element.Name.LocalName + "-VARIANTS");
            DefaultValue = DefaultText(variants?.Elements().FirstOrDefault() ?? element);
            Variants = new IEcucTextualParamDefVariant[] { this };
        }

        public IAttributeAccessor<string> DefaultValue { get; }

        protected IEnumerable<IEcucTextualParamDefVariant> Variants { get; }
    }

    public sealed class EcucStringParamDef : EcucTextualParamDef, IEcucStringParamDef
    {
        internal EcucStringParamDef(XElement element, string parentPath) : base(element, parentPath) { }

        public IEnumerable<IEcucTextualParamDefVariant> EcucStringParamDefVariants => Variants;
    }

    public sealed class EcucMultilineStringParamDef : EcucTextualParamDef, IEcucMultilineStringParamDef
    {
        internal EcucMultilineStringParamDef(XElement element, string parentPath) : base(element, parentPath) { }

        public IEnumerable<IEcucTextualParamDefVariant> EcucMultilineStringParamDefVariants => Variants;
    }

    public sealed class EcucFunctionNameDef : EcucTextualParamDef, IEcucFunctionNameDef
    {
        internal EcucFunctionNameDef(XElement element, string parentPath) : base(element, parentPath) { }

        public IEnumerable<IEcucTextualParamDefVariant> EcucFunctionNameDefVariants => Variants;
    }

    public sealed class EcucLinkerSymbolDef : EcucTextualParamDef, IEcucLinkerSymbolDef
    {
        internal EcucLinkerSymbolDef(XElement element, string parentPath) : base(element, parentPath) { }

        public IEnumerable<IEcucTextualParamDefVariant> EcucLinkerSymbolDefVariants => Variants;
    }
}
