namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.Common.ViVaModuleInterfaces;

[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("OsScheduleTblAdjustableExpPoint")]
[Description("Adjustable expiry point")]
[UUID("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
[ShortName("OsScheduleTblAdjustableExpPoint")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
[Browsable(false)]
[ContainerType(EnumContainerType.DEFAULT)]
public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint
{

    public OsScheduleTblAdjustableExpPoint() : base()
    {
        this._init();
    }

    public OsScheduleTblAdjustableExpPoint(IContainerHome parent, string name) : base(parent, name)
    {
        this._init();
    }

    /// <summary>
    /// The maximum positive adjustment that can be made to the expiry point offset (in ticks).
    /// </summary>
    /// <defaultvalue>0</defaultvalue>
    /// <DisplayName>OsScheduleTableMaxAdvance</DisplayName>
    [Category("OsScheduleTblAdjustableExpPoint")]
    [Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
    [DefaultValue("0")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
    [MinValue("-9223372036854775808")]
    [MaxValue("9223372036854775807")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.PREEMPTIBLE)]
    public long OsScheduleTableMaxAdvance
    {
        get
        {
           return this._OsScheduleTableMaxAdvance.GetValue();
        }
        set
        {
            this._OsScheduleTableMaxAdvance.SetValue(value);
        }

    }

    private Parameter<long> _OsScheduleTableMaxAdvance;

    /// <summary>
    /// The maximum negative adjustment that can be made to the expiry point offset (in ticks).
    /// </summary>
    /// <defaultvalue>0</defaultvalue>
    /// <DisplayName>OsScheduleTableMaxRetard</DisplayName>
    [Category("OsScheduleTblAdjustableExpPoint")]
    [Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
    [DefaultValue("0")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
    [MinValue("-9223372036854775808")]
    [MaxValue("9223372036854775807")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.PREEMPTIBLE)]
    public long OsScheduleTableMaxRetard
    {
        get
        {
           return this._OsScheduleTableMaxRetard.GetValue();
        }
        set
        {
            this._OsScheduleTableMaxRetard.SetValue(value);
        }

    }

    private Parameter<long> _OsScheduleTableMaxRetard;


    private void _init()
    {
        this._OsScheduleTableMaxAdvance = new Parameter<long>(this, "OsScheduleTableMaxAdvance");
        this._OsScheduleTableMaxAdvance.SetValue(0);
        this._OsScheduleTableMaxRetard = new Parameter<long>(this, "OsScheduleTableMaxRetard");
        this._OsScheduleTableMaxRetard.SetValue(0);
    }

   public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
   {
      return propertyInformation;
   }

   private static ContainerPropertyInformation[] propertyInformation = new[] {
        new ContainerPropertyInformation(
            "OsScheduleTableMaxAdvance",
            EnumPropertyType.PREEMPTIBLE,
            new string[] { 
            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance"}
        ),
        new ContainerPropertyInformation(
            "OsScheduleTableMaxRetard",
            EnumPropertyType.PREEMPTIBLE,
            new string[] { 
            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard"}
        ),
   
   };


    void IModuleContainer.SetName(System.String name)
    {

        base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(System.String name)
    {

        return base.CheckSetName(name);
    }

    System.String IModuleContainer.DefinitionReference
    {
        get
        {
            return base.DefinitionReference;
        }
    }

    System.String IModuleContainer.Description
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
