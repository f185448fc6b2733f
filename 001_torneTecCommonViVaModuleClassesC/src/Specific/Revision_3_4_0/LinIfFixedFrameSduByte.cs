/*
 * Models one byte of a fixed 8-byte frame SDU as a configuration container with two numeric
 * parameters: the byte's position and its value. Each constructor calls _init, which creates one
 * Parameter<long> per property with this container as owner. The public properties read and write
 * only through those parameter objects. The static propertyInformation table lists the same two
 * names with their definition paths, and GetPropertyInformation returns it. The explicit
 * IModuleContainer members forward to the base container's members of the same name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0

{
    /// <summary>
    /// The multiplicity attributes declare exactly eight of these containers under one fixed SDU
    /// (lower and upper bound both 8), which matches the eight byte positions allowed by
    /// LinIfFixedFrameSduBytePos.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:5cfdac15-32b6-4e26-ac18-5d3affe0013a")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("LinIfFixedFrameSduByte")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("8")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("8")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte")]
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("LinIfFixedFrameSduByte")]
    [global::System.ComponentModel.Description(@"This container represents a byte within the 8 byte array.")]
    [global::System.ComponentModel.Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class LinIfFixedFrameSduByte : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfFixedFrameSduByte
    {
        /// <summary>
        /// Backing parameter for the byte index, keyed by the string "LinIfFixedFrameSduBytePos" in
        /// _init; it stays null until _init has run, so every constructor must call _init before
        /// the property is used.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfFixedFrameSduBytePos;
        /// <summary>
        /// Backing parameter for the byte's value, created in _init the same way and under the same
        /// precondition as _LinIfFixedFrameSduBytePos.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _LinIfFixedFrameSduByteVal;


        /// <summary>
        /// Leaves the parent and name to the base class defaults but still runs _init, so both
        /// properties have a parameter object behind them.
        /// </summary>
        public LinIfFixedFrameSduByte()
        {
            _init();
        } // ctor


        /// <summary>
        /// The base constructor runs first and attaches the container to parent under name; only
        /// then does _init create the parameters, passing this as their owner.
        /// </summary>
        public LinIfFixedFrameSduByte(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        } // ctor


        /// <summary>
        /// The declared range 0..7 covers the eight byte slots; the setter passes the value
        /// straight to the parameter object and does no bounds check of its own here.
        /// </summary>
        [global::System.ComponentModel.Category("LinIfFixedFrameSduByte")]
        [global::System.ComponentModel.Description(@"Index of the Byte in the SDU (response) 8 byte array.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValue("7")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Numerical)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long LinIfFixedFrameSduBytePos
        {
            get { 
            	return _LinIfFixedFrameSduBytePos.GetValue(); 
            }
            set { 
            	_LinIfFixedFrameSduBytePos.SetValue(value); 
            }
        }


        /// <summary>
        /// The declared range 0..255 is one unsigned byte, even though it is held as a long; as
        /// with the position, the setter itself does not check the bounds.
        /// </summary>
        [global::System.ComponentModel.Category("LinIfFixedFrameSduByte")]
        [global::System.ComponentModel.Description(@"Byte value in the SDU (response) 8-byte array.")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValue("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValue("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.Numerical)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        public long LinIfFixedFrameSduByteVal
        {
            get { 
            	return _LinIfFixedFrameSduByteVal.GetValue(); 
            }
            set { 
            	_LinIfFixedFrameSduByteVal.SetValue(value); 
            }
        }


        /// <summary>
        /// The name strings passed here must match the property names and the names in
        /// propertyInformation, because the same text keys the parameter and its table entry;
        /// rename all three together.
        /// </summary>
        private void _init()
        {
            _LinIfFixedFrameSduBytePos = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfFixedFrameSduBytePos");
            _LinIfFixedFrameSduByteVal = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "LinIfFixedFrameSduByteVal");
        }


        /// <summary>
        /// A static table shared by every instance, with one entry per property: its name, the
        /// Value kind and its full definition path.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfFixedFrameSduBytePos", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduBytePos"
            })

            , 
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"LinIfFixedFrameSduByteVal", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[]
            {
                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu/LinIfFixedFrameSduByte/LinIfFixedFrameSduByteVal"
            })
        };


        /// <summary>
        /// An explicit interface implementation, reachable only through an IModuleContainer
        /// reference, that forwards to the base SetName.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            SetName(name);
        } // SetName

        /// <summary>
        /// Forwards to the base CheckSetName and returns its answer unchanged.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        } // CheckSetName   
    
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        } // DefinitionReference


        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        } // Description

        /// <summary>
        /// Returns the same static array instance to every caller and every instance, so anything
        /// that casts it back and changes it affects them all.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
