/*
 * Presents one access entry, either a data access detail or a used inter-runnable variable detail,
 * as flat text and image properties: name, image, access type, direction, data type and
 * description. Getters try the data interface element part resolved in the constructor first, then
 * the variable's target, then a placeholder resource. Access type and direction are kept as two
 * string fields. The WrapAccessType getter splits the enum name into them, and WrapDirection and
 * both setters later read what that getter left behind. The access type getter therefore has to
 * run before those members give meaningful results.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Text.RegularExpressions;
  using DevExpress.XtraGrid.Columns;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
  /// <summary>
  /// Each constructor fills only one of the two wrapped entities, so every member branches on which
  /// one is non-null.
  /// </summary>
  internal class WrapDataAccessDetail
  {
    // Field Declarations
    private DataAccessDetail dataAccessDetail;
    private UsedInterRunnableVariableDetail interrunnableVariableDetail;
    /// <summary>
    /// Resolved once in the constructor and null when the detail or its links are missing. A null
    /// here sends getters to the variable branch or to the fallback values.
    /// </summary>
    private DataInterfaceElementPart dataInterfaceElementPart;
    /// <summary>
    /// Hold the two halves of the split enum name, for example "Explicit" and "Read". Both become
    /// null for an enum value that is not matched.
    /// </summary>
    private string accessType;
    private string direction;

    /// <summary>
    /// Initializes a new instance of the WrapDataAccessDetail class.
    /// </summary>
    public WrapDataAccessDetail(DataAccessDetail entity)
    {
      this.dataAccessDetail = entity;
      // The part is taken only when the detail exists and both the GUI link and the target's
      // entity part link are alive; otherwise it stays null.
      if (this.dataAccessDetail != null &&
        this.dataAccessDetail.AssociatedInterfaceElementGui.IsAlive &&
        this.dataAccessDetail.AssociatedInterfaceElementTarget.
        DataInterfaceElementEntityPart.IsAlive)
      {
        // The explicit cast throws if the target of the entity part is not a
        // DataInterfaceElementPart.
        this.dataInterfaceElementPart = (DataInterfaceElementPart)this.dataAccessDetail.
          AssociatedInterfaceElementTarget.DataInterfaceElementEntityPartTarget;
      }
    }

    /// <summary>
    /// Initializes a new instance of the WrapDataAccessDetail class.
    /// </summary>
    public WrapDataAccessDetail(UsedInterRunnableVariableDetail entity)
    {
      this.interrunnableVariableDetail = entity;
    }

    /// <summary>
    /// Extraction of data name and image
    /// </summary>
    public System.Drawing.Image WrapImage
    {
      get
      {
        // A new list is built on every read. The image is added and read back from it, so the
        // result comes out at the list's 16×16 size with magenta as its transparent colour.
        ImageList wrapImgList = new ImageList();
        wrapImgList.TransparentColor = Color.Magenta;
        wrapImgList.ImageSize = new Size(16, 16);
        // When the part exists but has no image, neither return is reached. The code then falls to
        // the not-available image rather than trying the variable.
        if (this.dataInterfaceElementPart != null)
        {
          if (this.dataInterfaceElementPart.ActualImage != null)
          {
            wrapImgList.Images.Add(this.dataInterfaceElementPart.ActualImage);
            return (wrapImgList.Images[0]);
          }
        }
        else if (this.interrunnableVariableDetail != null &&
          this.interrunnableVariableDetail.CheckGetAssociatedVariable() &&
          this.interrunnableVariableDetail.AssociatedVariable.CheckGetTarget() &&
          this.interrunnableVariableDetail.AssociatedVariableTarget != null &&
          this.interrunnableVariableDetail.AssociatedVariableTarget.ActualImage != null)
        {
          // The variable branch needs every link in the chain to resolve, and each one is checked
          // before the next is read.
          wrapImgList.Images.Add(this.interrunnableVariableDetail.AssociatedVariableTarget.ActualImage);
          return (wrapImgList.Images[0]);
        }

        wrapImgList.Images.Add(Properties.EntitiesSoftwareSystemsPresentationResources.ElementNotAvailableImage);
        return (wrapImgList.Images[0]);
      }
    }

    /// <summary>
    /// Extraction of variable name.
    /// </summary>
    public string WrapName
    {
      get
      {
        // The interface part wins over the variable. With neither, the placeholder resource text
        // is shown instead of an empty name.
        if (this.dataInterfaceElementPart != null)
        {
          return (this.dataInterfaceElementPart.NameGui);
        }
        else if (this.interrunnableVariableDetail != null &&
          this.interrunnableVariableDetail.AssociatedVariable.IsAlive)
        {
          return (this.interrunnableVariableDetail.AssociatedVariableTarget.NameGui);
        }

        return (Properties.EntitiesSoftwareSystemsPresentationResources.ReferenceObjectNotAvailable);
      }
    }

    /// <summary>
    /// Extraction of data AccessType.
    /// </summary>
    public string WrapAccessType
    {
      get
      {
        if (this.dataAccessDetail != null)
        {
          // Recomputes both fields from the current enum on every read; for example, ExplicitWrite
          // gives "Explicit" and "Write". Only the access type half is returned here.
          this.AccessTypeToGrid(this.dataAccessDetail.AccessTypeGui);
          return (this.accessType);
        }
        else if (this.interrunnableVariableDetail.AssociatedVariable.IsAlive)
        {
          // For a variable, the communication approach enum name is shown and stored as the access
          // type, which InterRunnableVariableAccessType later puts in front of the direction.
          this.accessType = this.interrunnableVariableDetail.AssociatedVariableTarget.CommunicationApproach.ToString();
          return (this.accessType);
        }

        return (string.Empty);
      }

      set
      {
        // Only a data access detail can be changed through this setter; for a variable it does
        // nothing.
        if (this.dataAccessDetail != null)
        {
          this.DataAccessType(value);
        }
      }
    }

    private void DataAccessType(string accessType)
    {
      // Lowercases the stored direction so the key matches the cases. For example, "Implicit" with
      // "Write" becomes "Implicitwrite" and sets ImplicitWrite.
      this.direction = this.direction.ToLower();
      switch (accessType + this.direction)
      {
        case "Explicitread":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ExplicitRead;
          return;
        case "Explicitwrite":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ExplicitWrite;
          return;
        case "Implicitread":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ImplicitRead;
          return;
        case "Implicitwrite":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ImplicitWrite;
          return;
        // The receive and send cases cover a direction already renamed by ExtractingDirection, and
        // map back to read and write. Any other combination leaves the entity unchanged.
        case "Explicitreceive":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ExplicitRead;
          return;
        case "Explicitsend":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ExplicitWrite;
          return;
        case "Implicitreceive":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ImplicitRead;
          return;
        case "Implicitsend":
          this.dataAccessDetail.AccessTypeGui = DataAccessTypeEnum.ImplicitWrite;
          return;
      }
    }

    private void AccessTypeToGrid(DataAccessTypeEnum parseAccessType)
    {
      switch (parseAccessType.ToString())
      {
        case "ExplicitRead":
          // Regex.Split keeps the captured group, so "ExplicitRead" splits into "", "Explicit" and
          // "Read". Index 1 becomes the access type and index 2 the direction.
          Regex readRegexStr = new Regex("(Explicit)");
          string[] readquoteSplit = readRegexStr.Split(parseAccessType.ToString());
          this.accessType = readquoteSplit[1];
          this.direction = readquoteSplit[2];
          break;
        case "ExplicitWrite":
          Regex writeRegexStr = new Regex("(Explicit)");
          string[] writequoteSplit = writeRegexStr.Split(parseAccessType.ToString());
          this.accessType = writequoteSplit[1];
          this.direction = writequoteSplit[2];
          break;
        case "ImplicitRead":
          Regex implicitReadRegexStr = new Regex("(Implicit)");
          string[] implicitReadquoteSplit = implicitReadRegexStr.Split(parseAccessType.ToString());
          this.accessType = implicitReadquoteSplit[1];
          this.direction = implicitReadquoteSplit[2];
          break;
        case "ImplicitWrite":
          Regex implicitWriteRegexStr = new Regex("(Implicit)");
          string[] implicitWritequoteSplit = implicitWriteRegexStr.Split(parseAccessType.ToString());
          this.accessType = implicitWritequoteSplit[1];
          this.direction = implicitWritequoteSplit[2];
          break;
        // Any other enum name clears both fields.
        default:
          this.accessType = null;
          this.direction = null;
          break;
      }
    }

    private void InterRunnableVariableAccessType(string direction)
    {
      // Joins the stored access type with the direction passed in, e.g. "Explicit" + "write".
      // Explicit and implicit both collapse to the variable's plain Read or Write, and unmatched
      // text is ignored.
      switch (this.accessType + direction)
      {
        case "Explicitread":
          this.interrunnableVariableDetail.AccessTypeGui = VariableAccessType.Read;
          break;
        case "Explicitwrite":
          this.interrunnableVariableDetail.AccessTypeGui = VariableAccessType.Write;
          break;
        case "Implicitread":
          this.interrunnableVariableDetail.AccessTypeGui = VariableAccessType.Read;
          break;
        case "Implicitwrite":
          this.interrunnableVariableDetail.AccessTypeGui = VariableAccessType.Write;
          break;
      }
    }

    /// <summary>
    /// Extraction of data direction.
    /// </summary>
    public string WrapDirection
    {
      get
      {
        PortDataInterfaceElement portDataInterfaceElement = null;
        if (this.dataAccessDetail != null && this.dataAccessDetail.AssociatedInterfaceElement.IsAlive)
        {
          portDataInterfaceElement = this.dataAccessDetail.AssociatedInterfaceElementTarget;
        }

        if (portDataInterfaceElement != null)
        {
          // For a PortDataElement the stored direction is returned lowercase as read or write.
          // Other port elements get it renamed to receive or send.
          if (portDataInterfaceElement is PortDataElement)
          {
            return (this.direction.ToLower());
          }

          // ExtractingDirection overwrites the field itself, so the stored direction stays receive
          // or send until the access type getter runs again.
          this.ExtractingDirection();
          return (this.direction);
        }
        else if (this.interrunnableVariableDetail != null)
        {
          // A variable's direction comes from its own access type enum, lowercased; for example,
          // Read gives "read".
          return (this.interrunnableVariableDetail.AccessTypeGui.ToString().ToLower());
        }

        return (string.Empty);
      }

      set
      {
        // Only variables accept a direction here. The value is combined with the access type
        // stored by the last WrapAccessType read.
        if (this.interrunnableVariableDetail != null)
        {
          this.InterRunnableVariableAccessType(value);
        }
      }
    }

    private void ExtractingDirection()
    {
      // Lowercasing first lets "Read" and "read" both match. Directions that match no case are
      // kept in lowercase.
      this.direction = this.direction.ToLower();
      switch (this.direction)
      {
        case "read":
          this.direction = "receive";
          break;

        case "write":
          this.direction = "send";
          break;
      }
    }

    /// <summary>
    /// Extraction of data datatype.
    /// </summary>
    public string WrapDataType
    {
      get
      {
        // A part whose data type is missing or unnamed returns empty rather than trying the
        // variable.
        if (this.dataInterfaceElementPart != null)
        {
          if (this.dataInterfaceElementPart.DataTypeGui != null &&
            this.dataInterfaceElementPart.DataTypeGui.CheckGetName())
          {
            return (this.dataInterfaceElementPart.DataTypeGui.NameGui);
          }
        }
        else if (this.interrunnableVariableDetail != null &&
          this.interrunnableVariableDetail.AssociatedVariable.IsAlive &&
          this.interrunnableVariableDetail.AssociatedVariableTarget.DataType != null &&
          this.interrunnableVariableDetail.AssociatedVariableTarget.DataType.CheckGetName())
        {
          // The variable branch reads the name from the data type's entity type, not from the data
          // type reference itself.
          return (this.interrunnableVariableDetail.AssociatedVariableTarget.DataType.DataTypeEntityType.NameGui);
        }

        return (string.Empty);
      }
    }

    /// <summary>
    /// Extraction of data Description.
    /// </summary>
    public string WrapDescription
    {
      get
      {
        if (this.dataInterfaceElementPart != null)
        {
          return (this.dataInterfaceElementPart.DescriptionGui);
        }
        else if (this.interrunnableVariableDetail != null &&
          this.interrunnableVariableDetail.AssociatedVariable.IsAlive)
        {
          return (this.interrunnableVariableDetail.AssociatedVariableTarget.DescriptionGui);
        }

        return (string.Empty);
      }

      set
      {
        // Writes go to the same object the getter reads: the part first, otherwise the variable's
        // target while its link is alive.
        if (this.dataInterfaceElementPart != null)
        {
          this.dataInterfaceElementPart.DescriptionGui = value;
        }
        else if (this.interrunnableVariableDetail.AssociatedVariable.IsAlive)
        {
          this.interrunnableVariableDetail.AssociatedVariableTarget.DescriptionGui = value;
        }
      }
    }

    /// <summary>
    /// Property DataAccessDetail.
    /// </summary>
    public DataAccessDetail DataAccessDetail
    {
      get
      {
        return (this.dataAccessDetail);
      }
    }

    /// <summary>
    /// Property InterrunnableVariableDetail.
    /// </summary>
    public UsedInterRunnableVariableDetail InterrunnableVariableDetail
    {
      get
      {
        return (this.interrunnableVariableDetail);
      }
    }
  }
}
