using System;
using System.Collections; // for list, arraylist, etc.
using System.Drawing;
using System.Drawing.Drawing2D;

using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Diagrams;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	#region constants


    /// <summary>
    ///     Contains graphical constants.
    /// </summary>
	public static class GraphicalConstants
	{
		#region common

        /// <summary>
        ///     The default color of a <see cref="GraphicalComponent">software component</see>.
        /// </summary>
        public static readonly Color DefaultComponentColor = Color.FromArgb(217, 223, 255);

        /// <summary>
        ///     The default color of a <see cref="GraphicalCompositionTypeDiagram">software composition</see>.
        /// </summary>
        public static readonly Color DefaultCompositionColor = Color.FromArgb(166, 186, 255);

        /// <summary>
        ///     The position of the new software component origin created in a diagram in diagram coordinates.
        /// </summary>
        public static readonly PointF DefaultSoftwareComponentPosition = new PointF(10f, 20f);

        #endregion
        #region component
        /// <summary>
        ///     The default x coordinate of a software component created in composition diagram in diagram coordinates.
        /// </summary>
        public const float DefaultComponentXCoordinate = 300f;

        /// <summary>
        ///     The default y coordinate of a software component created in composition diagram in diagram coordinates.
        /// </summary>
        public const float DefaultComponentYCoordinate = 100f;

        /// <summary>
        ///     The default width of a software component created in composition diagram in diagram units.
        /// </summary>
        public const float DefaultComponentInCompositionDiagramWidth = 100f;

        /// <summary>
        ///     The default height of a software component created in composition diagram in diagram units.
        /// </summary>
        public const float DefaultComponentInCompositionDiagramHeight = 75f;

        /// <summary>
        ///     The default width of a software composition created in composition diagram in diagram units.
        /// </summary>
        public const float CombinedCompositionWidth = 120f;

        /// <summary>
        ///     The default height of a software composition created in composition diagram in diagram units.
        /// </summary>
        public const float CombinedCompositionHeight = 90f;

        /// <summary>
        ///     The default width of a software component created in software component diagram in diagram units.
        /// </summary>
        public const float DefaultComponentInSwComponentDiagramWidth = 200f;

        /// <summary>
        ///     The default height of a software component created in software component diagram in diagram units.
        /// </summary>
        public const float DefaultComponentInSwComponentDiagramHeight = 240f;

        /// <summary>
        ///     The space between the port and the corner of the software component.
        ///     This space maintains as port's distance if the port is added in one of the corners.
        ///     The unit of this property is the same as in DiagramUnit.
        /// </summary>
        public const float SpaceBetweenPortAndCorner = 15f;

        /// <summary>
        ///     The minimum width of a software component.
        /// </summary>
        public const float MinimumComponentWidth = 50f;

        /// <summary>
        ///     The minimum height of a software component.
        /// </summary>
        public const float MinimumComponentHeight = 50f;

        /// <summary>
        ///     The maximum width of a software component.
        /// </summary>
        public const float MaximumComponentWidth = 100000f;

        /// <summary>
        ///     The maximum height of a software component.
        /// </summary>
        public const float MaximumComponentHeight = 100000f;
        #endregion

        #region portGeometry
        /// <summary>
        ///     The gap between adjoining port icon contours.
        /// </summary>
        public const Int32 PortGap = 1;

        /// <summary>
        ///     The default width of the adaptor.
        /// </summary>
        public const float DefaultAdapterWidth = 100f;

        /// <summary>
        ///     The default height of the adaptor.
        /// </summary>
        public const float DefaultAdapterHeight = 75f;

        /// <summary>
        ///     The default width of the selector.
        /// </summary>
        public const float DefaultSelectorWidth = 100f;

        /// <summary>
        ///     The default height of the selector.
        /// </summary>
        public const float DefaultSelectorHeight = 75f;

        /// <summary>
        ///     The maximum width of a port.
        /// </summary>
        public const float MaximumPortWidth = 10f;

        /// <summary>
        ///     The maximum height of a port.
        /// </summary>
        public const float MaximumPortHeight = 20f;

        /// <summary>
        ///     The default alignment of a port along one side of its parent.
        /// </summary>
        public const PortAlignment DefaultPortAlignment = PortAlignment.Left;

        /// <summary>
        ///     The default ratio describing the position of a port along one side of its parent.
        /// </summary>
        public const float DefaultPortRatio = 20f;

        /// <summary>
        ///     The default value for the distance between two virtual delegation ports.
        ///     It is used to be able to specify two delegation ports at the assembly port
        ///     such that both of them do not overlap.
        /// </summary>
        public const float DefaultDistanceBetweenAssemblyPortAndDelegationPort = 40f;

        /// <summary>
        ///     The width of the single port sign.
        /// </summary>
        public const float SinglePortWidth = 10f;

        /// <summary>
        ///     The height of the single port sign.
        /// </summary>
        public const float SinglePortHeight = 10f;

        /// <summary>
        ///     The width of the multi port sign.
        /// </summary>
        public const float MultiPortWidth = 10f;

        /// <summary>
        ///     The height of the multi port sign.
        /// </summary>
        public const float MultiPortHeight = 20f;
        #endregion

        #region interface
        /// <summary>
        ///     The default color of a <see cref="GraphicalSWComponentInterface">graphical software component interface</see>.
        /// </summary>
        public static readonly Color DefaultInterfaceColor = Color.FromArgb(0xec, 0xe9, 0xd8);

        /// <summary>
        ///     Distance in diagram coordinates from the interface's associated port to the interface handle.
        /// </summary>
        public const float InitialInterfaceToPortDistance = 50f;

        /// <summary>
        ///     Angular offset in diagram coordinates from the interface's associated port to the interface handle.
        /// </summary>
        public const float InitialInterfaceToPortAngle = 0.00f;

        /// <summary>
        ///     Point of the interface handle relative to the handle's size.
        /// </summary>
        public static readonly PointF RelativeHandlePosition = new PointF(1.00f, 1.00f);

        /// <summary>
        ///     Default width of a software component's interface in diagram coordinates.
        /// </summary>
        public const float DefaultInterfaceWidth = 180f;

        /// <summary>
        ///     Minimum width of a software component's interface in diagram coordinates.
        /// </summary>
        public const float MinimumInterfaceWidth = 70f;

        /// <summary>
        ///     Maximum width of a software component's interface in diagram coordinates.
        /// </summary>
        public const float MaximumInterfaceWidth = 10000f;

        /// <summary>
        ///     Default height of a software component's interface in diagram coordinates.
        /// </summary>
        public const float DefaultInterfaceHeight = 22f;

        /// <summary>
        ///     Width of an interface icon in diagram coordinates.
        /// </summary>
        public const float InterfaceIconWidth = 16f;

        /// <summary>
        ///     Height of an interface icon in diagram coordinates.
        /// </summary>
        public const float InterfaceIconHeight = 16f;

        /// <summary>
        ///     Distance between the interface handle and the interface icon in diagram coordinates.
        /// </summary>
        public const float SpaceBetweenInterfaceHandleAndIcon = 4f;

        /// <summary>
        ///     Distance between the interface icon and the interface label in diagram coordinates.
        /// </summary>
        public const float SpaceBetweenIconAndLabel = 6f;

        /// <summary>
        ///     Restriction for the horizontal interface label size in diagram coordinates.
        /// </summary>
        public const float InterfaceLabelSizeRestriction = 50f;

        /// <summary>
        ///     The transparency level of the connection between software component and interface.
        /// </summary>
        public const Int32 InterfaceConnectionTransparency = 150;

        /// <summary>
        ///     The color of the connection between software component and interface.
        /// </summary>
        public static readonly Color InterfaceConnectionColor = Color.FromArgb(150, Color.Black);

        /// <summary>
        ///     The style of the connection line between software component and interface.
        /// </summary>
        public static readonly DashStyle InterfaceConnectionDashStyle = DashStyle.Dot;

        /// <summary>
        ///     The interface's border color.
        /// </summary>
        public static readonly Color InterfaceBorderColor = Color.Gray;

        /// <summary>
        ///     The interface's margin between icon top left area and the component.
        /// </summary>
        public static readonly SizeF InterfaceTopLeftMargin = new SizeF(0f, 0f);

        /// <summary>
        ///     The interface's margin between interface bottom right area and the component itself.
        /// </summary>
        public static readonly SizeF InterfaceBottomRightMargin = new SizeF(0f, 0f);

        /// <summary>
        ///     The indentation of children interfaces in diagram coordinates.
        /// </summary>
        public const float InterfaceChildIndentation = 16f;

        /// <summary>
        ///     The text color at the interfaces.
        /// </summary>
        public static readonly Color InterfaceTextColor = Color.Black;

        /// <summary>
        ///     The font family name of the interface font.
        ///     (use the right one -> table: System.Drawing.FontFamily.Families)
        /// </summary>
        public const String InterfaceFontFamilyName = "Microsoft Sans Serif";

        /// <summary>
        ///     The font size of the interface font.
        /// </summary>
        public const Single InterfaceFontSize = 8;

        /// <summary>
        ///     The default width of the <see cref="GraphicalSWComponentInterfaceCollapsingHandle"/> in diagram coordinates.
        /// </summary>
        public const float CollapsingHandleWidth = 8f;

        /// <summary>
        ///     The default height of the <see cref="GraphicalSWComponentInterfaceCollapsingHandle"/> in diagram coordinates.
        /// </summary>
        public const float CollapsingHandleHeigtht = 8f;

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceCollapsingHandle"/>'s pen color.
        /// </summary>
        public static readonly Color CollapsingHandlePenColor = Color.Gray;

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceCollapsingHandle"/>'s primary gradient color.
        /// </summary>
        public static readonly Color CollapsingHandlePrimaryGradientColor = Color.White;

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceCollapsingHandle"/>'s secondary gradient color.
        /// </summary>
        public static readonly Color CollapsingHandleSecondaryGradientColor = Color.DarkGray;

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceCollapsingHandle"/>'s gradient mode brush.
        /// </summary>
        public static readonly LinearGradientMode CollapsingHandleGradientMode = LinearGradientMode.ForwardDiagonal;

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceElement"/>'s transparency level in a range of 0-255.
        /// </summary>
        public const Int32 InterfaceElementTransparency = 180;

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceElement"/>'s primary color.
        /// </summary>
        public static readonly Color PrimaryInterfaceElementColor = Color.FromArgb(InterfaceElementTransparency, Color.LightSteelBlue);

        /// <summary>
        ///     The <see cref="GraphicalSWComponentInterfaceElement"/>'s secondary color.
        /// </summary>
        public static readonly Color SecondaryInterfaceElementColor = Color.FromArgb(InterfaceElementTransparency, Color.White);

		/// <summary>
		///     The <see cref="GraphicalSWComponentInterfaceElement"/>'s icon width.
		/// </summary>
		public const float InterfaceElementIconWidth = 16f;

		/// <summary>
		///     The <see cref="GraphicalSWComponentInterfaceElement"/>'s icon height.
		/// </summary>
		public const float InterfaceElementIconHeight = 16f;

		/// <summary>
		///     Restriction for the horizontal interface element label size in diagram coordinates.
		/// </summary>
		public const float InterfaceElementLabelSizeRestriction = 60f;

		/// <summary>
		///     The font family name of the interface font.
		///     (use the right one -> table: System.Drawing.FontFamily.Families)
		/// </summary>
		public const String InterfaceElementFontFamilyName = "Microsoft Sans Serif";

		/// <summary>
		///     The font size of the interface font.
		/// </summary>
		public const Single InterfaceElementFontSize = 8;

		/// <summary>
		///     The <see cref="GraphicalSWComponentInterfaceElement"/>'s text color.
		/// </summary>
		public static readonly Color InterfaceElementTextColor = Color.Black;
        #endregion

        #region text

		/// <summary>
		///     The default text displayed in a new text element.
		/// </summary>
		public const String DefaultText = "Insert text here";

		/// <summary>
		///     The maximum text string length in a text element.
		/// </summary>
		public const Int32 MaximumTextLength = 4000;

		/// <summary>
		///     Defines the default values for the background color for textnotices.
		/// </summary>
		public static readonly Color DefaultTextNoticeBackgroundColor = Color.LemonChiffon;

		/// <summary>
		///     The minimum size of a text element. Overwrites the constant in GraphicalElement,
		///     depending on the initial font height.
		/// </summary>
		public static readonly SizeF MinimumTextElementSize = new SizeF(10f, 10f);

		/// <summary>
		///     Maximum size of a text element. Together with the border line it may not exceed the
		///     size of the MaximumBoundarySize.
		/// </summary>
		public static readonly SizeF MaximumTextElementSize = new SizeF(10000f, 10000f);
        #endregion

        #region boundary

		/// <summary>
		///     The minimum size of a boundary element. Overwrites the constant in GraphicalElement,
		///     depending on the initial font height.
		/// </summary>
		public static readonly SizeF MinimumBoundarySize = new SizeF(10f, 10f);

		/// <summary>
		///     The maximum size of a boundary element. Overwrites the constant in GraphicalElement.
		/// </summary>
		public static readonly SizeF MaximumBoundarySize = new SizeF(10000f, 10000f);

		/// <summary>
		///     The default caption of a boundary element.
		/// </summary>
		public const String DefaultBoundaryCaption = "New Boundary";

		/// <summary>
		///     The maximum length of the caption of the boundary element.
		/// </summary>
		public const Int32 MaximumBoundaryCaptionLength = 50;
        #endregion

        /// <summary>
        ///     The minimum grid size of the diagram.
        /// </summary>
        public const float MinimumGridSize = 5f;

        /// <summary>
        ///     The maximum grid size of the diagram.
        /// </summary>
        public const float MaximumGridSize = 100f;

        /// <summary>
        ///     The minimum zoom factor of the diagram.
        /// </summary>
        public const float MinimumZoomFactor = 0.25f;

        /// <summary>
        ///     The maximum zoom factor of the diagram.
        /// </summary>
        public const float MaximumZoomFactor = 5.00f;

        /// <summary>
        ///     The maximum diagram coordinate (width, height, X and Y position of all diagram elements).
        /// </summary>
        public const float MaximumDiagramCoordinate = 50000f;

		/// <summary>
		///     The x coordinate offset when graphical software components got objects are converted
		///     from old (source code) generator based data model to a new (component) one.
		/// </summary>
		public const float XOffsetAfterConvert                                              = 100.00f;

		/// <summary>
		///     The y coordinate offset when graphical software components got objects are converted
		///     from old (source code) generator based data model to a new (component) one.
		/// </summary>
		public const float YOffsetAfterConvert                                              = 100.00f;
	}
	#endregion
}
