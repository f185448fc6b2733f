namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Component prototypes of a composition type as the 3.x AUTOSAR import adds them: a part
    /// referring to the library type, put into the composition's list of its kind.
    /// </summary>
    public partial class CompositionType
    {
        /// <summary>Adds a new atomic component part referring to the type.</summary>
        public AtomicSoftwareComponentPart AddNewAtomicSoftwareComponentPartInstance(AtomicSoftwareComponentType type)
        {
            AtomicSoftwareComponentPart part = new AtomicSoftwareComponentPart(type, this);
            AtomicSoftwareComponents.Add(part);
            return part;
        }

        /// <summary>Adds a new adapter component part referring to the type.</summary>
        public AdapterSoftwareComponentPart AddNewAdapterSoftwareComponentPartInstance(AdapterSoftwareComponentType type)
        {
            AdapterSoftwareComponentPart part = new AdapterSoftwareComponentPart(type, this);
            AdapterSoftwareComponents.Add(part);
            return part;
        }

        /// <summary>Adds a new composition part referring to the type.</summary>
        public CompositionPart AddNewCompositionPartInstance(CompositionType type)
        {
            CompositionPart part = new CompositionPart(type, this);
            Compositions.Add(part);
            return part;
        }

        /// <summary>
        /// A new calibration component part referring to the type; the composition owns it (it
        /// keeps no list of calibration parts).
        /// </summary>
        public CalibrationComponentPart AddNewCalibrationComponentPartInstance(CalibrationComponentType type)
        {
            return new CalibrationComponentPart(type, this);
        }
    }
}
