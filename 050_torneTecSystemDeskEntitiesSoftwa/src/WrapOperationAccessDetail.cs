/*
 * Exposes an operation access detail as name, access type, timeout and description. The operation
 * part is resolved once in the constructor when the associated operation link is alive. Name and
 * description go through that part, while access type and timeout read and write the detail
 * directly.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  internal class WrapOperationAccessDetail
  {
    // Field Declarations
    private OperationAccessDetail operationAccessDetail;
    private OperationPart operationPart;

    /// <summary>
    /// Initializes a new instance of the WrapOperationAccessDetail class.
    /// </summary>
    public WrapOperationAccessDetail(OperationAccessDetail entity)
    {
      this.operationAccessDetail = entity;
      // If the link is not alive the part stays null, and name and description fall back to the
      // placeholder text and an empty string.
      if (this.operationAccessDetail.AssociatedOperation.IsAlive)
      {
        this.operationPart = this.operationAccessDetail.AssociatedOperationTarget.
          OperationEntityPartTarget;
      }
    }

    /// <summary>
    /// Extraction of OperationName.
    /// </summary>
    public string NameGui
    {
      get
      {
        if (this.operationPart != null)
        {
          return (this.operationPart.NameGui);
        }

        return (Properties.EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
      }
    }

    /// <summary>
    /// Extraction of Access Type.
    /// </summary>
    public string AccessType
    {
      set
      {
        // Only the exact text "Synchronous" selects synchronous access; any other string,
        // including null or empty, sets Asynchronous.
        if (value == OperationAccessTypeEnum.Synchronous.ToString())
        {
          this.operationAccessDetail.AccessTypeGui = OperationAccessTypeEnum.Synchronous;
        }
        else
        {
          this.operationAccessDetail.AccessTypeGui = OperationAccessTypeEnum.Asynchronous;
        }
      }

      get
      {
        // Returns the enum name, so the getter and setter round-trip through the same text.
        return (this.operationAccessDetail.AccessTypeGui.ToString());
      }
    }

    /// <summary>
    /// Extraction of Time out.
    /// </summary>
    public double Timeout
    {
      set
      {
        // The timeout is passed through unchanged, with no range check here.
        this.operationAccessDetail.TimeoutGui = value;
      }

      get
      {
        return (this.operationAccessDetail.TimeoutGui);
      }
    }

    /// <summary>
    /// Extraction of Description.
    /// </summary>
    public string WrapDescription
    {
      get
      {
        if (this.operationPart != null)
        {
          return (this.operationPart.DescriptionGui);
        }

        return string.Empty;
      }

      set
      {
        // Like the getter, this checks for a null operation part.
        if (this.operationPart != null)
        {
          this.operationPart.DescriptionGui = value;
        }
      }
    }
  }
}
