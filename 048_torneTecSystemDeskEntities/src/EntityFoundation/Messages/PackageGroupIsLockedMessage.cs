using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that a package group is locked.
    /// </summary>
    public class PackageGroupIsLockedMessage: RawMessage
    {
        /// <summary>
        /// Constructs a message about PackageGroupIsLockedException
        /// </summary>
        public PackageGroupIsLockedMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1075 is the plain locked-group code; the move and remove cases use 1076,
            // 1077 and 1074.
            MessageCode = 1075;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }

    /// <summary>
    /// Class for messages indicating an attempt to perform a package storage level operation on a not existing property.
    /// </summary>
    public class PropertyNotAvailableMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about the exception arised by the PropertyNotAvailableHandler
        /// </summary>
        public PropertyNotAvailableMessage(string propertyName)
            : base(Severity.Error)
        {
            // This class shares its summary with PropertyNotAvailableErrorMessage, but it uses
            // code 1065 and takes only the property name.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // This code must not be confused with 1000 in the class below.
            MessageCode = 1065;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            AddParameter(propertyName);
        }
    }

    /// <summary>
    /// Class for messages indicating an attempt to perform a package storage level operation on a not existing property.
    /// </summary>
    public class PropertyNotAvailableErrorMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about the exception arised by the PropertyNotAvailableHandler
        /// </summary>
        public PropertyNotAvailableErrorMessage(string PropertyName,string EntityKind)
            : base(Severity.Error)
        {
            // This class takes the entity kind in addition to the property name, and it uses code
            // 1000, not 1065.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1000;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // The property name is added before the entity kind, and the values are supplied in
            // that order.
            AddParameter(PropertyName);
            AddParameter(EntityKind);
        }
    }
}
