namespace torneTec.Common.VariableFramework.A2LConverter
{
    /// <summary>
    /// Converts A2L files into variable descriptions through the A2L parser it is given.
    /// </summary>
    public interface IA2LConverter
    {
    }

    public class A2LConverter : IA2LConverter
    {
        private readonly A2LParser.IA2LParser parser;

        public A2LConverter(A2LParser.IA2LParser parser)
        {
            this.parser = parser;
        }
    }
}
