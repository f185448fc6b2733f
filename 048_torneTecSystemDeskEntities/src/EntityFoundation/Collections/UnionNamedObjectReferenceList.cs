using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties;



namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Union of UnionObjectReferenceList to be used instad of UnionObjectReferenceList.
    /// 
    /// The reason for this class is the issue of the WO.ManageTask to create the Members for 
    /// a union list which expects a certain type to be used to create the members.
    /// </summary>
    public class UnionNamedObjectReferenceList : UnionObjectReferenceList { 
}
}
