/*
 * Builds the domain class info for Experiment by extending the base class's info with one entry
 * per persisted field. Each entry pairs a field name with a getter lambda and, for scalars, a
 * setter lambda; both cast the item to Experiment and read or write the private field directly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Simulations
{
    // The domain class info the enhancer gives every persistent class (as Result and SimulationSystem
    // hold theirs): the experiment's fields, read directly since it has no enhanced accessors.
    public sealed partial class Experiment
    {
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Starting from the base info keeps the entries for inherited fields; the calls below
            // only add Experiment's own fields.
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The string passed as the name must match the field it reads and writes, because the
            // info is keyed by that name and not by the lambda.
            info.AddPrimitiveScalarFieldInfo<bool>("built", item => ((Experiment)item).built, (item, value) => ((Experiment)item).built = value);
            info.AddPrimitiveScalarFieldInfo<bool>("isActiveExperiment", item => ((Experiment)item).isActiveExperiment, (item, value) => ((Experiment)item).isActiveExperiment = value);
            info.AddElementScalarFieldInfo<Configuration>("configuration", item => ((Experiment)item).configuration, (item, value) => ((Experiment)item).configuration = value, OwnedEntitiesAttribute.ID);
            // No setter is registered for list fields, so this info can only read the list
            // instances and never replace them with new ones.
            info.AddListFieldInfo<ExperimentPanel>("experimentPanels", item => ((Experiment)item).experimentPanels, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<MeasuredData>("measuredDatas", item => ((Experiment)item).measuredDatas, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<SignalGenerator>("signalGenerators", item => ((Experiment)item).signalGenerators, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<SimulationGroup>("simulationGroups", item => ((Experiment)item).simulationGroups, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<Simulation>("simulations", item => ((Experiment)item).simulations, Namespace.OwnedMembersAttribute.ID);
            info.AddElementScalarFieldInfo<SimulationSystem>("simulationSystem", item => ((Experiment)item).simulationSystem, (item, value) => ((Experiment)item).simulationSystem = value, OwnedEntitiesAttribute.ID);
            return info;
        }
    }
}
