using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    /// <summary>
    /// An element typed by a data type and scaled by a scaling, as the data type page of the property dialogs
    /// (part 050) edits it: the data type and the scaling it is set to, and its own array width and limits.
    /// </summary>
    public interface IDataTypeProperties
    {
        DataType DataType { get; set; }

        ScalingElement Scaling { get; set; }

        int? ArrayWidth { get; }

        ElementCheckResult TrySetArrayWidth(int? value);

        Limit? MinValue { get; }

        ElementCheckResult TrySetMinValue(Limit? value);

        Limit? MaxValue { get; }

        ElementCheckResult TrySetMaxValue(Limit? value);
    }
}
