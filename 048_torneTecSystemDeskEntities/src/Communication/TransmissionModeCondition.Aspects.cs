using System.ComponentModel.Design;
using torneTec.SystemDesk.Entities.EntityFoundation.Aspects;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Navigation;
using torneTec.SystemDesk.Entities.EntityFoundation.Serialization;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using PostSharp.Aspects;

#region Custom Code preserved by Build

namespace torneTec.SystemDesk.Entities.Communication
{
}

#endregion
