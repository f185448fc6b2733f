namespace TorneTec.DataAccessOperations
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Resources;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Globalization;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Exceptions
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Exceptions()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    ResourceManager temp =
                        new ResourceManager("TorneTec.DataAccessOperations.Exceptions", typeof(Exceptions).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        internal static string OperationFunctorAlreadySet
        {
            get
            {
                return ResourceManager.GetString("OperationFunctorAlreadySet", resourceCulture);
            }
        }

        internal static string OperationFunctorNotSet
        {
            get
            {
                return ResourceManager.GetString("OperationFunctorNotSet", resourceCulture);
            }
        }
    }
}
