/*
 * Translates enum values between the unqualified enum types and their counterparts in
 * Common.Automation.Enums, and between the automation TabPosition and the Windows Forms
 * TabAlignment. Each method is an extension method called on the value to convert. Each one is a
 * single switch expression that pairs members of the same name and sends any value it does not
 * list to a fixed default, so none of them throws. Camera type, chart type and tab side have a
 * method for each direction; point style is converted only from the automation side.
 */
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Contains all converter functions.
    /// </summary>
    internal static class ConverterFunctions
    {
        /// <summary>
        /// Converts a <see cref="CameraTypeConstants"/> to a <see cref="Common.Automation.Enums.CameraTypeConstants"/>.
        /// </summary>
        /// <param name="cameraType">CameraType to convert.</param>
        /// <returns>Returns the converted CameraType as <see cref="Common.Automation.Enums.CameraTypeConstants"/>.</returns>
        internal static Common.Automation.Enums.CameraTypeConstants ToAutomationCameraType(this CameraTypeConstants cameraType)
        {
            // Only cam2d and cam3d are paired; any other value, such as an integer cast to the
            // enum that matches neither, becomes cam2d. ToChartCameraType is the reverse mapping,
            // so cam2d and cam3d survive a round trip unchanged.
            return cameraType switch
            {
                CameraTypeConstants.cam2d => Common.Automation.Enums.CameraTypeConstants.cam2d,
                CameraTypeConstants.cam3d => Common.Automation.Enums.CameraTypeConstants.cam3d,
                _ => Common.Automation.Enums.CameraTypeConstants.cam2d,
            };
        }

        /// <summary>
        /// Converts a <see cref="ChartTypeConstants"/> to a <see cref="Common.Automation.Enums.ChartTypeConstants"/>.
        /// </summary>
        /// <param name="chartType">ChartType to convert.</param>
        /// <returns>Returns the converted ChartType as <see cref="Common.Automation.Enums.ChartTypeConstants"/>.</returns>
        internal static Common.Automation.Enums.ChartTypeConstants ToAutomationType(this ChartTypeConstants chartType)
        {
            // Area, XY and Line keep their names and everything else falls back to Line, so an
            // unlisted value converted here and back with ToChartLibraryType returns as Line
            // rather than as the starting value.
            return chartType switch
            {
                ChartTypeConstants.Area => Common.Automation.Enums.ChartTypeConstants.Area,
                ChartTypeConstants.XY => Common.Automation.Enums.ChartTypeConstants.XY,
                ChartTypeConstants.Line => Common.Automation.Enums.ChartTypeConstants.Line,
                _ => Common.Automation.Enums.ChartTypeConstants.Line,
            };
        }

        /// <summary>
        /// Converts a <see cref="Common.Automation.Enums.CameraTypeConstants"/> to a <see cref="CameraTypeConstants"/>.
        /// </summary>
        /// <param name="cameraType">CameraType to convert.</param>
        /// <returns>Returns the converted CameraType as <see cref="CameraTypeConstants"/>.</returns>
        internal static CameraTypeConstants ToChartCameraType(this Common.Automation.Enums.CameraTypeConstants cameraType)
        {
            // Mirror of ToAutomationCameraType with the same cam2d fallback, so both directions
            // agree on the default.
            return cameraType switch
            {
                Common.Automation.Enums.CameraTypeConstants.cam2d => CameraTypeConstants.cam2d,
                Common.Automation.Enums.CameraTypeConstants.cam3d => CameraTypeConstants.cam3d,
                _ => CameraTypeConstants.cam2d,
            };
        }

        /// <summary>
        /// Maps each of the fourteen listed automation point styles onto the unqualified style of
        /// the same name; no conversion in the other direction is present among these functions.
        /// </summary>
        internal static PointStyleConstants ToChartLibraryPointStyle(this Common.Automation.Enums.PointStyleConstants automationPointStyle)
        {
            // Unlisted values resolve to psNone rather than psAutomatic, even though psAutomatic
            // is itself mapped here; an integer cast to the enum that matches none of the arms
            // therefore yields psNone.
            return automationPointStyle switch
            {
                Common.Automation.Enums.PointStyleConstants.Pixel => PointStyleConstants.Pixel,
                Common.Automation.Enums.PointStyleConstants.psCross => PointStyleConstants.psCross,
                Common.Automation.Enums.PointStyleConstants.psDiamond => PointStyleConstants.psDiamond,
                Common.Automation.Enums.PointStyleConstants.psFilledSquare => PointStyleConstants.psFilledSquare,
                Common.Automation.Enums.PointStyleConstants.psNone => PointStyleConstants.psNone,
                Common.Automation.Enums.PointStyleConstants.psCircle => PointStyleConstants.psCircle,
                Common.Automation.Enums.PointStyleConstants.psHexagon => PointStyleConstants.psHexagon,
                Common.Automation.Enums.PointStyleConstants.psPlus => PointStyleConstants.psPlus,
                Common.Automation.Enums.PointStyleConstants.psAutomatic => PointStyleConstants.psAutomatic,
                Common.Automation.Enums.PointStyleConstants.psX => PointStyleConstants.psX,
                Common.Automation.Enums.PointStyleConstants.psTriangleDown => PointStyleConstants.psTriangleDown,
                Common.Automation.Enums.PointStyleConstants.psTriangleLeft => PointStyleConstants.psTriangleLeft,
                Common.Automation.Enums.PointStyleConstants.psTriangleRight => PointStyleConstants.psTriangleRight,
                Common.Automation.Enums.PointStyleConstants.psTriangleUp => PointStyleConstants.psTriangleUp,
                _ => PointStyleConstants.psNone,
            };
        }

        /// <summary>
        /// Converts a <see cref="Common.Automation.Enums.ChartTypeConstants"/> to a <see cref="ChartTypeConstants"/>.
        /// </summary>
        /// <param name="chartType">ChartType to convert.</param>
        /// <returns>Returns the converted ChartType as <see cref="ChartTypeConstants"/>.</returns>
        internal static ChartTypeConstants ToChartLibraryType(this Common.Automation.Enums.ChartTypeConstants chartType)
        {
            // Inverse of ToAutomationType: the three named types map across and anything else
            // becomes Line, the same default the other direction uses.
            return chartType switch
            {
                Common.Automation.Enums.ChartTypeConstants.Area => ChartTypeConstants.Area,
                Common.Automation.Enums.ChartTypeConstants.XY => ChartTypeConstants.XY,
                Common.Automation.Enums.ChartTypeConstants.Line => ChartTypeConstants.Line,
                _ => ChartTypeConstants.Line,
            };
        }

        /// <summary>
        /// Converts a <see cref="Common.Automation.Enums.TabPosition"/> to a <see cref="System.Windows.Forms.TabAlignment "/>.
        /// </summary>
        /// <param name="tabPosition">tabPosition to convert.</param>
        /// <returns>Returns the converted tabPosition as <see cref="System.Windows.Forms.TabAlignment "/>.</returns>
        internal static System.Windows.Forms.TabAlignment ToTabAlignment(this Common.Automation.Enums.TabPosition tabPosition)
        {
            // The four sides map one to one; an integer cast to TabPosition that matches none of
            // them puts the tabs on top.
            return tabPosition switch
            {
                Common.Automation.Enums.TabPosition.Top => System.Windows.Forms.TabAlignment.Top,
                Common.Automation.Enums.TabPosition.Left => System.Windows.Forms.TabAlignment.Left,
                Common.Automation.Enums.TabPosition.Right => System.Windows.Forms.TabAlignment.Right,
                Common.Automation.Enums.TabPosition.Bottom => System.Windows.Forms.TabAlignment.Bottom,
                _ => System.Windows.Forms.TabAlignment.Top,
            };
        }

        /// <summary>
        /// Converts a <see cref="System.Windows.Forms.TabAlignment "/> to a <see cref="Common.Automation.Enums.TabPosition"/>.
        /// </summary>
        /// <param name="tabAlignment">tabAlignment to convert.</param>
        /// <returns>Returns the converted tabAlignment as <see cref="Common.Automation.Enums.TabPosition"/>.</returns>
        internal static Common.Automation.Enums.TabPosition ToTabPosition(this System.Windows.Forms.TabAlignment tabAlignment)
        {
            // Exact inverse of ToTabAlignment over Top, Left, Right and Bottom, so a side set
            // through either type reads back the same; anything else reports Top.
            return tabAlignment switch
            {
                System.Windows.Forms.TabAlignment.Top => Common.Automation.Enums.TabPosition.Top,
                System.Windows.Forms.TabAlignment.Left => Common.Automation.Enums.TabPosition.Left,
                System.Windows.Forms.TabAlignment.Right => Common.Automation.Enums.TabPosition.Right,
                System.Windows.Forms.TabAlignment.Bottom => Common.Automation.Enums.TabPosition.Bottom,
                _ => Common.Automation.Enums.TabPosition.Top,
            };
        }
    }
}
