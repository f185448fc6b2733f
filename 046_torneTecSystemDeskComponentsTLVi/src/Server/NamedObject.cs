/*
 * Pairs a value of any type with a string name, both set once by the constructor and exposed
 * read-only.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public class NamedObject<T> : INamedObject
    {
        private string name;
        private T namedObject;

        public string Name { get { return name; } }
        public T Object { get { return namedObject; } }

        /// <summary>
        /// Neither argument is checked, so a null name or value is stored as given.
        /// </summary>
        public NamedObject(string name, T namedObject)
        {
            this.name = name;
            this.namedObject = namedObject;
        }
    }
}
