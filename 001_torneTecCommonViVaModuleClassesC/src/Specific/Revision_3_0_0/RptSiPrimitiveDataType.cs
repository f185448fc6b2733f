using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [Category(@"RptSiPrimitiveDataType")]
    [Description(@"Set this container to mark the return type as a primitive type.")]
    [UUID(@"")]
    [ShortName(@"RptSiPrimitiveDataType")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRef(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Folder)]
    public class RptSiPrimitiveDataType : ContainerBase, IRptSiPrimitiveDataType, IModuleContainer
    {
        #region Constructors
        
        /// <summary>
        /// Creates a new instance of the <c>RptSiPrimitiveDataType</c> class.
        /// </summary>
        public RptSiPrimitiveDataType()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of the <c>RptSiPrimitiveDataType</c> class.
        /// </summary>
        /// <param name="parent">Container parent.</param>
        /// <param name="name">Short name of the container.</param>
        public RptSiPrimitiveDataType(IContainerHome parent, 
            string name)
            : base(parent, name)
        {
            _init();
        }
        
        #endregion
        
        #region Initializations
        
        private void _init()
        {
        }
        
        #endregion
        
        #region IContainer members
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        };
        
        #endregion
        #region IModuleContainer members
        
        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
        
        #endregion
    }
}
