// Stand-in for the modelling tool's ECU system generator, which derives an ECU configuration's ECU extract system,
// flat view and ECUC value collection from its source system; here it keeps what the configuration already holds.
using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;

namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>Brings an ECU configuration's generated parts (extract system, flat view, value collection) up to date.</summary>
    public static class EcuSystemGenerator
    {
        /// <summary>
        /// Brings the ECU configuration in step with its source system: possible only when it names a source system
        /// and an ECU instance; then it is no longer out of step. False (the configuration stays as it is) otherwise.
        /// </summary>
        public static bool UpdateOrCreateEcuSystem(IEcuConfiguration ecuConfiguration, torneTec.SystemDesk.Core.Progress.ProgressHelper progress = null)
        {
            if (ecuConfiguration.SourceSystemRef.Value == null || ecuConfiguration.EcuInstanceRef.Value == null)
            {
                ecuConfiguration.AsyncReason.TrySet(AsyncReasonEnum.UpdateError);
                return false;
            }
            ecuConfiguration.IsAsync.TrySet(false);
            ecuConfiguration.AsyncReason.TrySet(AsyncReasonEnum.None);
            return true;
        }

        /// <summary>The ECU configuration's flat view composition.</summary>
        public static ICompositionSwComponentType GetOrCreateEcuFlatView(IEcuConfiguration ecuConfiguration, string packageName, string elementName)
        {
            return ecuConfiguration.GetEcuFlatViewType();
        }

        /// <summary>
        /// The ECU configuration's ECUC value collection; one is made when it has none: in the package EcucValues of
        /// its AUTOSAR root (made when missing), named EcucValueCollection.
        /// </summary>
        public static IEcucValueCollection GetOrCreateEcucValueCollection(IEcuConfiguration ecuConfiguration, string elementName)
        {
            if (ecuConfiguration.EcucValueCollectionRef.Value == null && ecuConfiguration is AUTOSAR.AutosarTopLevelStructure.IAutosar root)
            {
                var package = root.ArPackages.FirstOrDefault(p => p.ShortName.Value == "EcucValues");
                if (package == null)
                {
                    package = root.ArPackages.AddNew();
                    package.ShortName.Set("EcucValues");
                }
                var collection = new Ecuc.EcucValueCollection("EcucValueCollection", (Ecuc.ArPackage)package);
                package.Elements.Add(collection);
                ecuConfiguration.EcucValueCollectionRef.Set(collection);
            }
            return ecuConfiguration.EcucValueCollectionRef.Value;
        }
    }
}
