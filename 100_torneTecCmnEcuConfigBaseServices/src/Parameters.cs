using System.Collections.ObjectModel;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>The values of one parameter or reference with upper multiplicity above one.</summary>
    public class Parameters<T> : Collection<T>, IParameters<T>
    {
        public Parameters(IContainerHome parent, string name, bool optional)
        {
            this.Parent = parent;
            this.Name = name;
            this.Optional = optional;
        }

        public IContainerHome Parent { get; }

        public string Name { get; }

        public bool Optional { get; }
    }
}
