/*
 * Declares a non-generic subclass of PropertiesBaseControl closed over CompositionPart, which adds
 * only a parameterless constructor.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using DevExpress.XtraEditors;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Components;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class CompositionPartBase : PropertiesBaseControl<CompositionPart>
    {
        /// <summary>
        /// Adds no setup of its own, so all initialisation comes from the base constructor.
        /// </summary>
        public CompositionPartBase() : base() { }
    }
}
