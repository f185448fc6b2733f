using System.Drawing;
using System.Drawing.Drawing2D;

namespace torneTec.SystemDesk.Entities.Enums
{
    #region constants

    /// <summary>
    /// The global configuration constants.
    /// </summary>
    public static class GraphicalConstants
    {
        /// <summary>
        /// The default component-placement position.
        /// Currently used for new component placeholders in the toolbox.
        /// </summary>
        public const float DefaultComponentXCoordinate = 250;

        /// <summary>
        /// The default component-placement position.
        /// Currently used for new component placeholders in the toolbox.
        /// </summary>
        public const float DefaultComponentYCoordinate = 100;

        /// <summary>
        /// The default text field coordinate
        /// </summary>
        public const float DefaultTextXCoordinate = 250;

        /// <summary>
        /// The default text field coordinate
        /// </summary>
        public const float DefaultYTextCoordinate = 100;

        /// <summary>
        /// The default font family name.
        /// </summary>
        public const string DefaultFontName = "Microsoft Sans Serif";

        /// <summary>
        /// The default font size.
        /// </summary>
        public const float DefaultFontSize = 8;

        /// <summary>
        /// The default color of the component.
        /// Has to be <see cref="GraphicalConfigurationManager.ConfigurationManager.DefaultDSDataSoftComponentColor"/>.
        /// </summary>
        public static readonly Color DefaultComponentColor = Color.FromArgb(217, 223, 255);

        /// <summary>
        /// The default color of the component.
        /// Has to be <see cref="GraphicalConfigurationManager.ConfigurationManager.DefaultDSDataSoftCompositionColor"/>.
        /// </summary>
        public static readonly Color DefaultCompositionColor = Color.FromArgb(166, 186, 255);

        /// <summary>
        /// The default color of the boundary.
        /// Has to be COLOR_WHITE.
        /// </summary>
        public static readonly Color DefaultBoundaryColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// The default color of the calibration component.
        /// Has to be <see cref="GraphicalConfigurationManager.ConfigurationManager.DefaultDSDataSoftCompositionColor"/>.
        /// </summary>
        public static readonly Color DefaultCalibrationComponentColor = Color.FromArgb(255, 192, 128);

        /// <summary>
        /// The default color of the component, defined in Microsoft Sans Serif,8pt.
        /// Has to be COLOR_BLACK.
        /// </summary>
        public static readonly Color DefaultTextColor = Color.Black;

        /// <summary>
        /// The default position of the component in new
        /// <see cref="IPlacementElementInDiagram"/>s.
        /// </summary>
        public static readonly PointF DefaultSoftwareComponentPosition = 
            new PointF(DefaultComponentXCoordinate, DefaultComponentYCoordinate);

        /// <summary>
        /// The default position of the boundary in new
        /// <see cref="IBoundaryInDiagram"/>s.
        /// </summary>
        public static readonly PointF DefaultBoundaryPosition = new PointF(DefaultComponentXCoordinate, DefaultComponentYCoordinate);

        /// <summary>
        /// The default position of the text.
        /// </summary>
        public static readonly PointF DefaultTextNodePosition =
            new PointF(DefaultTextXCoordinate, DefaultYTextCoordinate);

        /// <summary>
        /// The default size of the component.
        /// </summary>
        public static readonly SizeF DefaultSoftwareComponentSize = new SizeF(DefaultComponentInCompositionDiagramWidth, DefaultComponentInCompositionDiagramHeight);

        /// <summary>
        /// The default size of the member interface element.
        /// </summary>
        public static readonly SizeF DefaultInterfaceSize =
            new SizeF(DefaultInterfaceWidth, DefaultInterfaceHeight);

        /// <summary>
        /// The default size of a boundary.
        /// </summary>
        public static readonly SizeF DefaultBoundarySize = 
            new SizeF(DefaultComponentInCompositionDiagramWidth, DefaultComponentInCompositionDiagramHeight);

