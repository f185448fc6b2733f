namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    ///<summary>
    ///All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("DapBlock")]
    [global::System.ComponentModel.Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapBlock")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.AdministrativeData)]
    public class DapBlock : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDapBlock
    {
        ///<summary>
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal
        ///</summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.DapSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDapSignal> _DapSignal;

        ///<summary>
        ///Create a new DapBlock container and recursively all sub containers.
        ///Sub containers will be created too. Parameters will contain values
        ///that are corresponding to an empty value definition of the DapBlock
        ///container definition. Sub containers will be created too. 
        ///</summary>
        public DapBlock()
        {
            // Both constructors end in the same _init call, so the signal collection exists
            // however the block was created and the DapSignal property never returns null.
            _init();
        }

        ///<summary>
        ///Create a new DapBlock container and recursively all sub containers.
        ///Sub containers will be created too. Parameters will contain values
        ///that are corresponding to an empty value definition of the DapBlock
        ///container definition. Sub containers will be created too. 
        ///</summary>
        ///<param name="parent">IContainerHome instance that is the parent of this DapBlock container</param>
        ///<param name="name">Name of the container</param>
        public DapBlock(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
            base(parent, name)
        {
            // The base constructor runs first, so the parent and name are set before the signal
            // collection is created with this block as its owner.
            _init();
        }

        ///<summary>
        ///Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.
        ///DefinitionRef: /torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal
        ///</summary>
        [global::System.ComponentModel.Category("DapSignal")]
        [global::System.ComponentModel.Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DapSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDapSignal> DapSignal
        {
            get
            {
                return _DapSignal;
            }
        }

        private void _init()
        {
            // The collection is owned by this block and is created empty; the false flag is passed
            // on as the library defines it. The definition gives a lower multiplicity of 1 for
            // DapSignal, but nothing here adds a first entry.
            _DapSignal = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.DapSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IDapSignal>(this, false);
        }

        ///<summary>
        ///Return meta information that is destinct for this type of class.
        ///</summary>
        ///<returns>Meta information about the contained sub containers and parameters</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // The same static array is returned to every caller and every instance, so callers
            // must not change it.
            return propertyInformation;
        }

        /// <summary>
        /// Each entry pairs a property name with its definition path. The name has to match the
        /// public property exactly and the path has to match its DefinitionRef attribute, or
        /// metadata lookups will not find the property.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"DapSignal", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { @"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal"})
        };

        /// <summary>
        /// The explicit interface members below only pass through to the base class, so the block
        /// offers the IModuleContainer view without behaving any differently.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
