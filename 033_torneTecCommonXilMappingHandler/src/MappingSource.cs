namespace torneTec.Common.XilMappingHandler
{
    /// <summary>
    /// FileName and ModelFile default to a marker string, so object sources, which never set them,
    /// still carry a non-null value.
    /// </summary>
    internal class MappingSourceBase
    {
        /// <summary>
        /// Content of EmitterApplication/Originator used to store original mapping source
        /// </summary>
        public string Originator = string.Empty;
        /// <summary>
        /// Content of Header/Filename used to store original mapping source
        /// </summary>
        public string FileName = "<not set>";

        /// <summary>
        /// Content of Header/ModelFile used to store original mapping source
        /// </summary>
        public string ModelFile = "<not set>";

        /// <summary>
        /// Indicates if testbenchlabel names should be prepended with the application process name. If set to <c>True</c> then generated
        /// testbench labels will be prepended with the application process name oft the model the label and it's corresponding element belongs to.
        /// </summary>
        public bool AddApplicationProcessNameToTestbenchLabels;

        /// <summary>
        /// Indicates if testbenchlabel names should be prepended with the model name. If set to <c>True</c> then generated
        /// testbench labels will be prepended with the name of the model the label and it's corresponding element belongs to.
        /// </summary>
        public bool AddModelNameToTestbenchLabels;
    }

    /// <summary>
    /// Mapping is set only for object sources; file sources leave it null and supply FileName
    /// instead.
    /// </summary>
    internal class MappingSource : MappingSourceBase
    {
        /// <summary>
        /// Mapping source (mapping data)
        /// </summary>
        public Mapping Mapping;
    }
}
