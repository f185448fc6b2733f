using torneTec.Common.XilMappingHandlerInterfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.XilMappingHandler
{
    /// <summary>
    /// Merges XIL mappings
    /// </summary>
    public class Merger : IMerger
    {
        /// <summary>
        /// Both dictionaries are keyed by application process name; each key holds the sources in
        /// the order they were added.
        /// </summary>
        private readonly Dictionary<string, List<MappingSource>> xilMapperFiles = new Dictionary<string, List<MappingSource>>();
        private readonly Dictionary<string, List<MappingSource>> xilMapperObjects = new Dictionary<string, List<MappingSource>>();

        /// <summary>
        /// Returns the number of added XilMapper files
        /// </summary>
        public int NumberOfXilMapperFiles
        {
            get
            {
                // Counts sources across all application processes rather than the number of
                // distinct processes.
                return xilMapperFiles.Values.Sum(list => list.Count);
            }
        }

        /// <summary>
        /// Returns the number of added XilMapper objects
        /// </summary>
        public int NumberOfXilMapperObjects
        {
            get
            {
                return xilMapperObjects.Values.Sum(list => list.Count);
            }
        }

        /// <summary>
        /// Returns the number of elements to merge
        /// </summary>
        public int NumberOfElementsToMerge
        {
            get
            {
                return NumberOfXilMapperFiles + NumberOfXilMapperObjects;
            }
        }

        /// <summary>
        /// Adds a XIL mapper file to merger
        /// </summary>
        /// <param name="applicationProcess">Name of Application Process</param>
        /// <param name="originator">Originator name of mapping</param>
        /// <param name="modelFile">Name of model file of mapping</param>
        /// <param name="addApplicationProcessNameToTestbenchLabels">Flag indicating if the application process name should be added to the generated testbench chanel names.</param>
        /// <param name="addModelNameToTestbenchLabels">Flag indicating if the model name should be added to the generated testbench chanel names.</param>
        /// <param name="filePath">Filename of XilMapper file</param>
        public void AddXilMapperFile(string applicationProcess, string originator, string modelFile, bool addApplicationProcessNameToTestbenchLabels, bool addModelNameToTestbenchLabels, string filePath)
        {
            // The file path is only stored here; the file is not opened until Merge runs.
            MappingSource source = new MappingSource
            {
                Originator = originator,
                FileName = filePath,
                ModelFile = modelFile,
                AddApplicationProcessNameToTestbenchLabels = addApplicationProcessNameToTestbenchLabels,
                AddModelNameToTestbenchLabels = addModelNameToTestbenchLabels
            };
            // Adding the same application process and path twice stores two separate sources; no
            // duplicate check is made.
            if (xilMapperFiles.ContainsKey(applicationProcess))
            {
                xilMapperFiles[applicationProcess].Add(source);
            }
            else
            {
                xilMapperFiles[applicationProcess] = new List<MappingSource> { source };
            }
        }

        /// <summary>
        /// Adds a XIL mapper object to merger
        /// </summary>
        /// <param name="applicationProcess">Name of Application Process</param>
        /// <param name="addApplicationProcessNameToTestbenchLabels">Flag indicating if the application process name should be added to the generated testbench chanel names.</param>
        /// <param name="addModelNameToTestbenchLabels">Flag indicating if the model name should be added to the generated testbench chanel names.</param>
        /// <param name="originator">Originator name of mapping</param>
        /// <param name="xilMapping">XIL mapping to add</param>
        public void AddXilMapperObject(string applicationProcess, string originator, bool addApplicationProcessNameToTestbenchLabels, bool addModelNameToTestbenchLabels, IXilMapping xilMapping)
        {
            // The direct cast throws InvalidCastException for any IXilMapping that is not a
            // XilMapping, while a null argument passes through as null.
            XilMapping impl = (XilMapping)xilMapping;
            MappingSource source = new MappingSource
            {
                Originator = originator,
                AddModelNameToTestbenchLabels = addModelNameToTestbenchLabels,
                AddApplicationProcessNameToTestbenchLabels = addApplicationProcessNameToTestbenchLabels,
                Mapping = impl != null ? impl.Mapping : null
            };
            // A null mapping, or one with no Mapping data, is silently not added and does not
            // change NumberOfXilMapperObjects.
            if (impl != null && impl.Mapping != null)
            {
                if (xilMapperObjects.ContainsKey(applicationProcess))
                {
                    xilMapperObjects[applicationProcess].Add(source);
                }
                else
                {
                    xilMapperObjects[applicationProcess] = new List<MappingSource> { source };
                }
            }
        }

        /// <summary>
        /// Merges the added XIL mappings and returns the merge result
        /// </summary>
        /// <param name="testBenchLabelListPortId">Merged testbench label list port ID if not null</param>
        /// <returns>Merge result</returns>
        public IMergeResult Merge(string testBenchLabelListPortId = null)
        {
            MergeResult mergeResult = new MergeResult();
            mergeResult.Merge(testBenchLabelListPortId, xilMapperFiles, xilMapperObjects);
            return mergeResult;
        }
    }
}
