using torneTec.Veos.Common.Libraries.BuilderTypes.Build;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal
{
    /// <summary>
	/// This class specifies the different configurations for the build analysis tasks (CodeSizeAnalysis, CodeCoverageAnalysis and ExecutionTimeAnalysis) <see cref="CmnBuilderCommon.AnalysisTask"/>.
	/// </summary>
	public class CodeAnalysisPreferences : IAnalysisSettings
	{
	    /// <summary>
	    /// EnableCodeSizeAnalysis gets or sets whether Code Size analysis needs to run during build
	    /// </summary>
	    public bool EnableCodeSizeAnalysis { get; set; }

	    /// <summary>
        /// UseCodeCoverageAnalysis gets or sets whether Code Coverage analysis needs to run during build
        /// </summary>
        public bool EnableCodeCoverageAnalysis { get; set; }

	    /// <summary>
	    /// UseExecutionTimeAnalysis gets or sets whether Execution time analysis needs to run during build
	    /// </summary>
        public bool EnableExecutionTimeAnalysis { get; set; }

	    /// <summary>
	    /// UseStackConsumptionAnalysis gets or sets whether Stack consumption analysis needs to run during build
	    /// </summary>
        public bool EnableStackConsumptionAnalysis { get; set; }

	    /// <summary> Gets or sets the output directory for code coverage analysis. </summary>
        /// <value> The code coverage output directory. </value>
        public string CodeCoverageOutputDirectory { get; set; }

	    /// <summary>
		/// Default Constructor for AnalysisPreferences.
		/// </summary>
		public CodeAnalysisPreferences()
		{
			// Every analysis starts switched off, so a build runs none of them until a caller opts
			// in explicitly.
			EnableCodeCoverageAnalysis = false;
            EnableCodeSizeAnalysis = false;
            EnableExecutionTimeAnalysis = false;
            EnableStackConsumptionAnalysis = false;
            // The output directory is empty rather than null, so readers can test it with
            // string.IsNullOrEmpty without a null check first.
            CodeCoverageOutputDirectory = string.Empty;
        }
	}
}
