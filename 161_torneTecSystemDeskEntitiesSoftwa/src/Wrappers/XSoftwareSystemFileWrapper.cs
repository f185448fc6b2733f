/*
 * Wraps an XSoftwareSystemFile in a BaseEntityWrapper subtype, with the constructor passing the
 * file to the base. The implicit conversion maps null to null and any other file to a new wrapper,
 * so each conversion yields a distinct object.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over XSoftwareSystemFile for its property dialog.</summary>
    public partial class XSoftwareSystemFileWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile>
    {
        public XSoftwareSystemFileWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile entity)
            : base(entity)
        {
        }

        public static implicit operator XSoftwareSystemFileWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.XSoftwareSystemFile entity)
        {
            return entity == null ? null : new XSoftwareSystemFileWrapper(entity);
        }
    }
}
