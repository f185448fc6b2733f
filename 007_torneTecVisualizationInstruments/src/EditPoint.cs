#region Using directives

using System;
using System.Drawing;
using System.Runtime.Serialization;

#endregion

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     The edit point.
    /// </summary> 
    [Serializable]
    public class EditPoint : VisualizationElement
    {
        #region Attributes

        /// <summary>
        ///     The current color.
        /// </summary>
        private Color color = Color.Red;

        /// <summary>
        ///     The visibility.
        /// </summary>
        private bool visible = true;

        #endregion

        #region Constructor

        /// <summary>
        ///     Initializes a new EditPoint instance.
        /// </summary>
        /// <param name="parentPage">the parent page</param>
        public EditPoint(Page parentPage) : base(parentPage)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the edit point.
        /// </summary>
        /// <param name="info">Information</param>
        /// <param name="context">Context flags</param>
        protected EditPoint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads the keys written by GetObjectData; renaming either key breaks loading of
            // stored pages.
            color = info.GetValue<Color>("Color");
            visible = info.GetBoolean("Visible");
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets the edit point color.
        /// </summary>
        public Color Color
        {
            // Without custom colours the point always shows red; the stored colour is kept and
            // returns when custom colours are switched on again.
            get => UseCustomColors ? color : Color.Red;
            set
            {
                // The setter compares and stores the raw field, so a change made while custom
                // colours are off is saved and reported but still shows red.
                if (color != value)
                {
                    color = value;
                    OnPropertyChanged(nameof(Color));
                    SetModified();
                    // The 3D view is given the effective colour, while the 2D view reads it back
                    // itself.
                    UpdateColor();
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether the edit point, axis and low/high point line should be visible or not
        /// </summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible != value)
                {
                    visible = value;
                    OnPropertyChanged(nameof(Visible));
                    SetModified();
                    UpdateVisible();
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Gets the serialization information.
        /// </summary>
        /// <param name="info">Information</param>
        /// <param name="context">Context flags</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The version entry lets later readers tell this layout apart; the deserialization
            // constructor does not read it.
            info.AddValue("EditPoint_Version", 1);
            info.AddValue("Color", color);
            info.AddValue("Visible", visible);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        ///     When overridden in a derived class, called on custom color switch.
        /// </summary>
        internal override void OnUseCustomColorChanged()
        {
            // Switching custom colours changes the effective colour without touching the field, so
            // the views and bindings are told here.
            UpdateColor();
            OnPropertyChanged(nameof(Color));
        }

        #endregion

        #region Private methods

        /// <summary>
        ///     Passes the edit point color to the 3D and 2D page elements.
        /// </summary>
        private void UpdateColor()
        {
            ParentPage?.PageElement3D?.UpdateEditPointColor(Color);
            ParentPage?.PageElement2D?.UpdateEditPointColor();
        }

        /// <summary>
        ///     Passes the edit point visibility to the 3D and 2D page elements.
        /// </summary>
        private void UpdateVisible()
        {
            ParentPage?.PageElement3D?.UpdateEditPointVisibility(Visible);
            ParentPage?.PageElement2D?.UpdateEditPointVisibility();
        }

        #endregion
    }
}
