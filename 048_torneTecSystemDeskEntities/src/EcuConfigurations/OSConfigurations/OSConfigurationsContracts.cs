/*
 * Declares two empty marker interfaces that only serve type checks.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
    public interface IOSAlarmAction
    {
    }

    public interface IOSMsgNotification
    {
    }
}
