// Stand-in for the modelling tool's domain model: the entity lists, admin data (special data groups),
// package contents, container values and V-ECU implementations the ECU configuration component (part 005) names.
using System;
using System.Collections.ObjectModel;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    /// <summary>An entity list kept in memory; new entries come from the factory it was made with.</summary>
    public class EntityList<T> : ObservableCollection<T>, IEntityList<T>
    {
        private readonly Func<T> factory;

        public EntityList(Func<T> factory)
        {
            this.factory = factory;
        }

        public T AddNew()
        {
            if (factory == null)
            {
                throw new NotSupportedException("No new entries can be made in this list.");
            }
            T item = factory();
            Add(item);
            return item;
        }

        public T AddNew(bool setDefaultName)
        {
            return AddNew();
        }

        public ElementCheckResult CheckAddNew()
        {
            return factory == null ? new ElementCheckResult(false, "No new entries can be made in this list.") : new ElementCheckResult(true, string.Empty);
        }
    }

    /// <summary>An aggregated entity of an entity (admin data, SDG contents): it can be made new and cleared.</summary>
    public interface IEntityAggregation<T> : IAttributeAccessor<T>
    {
        T SetNew(bool setDefaultName = false);

        bool Clear();
    }

    /// <summary>An aggregation kept in memory.</summary>
    public sealed class EntityAggregation<T> : IEntityAggregation<T> where T : class
    {
        private readonly Func<T> factory;

        public EntityAggregation(Func<T> factory)
        {
            this.factory = factory;
        }

        public T Value { get; private set; }

        public T SetNew(bool setDefaultName = false)
        {
            Value = factory();
            return Value;
        }

        public bool Clear()
        {
            bool had = Value != null;
            Value = null;
            return had;
        }
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation;

    /// <summary>A special data group (SDG) of admin data: its GID and contents.</summary>
    public interface ISdg
    {
        IEntityAttribute<string> Gid { get; }

        IEntityAggregation<ISdgContents> SdgContents { get; }

        void Delete();
    }

    /// <summary>The contents of an SDG: its special data (SD).</summary>
    public interface ISdgContents
    {
        IEntityList<ISd> Sd { get; }
    }

    /// <summary>A special data (SD) entry: its GID and text value.</summary>
    public interface ISd
    {
        IEntityAttribute<string> Gid { get; }

        IEntityAttribute<string> Value { get; }
    }

    internal sealed class Sdg : ISdg
    {
        public IEntityAttribute<string> Gid { get; } = new EntityAttribute<string>();

        public IEntityAggregation<ISdgContents> SdgContents { get; } = new EntityAggregation<ISdgContents>(() => new SdgContentsElement());

        public IEntityList<ISdg> OwnerList { get; set; }

        public void Delete()
        {
            SdgContents.Clear();
            OwnerList?.Remove(this);
        }
    }

    internal sealed class SdgContentsElement : ISdgContents
    {
        public IEntityList<ISd> Sd { get; } = new EntityList<ISd>(() => new SdElement());
    }

    internal sealed class SdElement : ISd
    {
        public IEntityAttribute<string> Gid { get; } = new EntityAttribute<string>();

        public IEntityAttribute<string> Value { get; } = new EntityAttribute<string>();
    }

    /// <summary>Making new admin data on an element.</summary>
    public static class AdminDataAccessorExtensions
    {
        /// <summary>Gives the element new, empty admin data and returns it.</summary>
        public static IAdminData SetNew(this IAttributeAccessor<IAdminData> adminData, bool setDefaultName = false)
        {
            var created = new Ecuc.AdminDataElementFactory().Create();
            if (adminData is IEntityAttribute<IAdminData> settable)
            {
                settable.Set(created);
            }
            else if (adminData is IEntityAggregation<IAdminData> aggregation)
            {
                return aggregation.SetNew(setDefaultName);
            }
            return created;
        }
    }
}

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    internal sealed class AdminDataElementFactory
    {
        public AUTOSAR.AsamHdo.AdminData.IAdminData Create() => new AdminDataElement();
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>The elements of a package, with the factories of the kinds a package holds.</summary>
    public interface IPackageElements : System.Collections.Generic.IList<IBaseElement>
    {
        ECUCDescriptionTemplate.IEcucModuleConfigurationValues AddNewEcucModuleConfigurationValues(bool setDefaultName = false);

        BswModuleTemplate.BswImplementation.IBswImplementation AddNewBswImplementation(bool setDefaultName = false);

        ElementCheckResult CheckAddNewBswImplementation();

        SWComponentTemplate.SwcImplementation.ISwcImplementation AddNewSwcImplementation(bool setDefaultName = false);

        ElementCheckResult CheckAddNewSwcImplementation();

        BswModuleTemplate.BswOverview.IBswModuleDescription AddNewBswModuleDescription(bool setDefaultName = false);

        ElementCheckResult CheckAddNewBswModuleDescription();

        SystemTemplate.ISystem AddNewSystem(bool setDefaultName = false);
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>The ports of a component type, with the factories of the port kinds.</summary>
    public interface IPortPrototypes : System.Collections.Generic.IList<IPortPrototype>
    {
        IPPortPrototype AddNewPPortPrototype(bool setDefaultName = false);

        IRPortPrototype AddNewRPortPrototype(bool setDefaultName = false);

        IPRPortPrototype AddNewPRPortPrototype(bool setDefaultName = false);
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>The entities of a BSW internal behavior, with the factory of schedulable entities.</summary>
    public interface IBswModuleEntities : System.Collections.Generic.IList<IBswModuleEntity>
    {
        IBswModuleEntity AddNewBswSchedulableEntity(bool setDefaultName = false);
    }
}

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>A parameter value of a container.</summary>
    public interface IEcucParameterValue : IBaseElement
    {
        EntityFoundation.IEntityReference<ECUCParameterDefTemplate.IEcucParameterDef> DefinitionRef { get; }
    }

    /// <summary>A reference value (plain or instance reference) of a container.</summary>
    public interface IEcucAbstractReferenceValue : IBaseElement
    {
        EntityFoundation.IEntityReference<ECUCParameterDefTemplate.IEcucAbstractReferenceDef> DefinitionRef { get; }
    }
}

namespace torneTec.SystemDesk.DomainModel.VEcu
{
    /// <summary>The implementation of a V-ECU: the module configuration files it is built from.</summary>
    public interface IVEcuImplementation : IBaseElement
    {
        /// <summary>The file entry that holds the module configuration; null when it is in none.</summary>
        IModuleConfigurationFile GetModuleConfigurationFile(AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues moduleConfiguration);
    }

    /// <summary>A module configuration file of a V-ECU implementation.</summary>
    public interface IModuleConfigurationFile : IBaseElement
    {
        EntityFoundation.IEntityReference<AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues> ModuleConfig { get; }
    }
}
