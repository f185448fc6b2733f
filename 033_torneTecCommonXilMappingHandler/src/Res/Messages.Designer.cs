//------------------------------------------------------------------------------
// Strongly typed access to the merge messages in Messages.resx.
//------------------------------------------------------------------------------

namespace torneTec.Common.XilMappingHandler.Res {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Messages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.Common.XilMappingHandler.Res.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The XIL mapping file '{0}' could not be loaded: {1}.
        /// </summary>
        internal static string ERROR_MAPPING_FILE_LOAD_FAILED {
            get {
                return ResourceManager.GetString("ERROR_MAPPING_FILE_LOAD_FAILED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The merged XIL mapping file '{0}' could not be saved: {1}.
        /// </summary>
        internal static string ERROR_MAPPING_FILE_SAVE_FAILED {
            get {
                return ResourceManager.GetString("ERROR_MAPPING_FILE_SAVE_FAILED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The merge produced no mapping data, so no XIL mapping file was saved..
        /// </summary>
        internal static string ERROR_MERGE_MAPPING_NO_DATA {
            get {
                return ResourceManager.GetString("ERROR_MERGE_MAPPING_NO_DATA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The framework label '{0}' is mapped to the testbench label '{1}' in the file '{2}', while other mappings map it to a different testbench label. All mappings of this framework label are removed from the merged mapping..
        /// </summary>
        internal static string WARNING_MAPPING_AMBIGUOUS_TESTBENCHLABEL {
            get {
                return ResourceManager.GetString("WARNING_MAPPING_AMBIGUOUS_TESTBENCHLABEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The framework label '{0}' in the file '{1}' differs from a framework label with the same ID. All framework labels with this ID are removed from the merged mapping..
        /// </summary>
        internal static string WARNING_MERGE_FRAMEWORKLABEL_CONTENT_MISMATCH {
            get {
                return ResourceManager.GetString("WARNING_MERGE_FRAMEWORKLABEL_CONTENT_MISMATCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The testbench label '{0}' in the file '{1}' differs from a testbench label with the same ID. All testbench labels with this ID are removed from the merged mapping..
        /// </summary>
        internal static string WARNING_MERGE_TESTBENCHLABEL_CONTENT_MISMATCH {
            get {
                return ResourceManager.GetString("WARNING_MERGE_TESTBENCHLABEL_CONTENT_MISMATCH", resourceCulture);
            }
        }
    }
}
