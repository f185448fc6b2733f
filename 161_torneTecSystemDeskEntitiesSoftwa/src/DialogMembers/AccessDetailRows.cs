using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>A row of a runnable's exclusive area grid: the area and how the runnable uses it.</summary>
    public partial class UsedExclusiveAreaDetailEntityWrapper
    {
        /// <summary>The grid's text for an area the runnable may enter (can enter).</summary>
        public const string UsesString = "Uses";

        /// <summary>The grid's text for an area the runnable runs in completely (runs inside).</summary>
        public const string RunsInString = "Runs In";

        public string Name
        {
            get { return EditableEntity.AssociatedExclusiveAreaTarget == null ? string.Empty : EditableEntity.AssociatedExclusiveAreaTarget.Name; }
        }

        public string Description
        {
            get { return EditableEntity.AssociatedExclusiveAreaTarget == null ? string.Empty : EditableEntity.AssociatedExclusiveAreaTarget.Description; }
        }

        /// <summary>
        /// The usage as the grid shows it: "Uses" for an area the runnable can enter, "Runs In" for one it runs
        /// inside. Set from those texts or from a usage name; an unknown text is recorded as rejected.
        /// </summary>
        public string Type
        {
            get
            {
                switch (EditableEntity.UsageType)
                {
                    case ExclusiveAreaUsageEnum.CanEnter:
                        return UsesString;
                    case ExclusiveAreaUsageEnum.Within:
                        return RunsInString;
                    default:
                        return EditableEntity.UsageType.ToString();
                }
            }

            set
            {
                string key = (value ?? string.Empty).Replace(" ", string.Empty);
                ExclusiveAreaUsageEnum usage;
                bool known = true;
                if (string.Equals(key, "Uses", StringComparison.OrdinalIgnoreCase))
                {
                    usage = ExclusiveAreaUsageEnum.CanEnter;
                }
                else if (string.Equals(key, "RunsIn", StringComparison.OrdinalIgnoreCase))
                {
                    usage = ExclusiveAreaUsageEnum.Within;
                }
                else
                {
                    known = Enum.TryParse(key, true, out usage);
                }

                HandleErrorProvider(known && EditableEntity.TrySetUsageType(usage), "Type");
            }
        }
    }

    /// <summary>A row of a runnable's operation grid (older model generation).</summary>
    public partial class OperationAccessDetailEntityWrapper
    {
        /// <summary>How the operation is invoked, as text; a text naming asynchronous invocation selects it, any other synchronous.</summary>
        public string Invocation
        {
            get { return EditableEntity.AccessType.ToString(); }
            set
            {
                EditableEntity.AccessType = OperationInvocation.Parse(value);
                OnPropertyChanged("Invocation");
            }
        }
    }

    /// <summary>A row of a runnable value's operation grid.</summary>
    public partial class OperationAccessDetailValueEntityWrapper
    {
        /// <summary>How the operation is invoked, as text; a text naming asynchronous invocation selects it, any other synchronous.</summary>
        public string Invocation
        {
            get { return EditableEntity.AccessType.ToString(); }
            set
            {
                EditableEntity.AccessType = OperationInvocation.Parse(value);
                OnPropertyChanged("Invocation");
            }
        }
    }

    /// <summary>Reads an invocation text of either dialog generation ("Asynchronous", "invokesAsynchronously", ...).</summary>
    internal static class OperationInvocation
    {
        public static OperationAccessTypeEnum Parse(string text)
        {
            return text != null && text.IndexOf("asynchron", StringComparison.OrdinalIgnoreCase) >= 0
                ? OperationAccessTypeEnum.Asynchronous
                : OperationAccessTypeEnum.Synchronous;
        }
    }
}
