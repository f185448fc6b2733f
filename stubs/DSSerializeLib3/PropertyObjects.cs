// Stand-in for the host's user data property object COM class of the platform management settings
// (registered through the user data manager): it carries the settings control the host's options
// dialog shows and hands its serialization to its parent, the settings provider.
using System.Runtime.InteropServices;
using torneTec.Common.Serialization;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Common.UserData.Internal
{
    [Guid("8E3D2A4B-1F6C-4B7E-9A0D-5C2E7F1B3D64")]
    public class RenbeLixPlatformManagementSettingsPropertyObjectClass : IPlatformManagementSettingsPropertyObject, IDSUserDataInternal
    {
        public object UserControl { get; set; }

        public UserSettingsLevel Level { get; set; }

        public IDSUserDataInternal Parent { get; set; }

        public void Serialize(IDSSerialize stream)
        {
            Parent?.Serialize(stream);
        }

        public void Deserialize(IDSSerialize stream)
        {
            Parent?.Deserialize(stream);
        }
    }
}
