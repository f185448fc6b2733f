using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class ConversionWithTable
    {
        /// <summary>
        /// A table conversion owned by the given scaling from the start (as the other conversions'
        /// owner constructors); the scaling dialog (050) makes one for a scaling type or value.
        /// </summary>
        public ConversionWithTable(BaseElement owner)
            : base(owner)
        {
            InitializeByConstructor();
        }
    }
}