        /// <summary>
        /// The default size of a text field.
        /// </summary>
        public static readonly SizeF DefaultTextNodeSize =
            new SizeF(DefaultComponentInCompositionDiagramWidth, DefaultComponentInCompositionDiagramHeight);

        /// <summary>
        /// The size/placement of the <see cref="SoftwareComponent"/> in new
        /// <see cref="IPlacementElementInDiagram"/>s in one struct.
        /// </summary>
        public static readonly RectangleF DefaultSoftwareComponentRect = new RectangleF(DefaultSoftwareComponentPosition, DefaultSoftwareComponentSize);

        /// <summary>
        /// The new boundary in new <see cref="IBoundaryInDiagram"/>s
        /// </summary>
        public static readonly RectangleF DefaultBoundaryRect = new RectangleF(DefaultBoundaryPosition, DefaultBoundarySize);

        /// <summary>
        /// The rect of a note text in new <see cref="NoticeDiagram"/>s.
        /// </summary>
        public static readonly RectangleF DefaultNoticeRect = new RectangleF(DefaultBoundaryPosition, DefaultBoundarySize);

        /// <summary>
        /// The rect of a text field in new diagrams.
        /// </summary>
        public static readonly RectangleF DefaultTextRect =
            new RectangleF(DefaultTextNodePosition, DefaultTextNodeSize);

        /// <summary>
        /// The <see cref="GraphicalConfigurationManager.GraphicalConfigurationManager.DefaultDSDataSoftComponentColor"/> brush
        /// </summary>
        public static readonly SolidBrush DefaultSoftwareComponentBrush = new SolidBrush(DefaultComponentColor);

        /// <summary>
        /// The boundary color brush
        /// </summary>
        public static readonly SolidBrush DefaultBoundaryBrush = new SolidBrush(DefaultBoundaryColor);

        /// <summary>
        /// The boundary color brush
        /// </summary>
        public static readonly Pen DefaultBoundaryPen = new Pen(DefaultBoundaryBrush);

        /// <summary>
        ///  <see cref="GraphicalConfigurationManager.GraphicalConfigurationManager.DefaultDSDataSoftComponentColor"/> pen
        /// </summary>
        public static readonly Pen DefaultSoftwareComponentPen = new Pen(Color.Black, 1);

        #region interface constants

        /// <summary>
        /// The background color of a member element.
        /// </summary>
        public static readonly Color DefaultInterfaceColor = Color.FromArgb(236, 233, 216);

        /// <summary>
        /// Defines the handle-position of a member to be placed at the bottom-right.
        /// Used when selecting a new position of a member element.
        /// </summary>
        public static readonly PointF RelativeHandlePosition = new PointF(1, 1);

        /// <summary>
        /// The color of an interface connection.
        /// </summary>
        public static readonly Color InterfaceConnectionColor = Color.FromArgb(InterfaceConnectionTransparency, Color.Black);

        /// <summary>
        /// The dash style of an interface connection.
        /// </summary>
        public static readonly DashStyle InterfaceConnectionDashStyle = DashStyle.Dot;

        /// <summary>
        /// The border color of a member element.
        /// </summary>
        public static readonly Color InterfaceBorderColor = Color.Gray;

        /// <summary>
        /// The top-left margin to be applied when the text of a member element is drawn.
        /// </summary>
        public static readonly SizeF InterfaceTopLeftMargin = new SizeF();

        /// <summary>
        /// The bottom-right margin to be applied when the text of a member element is drawn.
        /// </summary>
        public static readonly SizeF InterfaceBottomRightMargin = new SizeF();

        /// <summary>
        /// The text color of a member element.
        /// </summary>
        public static readonly Color InterfaceTextColor = Color.Black;

        /// <summary>
        /// The color of the pen to be used when drawing the collapsing handle of a member element.
        /// </summary>
        public static readonly Color CollapsingHandlePenColor = Color.Gray;

