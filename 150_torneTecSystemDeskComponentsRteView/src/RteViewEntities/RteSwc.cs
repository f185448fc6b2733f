/*
 * Describes one software component instance: its type and instance names, the runnables, ports,
 * calibration parameters, per-instance memory and exclusive areas it holds, and the ECU that owns
 * it. Every list starts empty; the flags say whether calibration and multiple instantiation are
 * supported and whether source code is available.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteSwc : RteNamedObject
    {
        public bool CalibrationSupportEnabled { get; set; }
        public List<RteExclusiveArea> ExclusiveAreas { get; set; } = new List<RteExclusiveArea>();
        public List<RteCalParameter> PerInstanceCalParameters { get; set; } = new List<RteCalParameter>();
        public List<RtePerInstanceMemory> PerInstanceMemorySections { get; set; } = new List<RtePerInstanceMemory>();
        public List<RteProvideCalprmPort> ProvideCalprmPorts { get; set; } = new List<RteProvideCalprmPort>();
        public List<RteProvideModePort> ProvideModePorts { get; set; } = new List<RteProvideModePort>();
        public List<RteRequireCalprmPort> RequireCalprmPorts { get; set; } = new List<RteRequireCalprmPort>();
        public List<RteRequireModePort> RequireModePorts { get; set; } = new List<RteRequireModePort>();
        public RteOperatingMode RequiredRteOperatingMode { get; set; }
        /// <summary>
        /// Nullable, so besides true and false it can stay unset.
        /// </summary>
        public bool? RtePtr2ArrayBaseTypePassing { get; set; }
        public List<RteRunnable> Runnables { get; set; } = new List<RteRunnable>();
        public List<RteCalParameter> SharedCalParameters { get; set; } = new List<RteCalParameter>();
        public bool SupportsMultipleInstantiation { get; set; }
        public string SwcInstanceName { get; set; }
        public bool SwcSourceCodeAvailable { get; set; }
        public RteSwcType SwcType { get; set; }
        public string SwcTypeName { get; set; }
        /// <summary>
        /// Back link to the ECU; RteRunnable keeps its own separate link to the component.
        /// </summary>
        public RteEcu Owner { get; set; }
    }
}
