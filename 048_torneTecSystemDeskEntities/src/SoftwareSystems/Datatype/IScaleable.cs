/*
 * Gives an element a ScalingPart, settable directly, built from a given ScalingType, or created
 * new, each setter paired with a Check method.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    using torneTec.SystemDesk.Entities.EntityFoundation;

    public interface IScaleable
    {
        ScalingPart Scaling { get; set; }

        bool CheckSetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages);

        ScalingPart SetScalingInstance(ScalingType scaling);

        bool CheckSetNewScaling(params EntityMessageContainer[] messages);

        ScalingPart SetNewScaling();
    }
}
