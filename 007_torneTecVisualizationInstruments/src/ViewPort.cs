/*
 * Keeps the camera of the 3D chart: rotation around three axes, 2D translation, zoom and camera
 * type, plus a user-saved default pose. Setters ignore changes within a small tolerance, then mark
 * the element modified, raise an event and push the value to the chart's view port.
 * SetAsUserDefault snapshots the current pose; RestoreUserDefault replays it through the setters,
 * and Reset applies the built-in pose. The stored translation is kept independent of zoom, and the
 * value sent to the chart is derived from both, so zoom changes also re-send the translations.
 * Camera type is outside the saved and reset poses.
 */
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using System;
using System.Runtime.Serialization;
using CameraTypeConstants = torneTec.Visualization.ComponentOne_Wrapper.CameraTypeConstants;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///  Professional instrument functionality.
    /// </summary>
    [Serializable]
    public class ViewPort : VisualizationElement
    {
        #region Constants

        /// <summary>
        /// Float changes smaller than this are treated as no change and trigger no event or chart
        /// update.
        /// </summary>
        private const double Tolerance = 0.00001;

        #endregion Constants

        #region Fields

        /// <summary>
        /// The default pose starts equal to the built-in pose used by Reset: rotation 70/0/140, no
        /// translation, zoom 1.
        /// </summary>
        private float defaultRotationX = 70;
        private float defaultRotationY;
        private float defaultRotationZ = 140;
        private float defaultTranslationX;
        private float defaultTranslationY;
        private float defaultZoom = 1;
        private float rotationX = 70;
        private float rotationY;
        private float rotationZ = 140;
        private float translationX;
        private float translationY;
        private float zoom = 1;
        private CameraTypeConstants cameraType;
        #endregion Fields

        #region Constructors

        public ViewPort(Page parentPage)
            : base(parentPage)
        {
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ViewPort"> with serialized data.
        /// </summary>
        /// <param name="info">Serialized data.</param>
        /// <param name="context">Context.</param>
        protected ViewPort(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Stored values are applied as read, without the zoom clamp that the Zoom setter
            // applies.
            rotationX = info.GetValue<float>("RotationX");
            rotationY = info.GetValue<float>("RotationY");
            rotationZ = info.GetValue<float>("RotationZ");
            translationX = info.GetValue<float>("TranslationX");
            translationY = info.GetValue<float>("TranslationY");
            zoom = info.GetValue<float>("Zoom");
            defaultRotationX = info.GetValue<float>("DefaultRotationX");
            defaultRotationY = info.GetValue<float>("DefaultRotationY");
            defaultRotationZ = info.GetValue<float>("DefaultRotationZ");
            defaultTranslationX = info.GetValue<float>("DefaultTranslationX");
            defaultTranslationY = info.GetValue<float>("DefaultTranslationY");
            defaultZoom = info.GetValue<float>("DefaultZoom");
            cameraType = info.GetValue<CameraTypeConstants>("CameraType");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///  Gets or sets the camera type that is used to render the 3D plot.
        /// </summary>
        /// <remarks>
        ///  <para><see cref="OrthographicCameraType">
        ///   The parallelism of the displayed straight lines is kept in an orthogonal camera type.
        ///  </para>
        ///  <para><see cref="PerspectiveCameraType">
        ///   The parallel lines seem to meet at a distance; objects farther away appear smaller, and
        ///   objects closer are displayed larger.
        ///  </para>
        /// </remarks>
        /// <seealso cref="torneTec.Visualization.ComponentOne_Wrapper.IChart3D.CameraType"/>
        public CameraTypeConstants CameraType
        {
            get
            {
                return cameraType;
            }
            set
            {
                if (cameraType != value)
                {
                    cameraType = value;
                    OnPropertyChanged("CameraType");
                    SetModified();
                    UpdateCameraType();
                }
            }
        }

        public float RotationX
        {
            get
            {
                return rotationX;
            }

            set
            {
                // The tolerance test compares against the stored value, so repeated assignments of
                // the same angle do nothing.
                if (Math.Abs(value - rotationX) > Tolerance)
                {
                    rotationX = value;
                    SetModified();
                    OnPropertyChanged("RotationX");
                    UpdateRotationX();
                }
            }
        }

        public float RotationY
        {
            get
            {
                return rotationY;
            }

            set
            {
                if (Math.Abs(rotationY - value) > Tolerance)
                {
                    rotationY = value;
                    SetModified();
                    OnPropertyChanged("RotationY");
                    UpdateRotationY();
                }
            }
        }

        public float RotationZ
        {
            get
            {
                return rotationZ;
            }

            set
            {
                if (Math.Abs(rotationZ - value) > Tolerance)
                {
                    rotationZ = value;
                    SetModified();
                    OnPropertyChanged("RotationZ");
                    UpdateRotationZ();
                }
            }
        }

        public float TranslationX
        {
            get
            {
                return translationX;
            }

            set
            {
                if (Math.Abs(translationX - value) > Tolerance)
                {
                    translationX = value;
                    SetModified();
                    OnPropertyChanged("TranslationX");
                    UpdateTranslationX();
                }
            }
        }

        public float TranslationY
        {
            get
            {
                return translationY;
            }

            set
            {
                if (Math.Abs(translationY - value) > Tolerance)
                {
                    translationY = value;
                    SetModified();
                    OnPropertyChanged("TranslationY");
                    UpdateTranslationY();
                }
            }
        }

        public float Zoom
        {
            get
            {
                return zoom;
            }

            set
            {
                if (Math.Abs(zoom - value) > Tolerance)
                {
                    // Zoom is clamped to 0.01–100, but the tolerance test uses the unclamped
                    // input: with zoom 100, setting 150 passes the test, leaves zoom at 100 and
                    // still marks the element modified and raises the event.
                    if (value < 0.01f)
                    {
                        zoom = 0.01f;
                    }
                    else if (value > 100)
                    {
                        zoom = 100;
                    }
                    else
                    {
                        zoom = value;
                    }

                    SetModified();
                    OnPropertyChanged("Zoom");
                    UpdateZoom();
                }
            }
        }

        private IChart3D Chart => Wrapper?.ChartInstance3D;

        #endregion Properties

        #region Methods

        /// <summary>
        ///  Populates the specified System.Runtime.Serialization.SerializationInfo with the data needed to
        ///  serialize the current instance.
        /// </summary>
        /// <param name="info">
        ///  The System.Runtime.Serialization.SerializationInfo to populate with data.
        /// </param>
        /// <param name="context">
        ///  The destination (See System.Runtime.Serialization.StreamingContext) for this serialization.
        /// </param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            const int Version = 1;
            info.AddValue("ViewPort_Version", Version);
            info.AddValue("RotationX", rotationX);
            info.AddValue("RotationY", rotationY);
            info.AddValue("RotationZ", rotationZ);
            info.AddValue("TranslationX", translationX);
            info.AddValue("TranslationY", translationY);
            info.AddValue("Zoom", zoom);
            info.AddValue("DefaultRotationX", defaultRotationX);
            info.AddValue("DefaultRotationY", defaultRotationY);
            info.AddValue("DefaultRotationZ", defaultRotationZ);
            info.AddValue("DefaultTranslationX", defaultTranslationX);
            info.AddValue("DefaultTranslationY", defaultTranslationY);
            info.AddValue("DefaultZoom", defaultZoom);
            info.AddValue("CameraType", cameraType);
        }

        /// <summary>
        /// Zoom is applied before the translations; UpdateZoom briefly re-sends the old
        /// translations, and the two translation setters then send the restored ones.
        /// </summary>
        public void RestoreUserDefault()
        {
            RotationX = defaultRotationX;
            RotationY = defaultRotationY;
            RotationZ = defaultRotationZ;
            Zoom = defaultZoom;
            TranslationX = defaultTranslationX;
            TranslationY = defaultTranslationY;
        }

        /// <summary>
        /// Reads the current pose through the getters and marks the element modified, since the
        /// defaults are serialized.
        /// </summary>
        public void SetAsUserDefault()
        {
            defaultRotationX = RotationX;
            defaultRotationY = RotationY;
            defaultRotationZ = RotationZ;
            defaultTranslationX = TranslationX;
            defaultTranslationY = TranslationY;
            defaultZoom = Zoom;
            SetModified();
        }

        /// <summary>
        /// The base activation runs first; all six pose values and the camera type are then pushed,
        /// so a new chart shows the stored view.
        /// </summary>
        internal override void Activate(IPageControlAccess wrapper)
        {
            base.Activate(wrapper);
            UpdateRotationX();
            UpdateRotationY();
            UpdateRotationZ();
            UpdateTranslationX();
            UpdateTranslationY();
            UpdateZoom();
            UpdateCameraType();
        }

        /// <summary>
        /// Values go through the setters, so only changed ones raise events; camera type and the
        /// saved defaults are left as they are.
        /// </summary>
        internal void Reset()
        {
            RotationX = 70;
            RotationY = 0;
            RotationZ = 140;
            Zoom = 1;
            TranslationX = 0;
            TranslationY = 0;
        }

        private void UpdateCameraType()
        {
            IChart3D chart = Chart;
            if (chart != null)
            {
                chart.CameraType = cameraType;
            }
        }

        private void UpdateRotationX()
        {
            IViewPort viewPort = Chart?.ViewPort;
            if (viewPort != null)
            {
                viewPort.RotationX = rotationX;
            }
        }

        private void UpdateRotationY()
        {
            IViewPort viewPort = Chart?.ViewPort;
            if (viewPort != null)
            {
                viewPort.RotationY = rotationY;
            }
        }

        private void UpdateRotationZ()
        {
            IViewPort viewPort = Chart?.ViewPort;
            if (viewPort != null)
            {
                viewPort.RotationZ = rotationZ;
            }
        }

        private void UpdateTranslationX()
        {
            IViewPort viewPort = Chart?.ViewPort;
            if (viewPort != null)
            {
                // The view port gets a zoom-corrected offset: with zoom 2 and translationX 0 it
                // becomes (0.5 − 1) × −0.5 = 0.25, and at zoom 1 it equals translationX.
                viewPort.TranslationX = ((1 / zoom - 1) * -0.5f) + (translationX / zoom);
            }
        }

        private void UpdateTranslationY()
        {
            IViewPort viewPort = Chart?.ViewPort;
            if (viewPort != null)
            {
                // Same correction with the opposite sign: with zoom 2 and translationY 0 the view
                // port gets (0.5 − 1) × 0.5 = −0.25.
                viewPort.TranslationY = ((1 / zoom - 1) * 0.5f) + (translationY / zoom);
            }
        }

        private void UpdateZoom()
        {
            IViewPort viewPort = Chart?.ViewPort;
            if (viewPort != null)
            {
                viewPort.Zoom = zoom;
                // Both translations depend on zoom, so they are recomputed with the same formulas
                // each time the zoom is pushed.
                viewPort.TranslationX = ((1 / zoom - 1) * -0.5f) + (translationX / zoom);
                viewPort.TranslationY = ((1 / zoom - 1) * 0.5f) + (translationY / zoom);
            }
        }
        #endregion Methods
    }
}
