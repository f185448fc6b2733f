namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class CalibrationComponentPart
    {
        /// <summary>The calibration component type this part is an instance of.</summary>
        public CalibrationComponentType TypeElement
        {
            get { return EntityType as CalibrationComponentType; }
        }
    }
}
