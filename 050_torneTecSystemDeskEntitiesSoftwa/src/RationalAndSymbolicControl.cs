using System;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	///
	/// Control for editing a rational and symbolic conversion
	///

	public partial class RationalAndSymbolicControl : BaseComplexUserControl
	{
		///
		/// The entity wrapper for the edited conversion
		///

		private RationalAndSymbolicConversionEntityWrapper editableEntity;

		///
		/// Initializes a new instance of the <see cref="RationalAndSymbolicControl"/> class.
		///

		public RationalAndSymbolicControl()
		{
			InitializeComponent();
		}

		///
		/// RationalAndSymbolicConversion dataObject for this control
		///

		public RationalAndSymbolicConversion DataObject
		{
			set
			{
				// A null value leaves the previous wrapper and inner data unchanged.
				if (value != null)
				{
					// Create a new entity wrapper for RationalAndSymbolicConversion.
					this.editableEntity = new RationalAndSymbolicConversionEntityWrapper(value);

					rationalControl.DataObject = value.RationalScale;

					symbolicControl.DataObject = value.SymbolicScale;
				}
			}
		}

		///
		/// Occurs when [data changed].
		///

		public override event EventHandler DataChanged
		{
			// Subscribes to both inner controls so a change in either part is reported.
			add
			{
				rationalControl.DataChanged += value;
				symbolicControl.DataChanged += value;
			}
			remove
			{
				rationalControl.DataChanged -= value;
				symbolicControl.DataChanged -= value;
			}
		}

		///
		/// Applies this instance.
		///

		/// <returns><tt>true</tt> if values can be applied successfully; otherwise <tt>false</tt>.</returns>
		public bool Apply()
		{
			// Returns false until a data object has been set, and otherwise requires both inner
			// parts to be valid.
			return (editableEntity != null && rationalControl.IsValid() && symbolicControl.IsValid());
		}
	}
}
