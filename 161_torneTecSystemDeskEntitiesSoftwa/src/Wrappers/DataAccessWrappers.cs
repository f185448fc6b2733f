using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// What a row of a runnable's data access grid stands for: on a runnable (type) an access to an interface
    /// element (Data) or to an inter-runnable variable; on a runnable value an access to a variable (data
    /// element value) or to a parameter.
    /// </summary>
    public enum DataAccessType
    {
        Data,
        InterRunnableVariable,
        variable,
        parameter,
    }

    /// <summary>
    /// The grid texts of a data access kind: the access ("Explicit", "Implicit" or "Explicit, Implicit") and the
    /// direction ("Read" or "Write") that together make one DataAccessTypeEnum value.
    /// </summary>
    internal static class DataAccessTexts
    {
        public const string Explicit = "Explicit";
        public const string Implicit = "Implicit";
        public const string ExplicitImplicit = "Explicit, Implicit";
        public const string Read = "Read";
        public const string Write = "Write";

        public static string AccessOf(DataAccessTypeEnum kind)
        {
            switch (kind)
            {
                case DataAccessTypeEnum.ExplicitRead:
                case DataAccessTypeEnum.ExplicitWrite:
                    return Explicit;
                case DataAccessTypeEnum.ImplicitRead:
                case DataAccessTypeEnum.ImplicitWrite:
                    return Implicit;
                case DataAccessTypeEnum.ExplicitImplicitRead:
                case DataAccessTypeEnum.ExplicitImplicitWrite:
                    return ExplicitImplicit;
                default:
                    return string.Empty;
            }
        }

        public static bool IsWrite(DataAccessTypeEnum kind)
        {
            return kind == DataAccessTypeEnum.ExplicitWrite || kind == DataAccessTypeEnum.ImplicitWrite
                || kind == DataAccessTypeEnum.ExplicitImplicitWrite || kind == DataAccessTypeEnum.DataSendPointByArgument;
        }

        public static string DirectionOf(DataAccessTypeEnum kind)
        {
            return AccessOf(kind).Length == 0 ? string.Empty : (IsWrite(kind) ? Write : Read);
        }

        /// <summary>The kind of the access and direction texts; null for a pair no kind stands for.</summary>
        public static DataAccessTypeEnum? KindOf(string access, bool write)
        {
            switch (access)
            {
                case Explicit:
                    return write ? DataAccessTypeEnum.ExplicitWrite : DataAccessTypeEnum.ExplicitRead;
                case Implicit:
                    return write ? DataAccessTypeEnum.ImplicitWrite : DataAccessTypeEnum.ImplicitRead;
                case ExplicitImplicit:
                    return write ? DataAccessTypeEnum.ExplicitImplicitWrite : DataAccessTypeEnum.ExplicitImplicitRead;
                default:
                    return null;
            }
        }
    }

    public partial class DataAccessElementWrapper
    {
        private DataAccessDetail DataAccess
        {
            get { return EditableEntity as DataAccessDetail; }
        }

        private UsedInterRunnableVariableDetail VariableAccess
        {
            get { return EditableEntity as UsedInterRunnableVariableDetail; }
        }

        /// <summary>Data for an access to an interface element, InterRunnableVariable for one to a variable.</summary>
        public DataAccessType WrappedEntityType
        {
            get { return VariableAccess != null ? DataAccessType.InterRunnableVariable : DataAccessType.Data; }
        }

        /// <summary>The access detail of the row.</summary>
        public NamedEntity AccessedDetail
        {
            get { return EditableEntity; }
        }

        /// <summary>The interface element or inter-runnable variable the row accesses (null when it is gone).</summary>
        public object AccessedElement
        {
            get
            {
                if (DataAccess != null)
                {
                    return DataAccess.AssociatedInterfaceElement != null && DataAccess.AssociatedInterfaceElement.IsAlive
                        ? DataAccess.AssociatedInterfaceElementTarget
                        : null;
                }

                return VariableAccess != null && VariableAccess.AssociatedVariable != null && VariableAccess.AssociatedVariable.IsAlive
                    ? VariableAccess.AssociatedVariableTarget
                    : null;
            }
        }

        /// <summary>The access of a data access ("Explicit", "Implicit", "Explicit, Implicit"); setting it keeps the direction.</summary>
        public string Access
        {
            get { return DataAccess == null ? string.Empty : DataAccessTexts.AccessOf(DataAccess.AccessType); }
            set
            {
                if (DataAccess == null)
                {
                    return;
                }

                DataAccessTypeEnum? kind = DataAccessTexts.KindOf(value, DataAccessTexts.IsWrite(DataAccess.AccessType));
                HandleErrorProvider(kind.HasValue && DataAccess.TrySetAccessType(kind.Value), "Access");
            }
        }

        /// <summary>The direction ("Read", "Write"); for a variable access the one it is set to, for a data access the one of its kind.</summary>
        public string Direction
        {
            get
            {
                if (VariableAccess != null)
                {
                    return VariableAccess.AccessType == VariableAccessType.Write ? DataAccessTexts.Write : DataAccessTexts.Read;
                }

                return DataAccess == null ? string.Empty : DataAccessTexts.DirectionOf(DataAccess.AccessType);
            }
            set
            {
                if (VariableAccess != null)
                {
                    // A variable access is either read or write; "Read, Write" stands for no single access.
                    bool known = value == DataAccessTexts.Read || value == DataAccessTexts.Write;
                    if (known)
                    {
                        VariableAccess.AccessTypeGui = value == DataAccessTexts.Write ? VariableAccessType.Write : VariableAccessType.Read;
                    }

                    HandleErrorProvider(known, "Direction");
                }
                else if (DataAccess != null)
                {
                    DataAccessTypeEnum? kind = DataAccessTexts.KindOf(DataAccessTexts.AccessOf(DataAccess.AccessType), value == DataAccessTexts.Write);
                    HandleErrorProvider(kind.HasValue && DataAccess.TrySetAccessType(kind.Value), "Direction");
                }
            }
        }
    }

    public partial class DataAccessDetailValueEntityWrapper
    {
        /// <summary>A data access detail value accesses a variable (a data element value).</summary>
        public DataAccessType WrappedEntityType
        {
            get { return DataAccessType.variable; }
        }

        /// <summary>The element value the access is to.</summary>
        public object AccessedElement
        {
            get { return EditableEntity.AssociatedInterfaceElement; }
        }

        public string Access
        {
            get { return DataAccessTexts.AccessOf(EditableEntity.AccessType); }
            set
            {
                DataAccessTypeEnum? kind = DataAccessTexts.KindOf(value, DataAccessTexts.IsWrite(EditableEntity.AccessType));
                HandleErrorProvider(kind.HasValue && EditableEntity.TrySetAccessType(kind.Value), "Access");
            }
        }

        public string Direction
        {
            get { return DataAccessTexts.DirectionOf(EditableEntity.AccessType); }
            set
            {
                DataAccessTypeEnum? kind = DataAccessTexts.KindOf(DataAccessTexts.AccessOf(EditableEntity.AccessType), value == DataAccessTexts.Write);
                HandleErrorProvider(kind.HasValue && EditableEntity.TrySetAccessType(kind.Value), "Direction");
            }
        }
    }
}
