using TorneTec.Evdevik.Data;

namespace torneTec.PlatformManagement.Foundation.DataAccessors
{
    /// <summary>The values of the platform management data model's entities (platforms, processor boards, cores).</summary>
    public static class DataAccessors
    {
        /// <summary>The entity's name (platform, board or core name).</summary>
        public static readonly DataAccessor<string> Name = new DataAccessor<string>("Name");

        /// <summary>The processor name the user gave a core.</summary>
        public static readonly DataAccessor<string> ProcessorName = new DataAccessor<string>("ProcessorName");

        /// <summary>The entity's type ("ProcessorBoard", "Core" or the platform type).</summary>
        public static readonly DataAccessor<string> Type = new DataAccessor<string>("Type");
    }

    /// <summary>The processor name accessor, asked whether an entity's processor name may be set.</summary>
    public class DaProcessorName : TorneTec.Evdevik.Data.Helpers.DataAccessor.DecoratorDataAccessor<string>
    {
        public DaProcessorName()
            : base(DataAccessors.ProcessorName)
        {
        }

        public bool IsSettable(IObjectBase entity)
        {
            return SettableFunction.Apply(entity).IsTrue;
        }
    }
}
