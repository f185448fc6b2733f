using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// In case this is a fixed frame this is the SDU (response).
    /// </summary>
    [System.ComponentModel.Category("LinIfFixedFrameSdu")]
    [System.ComponentModel.Description("In case this is a fixed frame this is the SDU (response).")]
    [UUID("DSECUC:412bc6c6-70c8-4b07-9ab8-8349eb853b21")]
    [ShortName("LinIfFixedFrameSdu")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.DescribedContainer)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfFixedFrameSdu : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfFixedFrameSdu, IModuleContainer
    {
        #region Constructor
        public LinIfFixedFrameSdu()
        {
            _init();
        }
        
        public LinIfFixedFrameSdu(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion
        
        #region Methods and Properties
        private Containers<LinIfFixedFrameSduByte, ILinIfFixedFrameSduByte> _LinIfFixedFrameSduByte;
        /// <summary>
        /// This container represents a byte within the 8 byte array.
        /// </summary>
        [System.ComponentModel.Category("LinIfFixedFrameSduByte")]
        [System.ComponentModel.Description("This container represents a byte within the 8 byte array.")]
        [UUID("DSECUC:5cfdac15-32b6-4e26-ac18-5d3affe0013a")]
        [ShortName("LinIfFixedFrameSduByte")]
        [LowerMultiplicity("8")]
        [UpperMultiplicity("8")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ILinIfFixedFrameSduByte> LinIfFixedFrameSduByte
        {
            get 
            {
                return _LinIfFixedFrameSduByte;
            }
        }
        
        private void _init()
        {
            _LinIfFixedFrameSduByte = new Containers<LinIfFixedFrameSduByte, ILinIfFixedFrameSduByte>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfFixedFrameSduByte", EnumPropertyType.Container, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte" 
            }),
        };
        #endregion
        
        #region IModuleContainer package
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get 
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get 
            {
                return this.Description;
            }
            set 
            {
                this.Description = value;
            }
        }
        #endregion
    }
}
