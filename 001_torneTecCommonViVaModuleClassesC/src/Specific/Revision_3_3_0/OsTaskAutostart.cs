using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Schema;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
/// <summary>
/// <para>This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.

///
///                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.</para>
/// </summary>
/// <seealso cref="IOsTaskAutostart"/>
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("OsTaskAutostart")]
[Description("This container determines whether the task is activated during the system start-up procedure or not for some specific application modes.\r\n\r\n                                If the task shall be activated during the system start-up, this container is present and holds the references to the application modes in which the task is auto-started.")]
[UUIDAttribute("DSECUC:2075e2b0-3088-4fb1-9fc0-55c5cee1d143")]
[ShortNameAttribute("OsTaskAutostart")]
[LowerMultiplicityAttribute("0")]
[UpperMultiplicityAttribute("1")]
[DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart")]
[Browsable(false)]
[ContainerTypeAttribute(EnumContainerType.Container)]
public class OsTaskAutostart:
    ContainerBase,
    IOsTaskAutostart
{
    #region Construction
    public OsTaskAutostart()
    {
        _init();
    }
    
    public OsTaskAutostart(IContainerHome parent, string name) : base(parent, name)
    {
        _init();
    }
    
    #endregion

    #region Attributes
    
    private Parameters<string> _OsTaskAppModeRef = default!;
    
    [Category("OsTaskAutostart")]
    [Description("Reference to application modes in which that task is activated on startup of the OS")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("OsTaskAppModeRef [1...inf]")]
    [ParameterTypeAttribute(EnumParameterType.InstanceReference)]
    [PropertyTypeAttribute(EnumPropertyType.FlattenedReferenceFacet)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> OsTaskAppModeRef
    {
        get 
        { 
            return _OsTaskAppModeRef;
        }
    }
	#endregion //Attributes

	#region Methods
	#region Init

    private void _init()
    {
        _OsTaskAppModeRef = new Parameters<string>(this, "OsTaskAppModeRef", false);
    }
    
    #endregion //Init

    #region PropertyInformation

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
      new ContainerPropertyInformation("OsTaskAppModeRef", EnumPropertyType.FlattenedReferenceFacet, new[] { "/torneTec_Sim/Os/OsTask/OsTaskAutostart/OsTaskAppModeRef" })
    };

    /// <summary>
    /// Returns the collection of property informations for the properties defined by this container class.
    /// </summary>
    /// <returns>A collection of property informations.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
    
    #endregion //PropertyInformation

    #region IModuleContainer members and IContainerHome members

    void IModuleContainer.SetName(string name) { SetName(name); }

    bool IModuleContainer.CheckSetName(string name) { return CheckSetName(name); }

    string IModuleContainer.DefinitionReference { get { return DefinitionReference; } }

    string IModuleContainer.Description { get { return Description; } set { Description = value; } }

    #endregion //IModuleContainer members and IContainerHome members
    
    #endregion //Methods
}

}
