/*
 * Gives read-only access to a page's data grid, dimension grid, 2D chart and 3D chart.
 */
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Instruments.TableEditor;

namespace torneTec.Visualization.Instruments.TableEditor
{
    internal interface IPageControlAccess
    {
        GridWithLabel DataGridInstance { get; }
        GridWithLabel2 DimensionGridInstance { get; }
        IChart2D ChartInstance2D { get; }
        IChart3D ChartInstance3D { get; }
    } 
}
