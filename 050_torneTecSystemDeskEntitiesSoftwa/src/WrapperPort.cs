/*
 * Adapts one assembly port to a grid row, exposing its icon, name, interface names and description
 * as plain properties. Name and description write through to the port. The name is also kept in
 * columnValues so that a value the port reports an error for can still be shown.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// This class wraps the AssemblyPortPart.
  /// Because the SoftwareSystem entities contain none standard types, it is necessary to wrap this
  /// entity classes to get the entities into a generic data grid.
  /// </summary>
  internal class WrapperPort : EntityFoundation.Presentation.CommonControls.EntityBaseWrapper
  {
    private AssemblyPortPart assemblyPortPart;
    /// <summary>
    /// Per-wrapper image list; its single entry, the port's ActualImage at 16×16 with magenta as
    /// the transparent colour, is what WrapImage returns.
    /// </summary>
    private ImageList iConList = new ImageList();

    public WrapperPort(AssemblyPortPart entity)
      : base(entity)
    {
      assemblyPortPart = entity;
      if (iConList.Images.Count == 0)
      {
        iConList.TransparentColor = Color.Magenta;
        iConList.ImageSize = new Size(16, 16);
        iConList.Images.Add(assemblyPortPart.ActualImage);
      }
    }

    public Image WrapImage
    {
      get
      {
        return iConList.Images[0];
      }
    }

    public string NameGui
    {
      get
      {  // necessary for error provider checks
	      string name = string.Empty;
	      IDataErrorInfo iData = assemblyPortPart as IDataErrorInfo;
	      // When the port reports an error for NameGui, the value last set through this wrapper is
	      // read from columnValues instead of the port's name, so the entered text stays visible
	      // while the error is shown.
	      if (iData != null && !string.IsNullOrEmpty(iData["NameGui"]))
	      {
		name = columnValues["NameGui"] as string;
	      }
	      else
	      {
		name = assemblyPortPart.NameGui;
	      }

	      return name;
      }

      set
      {
        assemblyPortPart.NameGui = value;
	columnValues["NameGui"] = value;
      }
    }

    public string WrapInterfaces
    {
      get
      {
        // A port with no entity type shows an empty interface cell.
        if (assemblyPortPart.PortEntityType == null)
        {
          return string.Empty;
        }
        string ifaces = string.Empty;

        if (assemblyPortPart != null && assemblyPortPart.ClientServerInterfaces != null)
        {

          foreach (InterfacePart interfacePart in assemblyPortPart.Interfaces)
          {
            ifaces = ifaces + interfacePart.NameGui + ",";
          }
        }


        // Strips the trailing comma: names A and B build "A,B," and return "A,B".
        if (!string.IsNullOrEmpty(ifaces) && ifaces.Length > 0)
        {
          ifaces = ifaces.Substring(0, ifaces.Length - 1);
        }

        return ifaces;
      }
    }

    public string WrapDescription
    {
      get
      {
        return assemblyPortPart.DescriptionGui;
      }
      set
      {
        assemblyPortPart.DescriptionGui = value;
      }
    }
  }
}
