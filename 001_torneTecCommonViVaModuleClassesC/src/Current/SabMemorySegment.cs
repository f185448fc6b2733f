#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

#region Instantiator
#endregion Instantiator


using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


#region Classes

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SabMemorySegment")]
    [Description(@"The configuration of a memory segment. Some services might restrict the number of memory segments.")]
    [UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
    [ShortNameAttribute("SabMemorySegment")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Desktop)]
    public class SabMemorySegment : ContainerBase, ISabMemorySegment
    {
        public SabMemorySegment() :
            base()
            {
            _init();
            }
        
        public SabMemorySegment(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }

        [Category("SabMemorySegment")]
        [Description(@"The name of the corresponding memory section within the linker map file which shall be assigned to this memory segment.")]
        [DefaultValue(@"")]
        [OriginAttribute("")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Fixed)]
        public string SabMemorySectionName
        {
            get { return this._SabMemorySectionName.GetValue(); }
            set { this._SabMemorySectionName.SetValue(value); }
        }

        private Parameter<string> _SabMemorySectionName;

        private void _init()
        {
            _SabMemorySectionName = new Parameter<string>(this, "SabMemorySectionName");
            return;
        }
        
        
        
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {

            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        { 
            new ContainerPropertyInformation("SabMemorySectionName", EnumPropertyType.Fixed, new string [] { "/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment/SabMemorySectionName" })
        };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

       
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        
    }
}
#endregion Classes
#pragma warning restore CS1591
