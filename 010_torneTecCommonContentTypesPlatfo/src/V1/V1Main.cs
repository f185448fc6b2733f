/// <summary>Contains the exposed factory, which is used to generate metamodel domain objects.</summary>
namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// Objects are created through the shared factory, which can be swapped at runtime.
    /// </summary>
    public class V1Main
    {
        /// <summary>The domain factory instance.</summary>
        private static torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation.V1Factory _factory = new Implementation.V1Factory();
        /// <summary>Gets or sets the domain factory instance.</summary>
        public static torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation.V1Factory Factory
        {
          get { return _factory; }
          // Assigning null restores a fresh default factory, so the getter never returns null.
          set
          {
              _factory = value;
              if (_factory == null)
              {
                  _factory = new Implementation.V1Factory();
              }
          }
        }
    }
}
