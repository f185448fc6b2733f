using System;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// If there is an attribute of type ExternalPortAnnotation attached to a port of an SWC (no matter whether a sender/receiver or client or a server port) the AUTOSAR exporter will export it as an external port.
    /// </summary>
    [Serializable]
    public partial class ExtPortAnnotation : StringAttribute
    {
        #region skeleton functions

        #region constructors

        /// <summary>
        /// Properties which have to be initialized by entity constructors.
        /// Constructor of ExtPortAnnotation: initialize primitives.
        /// </summary>
        private void InitializeByConstructor()
        {

            // Only the exact type initializes subsetted roles and persistence; subclasses must do
            // it themselves.
            if (GetType() == typeof(ExtPortAnnotation))
            {
                InitializeSubsettedRolls();
            }

            if (GetType() == typeof(ExtPortAnnotation))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Initialize an object reference model and geometry model element by ORMapper, e.g. call it
        /// for ORMapper loaded elements.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // Loaded annotations set up subsetted roles here, because the constructor path is not
            // run for them.
            if (GetType() == typeof(ExtPortAnnotation))
            {
                InitializeSubsettedRolls();
            }

        }

        /// <summary>
        /// Constructor used by the ORMapper.
        /// </summary>
        public ExtPortAnnotation(ORInitialize init)
            : base(init)
        {
        }

        #endregion





        /// <summary>
        /// Copy constructor used to clone ExtPortAnnotations.
        /// </summary>
        protected ExtPortAnnotation(ExtPortAnnotation source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The annotation holds no primitives of its own, so both copy kinds defer to
            // StringAttribute. Unknown kinds throw.
            switch (copyKind)
            {

                case CopyKind.DeepCopy:
                    break;

                case CopyKind.ShallowCopy:
                    break;
                default:
                    string errorDetails = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(errorDetails);
            }
        }





        #endregion skeleton functions

        #region constructors

        /// <summary>
        /// Constructor of ExtPortAnnotation.
        /// </summary>
        public ExtPortAnnotation()
        {
            // The parameterless constructor is for newly created annotations; the ORInitialize
            // constructor is for loaded ones.
            InitializeByConstructor();
        }

        #endregion





        #region try set methods

        #endregion









        #region check set methods


        #endregion

        #region IOwned
        #endregion



        #region try add child methods
        #endregion

        #region try remove child methods
        #endregion

        #region IIdentifiable implementation
        #endregion

        #region ICopy implementation

        // deep copy function with copy protocol,
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An annotation that was already copied returns its existing copy from the protocol.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            ExtPortAnnotation result = new ExtPortAnnotation(this, CopyKind.DeepCopy, copyProtocol);

            // The new copy is finished as if it had been loaded.
            result.InitializeByORMapper();
            return result;
        }

        // shallow copy function, called by specification
        public override object ShallowCopy()
        {
            // A shallow copy is built without a protocol and then completed from the source.
            ExtPortAnnotation result = new ExtPortAnnotation(this, CopyKind.ShallowCopy, null);
           result.InitializeShallowCopy(this);
            return result;
        }

        #endregion

    }


}
