/*
 * Keeps this format version's XML namespace in a static field shared by all instances; the
 * instance methods set and read it for IXmlFormatHelpers.
 */
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
  public class XmlFormatHelpers: IXmlFormatHelpers
  {
    static private string _namespaceUrl;
    static public string NamespaceUrl
    {
      get
      {
        // Null, also after assigning null, yields the built-in default namespace.
        if (_namespaceUrl== null)
        {
          return  "http://www.tornetec.com/xml/PlatformDescription/V1";
        }
        return _namespaceUrl;
      }
      set
      {
        _namespaceUrl = value;
      }
    }

    public void SetNamespaceUrl(string namespaceUrl)
    {
      NamespaceUrl = namespaceUrl;
    }
    public string GetNamespaceUrl()
    {
      return NamespaceUrl;
    }

  }
}
