namespace torneTec.Veos.Common.Libraries.VeosCore
{
    using System;

    /// <summary>
    /// Combines a <see cref="ITsmConfiguration"/>, which is a TSM's description, 
    /// with a <see cref="ICompilerSpecification"/>, which was used to build the TSM
    /// </summary>
    internal class TsmConfigurationEntry
    {
        /// <summary>
        /// a <see cref="ITsmConfiguration"/> describing the TSM
        /// </summary>
        private readonly ITsmConfiguration tsmConfiguration;

        /// <summary>
        /// a <see cref="ICompilerSpecification"/> matching the <see cref="ITsmConfiguration"/>
        /// </summary>
        private ICompilerSpecification compilerConfig;

        /// <summary>
        /// Gets the ITsmConfiguration.
        /// </summary>
        public ITsmConfiguration TargetSimulationModule
        {
            get { return this.tsmConfiguration; }
        }

        /// <summary>
        /// Gets or sets the ICompilerSpecification. Verifies the configuration on set(throws ArgumentException if the configurations do not match).
        /// </summary>
        public ICompilerSpecification Compiler
        {
            get
            {
                return this.compilerConfig;
            }

            set
            {
                // A null compiler is accepted and clears the entry; any other value must match the
                // TSM's compiler name and version.
                if (value != null && !this.Validate(value))
                {
                    throw new ArgumentException("Invalid configuration");
                }

                this.compilerConfig = value;
            }
        }

        /// <summary>
        /// check whether a configuration exists for this TSM
        /// </summary>
        public bool HasCompiler
        {
            get { return ! (this.Compiler == null); }
        }

        /// <summary>
        /// check whether this configuration is valid (if it exists) to use for load balancing
        /// </summary>
        public bool IsValid
        {
            // An entry without a compiler counts as valid; otherwise the current compiler is
            // checked again against the TSM description.
            get { return !this.HasCompiler || this.Validate(Compiler); }
        }

        /// <summary>
        /// Returns the name of the TSM.
        /// </summary>
        public string Name
        {
            get { return this.tsmConfiguration.Name; }
        }

        /// <summary>
        /// Constructs a configuration entry with no compiler information
        /// </summary>
        /// <param name="tsmConfiguration">the TSM configuration</param>
        public TsmConfigurationEntry(ITsmConfiguration tsmConfiguration) : this(tsmConfiguration, (ICompilerSpecification)null)
        { }

        /// <summary>
        /// Constructs a configuration entry with compiler information
        /// </summary>
        /// <param name="tsmConfiguration">the TSM configuration</param>
        /// <param name="compiler">the compiler configuration</param>
        public TsmConfigurationEntry(ITsmConfiguration tsmConfiguration, ICompilerSpecification compiler)
        {
            // The TSM description is required because Name and Validate read it without checks.
            if (tsmConfiguration == null)
            {
                throw new ArgumentNullException("tsmConfiguration");
            }

            this.tsmConfiguration = tsmConfiguration;
            // Assigning through the property runs the same validation, so construction throws
            // ArgumentException on a mismatched compiler.
            this.Compiler = compiler;
        }

        /// <summary>
        /// Checks if the provided compiler matches the compiler named in the TSM configuration
        /// </summary>
        private bool Validate(ICompilerSpecification compiler)
        {
            bool isCompilerEqual = compiler != null;
            // The name comparison is ordinal and case-sensitive; a null name matches only a null
            // name.
            isCompilerEqual = isCompilerEqual && string.Equals(compiler.Name, this.tsmConfiguration.Compiler);
            // The version is compared with Equals on the compiler's value, so a null
            // CompilerVersion on the compiler would throw here.
            isCompilerEqual = isCompilerEqual && compiler.CompilerVersion.Equals(this.tsmConfiguration.CompilerVersion);
            return isCompilerEqual;
        }
    }
}
