using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>New table entries and symbol pairs, as the 3.x AUTOSAR import adds them.</summary>
    public partial class ConversionWithTable
    {
        /// <summary>Adds a new entry to the conversion table.</summary>
        public PhysicalInternalValuePair AddNewPhysicalInternalValuePair()
        {
            PhysicalInternalValuePair pair = new PhysicalInternalValuePair();
            ConversionTable.Add(pair);
            return pair;
        }
    }

    public partial class SymbolicConversion
    {
        /// <summary>Adds a new pair to the symbol table.</summary>
        public SymbolValuePair AddNewSymbolValuePair()
        {
            SymbolValuePair pair = new SymbolValuePair();
            SymbolConversionTable.Add(pair);
            return pair;
        }
    }

    public partial class SymbolValuePair
    {
        /// <summary>The symbol text of the pair (its symbol value).</summary>
        public string Symbol
        {
            get { return SymbolValue; }
            set { SymbolValue = value; }
        }

        /// <summary>The short label the scale was read with (kept with the pair, not stored).</summary>
        public string Label { get; set; }

        /// <summary>The description the scale was read with (kept with the pair, not stored).</summary>
        public string Desc { get; set; }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class ImplementationEntity
    {
        /// <summary>Makes the compiler the one of this implementation.</summary>
        public void AddCompiler(CompilerDescription compiler)
        {
            Compiler = compiler;
        }

        /// <summary>Adds a new code descriptor with a default name.</summary>
        public CodeDescriptor AddNewCodeDescriptor()
        {
            CodeDescriptor descriptor = new CodeDescriptor(EntityFoundation.Core.Namespace.CreateNewDefaultName(this, "Code", null), this);
            if (!CodeDescriptors.Contains(descriptor))
            {
                CodeDescriptors.Add(descriptor);
            }
            return descriptor;
        }

        /// <summary>Adds a new file dependency.</summary>
        public FileDependency AddNewFileDependency()
        {
            FileDependency dependency = new FileDependency();
            ImplementationDependency.Add(dependency);
            return dependency;
        }

        /// <summary>Adds a new library dependency.</summary>
        public LibraryDependency AddNewLibraryDependency()
        {
            LibraryDependency dependency = new LibraryDependency();
            ImplementationDependency.Add(dependency);
            return dependency;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class AtomicSoftwareComponentType
    {
        /// <summary>The AUTOSAR kind of the component (application, sensor-actuator, service, ...), as the import reads it from the component's element.</summary>
        public BasicSoftwareComponentKind BasicSoftwareComponentKind { get; set; }

        /// <summary>Adds the behaviour to this component type.</summary>
        public void AddInternalBehaviour(InternalBehaviourEntity behaviour)
        {
            if (!InternalBehaviours.Contains(behaviour))
            {
                InternalBehaviours.Add(behaviour);
            }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class ImplementationEntity
    {
        /// <summary>
        /// Creates an implementation without owner, named after its class like the value class's; the
        /// importer hands it to its behaviour later.
        /// </summary>
        public static ImplementationEntity CreateOwnerless()
        {
            return new ImplementationEntity(typeof(ImplementationEntity).Name, null);
        }
    }
}
