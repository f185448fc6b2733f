using System;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// 
	///  Control for editing a linear and symbolic conversion
	/// 
	public partial class LinearAndSymbolicControl : BaseComplexUserControl
	{
		/// <summary>
		/// The entity wrapper for the edited conversion
		/// </summary>
		private LinearAndSymbolicConversionEntityWrapper editableEntity;

		/// <summary>
		/// The _internal to physical
		/// </summary>
		internal bool InternalToPhysical
		{
			// Write-only; forwarded to the linear part, since the symbolic part has no direction
			// setting.
			set { linearControl.InternalToPhysical = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LinearAndSymbolicControl"/> class.
		/// </summary>
		public LinearAndSymbolicControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// LinearAndSymbolicConversion dataObject for this control
		/// </summary>

		public LinearAndSymbolicConversion DataObject
		{
			set
			{
				// A null value leaves the previous wrapper and inner data in place.
				if (value != null)
				{
					// Create a new entity wrapper for LinearAndSymbolicConversion.
					this.editableEntity = new LinearAndSymbolicConversionEntityWrapper(value);

					// The inner controls edit the scales of the same conversion object the wrapper
					// was built from.
					linearControl.DataObject = value.LinearScale;

					symbolicControl.DataObject = value.SymbolicScale;

				}
			}
		}

		/// <summary>
		/// Occurs when [data changed].
		/// </summary>
		public override event EventHandler DataChanged
		{
			// Handlers subscribe to both inner controls, so a change in either part raises the
			// event; removal must mirror this.
			add
			{
				linearControl.DataChanged += value;
				symbolicControl.DataChanged += value;
			}
			remove
			{
				linearControl.DataChanged -= value;
				symbolicControl.DataChanged -= value;
			}
		}

		/// <summary>
		/// Apply for linear and symbolic conversion. Checks validity  of both inner controls.
		/// </summary>
		/// <returns><tt>true</tt> if values can be applied successfully; otherwise <tt>false</tt>.</returns>
		public bool Apply()
		{
			// Both parts must be valid, and false is returned until a data object has been set.
			return editableEntity != null && linearControl.editableEntity.IsValid && symbolicControl.IsValid();
		}

		/// <summary>
		/// Updates the <see cref="torneTec.SystemDesk.DialogFoundation.Controls.TextControl"/> position.
		/// </summary>
		/// <param name="leftSpace">The left space.</param>
		/// <param name="length">The length.</param>
		public void UpdateTextControlPosition(int leftSpace, int length)
		{
			// Only the linear part has a text control to align.
			linearControl.UpdateTextControlPosition(leftSpace, length);
		}
	}
}