        /// <summary>
        /// The brush's primary gradient color to be used when drawing the collapsing handle of a member element.
        /// </summary>
        public static readonly Color CollapsingHandlePrimaryGradientColor = Color.White;

        /// <summary>
        /// The brush's secondary gradient color to be used when drawing the collapsing handle of a member element.
        /// </summary>
        public static readonly Color CollapsingHandleSecondaryGradientColor = Color.DarkGray;

        /// <summary>
        /// The gradient mode of the brush to be used when drawing the collapsing handle of a member element.
        /// </summary>
        public static readonly LinearGradientMode CollapsingHandleGradientMode =
            LinearGradientMode.ForwardDiagonal;

        #endregion

        #region interface element constants

        /// <summary>
        /// The primary background color of an interface element.
        /// </summary>
        public static readonly Color PrimaryInterfaceElementColor =
            Color.FromArgb(180, Color.LightSteelBlue);

        /// <summary>
        /// The secondary background color of an interface element.
        /// </summary>
        public static readonly Color SecondaryInterfaceElementColor =
            Color.FromArgb(180, Color.White);

        /// <summary>
        /// The text color of an interface element.
        /// </summary>
        public static readonly Color InterfaceElementTextColor = Color.Black;

        #endregion

        /// <summary>
        /// The text appearance
        /// </summary>
        public static readonly Color DefaultTextNoticeBackgroundColor = Color.LemonChiffon;

        /// <summary>
        /// The text  note brush
        /// </summary>
        public static readonly SolidBrush DefaultTextNoticeBrush = new SolidBrush(DefaultTextNoticeBackgroundColor);

        /// <summary>
        ///  Text note pen
        /// </summary>
        public static readonly Pen DefaultTextNoticePen = new Pen(DefaultTextNoticeBrush);

        /// <summary>
        /// The distance between the text note and the next graphical entity by default, when no reference is present
        /// </summary>
        public const float DefaultTextNoticeDistance = 50f;

        /// <summary>
        /// The distance between the software component and the delegation port, when a delegation connection is dropped on the empty diagram canvas
        /// </summary>
        public const float ConnectedElementDistanceToSoftwareComponent = 60.0f;

        /// <summary>
        /// The distance between the Composition and the delegation port, when a delegation connection is dropped on the empty diagram canvas
        /// </summary>
        public const float ConnectedElementDistanceToDelegationPort = 80.0f;

        /// <summary>
        /// The distance change between multiple delegation connections when a delegation connection is dropped on the empty diagram canvas
        /// </summary>
        public const float ConnectedElementsDelta = 40.0f;
        #region limits
        
        /// <summary>
        /// The default text
        /// </summary>
        public const string DefaultText = "Insert text here";

        /// <summary>
        /// The max. length allowed for a graphical text field.
        /// </summary>
        public const int MaximumTextLength = 4000;

        /// <summary>
        /// Width of the component inside of a composition diagram
        /// </summary>
        public const float DefaultComponentInCompositionDiagramWidth = 100;

        /// <summary>
        /// Width of the text shape inside of a composition diagram
        /// </summary>
        public const float DefaultTextNodeWidth = 100;

        /// <summary>
        /// Width of the text shape inside of a composition diagram
        /// </summary>
        public const float DefaultTextNodeHeight = 75;

        /// <summary>
        /// Width of the component inside of a composition diagram
        /// </summary>
        public const float DefaultComponentInCompositionDiagramWidthWithPorts = 150;

        /// <summary>
        /// The height of a component in pixel in a composition diagram
        /// </summary>
        public const float DefaultComponentInCompositionDiagramHeight = 75;

        /// <summary>
        /// The width of a combined composition, which will be used in case of a closed component in a composition and the 
        /// device based visualization
        /// </summary>
        public const float CombinedCompositionWidth = 120;

