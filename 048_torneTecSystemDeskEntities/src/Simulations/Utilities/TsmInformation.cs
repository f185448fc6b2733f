using System;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// Holds the compiler and target board information of a TSM file.
    /// </summary>
    /// <remarks>
    /// This class has been added with SystemDesk 4.2.
    /// </remarks>
    public class TsmInformation
    {
        /// <summary>
        /// Contains the information about target compiler user name, target compiler name, target compiler version and target board.
        /// </summary>
        /// <param name="compilerUserName">Name of the user registered to the compiler.</param>
        /// <param name="compilerName">Name of the compiler to be used for the application build.</param>
        /// <param name="compilerVersion">Version of the compiler to be used for the application build.</param>
        /// <param name="targetBoard">Target board for which a TSM file is applicable.</param>
        /// <remarks>
        /// This constructor has been added with SystemDesk 4.2.
        /// </remarks>
        public TsmInformation(String compilerUserName, String compilerName, String compilerVersion, String targetBoard)
        {
            // Stored as given; no check for null or empty strings.
            this.compilerUserName = compilerUserName;
            this.compilerName = compilerName;
            this.compilerVersion = compilerVersion;
            this.board = targetBoard;
        }
        /// <summary>
        /// Readonly fields, so an instance can be shared without its values changing.
        /// </summary>
        private readonly String compilerUserName;
        private readonly String compilerName;
        private readonly String compilerVersion;
        private readonly String board;
        /// <summary>
        /// Name of the user registered to the compiler.
        /// </summary>
        /// <remarks>
        /// This properties has been added with SystemDesk 4.2.
        /// </remarks>
        /// <value>Valid compiler user name.</value>
        public String CompilerUserName
        {
            get
            {
                return this.compilerUserName; 
            }
        }
        /// <summary>
        /// Name of the compiler to be used for the application build.
        /// </summary>
        /// <remarks>
        /// This properties has been added with SystemDesk 4.2.
        /// </remarks>
        /// <value>Valid compiler name.</value>
        public String CompilerName
        {
            get
            {
                return this.compilerName;
            }
        }
        /// <summary>
        /// Version of the compiler to be used for the application build.
        /// </summary>
        /// <remarks>
        /// This properties has been added with SystemDesk 4.2.
        /// </remarks>
        /// <value>Valid compiler version.</value>
        public String CompilerVersion
        {
            get
            {
                return this.compilerVersion;
            }
        }
        /// <summary>
        /// The target board for which a TSM file is applicable.
        /// </summary>
        /// <remarks>
        /// This properties has been added with SystemDesk 4.2.
        /// </remarks>
        /// <value>Target board for which a TSM file is applicable.</value>
        public String TargetBoard
        {
            get
            {
                // Backed by the field named board, which holds the targetBoard argument.
                return this.board;
            }
        }
    }
}
