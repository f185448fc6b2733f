using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.MakePackages
{
    /// <summary>
    /// Defines an implementation of the <see cref="IMakePackage" /> interface
    /// </summary>
    internal class MakePackage : IMakePackage
    {
        /// <summary>
        /// A valid name is non-blank, has no leading or trailing whitespace, does not start with a
        /// digit, and uses only letters, digits or '_'. For example, "task_1" passes, while "1task"
        /// and "my task" fail.
        /// </summary>
        protected internal static bool CheckStringForCIdentifier(string objUnderCheck)
        {
            bool check = !string.IsNullOrWhiteSpace(objUnderCheck);
            if (check)
            {
                check = check && string.Equals(objUnderCheck, objUnderCheck.Trim());
                check = check && !char.IsDigit(objUnderCheck.First());
                // char.IsLetterOrDigit is Unicode-aware, so non-ASCII letters and digits also pass
                // this test.
                check = check && !objUnderCheck.Any(character => !char.IsLetterOrDigit(character) && '_' != character);
            }
            return check;
        }

        /// <summary>
		/// Initializes a new instance of the <see cref="MakePackage" /> class.
		/// </summary>
        /// <param name="targetPlatform">The <see cref="ITargetPlatform" /> for which the packages is wanted.</param>
		public MakePackage(ITargetPlatform targetPlatform)
		{
		    // Both file collections are bound to the same target platform that was passed in.
		    this.ApplicationFiles = new CodeFileCollection(targetPlatform);
            this.CompilerOptions = string.Empty;
            this.EnableVerboseMode = false;
            this.FrameFiles = new CodeFileCollection(targetPlatform);
            this.Name = string.Empty;
            this.CustomMakeFileOptions = new List<string>();
        }

		/// <summary>
		/// Gets or sets the name of the package
		/// </summary>
		public string Name { get; set; }

        /// <summary>
        /// Gets the application files as a collection of <see cref="ICodeFile"/>
        /// </summary>
        public ICodeFileCollection ApplicationFiles { get; private set; }

        /// <summary>
        /// Gets the frame files as a collection of <see cref="ICodeFile"/>
        /// </summary>
        public ICodeFileCollection FrameFiles { get; private set; }

        /// <summary>
        /// Gets the collection of included directories.
        /// </summary>
        public IEnumerable<string> IncludeDirectories
        {
            // Union already removes duplicates, so an include directory shared by both collections
            // is listed only once.
            get { return ApplicationFiles.IncludeDirectories.Union(FrameFiles.IncludeDirectories).Distinct(); }
        }

        /// <summary>
        /// Gets or sets the operative system compiler options.
        /// </summary>
        /// <value> The compiler options. </value>
        /// <remarks> Only for OperatingSystemApplication. </remarks>
        public string CompilerOptions { get; set; }

        /// <summary>
        /// Gets or sets the flag to verbosely dump the log to the console
        /// </summary>
        /// <value> <c>true</c> if verbose mode is enabled; otherwise, <c>false</c> </value>
        /// <remarks> Only for OperatingSystemApplication. </remarks>
        public bool EnableVerboseMode { get; set; }

        /// <summary>
        /// Gets the custom make file options.
        /// </summary>
        public ICollection<string> CustomMakeFileOptions { get; private set; }

    }
}
