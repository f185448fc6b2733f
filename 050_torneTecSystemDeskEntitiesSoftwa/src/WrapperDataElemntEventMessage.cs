/*
 * A read-only wrapper around a DataInterfaceElementPart that turns its GUI properties into
 * strings, using an empty string where a value is missing. It also produces a 16x16 icon from the
 * element's current image. Every property reads through the dataInterfaceElement field, which
 * WrapDataInterfaceHide can replace.
 */
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation 
{
	public class WrapperDataElemntEventMessage : EntityBaseWrapper
  {
		DataInterfaceElementPart dataInterfaceElement;

    public WrapperDataElemntEventMessage(DataInterfaceElementPart entity) : base(entity)
    {
      dataInterfaceElement = entity;
			string nameGui = dataInterfaceElement.NameGui;
    }

    public Image Image
    {
       get
      {
        // Each read builds a new ImageList, so the icon comes back at 16x16 with magenta treated
        // as transparent.
        ImageList imagelist = new System.Windows.Forms.ImageList();
        imagelist.TransparentColor = System.Drawing.Color.Magenta;
        imagelist.ImageSize = new System.Drawing.Size(16, 16);
        imagelist.Images.Add(dataInterfaceElement.ActualImage); 
        return imagelist.Images[0];
      }
    }

		public string NameGui
		{
			get
			{
				return dataInterfaceElement.NameGui;
			}
		}

		public string DataType
		{
			get 
		  {
				// The name comes from the data type's entity type, and only when a data type is
				// set and its check passes. Otherwise the block below, which has no else, returns
				// an empty string.
				if (dataInterfaceElement.DataTypeGui != null &&
						dataInterfaceElement.DataTypeGui.CheckGetDataTypeEntityType())
				{
					return dataInterfaceElement.DataTypeGui.DataTypeEntityType.NameGui;
				}
				{
					return string.Empty;
				}

		  }
		}

		public string ArrayWidth
		{
			get
			{ 
				// For example, an ArrayWidthGui of 8 gives "8", and no value gives "".
				if (dataInterfaceElement.ArrayWidthGui.HasValue)
				{
					return dataInterfaceElement.ArrayWidthGui.Value.ToString();
				}
				return string.Empty;
			}
		}

		public string MaxValue
		{
			get
			{
				if (dataInterfaceElement.MaxValueGui.HasValue)
				{
					// The nullable is unwrapped twice, first MaxValueGui.Value and then its own
					// Value, before being formatted.
					return dataInterfaceElement.MaxValueGui.Value.Value.ToString();
				}
				return string.Empty;
			}
		}

		public string MinValue
		{
			get
			{
				// Same pattern as MaxValue, but it reads MinValue rather than a Gui property.
				if (dataInterfaceElement.MinValue.HasValue)
				{
					return dataInterfaceElement.MinValue.Value.Value.ToString();
				}
				return string.Empty;
			}
		}

		public string Scaling
		{
			get
			{
				// The scaling name is shown only when a scaling is set and the element's own
				// CheckGetName passes.
				if (dataInterfaceElement.ScalingGui != null && dataInterfaceElement.CheckGetName())
				{
					return dataInterfaceElement.ScalingGui.NameGui;
				}
				return string.Empty;
			}
		}

		public string DescriptionGui
		{
			get
			{ 
				return dataInterfaceElement.DescriptionGui; 
			}
		}

		/// <summary>
		/// Replacing the element redirects every property above to the new one, while the base
		/// wrapper keeps the entity given to the constructor.
		/// </summary>
		public DataInterfaceElementPart WrapDataInterfaceHide
    {
      get
      {
        return dataInterfaceElement;
      }
      set
      {
        dataInterfaceElement = value;
      }
    }

	}
}
