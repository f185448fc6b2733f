/*
 * States a version-control group can be in; Unknown, the first member, is the zero default.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public enum VersionControlSystemGroupStatus
    {
        Unknown,
        Invalid,

        NotUnderVersionControl,

        CheckedIn,

        CheckedOut,

        CheckedOutToOtherUser,

        Locked,

        Unlocked,
    }
}
