#pragma warning disable
namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType.Properties {
    ///<summary>
    ///<para>A strongly-typed resource class, for looking up localized strings, etc.</para>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        ///<summary>
        ///<para>Returns the cached ResourceManager instance used by this class.</para>
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.ControlDesk.MeasureDataManagement.MatFileType.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        ///<summary>
        /// <para>Overrides the current thread's CurrentUICulture property for all
        ///resource lookups using this strongly typed resource class.</para>
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        ///<summary>
        ///<para>Looks up the localized display name of the module.</para>
        ///</summary>
        internal static string stringDisplayModuleName {
            get {
                return ResourceManager.GetString("stringDisplayModuleName", resourceCulture);
            }
        }
    }

}
#pragma warning restore