        /// <summary>
        /// The height of a combined composition, which will be used in case of a closed component in a composition and the 
        /// device based visualization
        /// </summary>
        public const float CombinedCompositionHeight = 90;

        /// <summary>
        /// The width of a component in pixel in a component diagram
        /// </summary>
        public const float DefaultComponentInSwComponentDiagramWidth = 200;

        /// <summary>
        /// The width of a component in pixel in a component diagram
        /// </summary>
        public const float DefaultComponentInSwComponentDiagramWidthWithPorts = 300;

        /// <summary>
        /// The height of a component in pixel in a component diagram
        /// </summary>
        public const float DefaultComponentInSwComponentDiagramHeight = 240;
        
        /// <summary>
        /// The space between the first port and the corner/the last port
        /// </summary>
        public const float SpaceBetweenPortAndCorner = 15;

        /// <summary>
        /// The space for the component label below the circle
        /// </summary>
        public const float SpaceForComponentLabel = 20;

        /// <summary>
        /// The minimum width.
        /// </summary>
        public const float MinimumComponentWidth = 40;

        /// <summary>
        /// The minimum height.
        /// </summary>
        public const float MinimumComponentHeight = 40;

         /// <summary>
        /// The maximum width.
        /// </summary>
        public const float MaximumComponentWidth = 100000;

        /// <summary>
        /// MaximumComponentWidth
        /// </summary>
        public const float MaximumComponentHeight = 100000;

        /// <summary>
        /// The minimum space added to a port to intersection (corner and interfaces).
        /// </summary>
        public const float MinimumPortSpace = 20;

        /// <summary>
        /// The maximum space added to a port to intersection (corner and interfaces).
        /// </summary>
        public const float MaximumPortSpace = 92;

        /// <summary>
        /// The pen/border size
        /// </summary>
        public const int ComponentPenSize = 1;

        /// <summary>
        /// The additional size that is added when preparing the component to be instantiated
        /// </summary>
        public const float AdditionalInstantiationSizeFactor = 1.5f;
        
        /// <summary>
        /// the distance between a delegationport and the assembly port
        /// </summary>
        public const float DefaultDistanceBetweenAssemblyPortAndDelegationPort = 40; 
        #region graphical element dimensions and positions

        /// <summary>
        /// The port width, the barthel-port-marker.
        /// </summary>
        public const float PortWidth = 10;

        /// <summary>
        /// The port height, the barthel-port-marker.
        /// </summary>
        public const float PortHeight = 10;

        /// <summary>
        /// The initial distance between the port and a newly added member element.
        /// </summary>
        public const float InitialInterfaceToPortDistance = 30;

        /// <summary>
        /// The initial angle to adjust the new member element to its parent port.
        /// </summary>
        public const float InitialInterfaceToPortAngle = 0;
    
        /// <summary>
        /// The default width of every interface element.
        /// </summary>
        public const float DefaultInterfaceWidth = 180;

        /// <summary>
        /// The default width of every interface element.
        /// </summary>
        public const float MinimumInterfaceWidth = 70;

        /// <summary>
        /// The maximum width.
        /// </summary>
        public const float MaximumInterfaceWidth = 10000;

        /// <summary>
        /// The default height of every interface element.
        /// </summary>
        public const float DefaultInterfaceHeight = 16;

        /// <summary>
        /// The width of the interface's icon.
        /// </summary>
        public const float InterfaceIconWidth = 16;

        /// <summary>
        /// The height of the interface's icon.
        /// </summary>
        public const float InterfaceIconHeight = 16;

        /// <summary>
        /// The space between the interface handle and the icon.
        /// </summary>
        public const float SpaceBetweenInterfaceHandleAndIcon = 4;

        /// <summary>
        /// The space between the icon and the interface's label.
        /// </summary>
        public const float SpaceBetweenIconAndLabel = 6;

        /// <summary>
        /// The maximum label size.
        /// </summary>
        public const float InterfaceLabelSizeRestriction = 50;

