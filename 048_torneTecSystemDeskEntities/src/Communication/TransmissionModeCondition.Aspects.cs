using System.ComponentModel.Design;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

#region Custom Code preserved by Build

namespace torneTec.SystemDesk.Entities.Communication
{
}

#endregion
