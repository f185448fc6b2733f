/*
 * Manages an optional background image for a Background and applies it to the background's wrapper
 * controls. The image is either embedded in the serialized data or linked to a file path. Images
 * live in ResourceStore and are referenced through ImageHash; the setters and LoadPicture replace
 * that entry and keep embeddedName or picturePath in step. UpdatePicture and UpdateStyle push the
 * image and its layout to the owning background's WrapperInstance and WrapperInstance2. After
 * deserialization, setup waits for the instrument's Created event, which registers a linked path,
 * reloads the image and applies it once. Turning Embedded off writes the image to a permanent file
 * through SaveInExperiment.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.Visualization.ResourceStore;

    [Serializable]
    public class BackgroundPicture : VisualizationElement, IPicture
    {
        private readonly Background background;
        private IEnvironmentInfo environmentInfo;
        /// <summary>
        /// Set at the end of Initialize so the Created handler does not run setup a second time.
        /// </summary>
        private bool initialized;
        private bool visible;
        private bool embedded = true;
        /// <summary>
        /// Only one of embeddedName and picturePath is meaningful at a time. The PicturePath getter
        /// picks between them by Embedded, and the other one is normally empty.
        /// </summary>
        private string embeddedName = string.Empty;
        private string picturePath = string.Empty;
        private PictureStyleConstants style = PictureStyleConstants.PICSTYLE_COLORANDSIZETOFIT;

        public BackgroundPicture(Page parentPage, Background background)
            : base(parentPage)
        {
            this.background = background;
        }

        protected BackgroundPicture(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            style = info.GetValue<PictureStyleConstants>(nameof(Style));
            visible = info.GetBoolean(nameof(Visible));
            picturePath = info.GetString("Path");
            background = info.GetValue<Background>(nameof(Background));
            // Streams older than version 2 lack these keys, so the fields keep their defaults of
            // embedded true and an empty name. Such a picture is treated as embedded, and its
            // image comes only from the serialized Image value.
            if (info.GetInt32(nameof(BackgroundPicture) + "_Version") >= 2)
            {
                embedded = info.GetBoolean(nameof(Embedded));
                embeddedName = info.GetString("EmbeddedName");
            }

            // GetObjectData stores image data only for embedded pictures. For a linked picture,
            // LoadPicture later replaces this hash with one loaded from picturePath.
            Image image = info.GetValue<Image>("Image");
            ImageHash = ResourceStore.AddImage(image);
            // Without an instrument no subscription is made, so Initialize is not triggered from
            // this path.
            if (Instrument != null)
            {
                Instrument.Created += Instrument_Created;
            }
        }

        /// <repolink>GUID-65FE45CB-BDE9-44EB-941A-7B7BCC7A2E0C</repolink>
        public bool Embedded
        {
            get => embedded;
            set
            {
                if (embedded == value)
                {
                    return;
                }

                embedded = value;
                SetModified();
                // Without a stored image there is nothing to convert, so only the flag changes and
                // both name fields are left as they are.
                if (!IsImageValid)
                {
                    OnPropertyChanged(nameof(Embedded));
                    return;
                }

                if (embedded)
                {
                    // Embedding keeps just the file name for display and drops the full path,
                    // while the image stays in ResourceStore. Example: dir\logo.png becomes
                    // embeddedName logo.png.
                    embeddedName = Path.GetFileName(picturePath);
                    picturePath = string.Empty;
                }
                else
                {
                    // Unembedding writes the image out to a file. If that yields null the flag
                    // reverts to true, and listeners are still notified.
                    string realPath = SaveInExperiment();
                    if (realPath != null)
                    {
                        embeddedName = string.Empty;
                        picturePath = realPath;
                    }
                    else
                    {
                        embedded = true;
                    }
                }

                OnPropertyChanged(nameof(Embedded));
                OnPropertyChanged(nameof(PicturePath));
            }
        }

        /// <repolink>GUID-4514B634-53B4-44BE-A64D-7C8EB977EB04</repolink>
        public string PicturePath
        {
            get => Embedded ? embeddedName : picturePath;
            set
            {
                // The && binds tighter than ||. A linked picture returns early when value equals
                // picturePath. An embedded picture returns early when value equals embeddedName,
                // or when value is non-empty and equals picturePath.
                if ((!Embedded || !string.IsNullOrEmpty(value)) && picturePath == value ||
                    Embedded && embeddedName == value)
                {
                    return;
                }

                // The old store entry is dropped before loading from value. A null hash means the
                // load failed, and both names are cleared.
                ResourceStore.RemoveImage(ImageHash);
                ImageHash = ResourceStore.AddImage(value);
                if (ImageHash == null)
                {
                    picturePath = string.Empty;
                    embeddedName = string.Empty;
                }
                else if (embedded)
                {
                    picturePath = string.Empty;
                    embeddedName = Path.GetFileName(value);
                }
                else
                {
                    picturePath = value;
                    embeddedName = string.Empty;
                    // The linked path is passed by reference, so registration may rewrite
                    // picturePath.
                    RegisterImage(ref picturePath);
                }

                // Pushing the image to the controls, marking the element modified and notifying
                // listeners happen only while Visible. A hidden picture stores the new image
                // without any of these three steps.
                if (Visible)
                {
                    UpdatePicture();
                    SetModified();
                    OnPropertyChanged(nameof(PicturePath));
                }
            }
        }

        /// <repolink>GUID-617E871F-59E4-4A16-98A9-4A590AF92720</repolink>
        public PictureStyleConstants Style
        {
            get => style;
            set
            {
                if (value != style)
                {
                    style = value;
                    SetModified();
                    OnPropertyChanged(nameof(Style));
                    UpdateStyle();
                }
            }
        }

        /// <repolink>GUID-B1B3FF04-8E02-4A00-8E81-DABC99E7F438</repolink>
        /// <inheritdoc/>
        public bool Visible
        {
            get => visible;
            set
            {
                if (value != visible)
                {
                    visible = value;
                    SetModified();
                    OnPropertyChanged(nameof(Visible));
                    // Showing or hiding takes effect at once by adding or removing the image on
                    // the controls.
                    UpdatePicture();
                }
            }
        }

        /// <summary>
        /// The value is fetched from the instrument on first use and cached. Dispose clears the
        /// cache.
        /// </summary>
        private IEnvironmentInfo EnvironmentInfo => environmentInfo ?? (environmentInfo = Instrument.GetClientComponent<IEnvironmentInfo>());

        private Image Image => ResourceStore.GetImage(ImageHash);

        private string ImageHash { get; set; }

        /// <summary>
        /// True only when the current hash refers to an image held in ResourceStore.
        /// </summary>
        private bool IsImageValid => ResourceStore.ContainsImage(ImageHash);

        /// <summary>
        /// Falls back to an empty root when no environment info is available. It serves as the base
        /// for converting a linked path when saving.
        /// </summary>
        private string WorkingRoot => EnvironmentInfo?.WorkingRoot ?? string.Empty;

        /// <repolink>GUID-18C57786-6205-4930-877E-CDAD0F6D1D88</repolink>
        /// <inheritdoc/>
        public override void Dispose()
        {
            environmentInfo = null;
            ResourceStore.RemoveImage(ImageHash);
            base.Dispose();
        }

        /// <repolink>GUID-18ECBF23-2F1C-4420-B454-A990D0130BEA</repolink>
        /// <inheritdoc/>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Version 3 is written, and the reader checks for version 2 or higher before reading
            // the Embedded and EmbeddedName keys.
            info.AddValue(nameof(BackgroundPicture) + "_Version", 3);
            info.AddValue(nameof(Style), style);
            info.AddValue(nameof(Visible), visible);
            info.AddValue(nameof(Background), background);
            info.AddValue(nameof(Embedded), embedded);
            info.AddValue("EmbeddedName", embeddedName);
            // Embedded pictures carry their image data and an empty path. Linked pictures carry no
            // image and a path converted against WorkingRoot.
            info.AddValue("Image", Embedded ? ResourceStore.GetImage(ImageHash) : null);
            info.AddValue("Path", Embedded ? string.Empty : PathConversionHelper.GetPathForSaving(WorkingRoot, picturePath));
        }

        internal override void Activate(IPageControlAccess wrapper)
        {
            base.Activate(wrapper);
            UpdateStyle();
            UpdatePicture();
        }

        internal void UpdatePicture()
        {
            var image = Image;

            var wrapper = background?.WrapperInstance;
            if (wrapper != null)
            {
                // The image shows only when the picture is visible, an image is loaded, and the
                // instrument exists and is active. An alpha of 0 makes the background color
                // transparent behind the image, and restoring 255 makes it opaque again while the
                // image is removed.
                if (!visible || image == null || Instrument == null || !Instrument.IsActive)
                {
                    wrapper.BackgroundColor = Color.FromArgb(255, wrapper.BackgroundColor);
                    wrapper.BackgroundImage = null;
                }
                else
                {
                    wrapper.BackgroundColor = Color.FromArgb(0, wrapper.BackgroundColor);
                    wrapper.BackgroundImage = image;
                }
            }

            // The second target is handled exactly like the first.
            var instanceItf = background?.WrapperInstance2;
            if (instanceItf != null)
            {
                if (!visible || image == null || Instrument == null || !Instrument.IsActive)
                {
                    instanceItf.BackgroundColor = Color.FromArgb(255, instanceItf.BackgroundColor);
                    instanceItf.BackgroundImage = null;
                }
                else
                {
                    instanceItf.BackgroundColor = Color.FromArgb(0, instanceItf.BackgroundColor);
                    instanceItf.BackgroundImage = image;
                }
            }
        }

        internal void UpdateStyle()
        {
            var wrapper = background?.WrapperInstance;
            if (wrapper != null)
            {
                // The layout comes from the current style every time, so a style change made while
                // no wrapper existed is applied on activation.
                wrapper.BackgroundImageLayout = PictureStyleToImageLayout(style);
            }

            var instanceItf = background?.WrapperInstance2;
            if (instanceItf != null)
            {
                instanceItf.BackgroundImageLayout = PictureStyleToImageLayout(style);
            }
        }

        private void Initialize()
        {
            // A linked path is registered once, through the instrument's file manager, before the
            // image is loaded from it.
            if (!initialized && !Embedded && !string.IsNullOrEmpty(picturePath))
            {
                var fileManager = Instrument?.ClientComponentAccessProvider?.GetComponent<IInstrumentRelatedFileManager>();
                InstrumentRelatedFileManagerAccess.Register(ref picturePath, fileManager);
            }

            // The image is loaded, then shown, then given its layout. The flag is set last, so the
            // Created handler will not repeat this sequence.
            LoadPicture();
            UpdatePicture();
            UpdateStyle();
            initialized = true;
        }

        private void Instrument_Created(object sender, EventArgs e)
        {
            // One-shot handler: it unsubscribes before running so later Created events do nothing.
            Instrument.Created -= Instrument_Created;
            if (!initialized)
            {
                Initialize();
            }
        }

        private void LoadPicture()
        {
            if (Instrument == null)
            {
                return;
            }

            // Linked pictures reload from disk. Embedded pictures already hold the image restored
            // during deserialization.
            if (!Embedded)
            {
                ResourceStore.RemoveImage(ImageHash);
                ImageHash = ResourceStore.AddImage(picturePath);
            }

            if (IsImageValid)
            {
                if (!Embedded)
                {
                    RegisterImage(ref picturePath);
                }
            }
            else
            {
                // When no valid image is stored, both names are cleared so PicturePath reads as
                // empty.
                picturePath = string.Empty;
                embeddedName = string.Empty;
            }
        }

        /// <summary>
        /// Maps the picture style to a Windows Forms layout. The default style COLORANDSIZETOFIT
        /// becomes Zoom, and unlisted styles become None.
        /// </summary>
        private System.Windows.Forms.ImageLayout PictureStyleToImageLayout(PictureStyleConstants pictureStyle)
        {
            switch (pictureStyle)
            {
                case PictureStyleConstants.PICSTYLE_STRETCH:
                    return System.Windows.Forms.ImageLayout.Stretch;
                case PictureStyleConstants.PICSTYLE_COLORANDCENTER:
                    return System.Windows.Forms.ImageLayout.Center;
                case PictureStyleConstants.PICSTYLE_COLORANDSIZETOFIT:
                    return System.Windows.Forms.ImageLayout.Zoom;
                case PictureStyleConstants.PICSTYLE_COLORANDSTRETCHTOFIT:
                    return System.Windows.Forms.ImageLayout.Tile;
                default:
                    return System.Windows.Forms.ImageLayout.None;
            }
        }

        private void RegisterImage(ref string path)
        {
            // Registration still runs when no file manager can be reached through the page's
            // instrument container.
            var fileManager = ParentPage?.Instrument?.InstrumentContainer?.GetClient();
            if (fileManager != null)
            {
                InstrumentRelatedFileManagerAccess.Register(ref path, fileManager);
            }
            else
            {
                InstrumentRelatedFileManagerAccess.Register(ref path, (IInstrumentRelatedFileManager)null);
            }
        }

        /// <summary>
        /// Writes the current image to a temporary file, then turns it into a permanent file named
        /// after embeddedName through the container client, and returns that path. Any exception is
        /// rethrown under automation and otherwise gives null, which the Embedded setter treats as
        /// failure.
        /// </summary>
        private string SaveInExperiment()
        {
            try
            {
                var tempFile = FileHelper.GetTempFile();
                tempFile.WriteImage(Image);
                var client = Instrument?.InstrumentContainer?.GetClient();
                var realPath = FileHelper.GetPermanentFile(tempFile.Path, embeddedName, client);
                tempFile.Dispose();
                return realPath;
            }
            catch (Exception)
            {
                if (torneTec.Common.Automation.AutomationFlag.IsAutomated)
                {
                    throw;
                }

                return null;
            }
        }
    }
}
