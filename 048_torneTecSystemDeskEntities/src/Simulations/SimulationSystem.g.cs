namespace torneTec.SystemDesk.Entities.Simulations
{
  using System;

  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

  [Serializable]
  [Telerik.OpenAccess.PersistentAttribute()]
  [DomainClassInfo]
  public sealed partial class SimulationSystem
  {
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute]
    private OrderedEntityList<ExternalVpu> externalVpus;

    [torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute]
    private OrderedEntityList<Vpu> vpus;

    private bool isChangedExternally;

    private static DomainClassInfo staticClassInfo;

    /// <summary>
    ///  <para>Creates the dommain class information.</para>
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();
      info.AddListFieldInfo<ExternalVpu>("externalVpus",new ElementListFieldGetter<ExternalVpu>(ElementListFieldGetter_externalVpus), torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
      info.AddListFieldInfo<Vpu>("vpus",new ElementListFieldGetter<Vpu>(ElementListFieldGetter_vpus), torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
      info.AddPrimitiveScalarFieldInfo<bool>("isChangedExternally", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isChangedExternally),new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isChangedExternally));
      info.AddPrimitiveScalarFieldInfo<string>("consistencyHash", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_consistencyHash),new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_consistencyHash));
      return info;
    }

    private static OrderedEntityList<ExternalVpu> ElementListFieldGetter_externalVpus(IBaseElement item)
    {
      return ((SimulationSystem)item).externalVpus;
    }

    private static OrderedEntityList<Vpu> ElementListFieldGetter_vpus(IBaseElement item)
    {
      return ((SimulationSystem)item).vpus;
    }

    private static Boolean PrimitiveScalarFieldGetter_isChangedExternally(IBaseElement item)
    {
      return ((Boolean)((SimulationSystem)item).isChangedExternally);
    }

    private static void PrimitiveScalarFieldSetter_isChangedExternally(IBaseElement item, Boolean value)
    {
      ((SimulationSystem)item).isChangedExternally = (Boolean)value;
    }

    private static String PrimitiveScalarFieldGetter_consistencyHash(IBaseElement item)
    {
      return ((String)((SimulationSystem)item).consistencyHash);
    }

    private static void PrimitiveScalarFieldSetter_consistencyHash(IBaseElement item, String value)
    {
      ((SimulationSystem)item).consistencyHash = (String)value;
    }

    /// <summary>
    ///  <para>Gets the class info describing the persistent properties.</para>
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
  }
}
