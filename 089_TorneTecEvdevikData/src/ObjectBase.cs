using System.Threading;

namespace TorneTec.Evdevik.Data
{
    /// <summary>
    /// An entity of the data model. Its values live in the data accessors, its links in the
    /// relation accessors.
    /// </summary>
    public interface IObjectBase
    {
    }

    /// <summary>
    /// Plain entity created by <see cref="DataAspect.CreateObject"/>.
    /// </summary>
    public class ObjectBase : IObjectBase
    {
        private static int s_Counter;

        public ObjectBase()
        {
            Number = Interlocked.Increment(ref s_Counter);
        }

        /// <summary>Running number, for diagnostics only.</summary>
        public int Number { get; }

        public override string ToString()
        {
            return "Object#" + Number;
        }
    }

    /// <summary>
    /// State of the running program, handed out by the access management.
    /// </summary>
    public interface IProgramState
    {
    }
}

namespace TorneTec.Evdevik.Data
{
    /// <summary>
    /// Manager of the public data model that an export hands its entities to.
    /// </summary>
    public interface IPublicDataModelManager
    {
    }
}
