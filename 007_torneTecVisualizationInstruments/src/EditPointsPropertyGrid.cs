using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;
using System.Drawing;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a collection of properties related to the edit points of a table editor.
    /// </summary>
    public class EditPointsPropertyGrid : INotifyPropertyChanged, IDisposable
    {
        private readonly Page page;

        internal EditPointsPropertyGrid(Page page)
        {
            this.page = page;
            // Both the page and its EditPoint must exist here; only the edit point's changes are
            // forwarded.
            this.page.EditPoint.PropertyChanged += PageElementGrid_PropertyChanged;
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Gets or sets the color of the edit points and of the reference lines.
        /// </summary>
        [SortOrder(200)]
        [AlphaChannelSupported]
        [UseCustomSettings(nameof(UseCustomColor))]
        [DependencyInvokeBinding(nameof(Visible), true)]
        [TableEditorDisplayName("EDITPOINTS_COLOR_DISPLAYNAME")]
        [TableEditorDescription("EDITPOINTS_COLOR_DESCRIPTION")]
        [HelpID(503460737)]
        public Color Color
        {
            // The UseCustomSettings attribute ties this property to the UseCustomColor flag
            // defined below.
            get => page.EditPoint.Color;
            set => page.EditPoint.Color = value;
        }

        [Browsable(false)]
        public bool UseCustomColor
        {
            // The flag lives on the 3D page element, not on the edit point. The getter does not
            // check that element for null, although the setter does.
            get => page.PageElement3D.UseCustomColors;
            set
            {
                if (page.PageElement3D != null)
                {
                    page.PageElement3D.UseCustomColors = value;
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value that determines whether edit points are displayed in the table editor.
        /// </summary>
        [SortOrder(300)]
        [TableEditorDisplayName("EDITPOINTS_VISIBLE_DISPLAYNAME")]
        [TableEditorDescription("EDITPOINTS_VISIBLE_DESCRIPTION")]
        [HelpID(503460738)]
        public bool Visible
        {
            get => page.EditPoint.Visible;
            set => page.EditPoint.Visible = value;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // EditPoint must still be the same object that was subscribed in the constructor, or
            // the handler stays attached.
            page.EditPoint.PropertyChanged -= PageElementGrid_PropertyChanged;
        }

        private void PageElementGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
    }
}