        /// <summary>
        /// The transparency of the connection-lines.
        /// </summary>
        public const int InterfaceConnectionTransparency = 150;

        /// <summary>
        /// The child indentation in the model browser tree.
        /// </summary>
        public const float InterfaceChildIndentation = 16;

        /// <summary>
        /// The default font family name and style and the size of the interface's label.
        /// </summary>
        public const string InterfaceFontFamilyName = "Microsoft Sans Serif";

        /// <summary>
        /// The default font size of the interface's label.
        /// </summary>
        public const float InterfaceFontSize = 8;

        /// <summary>
        /// The width of the collapsing handle
        /// </summary>
        public const float CollapsingHandleWidth = 8;

        /// <summary>
        /// The height of the interface's icon.
        /// </summary>
        public const float CollapsingHandleHeigtht = 8;

        /// <summary>
        /// The element transparency.
        /// </summary>
        public const int InterfaceElementTransparency = 180;

        /// <summary>
        /// The width of the interface element icon.
        /// </summary>
        public const float InterfaceElementIconWidth = 16;

        /// <summary>
        /// The height of the interface element icon.
        /// </summary>
        public const float InterfaceElementIconHeight = 16;

        /// <summary>
        /// The maximum label size.
        /// </summary>
        public const float InterfaceElementLabelSizeRestriction = 60;

        /// <summary>
        /// The default font family name and style and the size of the interface element's label.
        /// </summary>
        public const string InterfaceElementFontFamilyName = "Microsoft Sans Serif";

        /// <summary>
        /// The default font size of the interface element's label.
        /// </summary>
        public const float InterfaceElementFontSize = 8;
        #endregion

        /// <summary>
        /// The minmum/maximum size of a text field
        /// </summary>
        
        public static readonly SizeF MinimumTextElementSize = new SizeF(20, 20);

        /// <summary>
        /// The maximum size.
        /// </summary>
        public static readonly SizeF MaximumTextElementSize = new SizeF(10000, 10000);
        
        /// <summary>
        /// XOffsetAfterConvert.
        /// </summary>
        public const float XOffsetAfterConvert = 100;

        /// <summary>
        /// YOffsetAfterConvert
        /// </summary>
        public const float YOffsetAfterConvert = 100;

        /// <summary>
        /// The caption of a new System Architecture Boundary.
        /// </summary>
        public const string DefaultBoundaryCaption = "New Boundary";

        /// <summary>
        /// The maximum length of a boundary caption.
        /// </summary>
        public const int MaximumBoundaryCaptionLength = 50;

        /// <summary>
        /// The minimum size of a boundary.
        /// </summary>
        public static readonly SizeF MinimumBoundarySize = new SizeF(10, 10);

        /// <summary>
        /// The maximum size of a boundary.
        /// </summary>
        public static readonly SizeF MaximumBoundarySize = new SizeF(10000, 10000);

        /// <summary>
        /// The minimum grid size
        /// </summary>
        public const float MinimumGridSize = 5;

        /// <summary>
        /// The maximum grid size
        /// </summary>
        public const float MaximumGridSize = 100;

        /// <summary>
        /// The minimum zoom factor
        /// </summary>
        public const float MinimumZoomFactor = 0.25f;

        /// <summary>
        /// The maximum zoom factor.
        /// </summary>
        public const float MaximumZoomFactor = 5;

        /// <summary>
        /// The maximum coordinate towards all dimensions in a diagram.
        /// </summary>
        public const float MaximumDiagramCoordinate = 50000;

        #endregion

        /// <summary>
        /// The first tooltip line number.
        /// </summary>
        public const int FirstToolTipLineNumber = 1;

        /// <summary>
        /// The tooltip indentation.
        /// </summary>
        public const string TooltipIndentation = "   ";

        /// <summary>
        /// The line-feed.
        /// </summary>
        public const string LineFeed = "\n";
    }
    #endregion
}
