using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>
    /// Base of the generated container classes: a named container below a module or another container.
    /// </summary>
    public abstract partial class ContainerBase : IModuleContainer, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private static readonly Regex ShortNamePattern = new Regex("^[A-Za-z][A-Za-z0-9_]{0,127}$");

        protected ContainerBase()
        {
            this.Name = ReadShortName(GetType());
        }

        protected ContainerBase(IContainerHome parent, string name)
        {
            this.Parent = parent;
            this.Name = name;
        }

        public string Name { get; private set; }

        public IContainerHome Parent { get; internal set; }

        /// <summary>The list that holds this container, when it stands in one.</summary>
        internal IContainers Owner { get; set; }

        public string DefinitionReference
        {
            get { return ReadDefinitionReference(GetType()); }
        }

        public string Description { get; set; }

        public virtual IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return Enumerable.Empty<ContainerPropertyInformation>();
        }

        /// <summary>A name is valid when it is an AUTOSAR short name not used by another container of the same list.</summary>
        public bool CheckSetName(string name)
        {
            if (name == null || !ShortNamePattern.IsMatch(name))
                return false;

            return Owner == null || !Owner.Cast<IModuleContainer>().Any(c => !ReferenceEquals(c, this) && c.Name == name);
        }

        public void SetName(string name)
        {
            if (!CheckSetName(name))
                throw new ArgumentException("'" + name + "' is no valid short name for " + DefinitionReference + ".", nameof(name));

            this.Name = name;
        }

        /// <summary>The selected choice of a choice container: the choice whose container exists, or null.</summary>
        public TEnum? GetChoices<TEnum>() where TEnum : struct
        {
            foreach (var choice in Enum.GetNames(typeof(TEnum)))
                if (GetChoiceList(choice)?.Count > 0)
                    return (TEnum)Enum.Parse(typeof(TEnum), choice);

            return null;
        }

        /// <summary>Selects a choice: removes the containers of every other choice and creates the one named.</summary>
        public void CreateChoicesContainer(string choice)
        {
            var list = GetChoiceList(choice) ?? throw new ArgumentException("'" + choice + "' is no choice of " + DefinitionReference + ".", nameof(choice));

            foreach (var other in ChoiceLists().Where(l => !ReferenceEquals(l, list)))
                other.Clear();
            if (list.Count == 0)
                list.CreateItem(choice);
        }

        /// <summary>Clears the selection of a choice container.</summary>
        public void DeleteChoicesContainer()
        {
            foreach (var list in ChoiceLists())
                list.Clear();
        }

        public override string ToString()
        {
            return Name + " (" + DefinitionReference + ")";
        }

        private IContainers GetChoiceList(string choice)
        {
            var property = GetType().GetProperty(choice, BindingFlags.Public | BindingFlags.Instance);

            return property != null && typeof(IContainers).IsAssignableFrom(property.PropertyType) ? (IContainers)property.GetValue(this) : null;
        }

        private IEnumerable<IContainers> ChoiceLists()
        {
            return from p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                   where typeof(IContainers).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0
                   select (IContainers)p.GetValue(this);
        }

        internal static string ReadDefinitionReference(Type type)
        {
            return type.GetCustomAttributes(typeof(DefinitionRefAttribute), true).Cast<DefinitionRefAttribute>().FirstOrDefault()?.Text;
        }

        internal static string ReadShortName(Type type)
        {
            return type.GetCustomAttributes(typeof(ShortNameAttribute), true).Cast<ShortNameAttribute>().FirstOrDefault()?.Text ?? type.Name;
        }
    }
}
