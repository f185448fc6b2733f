/*
 * Represents an imported package as a library folder that owns eight typed entity lists:
 * implementations, units, internal behaviours, nested packages, constants, ECU configurations,
 * module configurations and data constraints. Each constructor assigns an id through reflection
 * and then registers every list with OwnedEntities. The qualified name is built by walking up the
 * owner chain and joining names with slashes.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
   public class ArPackage : LibraryFolder
   {
      /// <summary>
      /// Builds an unnamed package; the id and the list registration come from
      /// InitializeSubsettedRolls.
      /// </summary>
      internal ArPackage() : base(ArBasicsImport.OrDummy)
      {
         InitializeSubsettedRolls();
      }

      /// <summary>
      /// The name is written through reflection into the non-public "name" field declared on
      /// NamedEntity, bypassing any property setter, and then the same id and list setup as the
      /// parameterless constructor runs.
      /// </summary>
      public ArPackage(string name, ArPackage owner)
         : base(ArBasicsImport.OrDummy)
      {
         typeof(NamedEntity).InvokeMember("name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetField, null, this, new object[] { name });
         InitializeSubsettedRolls();
      }

      /// <summary>
      /// Each call generates a fresh Guid, so a package's id changes if this method runs again.
      /// </summary>
      protected override void InitializeSubsettedRolls()
      {
         // Sets the non-public "id" field declared on Identifiable to a newly generated Guid.
         typeof(Identifiable).InvokeMember("id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetField, null, this, new object[] { System.Guid.NewGuid() });
         this.OwnedEntities.RegisterEntityList(this.implementations);
         this.OwnedEntities.RegisterEntityList(this.units);
         this.OwnedEntities.RegisterEntityList(this.internalBehaviours);
         this.OwnedEntities.RegisterEntityList(this.subPackages);
         this.OwnedEntities.RegisterEntityList(this.constants);
         this.OwnedEntities.RegisterEntityList(this.ecuConfig);
         this.OwnedEntities.RegisterEntityList(this.moduleConfig);
         this.OwnedEntities.RegisterEntityList(this.dataConstraints);
         // The eight package lists are registered before the base class runs its own
         // initialization.
         base.InitializeSubsettedRolls();
      }

      /// <summary>
      /// Instance field initializers run before any base constructor, so these lists already exist
      /// if InitializeSubsettedRolls is reached during base construction.
      /// </summary>
      private EntityList<ImplementationEntity> implementations = new EntityList<ImplementationEntity>();

      private EntityList<Unit> units = new EntityList<Unit>();

      private EntityList<InternalBehaviourEntity> internalBehaviours = new EntityList<InternalBehaviourEntity>();

      private EntityList<ArPackage> subPackages = new EntityList<ArPackage>();

      private EntityList<ConstantValueBase> constants = new EntityList<ConstantValueBase>();

      private EntityList<EcuConfiguration> ecuConfig = new EntityList<EcuConfiguration>();

      private EntityList<ModuleConfiguration> moduleConfig = new EntityList<ModuleConfiguration>();

      private EntityList<DataConstraint> dataConstraints = new EntityList<DataConstraint>();

      /// <summary>
      /// Each accessor returns the registered list object itself, so entries added through it
      /// become owned by this package.
      /// </summary>
      public EntityList<Unit> Units
      {
         get
         {
            return this.units;
         }
      }

      public EntityList<InternalBehaviourEntity> InternalBehaviours
      {
         get
         {
            return this.internalBehaviours;
         }
      }

      public EntityList<ImplementationEntity> Implementations
      {
         get
         {
            return this.implementations;
         }
      }

      public EntityList<ArPackage> SubPackages
      {
         get
         {
            return this.subPackages;
         }
      }

      public EntityList<ConstantValueBase> Constants
      {
         get
         {
            return this.constants;
         }
      }

      public EntityList<EcuConfiguration> EcuConfig
      {
         get
         {
            return ecuConfig;
         }
      }

      public EntityList<ModuleConfiguration> ModuleConfig
      {
         get
         {
            return moduleConfig;
         }
      }

      public EntityList<DataConstraint> DataConstraints
      {
         get
         {
            return dataConstraints;
         }
      }

      /// <summary>
      /// For a package B under A, the owner is read as a Namespace, and the result is A's qualified
      /// name text followed by "/B".
      /// </summary>
      public override Pathname QualifiedName
      {
         get
         {
            // A package without an owner is a root and gets an empty Pathname.
            if (this.Owner == null)
            {
               return new Pathname();
            }
            return new Pathname(((this.Owner as Namespace).QualifiedName.ToString() + "/") + this.Name);
         }
      }
   }
}
