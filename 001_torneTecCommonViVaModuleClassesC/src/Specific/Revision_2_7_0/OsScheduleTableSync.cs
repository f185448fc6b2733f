namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.Common.ViVaModuleInterfaces;

/// <summary>
/// This parameter specifies the synchronization parameters of the schedule table.
/// </summary>
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("OsScheduleTableSync")]
[Description("This parameter specifies the synchronization parameters of the schedule table.")]
[UUID("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
[ShortName("OsScheduleTableSync")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
[Browsable(false)]
[ContainerType(EnumContainerType.DEFAULT)]
public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync
{

    public OsScheduleTableSync() : base()
    {
        this._init();
    }

    public OsScheduleTableSync(IContainerHome parent, string name) : base(parent, name)
    {
        this._init();
    }

    /// <summary>
    /// This configuration is only valid if the explicit synchronisation is used.
    /// </summary>
    /// <isRequired>false</isRequired>
    /// <DisplayName>OsScheduleTblExplicitPrecision</DisplayName>
    [Category("OsScheduleTableSync")]
    [Description("This configuration is only valid if the explicit synchronisation is used.")]
    [DefaultValue("0")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
    [MinValue("-9223372036854775808")]
    [MaxValue("9223372036854775807")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.PREEMPTIBLE)]
    public Nullable<long> OsScheduleTblExplicitPrecision
    {
        get
        {
           return this._OsScheduleTblExplicitPrecision.GetValue();
        }
        set
        {
            this._OsScheduleTblExplicitPrecision.SetValue(value);
        }

    }

    private Parameter<Nullable<long>> _OsScheduleTblExplicitPrecision;

    /// <summary>
    /// AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.
    /// </summary>
    /// <defaultvalue>NONE</defaultvalue>
    /// <isRequired>true</isRequired>
    /// <DisplayName>OsScheduleTblSyncStrategy</DisplayName>
    [Category("OsScheduleTableSync")]
    [Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
    [DefaultValue("NONE")]
    [Origin("AUTOSAR ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.ENUMERATION)]
    [PropertyType(EnumPropertyType.PREEMPTIBLE)]
    public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
    {
        get
        {
           return this._OsScheduleTblSyncStrategy.GetValue();
        }
        set
        {
            this._OsScheduleTblSyncStrategy.SetValue(value);
        }

    }

    private Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;


    private void _init()
    {
        this._OsScheduleTblExplicitPrecision = new Parameter<Nullable<long>>(this, "OsScheduleTblExplicitPrecision");
        this._OsScheduleTblSyncStrategy = new Parameter<EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
        this._OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
    }

   public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
   {
      return propertyInformation;
   }

   private static ContainerPropertyInformation[] propertyInformation = new[] {
        new ContainerPropertyInformation(
            "OsScheduleTblExplicitPrecision",
            EnumPropertyType.PREEMPTIBLE,
            new string[] { 
            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision"}
        ),
        new ContainerPropertyInformation(
            "OsScheduleTblSyncStrategy",
            EnumPropertyType.PREEMPTIBLE,
            new string[] { 
            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"}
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
