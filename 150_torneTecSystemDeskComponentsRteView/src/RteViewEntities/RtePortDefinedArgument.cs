/*
 * A port defined argument that adds nothing to RteArgument.
 */
namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RtePortDefinedArgument : RteArgument
    {
    }
}
