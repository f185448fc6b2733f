namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>The value of one parameter or reference (upper multiplicity one) of a container.</summary>
    public class Parameter<T> : IParameter<T>
    {
        private T value;

        public Parameter(IContainerHome parent, string name)
        {
            this.Parent = parent;
            this.Name = name;
        }

        public IContainerHome Parent { get; }

        public string Name { get; }

        /// <summary>True once a value was set.</summary>
        public bool IsSet { get; private set; }

        public T GetValue()
        {
            return value;
        }

        public void SetValue(T value)
        {
            this.value = value;
            this.IsSet = true;
        }

        public override string ToString()
        {
            return Name + " = " + value;
        }
    }
}
