using System;
using System.ComponentModel;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Control to be used to view data element receiver com spec properties like alive timeout.
	/// </summary>
	public partial class ReceiverComSpecControl : BaseUserControl
	{
	  internal IDialogManager DialogManager { get; set; }
		#region Constructor/destructor

		/// <summary>
		/// Creates a new receiver com spec control.
		/// </summary>
		public ReceiverComSpecControl()
		{
			InitializeComponent();
			// Enabling of the filter control is handled by UpdateDataFilterButtons rather than by
			// the control itself.
			textButtonControlDataFilter.SetNoAutomaticEnabling();

			// Add selectable handle invalid types
			dropDownHandleInvalidType.Items.Add(HandleInvalidTypeEnum.replace);
			// The drop-down offers only these three handling types, in this order.
			dropDownHandleInvalidType.Items.Add(HandleInvalidTypeEnum.undefined);
			dropDownHandleInvalidType.Items.Add(HandleInvalidTypeEnum.keep);
		}

		#endregion

		#region DataChanged event

		/// <summary>
		/// This event occurs when any data in the control data sources change.
		/// </summary>
		[Description("Occurs when any data in the control has changed.")]
	  public event EventHandler DataChanged;

	  #endregion

    #region DataSource

    /// <summary>
		/// Gets or sets the data source that the control binds to. Currently only null, DataElementValue (provided) and DataElementReceiverValueEntityWrapper are supported.
		/// </summary>
		[Category("Bindables"), DefaultValue(null)]
		[Description("Gets or sets the data source that the control binds to. Currently only null, DataElementValue (provided) and DataElementReceiverValueEntityWrapper are supported.")]
		public object DataSource
    {
      get
      {
        return commonBindingSource.DataSource;
      }
      set
      {
        // No changes require no further analysis.
        if (value == commonBindingSource.DataSource)
            return;

		// All bindings are cleared before the source changes, so no control keeps a binding to the
		// old source while the new one is set.
		DataBindings.Clear();
		numericFloatAliveTimeout.DataBindings.Clear();
		textButtonControlDataFilter.DataBindings.Clear();
		numericFloatReceiverResyncTime.DataBindings.Clear();
		handleNeverReceivedCheckBox1.DataBindings.Clear();
		dropDownHandleInvalidType.DataBindings.Clear();

        // Cleared before the null check, so a null value leaves the control unbound instead of
        // still showing the previous source.
        commonBindingSource.DataSource = null;

        // Reset if new data source is null
        if (value == null)
            return;

        // Wrap provided elements only
        DataElementValue element = value as DataElementValue;

        if (element != null)
        {
          // Check whether data element can be processed in this control
          if (!element.IsRequired)
              throw new ArgumentException( "You can only bind to DataElementValue of a required interface!" );
          
	      // The control binds to the wrapper rather than to the element itself; the bound property
	      // names below are resolved against the wrapper.
	      commonBindingSource.DataSource = new DataElementReceiverValueEntityWrapper( element );
        }
        else
        {
          // Otherwise use the provided value.
          commonBindingSource.DataSource = value;
        }
		
		// Attach the controls to the corresponding data source properties.
		dropDownHandleInvalidType.DataBindings.Add( "SelectedValue", commonBindingSource, "ReceiverHandleInvalid", false, DataSourceUpdateMode.OnPropertyChanged );
		numericFloatAliveTimeout.DataBindings.Add( "Text", commonBindingSource, "ReceiverAliveTimeout", false, DataSourceUpdateMode.OnPropertyChanged );
		// Never writes back: the filter text is changed only through the dialog and delete
		// buttons, which call ResetBindings to refresh it.
		textButtonControlDataFilter.DataBindings.Add( "Text", commonBindingSource, "DataFilterName", false, DataSourceUpdateMode.Never );
		numericFloatReceiverResyncTime.DataBindings.Add( "Text", commonBindingSource, "ReceiverResyncTime", false, DataSourceUpdateMode.OnPropertyChanged );
		handleNeverReceivedCheckBox1.DataBindings.Add( "Checked", commonBindingSource, "HandleNeverReceived", false, DataSourceUpdateMode.OnPropertyChanged );

		// Update enabled states
		UpdateDataFilterButtons();
      }
    }

	#endregion

	#region Public methods

	/// <summary>
	/// Resets all bindings in this control.
	/// </summary>
	public void ResetBindings()
	{
		// false: only values are refreshed; the property metadata of the source is unchanged.
		commonBindingSource.ResetBindings( false );

		// Update enabled states
		UpdateDataFilterButtons();
	}

	#endregion

	#region Event triggering
	
	/// <summary>
	/// This method should be called when any data of the control has changed.
	/// </summary>
	private void OnDataChanged(object sender, EventArgs e)
    {
      if (DataChanged != null)
          DataChanged(sender, e);
    }

	#endregion

	#region Private helper

	/// <summary>
	/// Sets enabled and read-only states from the bound wrapper; must run after every change of
	/// source or filter.
	/// </summary>
	void UpdateDataFilterButtons()
	{
		bool enabled = false;
		bool comSpecReadOnly = false;
		bool haveDataFilter = false;
		// Any other data source, or none, leaves every flag false, which disables and locks all
		// settings controls.
		if ( commonBindingSource.DataSource is DataElementReceiverValueEntityWrapper )
		{
			DataElementReceiverValueEntityWrapper entityWrapper = ( DataElementReceiverValueEntityWrapper )commonBindingSource.DataSource;
			enabled = entityWrapper.IsComSpecAvailable;
			comSpecReadOnly = entityWrapper.IsComSpecReadOnly;
			haveDataFilter = entityWrapper.DataFilter != null;
		}
		else if( commonBindingSource.DataSource is DataElementReceiverPartEntityWrapper )
		{
			DataElementReceiverPartEntityWrapper entityWrapper = ( DataElementReceiverPartEntityWrapper )commonBindingSource.DataSource;
			enabled = entityWrapper.IsComSpecAvailable;
			comSpecReadOnly = entityWrapper.IsComSpecReadOnly;
			haveDataFilter = entityWrapper.DataFilter != null;
		}
		dropDownHandleInvalidType.Enabled = enabled;
		dropDownHandleInvalidType.ReadOnly = !enabled || ( enabled && comSpecReadOnly );
		numericFloatAliveTimeout.Enabled = enabled;
		numericFloatAliveTimeout.ReadOnly = !enabled || ( enabled && comSpecReadOnly );
		// The dialog button stays usable on read-only settings only when a filter exists, so it
		// can be opened for viewing; with no filter and read-only settings it is disabled, since
		// opening it would create a new filter.
		textButtonControlDataFilter.ButtonControl.Enabled = enabled && ( !comSpecReadOnly || ( comSpecReadOnly && haveDataFilter ) ); 
		// Delete is allowed whenever a filter exists and the settings are not read-only, without
		// checking availability.
		textButtonControlDataFilter.ButtonDelete.Enabled = comSpecReadOnly? false : haveDataFilter;
		numericFloatReceiverResyncTime.Enabled = enabled;
		numericFloatReceiverResyncTime.ReadOnly = !enabled || ( enabled && comSpecReadOnly );
		// The check box has no read-only state and is only enabled or disabled.
		handleNeverReceivedCheckBox1.Enabled = enabled;
	}
	#endregion

	#region Event handlers

	void textButtonControlDataFilter_ButtonEllipsisClick()
	{
		if( commonBindingSource.DataSource is DataElementReceiverValueEntityWrapper )
		{
			DataElementReceiverValueEntityWrapper entityWrapper = ( DataElementReceiverValueEntityWrapper )commonBindingSource.DataSource;
			bool haveDataFilter = entityWrapper.DataFilter != null;
			// When no filter exists, a new one is created on the wrapper before the dialog opens,
			// so the entity is changed even if the user cancels; the else branch undoes that.
			if( DialogManager.ShowDialog( !haveDataFilter ? entityWrapper.CreateNewDataFilter() : entityWrapper.DataFilter ) == DialogResult.OK )
			{
				ResetBindings();
				// The binding above does not write the filter, so the change is reported here.
				OnDataChanged( this, EventArgs.Empty );
			}
			else
			{
				// delete created data filter
				if( !haveDataFilter )
					entityWrapper.RemoveDataFilter();
			}
		}
		else if( commonBindingSource.DataSource is DataElementReceiverPartEntityWrapper )
		{
			DataElementReceiverPartEntityWrapper entityWrapper = ( DataElementReceiverPartEntityWrapper )commonBindingSource.DataSource;
			bool haveDataFilter = entityWrapper.DataFilter != null;
			// Same rule as the value wrapper: a filter is created before the dialog opens and is
			// removed again on cancel if none existed before.
			if( DialogManager.ShowDialog( entityWrapper.DataFilter == null ? entityWrapper.CreateNewDataFilter() : entityWrapper.DataFilter ) == DialogResult.OK )
			{
				ResetBindings();
				OnDataChanged( this, EventArgs.Empty );
			}
			else
			{
				// delete created data filter
				if( !haveDataFilter )
					entityWrapper.RemoveDataFilter();
			}
		}
	}

	void textButtonControlDataFilter_ButtonDeleteClick()
	{
		if( commonBindingSource.DataSource is DataElementReceiverValueEntityWrapper )
		{
			DataElementReceiverValueEntityWrapper entityWrapper = ( DataElementReceiverValueEntityWrapper )commonBindingSource.DataSource;
			entityWrapper.RemoveDataFilter();
			ResetBindings();
			OnDataChanged( this, EventArgs.Empty );
		}
		else if( commonBindingSource.DataSource is DataElementReceiverPartEntityWrapper )
		{
			DataElementReceiverPartEntityWrapper entityWrapper = ( DataElementReceiverPartEntityWrapper )commonBindingSource.DataSource;
			entityWrapper.RemoveDataFilter();
			ResetBindings();
			OnDataChanged( this, EventArgs.Empty );
		}
	}
	#endregion
    }

	#region HandleInvalidItem class
	/// <summary>
	/// Handle invalid item class.
	/// </summary>
	class HandleInvalidItem
	{
		#region HandleInvalid property
		/// <summary>
		/// Gets and sets the handle invalid type for this item.
		/// </summary>
		internal HandleInvalidTypeEnum HandleInvalid
		{
			get; set;
		}
		#endregion

		#region From object
		/// <summary>
		/// Returns a string represenation of this item.
		/// </summary>
		/// <returns>Returns this item as a string.</returns>
		public override string ToString()
		{
			return this.HandleInvalid.ToString();
		}

		/// <summary>
		/// Returns the hash code.
		/// </summary>
		/// <returns>Returns the hash value.</returns>
		public override int GetHashCode()
		{
			// Matches Equals, so two items with the same type give the same hash.
			return this.HandleInvalid.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified object instances are considered equal.
		/// </summary>
		/// <param name="obj">Object to compare to.</param>
		/// <returns>Returns a value indicating whether both objects are considered equal.</returns>
		public override bool Equals(object obj)
		{
			if (obj is HandleInvalidItem)
			{
				return ((HandleInvalidItem)obj).HandleInvalid == this.HandleInvalid;
			}
			else
			{
				// Objects of other types fall back to reference equality.
				return base.Equals(obj);
			}
		}
		#endregion
	}
	#endregion
}
