using torneTec.SystemDesk.Components.Pool.Properties;
namespace torneTec.SystemDesk.Components.Pool.Internal
{
  internal enum ProjectState
  {
    Open = 0,     /* Project is open, but unchanged since the last save */
    Closed = 1,   /* Project is closed                                 */
    Saved = 2,    /* Project is open, and data changed since last save */
  }
}
