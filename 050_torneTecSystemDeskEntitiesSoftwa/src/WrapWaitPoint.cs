/*
 * Wraps a wait point for display, building on EntityBaseWrapper, whose columnValues table holds
 * the name set here. It lists the trigger events as one comma-separated string and shows the name.
 * Timeout and description pass straight through to the entity.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System.Text;
  using System.ComponentModel;
  using System.Windows.Forms;
  using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  internal class WrapWaitPoint : EntityBaseWrapper
  {
    // Fields
    private WaitPoint waitPoint;

    /// <summary>
    /// Initializes a new instance of the WrapWaitPoint class.
    /// </summary>
    /// <param name="entity">Entity of WaitPoint</param>
    public WrapWaitPoint(WaitPoint entity) : base(entity)
    {
      this.waitPoint = entity;
    }

    /// <summary>
    /// Extraction of RTEEvents.
    /// </summary>
    public string RTEEvents
    {
      get
      {
        StringBuilder sb = new StringBuilder();
        // Skips dead references and targets that are not RteEvent, and follows each kept name with
        // ", ".
        for (int sbCount = 0; sbCount < this.waitPoint.TriggerEventsGui.Count; sbCount++)
        {
          if (this.waitPoint.TriggerEventsGui[sbCount].IsAlive)
          {
            RteEvent rteevent = this.waitPoint.TriggerEventsGui[sbCount].Target as RteEvent;
            if (rteevent != null)
            {
              sb.Append(rteevent.NameGui);
              sb.Append(", ");
            }
          }
        }

        // Drops the trailing separator, so "A, B, " becomes "A, B". With no events the string
        // stays empty.
        if (sb.Length > 0 && sb[sb.Length - 2] == ',')
        {
          sb.Remove(sb.Length - 2, 2);
        }

        return (sb.ToString());
      }
    }

    /// <summary>
    /// Extraction of WaitPointName.
    /// </summary>
    public string NameGui
    {
      get
      {
        string waitPointName = string.Empty;
        IDataErrorInfo errorInfo = this.waitPoint;

        // When the entity reports an error for NameGui, the value stored under NameGui in
        // columnValues is shown instead of the entity's name, so the rejected entry stays visible.
        // The cast gives null if that stored value is not a string.
        if (errorInfo != null && !string.IsNullOrEmpty(errorInfo["NameGui"]))
        {
          waitPointName = (this.columnValues["NameGui"]) as string;
        }
        else
        {
          waitPointName = this.waitPoint.NameGui;
        }

        return (waitPointName);
      }

      set
      {
        // Writes both places so the getter finds the value whichever branch it takes.
        this.waitPoint.NameGui = value;
        this.columnValues["NameGui"] = value;
      }
    }

    /// <summary>
    /// Extraction of Timeout.
    /// </summary>
    public double Timeout
    {
      get
      {
        return (this.waitPoint.TimeoutGui);
      }

      set
      {
        this.waitPoint.TimeoutGui = value;
      }
    }

    /// <summary>
    /// Extraction of Description.
    /// </summary>
    public string WrapDescription
    {
      get
      {
        return (this.waitPoint.DescriptionGui);
      }

      set
      {
        this.waitPoint.DescriptionGui = value;
      }
    }
  }
}
