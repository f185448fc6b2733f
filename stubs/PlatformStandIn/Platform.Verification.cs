// Stand-in for a platform's periodic verification: the platform checks its hardware as its
// description gives it (<Platform Driver="XilDp" ClibConnection="Bus">, <Node States=".." Error="..">)
// and reports the hardware not connected and the hardware in error, through platform management's
// thread-local message wrapper (in the context the verification holds open).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation.Utils;

namespace PlatformStandIn
{
    public partial class Platform : IAdvancedPlatformVerification, IPlatformInformation
    {
        /// <summary>The driver the platform is reached through (none when the description names none).</summary>
        public torneTec.DataAccessInterface.DriverType? Driver { get; private set; }

        /// <summary>How the host library reaches the platform (none when it does not).</summary>
        public ConnectionType? ClibConnection { get; private set; }

        private void ReadDriver(XElement e)
        {
            if (Enum.TryParse((string)e.Attribute("Driver"), out torneTec.DataAccessInterface.DriverType driver))
            {
                Driver = driver;
            }

            if (Enum.TryParse((string)e.Attribute("ClibConnection"), out ConnectionType connection))
            {
                ClibConnection = connection;
            }
        }

        public bool HasPlatformInformation(PlatformInformation information) =>
            (information == PlatformInformation.ClibConnectionType || information == PlatformInformation.ClibAccessConnectionType) && ClibConnection.HasValue;

        public object GetPlatformInformation(PlatformInformation information) =>
            HasPlatformInformation(information) ? (object)ClibConnection.Value : null;

        /// <summary>Reports each piece of hardware that is not connected.</summary>
        public void Verify(IDictionary<string, object> properties)
        {
            foreach (var hw in HardwareNodes.Where(hw => (hw.States & ActiveFilter.Connected) == 0))
            {
                Submit(1, hw.Text + ": not connected");
            }
        }

        /// <summary>Reports each piece of hardware in error, with its error.</summary>
        public void CheckError(IDictionary<string, object> properties)
        {
            foreach (var hw in HardwareNodes.Where(hw => !string.IsNullOrEmpty(hw.Error)))
            {
                Submit(2, hw.Text + ": " + hw.Error);
            }
        }

        private void Submit(int code, string text)
        {
            var message = new BaseMessage(Severity.Error, DialogFormat.ShowInErrorList, 6, 0, code, PoName);
            message.AddParameter(text);
            new TLSMessageWrapper(6, 0, PoName).Submit(message);
        }
    }
}
