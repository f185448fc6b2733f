using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>
    /// Describes a plotter asset in the simulation configuration.
    /// </summary>
    [PersistentAttribute()]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("Plotter")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
    public sealed class Plotter : SimulationBase
    {
        /// <summary>
        /// The plot window is stored as an opaque byte array; this class never interprets its
        /// contents.
        /// </summary>
        private byte [] serializedPlotter;
        /// <summary>
        /// Shared by all Plotter instances; it is built once from CreateDomainClassInfo and cached
        /// by GetDomainClassInfo.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        #region constructors

        /// <summary>
        /// Creates a new Plotter instance.
        /// </summary>
        /// <param name="source">The source element which this copy is based on.</param>
        /// <param name="copyProtocol">Protocol to be carried out for this copy.</param>
        private Plotter(Plotter source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }

        private void InitializePrimitivesForCopy(Plotter source)
        {
            // Copies the array reference, not its contents, so the copy and the source share one
            // array until either is assigned a new array.
            serializedPlotter = source.serializedPlotter;
        }

        /// <summary>
        /// Updates this instance of Plotter by the given one.
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The primitive field is copied before the base update runs.
            InitializePrimitivesForCopy((Plotter)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Only for ORM purposes!
        /// </summary>
        [System.Obsolete("This entity is not used at the time")]
        private Plotter()
        {
        }
        #endregion

        #region public methods

        /// <summary>
        /// Makes a deep copy of this instance.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>deep copy of this instance</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this instance in this copy run, so an element
            // reached twice is copied only once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var simulationPlotter = new Plotter(this, copyProtocol);
            // The new copy is initialized the same way the ORM initializes a loaded entity before
            // it is returned.
            simulationPlotter.InitializeByORMapper();

            return simulationPlotter;
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the serialized plotter.
        /// This is internal use only.
        /// </summary>
        /// <value>The serialized plotter.</value>
        [Category("Debug"), UncheckedGetter]
        [PropertyChangedEvent()]
        public byte [] SerializedPlotter
        {
            get
            {
                return this.serializedPlotter;
            }

            set
            {
                var result = this.TrySetSerializedPlotter(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the serialized plotter.
        /// </summary>
        /// <param name="value">The value.</param>
        private void SetSerializedPlotter(byte [] value)
        {
            // Compares references only: a different array with equal bytes still counts as a
            // change and raises the notification, while changing bytes inside the current array
            // raises none.
            if (this.serializedPlotter != value)
            {
                this.serializedPlotter = value;
                this.UpdateAfterPrimitiveChange("SerializedPlotter", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Tries to set the serialized plotter.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>an exception or success</returns>
        public ElementCheckResult TrySetSerializedPlotter(byte [] value )
        {
            var result = this.CheckSetSerializedPlotter(value);
            if (result)
            {
                this.SetSerializedPlotter(value);
            }
            return result;
        }

        /// <summary>
        /// Checks whether value for serialized plotter can be set.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>an exception or success</returns>
        public ElementCheckResult CheckSetSerializedPlotter(byte [] value )
        {
            // Only writeability is checked; null and empty arrays are accepted.
            ElementCheckResult baseResult = this.CheckIsWriteable();
            return baseResult;
        }
        #endregion

        #region other methods

        /// <summary>
        /// Createss the DomainClassInfo
        /// </summary>
        /// <returns>Created DomainClassInfo</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field name string must match the private field for the ORM mapping to use these
            // accessors.
            info.AddPrimitiveScalarFieldInfo("serializedPlotter", PrimitiveScalarFieldGetter_serializedPlotter, PrimitiveScalarFieldSetter_serializedPlotter);
            return info;
        }

        // ReSharper disable InconsistentNaming
        private static byte [] PrimitiveScalarFieldGetter_serializedPlotter(IBaseElement item)
        {
            // These accessors bypass the writeability check and the change notification.
            return ((Plotter)item).serializedPlotter;
        }
        private static void PrimitiveScalarFieldSetter_serializedPlotter(IBaseElement item, byte [] value)
        {
            ((Plotter)item).serializedPlotter = value;
        }
        // ReSharper restore InconsistentNaming

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Lazy initialization without locking; if two threads race here, each may build an
            // instance and the last one written is kept.
            if (staticClassInfo==null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        #endregion
    }
}
