using System.IO;

namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// Wraps a directory which contains the implementation code for a specific BSW module.
    /// </summary>
    public class BswModuleImplementationDirectoryAccess : DirectoryAccess
    {
        #region Fields
        /// <summary>
        /// Directory of the code independent of an operating system or a compiler.
        /// </summary>
        public readonly GenericDirectoryAccess Generic;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BswModuleImplementationDirectoryAccess" /> class.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="parent">Directory of the target's basic software.</param>
        public BswModuleImplementationDirectoryAccess(string moduleName, BasicSwDirectoryAccess parent)
            : base(moduleName, parent)
        {
            // Generic sits beside this module directory, under the parent at Generic\<module
            // name>.
            Generic = new GenericDirectoryAccess(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the tsm basic sw specific directory.
        /// </summary>
        /// <param name="tsmConfiguration">The mc configuration.</param>
        /// <returns></returns>
        public DirectoryAccess GetTsmBasicSwSpecificDirectory(ITsmConfiguration tsmConfiguration)
        {
            // Builds <basic software>\<target board>\<module name>, a sibling of this directory's
            // own path.
            DirectoryAccess result = new DirectoryAccess(tsmConfiguration.TargetBoard, Parent);
            return new DirectoryAccess(this.Name, result);
        }
        #endregion
    }
}
