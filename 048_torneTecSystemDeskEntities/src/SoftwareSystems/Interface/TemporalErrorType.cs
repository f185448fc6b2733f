/*
 * Names two temporal error kinds; Permanent is zero, hence the default.
 */
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public enum TemporalErrorType
    {
		[Description("Permanent")]
        Permanent = 0,
        [Description("Sporadic")]
        Sporadic = 1,
    };
}
