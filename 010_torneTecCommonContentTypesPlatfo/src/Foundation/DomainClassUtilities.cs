/*
 * Holds one process-wide switch, DisableFacetChecking, in a static field that starts false and is
 * shared everywhere.
 */
namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  public class DomainClassUtilities
  {
    private static bool _disableFacetChecking = false;
    public static bool DisableFacetChecking
    {
      get
      {
        return _disableFacetChecking;
      }
      set
      {
        _disableFacetChecking = value;
      }
    }
  }
}
