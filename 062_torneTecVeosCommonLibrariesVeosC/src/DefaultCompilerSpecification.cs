/*
 * Exposes another compiler specification unchanged: every property read is forwarded live to the
 * wrapped instance, so any change to that instance shows through this wrapper.
 */
using System;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    internal class DefaultCompilerSpecification : ICompilerSpecification
    {
        private readonly ICompilerSpecification wrappedCompiler;

        /// <inheritdoc />
        public string Name
        {
            get { return this.wrappedCompiler.Name; }
        }

        /// <inheritdoc />
        public Version CompilerVersion
        {
            get { return this.wrappedCompiler.CompilerVersion; }
        }

        /// <inheritdoc />
        public string CompilerRootEnvironmentVariable
        {
            get { return this.wrappedCompiler.CompilerRootEnvironmentVariable; }
        }

        /// <inheritdoc />
        public string InstallationDirectory
        {
            get { return this.wrappedCompiler.InstallationDirectory; }
        }

        /// <summary>
        /// A null argument is rejected here, so every later property read can dereference the
        /// wrapped instance without checking.
        /// </summary>
        public DefaultCompilerSpecification(ICompilerSpecification wrappedCompiler)
        {
            if (wrappedCompiler == null)
                throw new ArgumentNullException("wrappedCompiler");

            this.wrappedCompiler = wrappedCompiler;
        }
    }
}
