/*
 * Provides the shared background behaviour for table-editor page elements. It stores a color and
 * owns a BackgroundPicture, and pushes both onto up to two wrapper controls that subclasses expose
 * through WrapperInstance and WrapperInstance2. Color changes, custom-color toggling and
 * activation all go through UpdateColor. UpdateColor writes the effective color to each non-null
 * target and then has the picture reapply its layout and image, because the picture rewrites the
 * color's alpha.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public abstract class Background : VisualizationElement
    {
        /// <summary>
        /// Raw stored color. The public getter hides it behind SystemColors.Control while custom
        /// colors are off, but the field is kept and serialized either way.
        /// </summary>
        private Color color = SystemColors.Control;

        protected Background(Page parentPage)
            : base(parentPage)
        {
            // The picture gets a back-reference to this background so it can reach the same
            // wrapper controls when it applies its image and layout.
            Picture = new BackgroundPicture(ParentPage, this);
        }

        protected Background(
                           SerializationInfo info,
                           StreamingContext context) : base(info, context)
        {
            // Keys must match the names written in GetObjectData.
            color = info.GetValue<Color>(nameof(Color));
            Picture = info.GetValue<BackgroundPicture>(nameof(Picture));
        }

        /// <repolink>GUID-094D916B-4BA6-4A11-B3B6-E15B477536F8</repolink>
        public Color Color
        {
            // Example: with UseCustomColors false and the stored color Red, the getter returns
            // Control while Red is kept, so turning custom colors on later shows Red again.
            get => UseCustomColors ? color : SystemColors.Control;
            set
            {
                // The comparison uses the raw field rather than the effective getter, so setting a
                // value while custom colors are off still records it.
                if (color != value)
                {
                    color = value;
                    OnPropertyChanged(nameof(Color));
                    UpdateColor();
                    SetModified();
                }
            }
        }

        /// <repolink>GUID-C9F32010-5128-49DD-8F48-E2849365CB13</repolink>
        public BackgroundPicture Picture { get; }

        internal abstract IWrapper WrapperInstance { get; }

        /// <summary>
        /// Defaults to null, so UpdateColor and the picture skip the second target unless a
        /// subclass overrides this.
        /// </summary>
        internal virtual IWrapper WrapperInstance2 => null;

        /// <repolink>GUID-859DE2EF-D511-407F-A054-416F9B3E802F</repolink>
        /// <inheritdoc/>
        public override void Dispose()
        {
            Picture?.Dispose();
            base.Dispose();
        }

        /// <repolink>GUID-95BC0B51-5B61-4BCD-9C39-A4472EF5F8D4</repolink>
        /// <inheritdoc/>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(Background) + "_Version", 1);
            info.AddValue(nameof(Color), color);
            info.AddValue(nameof(Picture), Picture);
        }

        internal override void Activate(IPageControlAccess wrapper)
        {
            base.Activate(wrapper);
            // The color is pushed to the controls before the picture activates and applies its own
            // layout and image.
            UpdateColor();
            Picture?.Activate(wrapper);
        }

        internal override void Deactivate()
        {
            base.Deactivate();
            Picture?.Deactivate();
        }

        /// <summary>
        /// Toggling UseCustomColors changes what the getter returns even though the field is
        /// unchanged, so the controls and listeners are refreshed here.
        /// </summary>
        internal override void OnUseCustomColorChanged()
        {
            UpdateColor();
            OnPropertyChanged(nameof(Color));
        }

        private void UpdateColor()
        {
            var wrapper = WrapperInstance;
            if (wrapper != null)
            {
                // The picture must run again after the plain color assignment. UpdatePicture sets
                // the alpha to 0 while an image shows and to 255 otherwise, so the color alone
                // would carry the wrong transparency.
                wrapper.BackgroundColor = Color;
                Picture?.UpdateStyle();
                Picture?.UpdatePicture();
            }

            // The second target is handled exactly like the first.
            var instanceItf = WrapperInstance2;
            if (instanceItf != null)
            {
                instanceItf.BackgroundColor = Color;
                Picture?.UpdateStyle();
                Picture?.UpdatePicture();
            }
        }
    }
}
