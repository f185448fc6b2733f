namespace torneTec.Visualization.Instruments.TableEditor {
	using torneTec.Common.Automation;
	using torneTec.Common.Automation.Enums;
	using torneTec.Common.Automation.Events;
	using torneTec.ControlDesk.VariableAccessManager;
	using IConnectableElement = torneTec.Visualization.Automation.Internal.IConnectableElement;
	using torneTec.Visualization.Automation;
	using torneTec.Visualization.Automation.Internal;
	using torneTec.Visualization.Layouter;
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Automation API class of the generic TableEditor instrument
	/// </summary>
	[ComSourceInterfaces(typeof(torneTec.Visualization.Automation.COMEvents.IViTableEditorInstrumentEvents))]
	[torneTec.Common.Types.Automation.Events.CLRAutomationEventInterface(typeof(IViTableEditorInstrumentEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[ComDefaultInterface(typeof(IViTableEditorInstrument))]
	public class PageAutomation : BasePageAutomation, IViTableEditorInstrumentEvents, IViTableEditorInstrument, ITableEditorInstrumentInternal, ISortedSubInstrumentInternal, ISubInstrumentInternal, ISupportsMainVariableInternal, IEventSourceInformation, IEventSourceInformationDynamic, IIconProvider, IDisposable, IConnectableElement, ISupportsConnectionInternal {
		/// <summary>
		/// One invoker per automation object. Every explicit IViTableEditorInstrument member asks
		/// it InvokeRequired before touching the page, and when it is true hands the member back to
		/// it as a delegate, so the real work runs on the invoker's thread.
		/// </summary>
		private STAInvoker m_STAInvoker = new STAInvoker();

		/// <summary>
		/// The Axes, Views, working-point and edit-point wrappers are built once here from the same
		/// Page and handed out unchanged by their getters, so a client receives the same wrapper
		/// object on every read.
		/// </summary>
		internal PageAutomation(Page page) : base(page) {
			Axes = new AxesCollectionAutomation(Page);
			Views = new ViewCollectionAutomation(Page);
			workingPoint3DAutomation = new WorkingPoint3DAutomation(Page);
			multiWorkingPointAutomation = new MultiWorkingPointAutomation(Page);
			EditPoint = new EditPointAutomation(Page);

			// Subscriptions are skipped when there is no page or no instrument at construction
			// time; in that case no input events are ever forwarded by this object.
			var instrument = Page?.Instrument;
			if (instrument != null) {
				instrument.MouseClick += new IInstrumentCoreUserInputEvents_MouseClick_EventHandler(Instrument_MouseClick);
				instrument.MouseDoubleClick += new IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler(Instrument_MouseDoubleClick);
				instrument.MouseDown += new IInstrumentCoreUserInputEvents_MouseDown_EventHandler(Instrument_MouseDown);
				instrument.MouseEnter += new IInstrumentCoreUserInputEvents_MouseEnter_EventHandler(Instrument_MouseEnter);
				instrument.MouseHover += new IInstrumentCoreUserInputEvents_MouseHover_EventHandler(Instrument_MouseHover);
				instrument.MouseLeave += new IInstrumentCoreUserInputEvents_MouseLeave_EventHandler(Instrument_MouseLeave);
				instrument.MouseMove += new IInstrumentCoreUserInputEvents_MouseMove_EventHandler(Instrument_MouseMove);
				instrument.MouseUp += new IInstrumentCoreUserInputEvents_MouseUp_EventHandler(Instrument_MouseUp);
				instrument.MouseWheel += new IInstrumentCoreUserInputEvents_MouseWheel_EventHandler(Instrument_MouseWheel);
				instrument.KeyDown += new IInstrumentCoreUserInputEvents_KeyDown_EventHandler(Instrument_KeyDown);
				instrument.KeyPress += new IInstrumentCoreUserInputEvents_KeyPress_EventHandler(Instrument_KeyPress);
				instrument.KeyUp += new IInstrumentCoreUserInputEvents_KeyUp_EventHandler(Instrument_KeyUp);
			}

			// These five VariableChanged handlers feed the previous*ValidState fields. Without the
			// subscriptions ValidStateChanged would never be raised for connection validity
			// changes.
			var dataContainer = DataContainer;
			if (dataContainer != null) {
				dataContainer.FunctionValues.VariableChanged += new EventHandler(FunctionValues_VariableChanged);
				dataContainer.XAxis.VariableChanged += new EventHandler(XAxis_VariableChanged);
				dataContainer.YAxis.VariableChanged += new EventHandler(YAxis_VariableChanged);
				dataContainer.XInputQuantity.VariableChanged += new EventHandler(XInputQuantity_VariableChanged);
				dataContainer.YInputQuantity.VariableChanged += new EventHandler(YInputQuantity_VariableChanged);
			}
		}

		/// <summary>
		/// Removing a freshly created delegate detaches the earlier subscription because delegates
		/// compare equal when they have the same target and method. The instrument and data
		/// container are looked up again here rather than cached, so unsubscription reaches
		/// whatever objects the page holds at dispose time.
		/// </summary>
		public void Dispose() {
			var instrument = Page?.Instrument;
			if (instrument != null) {
				instrument.MouseClick -= new IInstrumentCoreUserInputEvents_MouseClick_EventHandler(Instrument_MouseClick);
				instrument.MouseDoubleClick -= new IInstrumentCoreUserInputEvents_MouseDoubleClick_EventHandler(Instrument_MouseDoubleClick);
				instrument.MouseDown -= new IInstrumentCoreUserInputEvents_MouseDown_EventHandler(Instrument_MouseDown);
				instrument.MouseEnter -= new IInstrumentCoreUserInputEvents_MouseEnter_EventHandler(Instrument_MouseEnter);
				instrument.MouseHover -= new IInstrumentCoreUserInputEvents_MouseHover_EventHandler(Instrument_MouseHover);
				instrument.MouseLeave -= new IInstrumentCoreUserInputEvents_MouseLeave_EventHandler(Instrument_MouseLeave);
				instrument.MouseMove -= new IInstrumentCoreUserInputEvents_MouseMove_EventHandler(Instrument_MouseMove);
				instrument.MouseUp -= new IInstrumentCoreUserInputEvents_MouseUp_EventHandler(Instrument_MouseUp);
				instrument.MouseWheel -= new IInstrumentCoreUserInputEvents_MouseWheel_EventHandler(Instrument_MouseWheel);
				instrument.KeyDown -= new IInstrumentCoreUserInputEvents_KeyDown_EventHandler(Instrument_KeyDown);
				instrument.KeyPress -= new IInstrumentCoreUserInputEvents_KeyPress_EventHandler(Instrument_KeyPress);
				instrument.KeyUp -= new IInstrumentCoreUserInputEvents_KeyUp_EventHandler(Instrument_KeyUp);
			}

			var dataContainer = DataContainer;
			if (dataContainer != null) {
				dataContainer.FunctionValues.VariableChanged -= new EventHandler(FunctionValues_VariableChanged);
				dataContainer.XAxis.VariableChanged -= new EventHandler(XAxis_VariableChanged);
				dataContainer.YAxis.VariableChanged -= new EventHandler(YAxis_VariableChanged);
				dataContainer.XInputQuantity.VariableChanged -= new EventHandler(XInputQuantity_VariableChanged);
				dataContainer.YInputQuantity.VariableChanged -= new EventHandler(YInputQuantity_VariableChanged);
			}
		}

		#region EventHandlers

		public event ITableEditorInstrumentEvents_BeginValueChange_EventHandler BeginValueChange;

		/// <summary>
		/// Calls each subscriber separately from the invocation list and discards any exception it
		/// throws. A failing client handler therefore neither stops later subscribers nor
		/// propagates back into the code that raised the event. The same pattern is used by all the
		/// On* raisers below.
		/// </summary>
		protected internal virtual void OnBeginValueChange() {
			if (BeginValueChange != null) {
				// Walking GetInvocationList rather than invoking the multicast delegate once is
				// what makes the per-handler try/catch possible; a single multicast call would
				// stop at the first exception.
				foreach (ITableEditorInstrumentEvents_BeginValueChange_EventHandler eventHandler in BeginValueChange.GetInvocationList()) {
					try {
						eventHandler.Invoke(this);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_ConnectionAdded_EventHandler ConnectionAdded;

		/// <summary>
		/// Raised with this object as the source plus the connection object, property name and
		/// variable, each passed through to handlers unchanged.
		/// </summary>
		protected internal virtual void OnConnectionAdded(object connectionObject, string propertyName, object variable) {
			if (ConnectionAdded != null) {
				foreach (ITableEditorInstrumentEvents_ConnectionAdded_EventHandler eventHandler in ConnectionAdded.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, connectionObject, propertyName, variable);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_ConnectionAdding_EventHandler ConnectionAdding;

		/// <summary>
		/// The connectionAddingEventArgument is shared by every handler in the list, so anything
		/// one handler sets on it is visible to the handlers after it and to the caller once all
		/// have run.
		/// </summary>
		protected internal virtual void OnConnectionAdding(object connectionObject, string propertyName, object variable, IViConnectionAddingEventArgs connectionAddingEventArgument) {
			if (ConnectionAdding != null) {
				foreach (ITableEditorInstrumentEvents_ConnectionAdding_EventHandler eventHandler in ConnectionAdding.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, connectionObject, propertyName, variable, connectionAddingEventArgument);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_ConnectionDeleted_EventHandler ConnectionDeleted;

		protected internal virtual void OnConnectionDeleted(object connectionObject, string propertyName, object variable) {
			if (ConnectionDeleted != null) {
				foreach (ITableEditorInstrumentEvents_ConnectionDeleted_EventHandler eventHandler in ConnectionDeleted.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, connectionObject, propertyName, variable);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_ConnectionDeleting_EventHandler ConnectionDeleting;

		protected internal virtual void OnConnectionDeleting(object connectionObject, string propertyName, object variable) {
			if (ConnectionDeleting != null) {
				foreach (ITableEditorInstrumentEvents_ConnectionDeleting_EventHandler eventHandler in ConnectionDeleting.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, connectionObject, propertyName, variable);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_CustomPropertyChanged_EventHandler CustomPropertyChanged;

		protected internal virtual void OnCustomPropertyChanged(object customProperty, Common.Automation.Enums.CustomPropertyChangedAction action) {
			if (CustomPropertyChanged != null) {
				foreach (ITableEditorInstrumentEvents_CustomPropertyChanged_EventHandler eventHandler in CustomPropertyChanged.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, customProperty, action);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_Deleting_EventHandler Deleting;

		/// <summary>
		/// Handlers receive only the sender; like the other raisers, a subscriber's exception is
		/// swallowed before the next subscriber is called.
		/// </summary>
		protected internal virtual void OnDeleting() {
			if (Deleting != null) {
				foreach (ITableEditorInstrumentEvents_Deleting_EventHandler eventHandler in Deleting.GetInvocationList()) {
					try {
						eventHandler.Invoke(this);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_EndValueChange_EventHandler EndValueChange;

		protected internal virtual void OnEndValueChange() {
			if (EndValueChange != null) {
				foreach (ITableEditorInstrumentEvents_EndValueChange_EventHandler eventHandler in EndValueChange.GetInvocationList()) {
					try {
						eventHandler.Invoke(this);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_KeyDown_EventHandler KeyDown;

		/// <summary>
		/// Raised by Instrument_KeyDown, which passes the instrument's key and modifier values
		/// straight through only while this page is active and valid.
		/// </summary>
		protected internal virtual void OnKeyDown(Common.Automation.Enums.KeyConstants key, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (KeyDown != null) {
				foreach (ITableEditorInstrumentEvents_KeyDown_EventHandler eventHandler in KeyDown.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, key, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_KeyPress_EventHandler KeyPress;

		/// <summary>
		/// Raised by Instrument_KeyPress with the character received from the instrument.
		/// </summary>
		protected internal virtual void OnKeyPress(char keyChar) {
			if (KeyPress != null) {
				foreach (ITableEditorInstrumentEvents_KeyPress_EventHandler eventHandler in KeyPress.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, keyChar);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_KeyUp_EventHandler KeyUp;

		protected internal virtual void OnKeyUp(Common.Automation.Enums.KeyConstants key, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (KeyUp != null) {
				foreach (ITableEditorInstrumentEvents_KeyUp_EventHandler eventHandler in KeyUp.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, key, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseClick_EventHandler MouseClick;

		/// <summary>
		/// Raised by Instrument_MouseClick. The x and y coordinates are forwarded exactly as the
		/// instrument reported them, with no translation into page coordinates here.
		/// </summary>
		protected internal virtual void OnMouseClick(Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (MouseClick != null) {
				foreach (ITableEditorInstrumentEvents_MouseClick_EventHandler eventHandler in MouseClick.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, mouseButton, x, y, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseDoubleClick_EventHandler MouseDoubleClick;

		protected internal virtual void OnMouseDoubleClick(Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (MouseDoubleClick != null) {
				foreach (ITableEditorInstrumentEvents_MouseDoubleClick_EventHandler eventHandler in MouseDoubleClick.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, mouseButton, x, y, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseDown_EventHandler MouseDown;

		protected internal virtual void OnMouseDown(Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (MouseDown != null) {
				foreach (ITableEditorInstrumentEvents_MouseDown_EventHandler eventHandler in MouseDown.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, mouseButton, x, y, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseEnter_EventHandler MouseEnter;

		/// <summary>
		/// Raised by Instrument_MouseEnter. The instrument's sender argument is dropped, and
		/// handlers see this page automation object as the source instead.
		/// </summary>
		protected internal virtual void OnMouseEnter() {
			if (MouseEnter != null) {
				foreach (ITableEditorInstrumentEvents_MouseEnter_EventHandler eventHandler in MouseEnter.GetInvocationList()) {
					try {
						eventHandler.Invoke(this);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseHover_EventHandler MouseHover;

		protected internal virtual void OnMouseHover() {
			if (MouseHover != null) {
				foreach (ITableEditorInstrumentEvents_MouseHover_EventHandler eventHandler in MouseHover.GetInvocationList()) {
					try {
						eventHandler.Invoke(this);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseLeave_EventHandler MouseLeave;

		protected internal virtual void OnMouseLeave() {
			if (MouseLeave != null) {
				foreach (ITableEditorInstrumentEvents_MouseLeave_EventHandler eventHandler in MouseLeave.GetInvocationList()) {
					try {
						eventHandler.Invoke(this);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseMove_EventHandler MouseMove;

		protected internal virtual void OnMouseMove(int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (MouseMove != null) {
				foreach (ITableEditorInstrumentEvents_MouseMove_EventHandler eventHandler in MouseMove.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, x, y, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseUp_EventHandler MouseUp;

		protected internal virtual void OnMouseUp(Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (MouseUp != null) {
				foreach (ITableEditorInstrumentEvents_MouseUp_EventHandler eventHandler in MouseUp.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, mouseButton, x, y, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_MouseWheel_EventHandler MouseWheel;

		/// <summary>
		/// Raised by Instrument_MouseWheel with the instrument's delta value and modifier keys,
		/// unchanged.
		/// </summary>
		protected internal virtual void OnMouseWheel(int delta, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (MouseWheel != null) {
				foreach (ITableEditorInstrumentEvents_MouseWheel_EventHandler eventHandler in MouseWheel.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, delta, modifierKeys);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_SelectionStateChanged_EventHandler SelectionStateChanged;

		/// <summary>
		/// Handlers receive the new selection state as a single flag.
		/// </summary>
		protected internal virtual void OnSelectionStateChanged(bool isSelected) {
			if (SelectionStateChanged != null) {
				foreach (ITableEditorInstrumentEvents_SelectionStateChanged_EventHandler eventHandler in SelectionStateChanged.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, isSelected);
					} catch (Exception) {
					}
				}
			}
		}

		public event ITableEditorInstrumentEvents_ValidStateChanged_EventHandler ValidStateChanged;

		/// <summary>
		/// Raised by the five VariableChanged handlers. For the function values propertyName is
		/// "MainVariable"; for both axes and both input quantities it is "Variable". isValid is
		/// true on a change from unsupported to supported and false on the reverse.
		/// </summary>
		protected internal virtual void OnValidStateChanged(object connectionObject, string propertyName, object variable, bool isValid) {
			if (ValidStateChanged != null) {
				foreach (ITableEditorInstrumentEvents_ValidStateChanged_EventHandler eventHandler in ValidStateChanged.GetInvocationList()) {
					try {
						eventHandler.Invoke(this, connectionObject, propertyName, variable, isValid);
					} catch (Exception) {
					}
				}
			}
		}

		#endregion

		#region IViTableEditorInstrument Members

		/// <summary>
		/// Template for every explicit member below. The call is marshalled through the invoker if
		/// required, then checked with IsValid inside an AutomationFlag scope, then forwarded
		/// through the ITableEditorInstrumentInternal cast to the public ActiveColor, which
		/// converts the tab's active colour to an integer.
		/// </summary>
		int IViTableEditorInstrument.ActiveColor {
			get {
				if (m_STAInvoker.InvokeRequired) {
					// The string must equal the compiler-generated name of this explicit accessor,
					// namespace-qualified interface name plus get_ActiveColor.
					// Delegate.CreateDelegate throws ArgumentException if no instance method of
					// that name and signature exists, so renaming the interface or its namespace
					// breaks the marshalled path only.
					STAInvoker.STACallWrapper<int> STACallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_ActiveColor");
					return m_STAInvoker.Call<int>(STACallWrapper);
				}

				// The AutomationFlag instance lives for exactly the duration of the forwarded call
				// and is disposed even when the call throws.
				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).ActiveColor;
					} else {
						// An invalid object surfaces to COM clients as a COMException, so the
						// internal member is never reached on a page that is no longer valid.
						throw new COMException("Object is invalid.");
					}
				}
			}
			// The setter uses the void wrapper type with the value as its argument and returns
			// right after the marshalled call, so the assignment is not carried out a second time
			// on the calling thread.
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<int> STACallWrapper = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_ActiveColor");
					m_STAInvoker.Call<int>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).ActiveColor = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as ActiveColor; forwards to ActiveTextColor, which maps to the tab's
		/// ActiveTextColor.
		/// </summary>
		int IViTableEditorInstrument.ActiveTextColor {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<int> STACallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_ActiveTextColor");
					return m_STAInvoker.Call<int>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).ActiveTextColor;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<int> STACallWrapper = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_ActiveTextColor");
					m_STAInvoker.Call<int>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).ActiveTextColor = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Read-only. Forwards to Addresses, which reshapes the function values' address table into
		/// an array whose rank matches the connection, or returns null when there are no addresses.
		/// </summary>
		object IViTableEditorInstrument.Addresses {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<object> STACallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Addresses");
					return m_STAInvoker.Call<object>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).Addresses;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Read-only; returns the AxesCollectionAutomation built in the constructor.
		/// </summary>
		IViAxes IViTableEditorInstrument.Axes {
			get {

				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViAxes> STACallWrapper = (STAInvoker.STACallWrapper<IViAxes>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViAxes>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Axes");
					return m_STAInvoker.Call<IViAxes>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).Axes;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Routed through ISupportsConnectionInternal rather than ITableEditorInstrumentInternal.
		/// The setter ends up in MainVariable, so it has the same validation, and the same
		/// disconnect on an empty value.
		/// </summary>
		object IViTableEditorInstrument.Connection {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<object> STACallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Connection");
					return m_STAInvoker.Call<object>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISupportsConnectionInternal)this).Connection;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
			set {

				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<object> STACallWrapper = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_Connection");
					m_STAInvoker.Call<object>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ISupportsConnectionInternal)this).Connection = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// The internal member returns IConnectionAssignmentInternal; the explicit cast to
		/// IViConnectionAssignment throws InvalidCastException if the object from FunctionValues
		/// does not implement the public interface.
		/// </summary>
		IViConnectionAssignment IViTableEditorInstrument.ConnectionAssignment {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViConnectionAssignment> STACallWrapper = (STAInvoker.STACallWrapper<IViConnectionAssignment>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViConnectionAssignment>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_ConnectionAssignment");
					return m_STAInvoker.Call<IViConnectionAssignment>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return (IViConnectionAssignment)((ITableEditorInstrumentInternal)this).ConnectionAssignment;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Goes through ISupportsMainVariableInternal and casts the result to
		/// IViCustomValueConversion, with the same InvalidCastException behaviour as
		/// ConnectionAssignment.
		/// </summary>
		IViCustomValueConversion IViTableEditorInstrument.CustomValueConversion {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViCustomValueConversion> STACallWrapper = (STAInvoker.STACallWrapper<IViCustomValueConversion>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViCustomValueConversion>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_CustomValueConversion");
					return m_STAInvoker.Call<IViCustomValueConversion>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return (IViCustomValueConversion)((ISupportsMainVariableInternal)this).CustomValueConversion;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Read-only; reports Mode1D or Mode3D, derived from the data container's 3D and connection
		/// state.
		/// </summary>
		Common.Automation.Enums.TableEditorDimensionModeConstants IViTableEditorInstrument.DimensionMode {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<Common.Automation.Enums.TableEditorDimensionModeConstants> STACallWrapper = (STAInvoker.STACallWrapper<Common.Automation.Enums.TableEditorDimensionModeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<Common.Automation.Enums.TableEditorDimensionModeConstants>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_DimensionMode");
					return m_STAInvoker.Call<Common.Automation.Enums.TableEditorDimensionModeConstants>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).DimensionMode;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Uses "as" rather than a cast, so this returns null instead of throwing when the accessor
		/// object does not implement IViDisplayFormats.
		/// </summary>
		IViDisplayFormats IViTableEditorInstrument.DisplayFormat {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViDisplayFormats> STACallWrapper = (STAInvoker.STACallWrapper<IViDisplayFormats>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViDisplayFormats>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_DisplayFormat");
					return m_STAInvoker.Call<IViDisplayFormats>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).DisplayFormat as IViDisplayFormats;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// The setter forwards to DisplayMode, which silently ignores values that are not defined
		/// members of ValueConversionModeConstants.
		/// </summary>
		Common.Automation.Enums.ValueConversionModeConstants IViTableEditorInstrument.DisplayMode {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<Common.Automation.Enums.ValueConversionModeConstants> STACallWrapper = (STAInvoker.STACallWrapper<Common.Automation.Enums.ValueConversionModeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<Common.Automation.Enums.ValueConversionModeConstants>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_DisplayMode");
					return m_STAInvoker.Call<Common.Automation.Enums.ValueConversionModeConstants>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).DisplayMode;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<Common.Automation.Enums.ValueConversionModeConstants> STACallWrapper = (STAInvoker.STACallWrapperVoid<Common.Automation.Enums.ValueConversionModeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<Common.Automation.Enums.ValueConversionModeConstants>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_DisplayMode");
					m_STAInvoker.Call<Common.Automation.Enums.ValueConversionModeConstants>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).DisplayMode = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Read-only; returns the EditPointAutomation created in the constructor.
		/// </summary>
		IViPoint IViTableEditorInstrument.EditPoint {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViPoint> STACallWrapper = (STAInvoker.STACallWrapper<IViPoint>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViPoint>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_EditPoint");
					return m_STAInvoker.Call<IViPoint>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).EditPoint;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Read-only. Returns a freshly built array whose rank depends on the connection mode and
		/// on the number of Z axes, or null when no values are available.
		/// </summary>
		object IViTableEditorInstrument.FunctionValues {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<object> STACallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_FunctionValues");
					return m_STAInvoker.Call<object>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).FunctionValues;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Forwards to IconVisible, which maps directly onto the tab's IconVisible flag.
		/// </summary>
		bool IViTableEditorInstrument.IconVisible {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<bool> STACallWrapper = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_IconVisible");
					return m_STAInvoker.Call<bool>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).IconVisible;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<bool> STACallWrapper = (STAInvoker.STACallWrapperVoid<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<bool>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_IconVisible");
					m_STAInvoker.Call<bool>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).IconVisible = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Inactive colours map to the tab's plain Color property, not to a separate inactive
		/// setting.
		/// </summary>
		int IViTableEditorInstrument.InactiveColor {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<int> STACallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_InactiveColor");
					return m_STAInvoker.Call<int>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).InactiveColor;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<int> STACallWrapper = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_InactiveColor");
					m_STAInvoker.Call<int>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).InactiveColor = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Maps to the tab's TextColor, converted the same way as the other colour properties.
		/// </summary>
		int IViTableEditorInstrument.InactiveTextColor {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<int> STACallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_InactiveTextColor");
					return m_STAInvoker.Call<int>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).InactiveTextColor;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<int> STACallWrapper = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_InactiveTextColor");
					m_STAInvoker.Call<int>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).InactiveTextColor = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// As with DisplayMode, the internal setter drops values that are not defined members of
		/// the interpolation enum without raising an error.
		/// </summary>
		Common.Automation.Enums.TableEditorInterpolationModeConstants IViTableEditorInstrument.InterpolationMode {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<Common.Automation.Enums.TableEditorInterpolationModeConstants> STACallWrapper = (STAInvoker.STACallWrapper<Common.Automation.Enums.TableEditorInterpolationModeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<Common.Automation.Enums.TableEditorInterpolationModeConstants>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_InterpolationMode");
					return m_STAInvoker.Call<Common.Automation.Enums.TableEditorInterpolationModeConstants>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).InterpolationMode;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<Common.Automation.Enums.TableEditorInterpolationModeConstants> STACallWrapper = (STAInvoker.STACallWrapperVoid<Common.Automation.Enums.TableEditorInterpolationModeConstants>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<Common.Automation.Enums.TableEditorInterpolationModeConstants>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_InterpolationMode");
					m_STAInvoker.Call<Common.Automation.Enums.TableEditorInterpolationModeConstants>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).InterpolationMode = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Read-only; false when the page, data container or function values are missing, or when
		/// the function values are not Enabled.
		/// </summary>
		bool IViTableEditorInstrument.IsMainVariableValid {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<bool> STACallWrapper = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_IsMainVariableValid");
					return m_STAInvoker.Call<bool>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISupportsMainVariableInternal)this).IsMainVariableValid;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Selection is reported as the page being active (Page.IsActive).
		/// </summary>
		bool IViTableEditorInstrument.IsSelected {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<bool> STACallWrapper = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_IsSelected");
					return m_STAInvoker.Call<bool>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISubInstrumentInternal)this).IsSelected;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// The getter may return null when no variable info is available. The setter can throw
		/// ArgumentException, and the COM wrapper adds nothing beyond the validity check.
		/// </summary>
		object IViTableEditorInstrument.MainVariable {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<object> STACallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_MainVariable");
					return m_STAInvoker.Call<object>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISupportsMainVariableInternal)this).MainVariable;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<object> STACallWrapper = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_MainVariable");
					m_STAInvoker.Call<object>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ISupportsMainVariableInternal)this).MainVariable = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Reads and writes the macro form of the tab name; NameWithExpandedMacros returns the
		/// resolved form.
		/// </summary>
		string IViTableEditorInstrument.Name {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<string> STACallWrapper = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Name");
					return m_STAInvoker.Call<string>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISubInstrumentInternal)this).Name;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
			set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<string> STACallWrapper = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_Name");
					m_STAInvoker.Call<string>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ISubInstrumentInternal)this).Name = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		string IViTableEditorInstrument.NameWithExpandedMacros {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<string> STACallWrapper = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_NameWithExpandedMacros");
					return m_STAInvoker.Call<string>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISubInstrumentInternal)this).NameWithExpandedMacros;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// The page's zero-based position in its PageCollection.
		/// </summary>
		int IViTableEditorInstrument.OrderIndex {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<int> STACallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_OrderIndex");
					return m_STAInvoker.Call<int>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISortedSubInstrumentInternal)this).OrderIndex;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Returns the owning instrument, Page.Instrument.
		/// </summary>
		object IViTableEditorInstrument.Parent {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<object> STACallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Parent");
					return m_STAInvoker.Call<object>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISubInstrumentInternal)this).Parent;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Reading this may create the instrument script as a side effect; see the Script property
		/// below.
		/// </summary>
		IViInstrumentScript IViTableEditorInstrument.Script {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViInstrumentScript> STACallWrapper = (STAInvoker.STACallWrapper<IViInstrumentScript>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViInstrumentScript>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Script");
					return m_STAInvoker.Call<IViInstrumentScript>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return (IViInstrumentScript)((ITableEditorInstrumentInternal)this).Script;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		/// <summary>
		/// Always the constant "TableEditor".
		/// </summary>
		string IViTableEditorInstrument.TypeName {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<string> STACallWrapper = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_TypeName");
					return m_STAInvoker.Call<string>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).TypeName;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// The page's Id, also used as the last element of the event-source UniqueKey.
		/// </summary>
		int IViTableEditorInstrument.UniqueID {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<int> STACallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_UniqueID");
					return m_STAInvoker.Call<int>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ISubInstrumentInternal)this).UniqueID;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Each read yields a new FunctionValueAdjustmentAndIncrements wrapping this object.
		/// </summary>
		IViValueAdjustmentAndIncrements IViTableEditorInstrument.ValueAdjustment {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements> STACallWrapper = (STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_ValueAdjustment");
					return m_STAInvoker.Call<IViValueAdjustmentAndIncrements>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).ValueAdjustment;
					} else {
						throw new COMException("Object is invalid.");
					}
				}
			}
		}

		IViViews IViTableEditorInstrument.Views {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<IViViews> STACallWrapper = (STAInvoker.STACallWrapper<IViViews>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IViViews>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_Views");
					return m_STAInvoker.Call<IViViews>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).Views;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Returns one of two wrappers created in the constructor, depending on whether any input
		/// quantity uses multiple working points.
		/// </summary>
		object IViTableEditorInstrument.WorkingPoint {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<object> STACallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_WorkingPoint");
					return m_STAInvoker.Call<object>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).WorkingPoint;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// The getter and setter use different objects: the value is read from the first variable
		/// manager but written through the page's property-grid object.
		/// </summary>
		Common.Automation.Enums.WriteMode IViTableEditorInstrument.WriteMode {
			get {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapper<Common.Automation.Enums.WriteMode> STACallWrapper = (STAInvoker.STACallWrapper<Common.Automation.Enums.WriteMode>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<Common.Automation.Enums.WriteMode>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.get_WriteMode");
					return m_STAInvoker.Call<Common.Automation.Enums.WriteMode>(STACallWrapper);
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						return ((ITableEditorInstrumentInternal)this).WriteMode;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}set {
				if (m_STAInvoker.InvokeRequired) {
					STAInvoker.STACallWrapperVoid<Common.Automation.Enums.WriteMode> STACallWrapper = (STAInvoker.STACallWrapperVoid<Common.Automation.Enums.WriteMode>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<Common.Automation.Enums.WriteMode>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.set_WriteMode");
					m_STAInvoker.Call<Common.Automation.Enums.WriteMode>(STACallWrapper, value);
					return;
				}

				using (new AutomationFlag()) {
					if (IsValid) {
						((ITableEditorInstrumentInternal)this).WriteMode = value;
					} else {
						throw new COMException("Object is invalid.");
					}
				}

			}
		}

		/// <summary>
		/// Deletes the page itself through ISubInstrumentInternal.Delete.
		/// </summary>
		void IViTableEditorInstrument.Delete() {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid STACallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.Delete");
				m_STAInvoker.Call(STACallWrapper);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISubInstrumentInternal)this).Delete();
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// If the data container fails the import/export availability check, the call completes
		/// without loading anything and without an error.
		/// </summary>
		void IViTableEditorInstrument.LoadValues(string FilePath) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<string> STACallWrapper = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.LoadValues");
				m_STAInvoker.Call<string>(STACallWrapper, FilePath);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).LoadValues(FilePath);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// The Move* members reorder this page within its PageCollection; out-of-range moves are
		/// ignored by the internal implementations.
		/// </summary>
		void IViTableEditorInstrument.MoveBackward() {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid STACallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.MoveBackward");
				m_STAInvoker.Call(STACallWrapper);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISortedSubInstrumentInternal)this).MoveBackward();
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		void IViTableEditorInstrument.MoveForward() {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid STACallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.MoveForward");
				m_STAInvoker.Call(STACallWrapper);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISortedSubInstrumentInternal)this).MoveForward();
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// Index is forwarded unchanged. Values outside 0..Count-1 are ignored by MoveTo rather
		/// than rejected.
		/// </summary>
		void IViTableEditorInstrument.MoveTo(int Index) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<int> STACallWrapper = (STAInvoker.STACallWrapperVoid<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<int>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.MoveTo");
				m_STAInvoker.Call<int>(STACallWrapper, Index);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISortedSubInstrumentInternal)this).MoveTo(Index);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		void IViTableEditorInstrument.MoveToBegin() {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid STACallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.MoveToBegin");
				m_STAInvoker.Call(STACallWrapper);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISortedSubInstrumentInternal)this).MoveToBegin();
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		void IViTableEditorInstrument.MoveToEnd() {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid STACallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.MoveToEnd");
				m_STAInvoker.Call(STACallWrapper);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISortedSubInstrumentInternal)this).MoveToEnd();
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// Like LoadValues, this is a silent no-op when values are not available for export.
		/// </summary>
		void IViTableEditorInstrument.SaveValues(string FilePath) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<string> STACallWrapper = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.SaveValues");
				m_STAInvoker.Call<string>(STACallWrapper, FilePath);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).SaveValues(FilePath);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// Selecting asks the instrument's page manager to switch to this page; it does nothing
		/// when there is no instrument or page manager.
		/// </summary>
		void IViTableEditorInstrument.Select() {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid STACallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.Select");
				m_STAInvoker.Call(STACallWrapper);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ISubInstrumentInternal)this).Select();
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// The argument is passed through untouched; its runtime array type decides which write
		/// path runs.
		/// </summary>
		void IViTableEditorInstrument.SetFunctionValues(object FunctionVal) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<object> STACallWrapper = (STAInvoker.STACallWrapperVoid<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.SetFunctionValues");
				m_STAInvoker.Call<object>(STACallWrapper, FunctionVal);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).SetFunctionValues(FunctionVal);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// Marshalled with two type arguments; the internal overload writes from index 0.
		/// </summary>
		void IViTableEditorInstrument.SetFunctionValuesAsAxis(object[] FunctionVal, Common.Automation.Enums.AxisWriteOptions Opt) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<object[], Common.Automation.Enums.AxisWriteOptions> STACallWrapper = (STAInvoker.STACallWrapperVoid<object[], Common.Automation.Enums.AxisWriteOptions>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object[], Common.Automation.Enums.AxisWriteOptions>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.SetFunctionValuesAsAxis");
				m_STAInvoker.Call<object[], Common.Automation.Enums.AxisWriteOptions>(STACallWrapper, FunctionVal, Opt);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).SetFunctionValuesAsAxis(FunctionVal, Opt);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// The IndexX/IndexY start position is passed through; 1D paths ignore IndexY.
		/// </summary>
		void IViTableEditorInstrument.SetSpecificFunctionValues(object FunctionVal, int IndexX, int IndexY, Common.Automation.Enums.AxisWriteOptions Opt) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<object, int, int, Common.Automation.Enums.AxisWriteOptions> STACallWrapper = (STAInvoker.STACallWrapperVoid<object, int, int, Common.Automation.Enums.AxisWriteOptions>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object, int, int, Common.Automation.Enums.AxisWriteOptions>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.SetSpecificFunctionValues");
				m_STAInvoker.Call<object, int, int, Common.Automation.Enums.AxisWriteOptions>(STACallWrapper, FunctionVal, IndexX, IndexY, Opt);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).SetSpecificFunctionValues(FunctionVal, IndexX, IndexY, Opt);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// The internal method validates the connection mode and converts every element before
		/// writing anything.
		/// </summary>
		void IViTableEditorInstrument.SetValue2D(object[] XAxisVal, object[] FunctionVal) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<object[], object[]> STACallWrapper = (STAInvoker.STACallWrapperVoid<object[], object[]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object[], object[]>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.SetValue2D");
				m_STAInvoker.Call<object[], object[]>(STACallWrapper, XAxisVal, FunctionVal);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).SetValue2D(XAxisVal, FunctionVal);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		/// <summary>
		/// FunctionVal must already be a two-dimensional object array, which COM clients supply as
		/// a two-dimensional SAFEARRAY.
		/// </summary>
		void IViTableEditorInstrument.SetValue3D(object[] XAxisVal, object[] YAxisVal, object[,] FunctionVal) {
			if (m_STAInvoker.InvokeRequired) {
				STAInvoker.STACallWrapperVoid<object[], object[], object[,]> STACallWrapper = (STAInvoker.STACallWrapperVoid<object[], object[], object[,]>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<object[], object[], object[,]>), this, "torneTec.Visualization.Automation.IViTableEditorInstrument.SetValue3D");
				m_STAInvoker.Call<object[], object[], object[,]>(STACallWrapper, XAxisVal, YAxisVal, FunctionVal);
				return;
			}

			using (new AutomationFlag()) {
				if (IsValid) {
					((ITableEditorInstrumentInternal)this).SetValue3D(XAxisVal, YAxisVal, FunctionVal);
				} else {
					throw new COMException("Object is invalid.");
				}
			}
		}

		#endregion

		#region ITableEditorInstrumentInternal members

		/// <summary>
		/// Colours cross the automation boundary as integers. ConversionHelper.ConvertColorToOBGR
		/// and ConvertOBGRToColor translate between that form and the tab's Color value in each
		/// direction.
		/// </summary>
		public int ActiveColor {
			get { return ConversionHelper.ConvertColorToOBGR(Page.TabVisualization.ActiveColor); }
			set {
				Page.TabVisualization.ActiveColor = ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		public int ActiveTextColor {
			get { return ConversionHelper.ConvertColorToOBGR(Page.TabVisualization.ActiveTextColor); }
			set {
				Page.TabVisualization.ActiveTextColor = ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		/// <summary>
		/// Returns the function values' addresses as an object array whose rank follows the
		/// connection: N-dimensional for multi-dimension or Z-axis connections, 2D when the second
		/// dimension exceeds 1, otherwise 1D. Returns null when there is no address table.
		/// </summary>
		public object Addresses {
			get {
				VariableManagerFunctionValuess functionValues = DataContainer.FunctionValues;
				TableEditorInstrument instrument = Page?.Instrument;
				// ValueUpdateRequired is set only while the instrument is not visible; when it is
				// visible the flag is left as it is before reading.
				if (instrument != null && !instrument.Visible && functionValues != null) {
					functionValues.ValueUpdateRequired = true;
				}
				if (functionValues?.Address != null) {
					// A Z axis forces this branch even when ConnectionMode is not MultiDimension.
					if (DataContainer.ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes.Count > 0) {
						// Shape: the selected address block's rows and columns, followed by one
						// length per Z axis, taken from that axis's address count.
						int[] dimensions = new int[2 + DataContainer.ZAxes.Count];
						dimensions[0] = functionValues.SelectedAddress.GetLength(0);
						dimensions[1] = functionValues.SelectedAddress.GetLength(1);
						for (int i = 0; i < DataContainer.ZAxes.Count; i++) {
							dimensions[2 + i] = DataContainer.ZAxes[i].Axis.Address.Length;
						}

						Array address = Array.CreateInstance(typeof(string), dimensions);
						int[] indices = new int[dimensions.Length];
						// Address is walked as a flat sequence using its first column, and each
						// flat position is spread over the N-dimensional result with the first
						// dimension varying fastest.
						for (int i = 0; i < functionValues.Address.Length; i++) {
							indices[0] = i % dimensions[0];
							for (int j = 1; j < dimensions.Length; j++) {
								int m = 1;
								for (int k = 0; k < j; k++) {
									m *= dimensions[k];
								}

								// Divides by the product of all lower dimensions, then wraps.
								// Example with dimensions [2,3,4] and i=17: index0 = 17%2 = 1,
								// index1 = (17/2)%3 = 2, index2 = (17/6)%4 = 2, giving [1,2,2],
								// and indeed 1 + 2·2 + 2·6 = 17.
								indices[j] = i / m % dimensions[j];
							}

							address.SetValue(functionValues.Address[i, 0], indices);
						}

						return address;
					} else if (functionValues.Dimensions?.Length > 1) {
						if (functionValues.Dimensions?[1] > 1) {
							object[,] address = new object[functionValues.Address.GetLength(0), functionValues.Address.GetLength(1)];
							for (int i = 0; i < address.GetLength(0); i++) {
								for (int j = 0; j < address.GetLength(1); j++) {
									address[i, j] = functionValues.Address[i, j];
								}
							}
							return address;
						}
					}

					// The 1D result is sized from Value's row count rather than from Address, and
					// takes column 0 of each address row.
					object[] addressX = new object[functionValues.Value.GetLength(0)];
					for (int i = 0; i < addressX.Length; i++) {
						addressX[i] = functionValues.Address[i, 0];
					}
					return addressX;
				}
				return null;
			}
		}

		/// <summary>
		/// Set once in the constructor; there is no setter.
		/// </summary>
		public IViAxes Axes { get; }

		/// <summary>
		/// Both of these pass straight through to the function values manager without any validity
		/// or null check of their own.
		/// </summary>
		public IConnectionAssignmentInternal ConnectionAssignment { get { return DataContainer.FunctionValues.ConnectionAssignment; } }

		public ICustomValueConversionInternal CustomValueConversion { get { return DataContainer.FunctionValues.CustomValueConversion; } }

		public TableEditorDimensionModeConstants DimensionMode {
			get {
				// Mode 1D if the instrument is not in 3D mode and the instrument is connected
				if (!DataContainer.IsData3D && DataContainer.IsConnected) {
					// Every other case, including an unconnected container, reports Mode3D.
					return TableEditorDimensionModeConstants.Mode1D;
				} else {
					return TableEditorDimensionModeConstants.Mode3D;
				}
			}
		}

		/// <summary>
		/// A new accessor wrapping the current FunctionValues is created on each read.
		/// </summary>
		public IViDisplayFormats DisplayFormat { get { return new DisplayFormatsAccessor(DataContainer.FunctionValues); } }

		public ValueConversionModeConstants DisplayMode {
			get { return DataContainer.ConversionMode; }
			set {
				// Enum.IsDefined rejects any value that is not a declared member, so an unknown
				// integer from a COM client leaves the mode unchanged without error.
				if (Enum.IsDefined(typeof(ValueConversionModeConstants), value)) {
					DataContainer.ConversionMode = value;
				}
			}
		}

		/// <summary>
		/// Set once in the constructor and handed out unchanged.
		/// </summary>
		public IViPoint EditPoint { get; }

		/// <summary>
		/// Builds a fresh array of the function values on each read. When not connected and without
		/// Z axes it copies the raw values. For Z-axis or multi-dimension connections it returns a
		/// 3D to 6D array. Otherwise it returns a 2D or 1D array, with conversion-table text
		/// substituted where the active mode calls for it. Returns null when no values are present.
		/// </summary>
		public object FunctionValues {
			get {
				VariableManagerFunctionValuess functionValues = DataContainer.FunctionValues;
				TableEditorInstrument instrument = Page?.Instrument;
				// Same hidden-instrument handling as in Addresses; ValueUpdateRequired is only set
				// while the instrument is not visible.
				if (instrument != null && !instrument.Visible && functionValues != null) {
					functionValues.ValueUpdateRequired = true;
				}

				if (functionValues?.Value != null) {
					// Unconnected data without Z axes is copied as stored; no conversion table is
					// applied here, and ValueAvailable is not consulted.
					if (functionValues.IsConnected == false && DataContainer.ZAxes.Count == 0) {
						if (functionValues.Value.GetLength(1) > 1) {
							object[,] values = new object[functionValues.Value.GetLength(0), functionValues.Value.GetLength(1)];
							for (int i = 0; i < values.GetLength(0); i++) {
								for (int j = 0; j < values.GetLength(1); j++) {
									values[i, j] = functionValues.Value[i, j];
								}
							}
							return values;
						} else {
							object[] valuesX = new object[functionValues.Value.GetLength(0)];
							for (int i = 0; i < valuesX.Length; i++) {
								valuesX[i] = functionValues.Value[i, 0];
							}
							return valuesX;
						}
					} else if (DataContainer.ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes.Count > 0) {
						if (DataContainer.ZAxes.Count == 1) {
							// The Z extents come from CurrentAxisPoints, and each element is
							// fetched individually with GetValue(i, j, k) rather than read from
							// the Value matrix.
							object[,,] returnValue = new object[functionValues.SelectedValue.GetLength(0), functionValues.SelectedValue.GetLength(1), DataContainer.ZAxes[0].Axis.CurrentAxisPoints];
							for (int i = 0; i < returnValue.GetLength(0); i++) {
								for (int j = 0; j < returnValue.GetLength(1); j++) {
									for (int k = 0; k < returnValue.GetLength(2); k++) {
										double value = DataContainer.FunctionValues.GetValue(i, j, k);
										// Raw doubles are returned unless a conversion table
										// exists and the mode is not Default. In that case each
										// value is looked up in ValuePairList, and a value missing
										// from the table becomes ConversionTableDefaultString.
										// Example: table {0:"Off", 1:"On"} turns 1.0 into "On" and
										// 2.0 into the default string.
										if (!functionValues.HasConversionTable || functionValues.ValueConversionMode == ValueConversionMode.Default) {
											returnValue[i, j, k] = value;
										} else {
											string stringValue;
											returnValue[i, j, k] = functionValues.ValuePairList.TryGetValue(value, out stringValue) ? stringValue : functionValues.ConversionTableDefaultString;
										}
									}
								}
							}
							return returnValue;
						} else if (DataContainer.ZAxes.Count == 2) {
							// The four-, five- and six-dimensional variants repeat the 3D logic
							// with one more loop per extra Z axis, each sized by that axis's
							// CurrentAxisPoints.
							object[,,,] returnValue = new object[functionValues.SelectedValue.GetLength(0), functionValues.SelectedValue.GetLength(1), DataContainer.ZAxes[0].Axis.CurrentAxisPoints, DataContainer.ZAxes[1].Axis.CurrentAxisPoints];
							for (int i = 0; i < returnValue.GetLength(0); i++) {
								for (int j = 0; j < returnValue.GetLength(1); j++) {
									for (int k = 0; k < returnValue.GetLength(2); k++) {
										for (int l = 0; l < returnValue.GetLength(3); l++) {
											double value = DataContainer.FunctionValues.GetValue(i, j, k, l);
											if (!functionValues.HasConversionTable || functionValues.ValueConversionMode == ValueConversionMode.Default) {
												returnValue[i, j, k, l] = value;
											} else {
												string stringValue;
												returnValue[i, j, k, l] = functionValues.ValuePairList.TryGetValue(value, out stringValue) ? stringValue : functionValues.ConversionTableDefaultString;
											}
										}
									}
								}
							}
							return returnValue;
						} else if (DataContainer.ZAxes.Count == 3) {
							object[,,,,] returnValue = new object[functionValues.SelectedValue.GetLength(0), functionValues.SelectedValue.GetLength(1), DataContainer.ZAxes[0].Axis.CurrentAxisPoints, DataContainer.ZAxes[1].Axis.CurrentAxisPoints, DataContainer.ZAxes[2].Axis.CurrentAxisPoints];
							for (int i = 0; i < returnValue.GetLength(0); i++) {
								for (int j = 0; j < returnValue.GetLength(1); j++) {
									for (int k = 0; k < returnValue.GetLength(2); k++) {
										for (int l = 0; l < returnValue.GetLength(3); l++) {
											for (int m = 0; m < returnValue.GetLength(4); m++) {
												double value = DataContainer.FunctionValues.GetValue(i, j, k, l, m);
												if (!functionValues.HasConversionTable || functionValues.ValueConversionMode == ValueConversionMode.Default) {
													returnValue[i, j, k, l, m] = value;
												} else {
													string stringValue;
													returnValue[i, j, k, l, m] = functionValues.ValuePairList.TryGetValue(value, out stringValue) ? stringValue : functionValues.ConversionTableDefaultString;
												}
											}
										}
									}
								}
							}
							return returnValue;
						} else if (DataContainer.ZAxes.Count == 4) {
							object[,,,,,] returnValue = new object[functionValues.SelectedValue.GetLength(0), functionValues.SelectedValue.GetLength(1), DataContainer.ZAxes[0].Axis.CurrentAxisPoints, DataContainer.ZAxes[1].Axis.CurrentAxisPoints, DataContainer.ZAxes[2].Axis.CurrentAxisPoints, DataContainer.ZAxes[3].Axis.CurrentAxisPoints];
							for (int i = 0; i < returnValue.GetLength(0); i++) {
								for (int j = 0; j < returnValue.GetLength(1); j++) {
									for (int k = 0; k < returnValue.GetLength(2); k++) {
										for (int l = 0; l < returnValue.GetLength(3); l++) {
											for (int m = 0; m < returnValue.GetLength(4); m++) {
												for (int n = 0; n < returnValue.GetLength(5); n++) {
													double value = DataContainer.FunctionValues.GetValue(i, j, k, l, m, n);
													if (!functionValues.HasConversionTable || functionValues.ValueConversionMode == ValueConversionMode.Default) {
														returnValue[i, j, k, l, m, n] = value;
													} else {
														string stringValue;
														returnValue[i, j, k, l, m, n] = functionValues.ValuePairList.TryGetValue(value, out stringValue) ? stringValue : functionValues.ConversionTableDefaultString;
													}
												}
											}
										}
									}
								}
							}
							return returnValue;
						}
					}

					// A 2D result needs a second dimension greater than 1 and ValueAvailable;
					// otherwise the 1D path below is tried.
					if (functionValues.Dimensions?.Length > 1) {
						if (functionValues.Dimensions?[1] > 1 && functionValues.ValueAvailable) {
							// In this 2D path any mode other than Default applies the conversion
							// table, while the 1D path below applies it only in UserDefined mode.
							if (!functionValues.HasConversionTable || functionValues.ValueConversionMode == ValueConversionMode.Default) {
								object[,] values = new object[functionValues.Value.GetLength(0), functionValues.Value.GetLength(1)];
								for (int i = 0; i < values.GetLength(0); i++) {
									for (int j = 0; j < values.GetLength(1); j++) {
										values[i, j] = functionValues.Value[i, j];
									}
								}
								return values;
							} else {
								object[,] values = new object[functionValues.Value.GetLength(0), functionValues.Value.GetLength(1)];
								for (int i = 0; i < values.GetLength(0); i++) {
									for (int j = 0; j < values.GetLength(1); j++) {
										if (functionValues.ValuePairList.ContainsKey(functionValues.Value[i, j])) {
											values[i, j] = functionValues.ValuePairList[functionValues.Value[i, j]];
										} else {
											values[i, j] = functionValues.ConversionTableDefaultString;
										}
									}
								}
								return values;
							}
						}
					}

					// When ValueAvailable is false the method returns null, even though Value
					// itself is non-null.
					if (functionValues.ValueAvailable) {
						object[] valuesX = new object[functionValues.Value.GetLength(0)];
						for (int i = 0; i < valuesX.Length; i++) {
							if (functionValues.HasConversionTable && functionValues.ValueConversionMode == ValueConversionMode.UserDefined) {
								if (functionValues.ValuePairList.ContainsKey(functionValues.Value[i, 0])) {
									valuesX[i] = functionValues.ValuePairList[functionValues.Value[i, 0]];
								} else {
									valuesX[i] = functionValues.ConversionTableDefaultString;
								}
							} else {
								valuesX[i] = functionValues.Value[i, 0];
							}
						}
						return valuesX;
					}
				}
				// Reached when FunctionValues or its Value is null, or when no branch produced a
				// result.
				return null;
			}
		}

		/// <summary>
		/// The public Icon comes from the page, while the IConnectableElement Icon comes from the
		/// function values manager as a Bitmap, so the two interfaces can return different images.
		/// </summary>
		public Icon Icon { get { return Page.Icon; } }

		Bitmap IConnectableElement.Icon { get { return DataContainer.FunctionValues.Icon; } }

		public bool IconVisible {
			get { return Page.TabVisualization.IconVisible; }
			set {
				Page.TabVisualization.IconVisible = value;
			}
		}

		/// <summary>
		/// InactiveColor and InactiveTextColor map onto the tab's base Color and TextColor
		/// properties.
		/// </summary>
		public int InactiveColor {
			get { return ConversionHelper.ConvertColorToOBGR(Page.TabVisualization.Color); }
			set {
				Page.TabVisualization.Color = ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		public int InactiveTextColor {
			get { return ConversionHelper.ConvertColorToOBGR(Page.TabVisualization.TextColor); }
			set {
				Page.TabVisualization.TextColor = ConversionHelper.ConvertOBGRToColor(value);
			}
		}

		/// <summary>
		/// As with DisplayMode, undefined enum values are ignored rather than rejected.
		/// </summary>
		public TableEditorInterpolationModeConstants InterpolationMode {
			get { return DataContainer.InterpolationMode; }
			set {
				if (Enum.IsDefined(typeof(TableEditorInterpolationModeConstants), value)) {
					DataContainer.InterpolationMode = value;
				}
			}
		}

		/// <summary>
		/// The "== true" comparison turns a null anywhere in the chain, or a null or false Enabled,
		/// into false.
		/// </summary>
		public bool IsMainVariableValid {
			get { return Page?.DataContainer?.FunctionValues?.Enabled == true; }
		}

		public bool IsSelected { get { return Page.IsActive; } }

		/// <summary>
		/// The getter returns the automation object of the current main variable, or null when
		/// there is no variable info. The setter disconnects the container on an empty value,
		/// otherwise resolves the value through the variable access manager and connects it,
		/// throwing ArgumentException on anything that cannot be resolved or connected.
		/// </summary>
		public object MainVariable {
			get { return DataContainer.FunctionValues.MainVariableAdapter.GetVariableInfo()?.AutomationObject; }
			set {
				var connectionObject = DataContainer.ConnectionObject;
				// Null, an empty string, or any object whose ToString is empty all mean
				// disconnect. DisconnectDataContainer is called and nothing is connected.
				if (String.IsNullOrEmpty(value?.ToString())) {
					connectionObject.DisconnectDataContainer(DataContainer);
					return;
				}

				torneTec.Common.VariableAccessLib.IVaVariableInfo variable = connectionObject.VarAccessManager.GetVariableInfo(value);
				// An unresolvable value, or one with characteristics None, is rejected. The
				// message depends on whether the client passed a string or an object, so a caller
				// can tell which kind of input failed.
				if (variable == null || variable.VariableCharacteristics == torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.None) {
					if (value is string) {
						throw new ArgumentException("Incorrect connection string.");
					} else {
						throw new ArgumentException("Incorrect connection object.");
					}
				}
				// Connectability is checked before connecting. A variable that resolves but is not
				// connectable raises ArgumentException with the resource warning text.
				if (DataContainer.FunctionValues.IsConnectable(variable)) {
					// Connect is bracketed by LockUpdates and UnlockUpdates on the page manager;
					// both calls are skipped when the instrument or page manager is null.
					Page?.Instrument?.PageManager?.LockUpdates();
					DataContainer.FunctionValues.Connect(variable);
					Page?.Instrument?.PageManager?.UnlockUpdates();
				} else {
					throw new ArgumentException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_VARIABLECANNOTBECONNECTED);
				}
			}
		}

		/// <summary>
		/// The Name property reads and writes NameWithMacros, the unexpanded form of the tab name.
		/// </summary>
		public string Name {
			get { return Page.TabVisualization.NameWithMacros; }
			set {
				Page.TabVisualization.NameWithMacros = value;
			}
		}

		/// <summary>
		/// Returns the tab's Name, which holds the expanded form of NameWithMacros.
		/// </summary>
		public string NameWithExpandedMacros { get { return Page.TabVisualization.Name; } }

		/// <summary>
		/// Derived from the page's current position each time it is read, so it changes after any
		/// Move* call.
		/// </summary>
		public int OrderIndex { get { return Page.PageCollection.IndexOf(Page); } }

		public object Parent { get { return Page.Instrument; } }

		public string Path { get { return DataContainer.FunctionValues.Path; } }

		/// <summary>
		/// Created lazily: the first read calls InitializeInstrumentScript when the page has no
		/// script yet, and later reads return the same object.
		/// </summary>
		public IInstrumentScriptInternal Script {
			get {
				if (Page.InstrumentScript == null) {
					Page.InitializeInstrumentScript();
				}
				return Page.InstrumentScript;
			}
		}

		/// <summary>
		/// A fixed type identifier, independent of the page's contents.
		/// </summary>
		public string TypeName { get { return "TableEditor"; } }

		public int UniqueID { get { return Page.Id; } }

		/// <summary>
		/// The getter returns the connection automation object only when the variable info
		/// implements IVariablePathSerialization, otherwise null. The setter is routed through
		/// MainVariable, so setting a connection behaves exactly like setting the main variable.
		/// </summary>
		object ISupportsConnectionInternal.Connection {
			get {
				return (DataContainer.FunctionValues.GetVariableInfo() as IVariablePathSerialization)?.ConnectionAutomationObject;
			}
			set {
				((ISupportsMainVariableInternal)this).MainVariable = value;
			}
		}

		/// <summary>
		/// A new adjustment wrapper bound to this object is created on each read.
		/// </summary>
		public IViValueAdjustmentAndIncrements ValueAdjustment { get { return new FunctionValueAdjustmentAndIncrements(this); } }

		public IViViews Views { get; }

		/// <summary>
		/// The multi working point wrapper is returned as soon as the X or Y input quantity, or any
		/// Z axis input quantity, has MultiWorkingPoints set; otherwise the 3D working point
		/// wrapper is returned.
		/// </summary>
		public object WorkingPoint {
			get {
				if (Page.DataContainer.XInputQuantity.MultiWorkingPoints || Page.DataContainer.YInputQuantity.MultiWorkingPoints || Page.DataContainer.ZAxes.Any(a => a.InputQuantity.MultiWorkingPoints)) {
					return multiWorkingPointAutomation;
				} else {
					return workingPoint3DAutomation;
				}
			}
		}

		/// <summary>
		/// Reads the first entry of AllVariableManagers, which assumes the list is non-empty. The
		/// setter converts to WriteModeTableEditor by underlying value, so both enums need matching
		/// numeric values.
		/// </summary>
		WriteMode ITableEditorInstrumentInternal.WriteMode {
			get { return DataContainer.AllVariableManagers[0].WriteMode; }
			set {
				Page.PropertyGridObject.WriteMode = (WriteModeTableEditor)value;
			}
		}
		#endregion

		#region ISubInstrumentInternal members

		/// <summary>
		/// Delegates entirely to the page, which handles removal from its collection.
		/// </summary>
		public void Delete() {
			Page.Delete();
		}

		#endregion

		#region ITableEditorInstrumentInternal members

		/// <summary>
		/// LoadValues and SaveValues do nothing unless IsValidForImportExport passes. The true
		/// passed to ImportValues is forwarded unchanged.
		/// </summary>
		public void LoadValues(string filePath) {
			if (IsValidForImportExport()) {
				DataContainer.ImportValues(filePath, true);
			}
		}

		/// <summary>
		/// Moves one slot towards the front. Example: at index 3 the page moves to 2; at index 0
		/// nothing happens.
		/// </summary>
		public void MoveBackward() {
			int currentIndex = Page.PageCollection.IndexOf(Page);
			if (currentIndex > 0) {
				Page.PageCollection.Move(currentIndex, currentIndex - 1);
			}
		}

		/// <summary>
		/// Moves one slot towards the end; the last page stays where it is.
		/// </summary>
		public void MoveForward() {
			int pageIndex = Page.PageCollection.IndexOf(Page);
			if (pageIndex < Page.PageCollection.Count - 1) {
				Page.PageCollection.Move(pageIndex, pageIndex + 1);
			}
		}

		/// <summary>
		/// A target outside 0..Count-1 is ignored. Example: with 5 pages, MoveTo(5) and MoveTo(-1)
		/// leave the order unchanged.
		/// </summary>
		public void MoveTo(int index) {
			if ((index <= Page.PageCollection.Count - 1) && (index >= 0)) {
				int pageIndex = Page.PageCollection.IndexOf(Page);
				Page.PageCollection.Move(pageIndex, index);
			}
		}

		/// <summary>
		/// Unlike the other moves, MoveToBegin and MoveToEnd do no range or position check before
		/// calling Move.
		/// </summary>
		public void MoveToBegin() {
			int pageIndex = Page.PageCollection.IndexOf(Page);
			Page.PageCollection.Move(pageIndex, 0);
		}

		public void MoveToEnd() {
			int pageIndex = Page.PageCollection.IndexOf(Page);
			Page.PageCollection.Move(pageIndex, Page.PageCollection.Count - 1);
		}

		public void SaveValues(string filePath) {
			if (IsValidForImportExport()) {
				DataContainer.ExportValues(filePath);
			}
		}

		/// <summary>
		/// Uses null-conditional access, so selecting a page with no instrument or page manager is
		/// a no-op.
		/// </summary>
		public void Select() {
			Page.Instrument?.PageManager?.ChangePage(Page);
		}

		/// <summary>
		/// Dispatches by ConnectionMode. 1D modes go to SetFunctionValues1D, 2D modes to
		/// SetFunctionValues2D, Z-axis or multi-dimension connections to the rank-specific code
		/// below, and MeasurementBlock to its own block. Every path converts the input and checks
		/// its shape before writing, and throws InvalidOperationException with a resource message
		/// on a rank or bounds mismatch.
		/// </summary>
		public void SetFunctionValues(object functionVal) {
			if (DataContainer.FunctionValues.ReadOnly == true) {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_READONLYCONFLICT);
			}
			// ValueBlock and MeasurementArray count as 1D only when LengthY is 1; ValuesArray and
			// AxisPoints are always 1D.
			if (ConnectionMode == ConnectionMode.ValuesArray || ConnectionMode == ConnectionMode.AxisPoints || (ConnectionMode == ConnectionMode.ValueBlock && DataContainer.FunctionValues.LengthY == 1) || (ConnectionMode == ConnectionMode.MeasurementArray && DataContainer.FunctionValues.LengthY == 1)) {
				SetFunctionValues1D(functionVal);
			}

			// These blocks are independent if statements, not else-if. A container that has Z axes
			// and also matches a 1D or 2D mode runs both that path and the Z-axis path with the
			// same input.
			if (ConnectionMode == ConnectionMode.Map || (ConnectionMode == ConnectionMode.ValueBlock && DataContainer.FunctionValues.LengthY > 1) || (ConnectionMode == ConnectionMode.MeasurementArray && DataContainer.FunctionValues.LengthY > 1)) {
				SetFunctionValues2D(functionVal);
			}

			if (ConnectionMode == ConnectionMode.MultiDimension || DataContainer.ZAxes.Count > 0) {
				// The local holds the total rank of the data, two base dimensions plus one per Z
				// axis. Only ranks 3 to 6 have a case; any other rank falls through and writes
				// nothing.
				int connectionMode = 2 + DataContainer.ZAxes.Count;
				switch (connectionMode) {
					case 3: {
							// The "as" cast yields null for any array that is not exactly
							// object[,,], and that produces the dimensions error below.
							object[,,] functionVal3D = functionVal as Object[, ,];
							if (functionVal3D != null) {
								int functionVal3DLength0 = DataContainer.FunctionValues.SelectedValue.GetLength(0);
								int functionVal3DLength1 = DataContainer.FunctionValues.SelectedValue.GetLength(1);
								int functionVal3DLength2 = DataContainer.ZAxes[0].Axis.Value.Length;
								// The extents must equal the selected block's rows and columns and
								// the Z axis's value count exactly. A larger or smaller array
								// throws the bounds warning.
								if (functionVal3D.GetLength(0) == functionVal3DLength0 && functionVal3D.GetLength(1) == functionVal3DLength1 && functionVal3D.GetLength(2) == functionVal3DLength2) {
									// The values are staged in a flat single-column buffer the
									// size of the whole Value table, so one SetValues call writes
									// everything.
									double[,] functionValue = new double[DataContainer.FunctionValues.Value.Length, 1];
									for (int i = 0; i < functionVal3DLength0; i++) {
										for (int j = 0; j < functionVal3DLength1; j++) {
											for (int k = 0; k < functionVal3DLength2; k++) {
												if (IsValueConvertableToFunctionValue(functionVal3D[i, j, k]) == true) {
													// Get1DIndex maps the N-dimensional position onto
													// the flat row in the staging buffer.
													int setIndex = DataContainer.FunctionValues.Get1DIndex(i, j, k);
													functionValue[setIndex, 0] = GetFunctionValue(functionVal3D[i, j, k]);
												} else {
													// An element that is not in an active user-defined
													// conversion table aborts silently. Because the
													// buffer is written only after the loops, nothing
													// reaches the data container in that case.
													return;
												}
											}
										}
									}
									// Written from position (0, 0). The flag for applying the
									// conversion table follows HasConversionTable.
									DataContainer.FunctionValues.SetValues(functionValue, 0, 0, true, DataContainer.FunctionValues.HasConversionTable);
								} else {
									throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
								}
							} else {
								throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
							}
							break;
						}
					// The 4D, 5D and 6D cases repeat the 3D logic with one more Z axis each; each
					// extra extent comes from that axis's Value.Length.
					case 4: {
							object[,,,] functionVal4D = functionVal as Object[, , ,];
							if (functionVal4D != null) {
								int functionVal4DLength0 = DataContainer.FunctionValues.SelectedValue.GetLength(0);
								int functionVal4DLength1 = DataContainer.FunctionValues.SelectedValue.GetLength(1);
								int functionVal4DLength2 = DataContainer.ZAxes[0].Axis.Value.Length;
								int functionVal4DLength3 = DataContainer.ZAxes[1].Axis.Value.Length;
								if (functionVal4D.GetLength(0) == functionVal4DLength0 && functionVal4D.GetLength(1) == functionVal4DLength1 && functionVal4D.GetLength(2) == functionVal4DLength2 && functionVal4D.GetLength(3) == functionVal4DLength3) {
									double[,] functionValue = new double[DataContainer.FunctionValues.Value.Length, 1];
									for (int i = 0; i < functionVal4DLength0; i++) {
										for (int j = 0; j < functionVal4DLength1; j++) {
											for (int k = 0; k < functionVal4DLength2; k++) {
												for (int l = 0; l < functionVal4DLength3; l++) {
													if (IsValueConvertableToFunctionValue(functionVal4D[i, j, k, l]) == true) {
														int setIndex = DataContainer.FunctionValues.Get1DIndex(i, j, k, l);
														functionValue[setIndex, 0] = GetFunctionValue(functionVal4D[i, j, k, l]);
													} else {
														return;
													}
												}
											}
										}
									}
									DataContainer.FunctionValues.SetValues(functionValue, 0, 0, true, DataContainer.FunctionValues.HasConversionTable);
								} else {
									throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
								}
							} else {
								throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
							}
							break;
						}
					case 5: {
							object[,,,,] functionVal5D = functionVal as Object[, , , ,];
							if (functionVal5D != null) {
								int functionVal5DLength0 = DataContainer.FunctionValues.SelectedValue.GetLength(0);
								int functionVal5DLength1 = DataContainer.FunctionValues.SelectedValue.GetLength(1);
								int functionVal5DLength2 = DataContainer.ZAxes[0].Axis.Value.Length;
								int functionVal5DLength3 = DataContainer.ZAxes[1].Axis.Value.Length;
								int functionVal5DLength4 = DataContainer.ZAxes[2].Axis.Value.Length;
								if (functionVal5D.GetLength(0) == functionVal5DLength0 && functionVal5D.GetLength(1) == functionVal5DLength1 && functionVal5D.GetLength(2) == functionVal5DLength2 && functionVal5D.GetLength(3) == functionVal5DLength3 && functionVal5D.GetLength(4) == functionVal5DLength4) {
									double[,] functionValue = new double[DataContainer.FunctionValues.Value.Length, 1];
									for (int i = 0; i < functionVal5DLength0; i++) {
										for (int j = 0; j < functionVal5DLength1; j++) {
											for (int k = 0; k < functionVal5DLength2; k++) {
												for (int l = 0; l < functionVal5DLength3; l++) {
													for (int m = 0; m < functionVal5DLength4; m++) {
														if (IsValueConvertableToFunctionValue(functionVal5D[i, j, k, l, m]) == true) {
															int setIndex = DataContainer.FunctionValues.Get1DIndex(i, j, k, l, m);
															functionValue[setIndex, 0] = GetFunctionValue(functionVal5D[i, j, k, l, m]);
														} else {
															return;
														}
													}
												}
											}
										}
									}
									DataContainer.FunctionValues.SetValues(functionValue, 0, 0, true, DataContainer.FunctionValues.HasConversionTable);
								} else {
									throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
								}
							} else {
								throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
							}
							break;
						}
					case 6: {
							object[,,,,,] functionVal6D = functionVal as Object[, , , , ,];
							if (functionVal6D != null) {
								int functionVal6DLength0 = DataContainer.FunctionValues.SelectedValue.GetLength(0);
								int functionVal6DLength1 = DataContainer.FunctionValues.SelectedValue.GetLength(1);
								int functionVal6DLength2 = DataContainer.ZAxes[0].Axis.Value.Length;
								int functionVal6DLength3 = DataContainer.ZAxes[1].Axis.Value.Length;
								int functionVal6DLength4 = DataContainer.ZAxes[2].Axis.Value.Length;
								int functionVal6DLength5 = DataContainer.ZAxes[3].Axis.Value.Length;

								if (functionVal6D.GetLength(0) == functionVal6DLength0 && functionVal6D.GetLength(1) == functionVal6DLength1 && functionVal6D.GetLength(2) == functionVal6DLength2 && functionVal6D.GetLength(3) == functionVal6DLength3 && functionVal6D.GetLength(4) == functionVal6DLength4 && functionVal6D.GetLength(5) == functionVal6DLength5) {
									double[,] functionValue = new double[DataContainer.FunctionValues.Value.Length, 1];
									// The 6D loops re-read their limits from the data container
									// instead of the locals checked above; the same extents are
									// used either way.
									for (int i = 0; i < DataContainer.FunctionValues.SelectedValue.GetLength(0); i++) {
										for (int j = 0; j < DataContainer.FunctionValues.SelectedValue.GetLength(1); j++) {
											for (int k = 0; k < DataContainer.ZAxes[0].Axis.Value.Length; k++) {
												for (int l = 0; l < DataContainer.ZAxes[1].Axis.Value.Length; l++) {
													for (int m = 0; m < DataContainer.ZAxes[2].Axis.Value.Length; m++) {
														for (int n = 0; n < DataContainer.ZAxes[3].Axis.Value.Length; n++) {
															if (IsValueConvertableToFunctionValue(functionVal6D[i, j, k, l, m, n]) == true) {
																int setIndex = DataContainer.FunctionValues.Get1DIndex(i, j, k, l, m, n);
																functionValue[setIndex, 0] = GetFunctionValue(functionVal6D[i, j, k, l, m, n]);
															} else {
																return;
															}
														}
													}
												}
											}
										}
									}
									DataContainer.FunctionValues.SetValues(functionValue, 0, 0, true, DataContainer.FunctionValues.HasConversionTable);
								} else {
									throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
								}
							} else {
								throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
							}
							break;
						}
				}
			}

			// MeasurementBlock writes are handled only when there are no Z axes; with Z axes, or
			// when ZAxes is null, this block does nothing.
			if (ConnectionMode == ConnectionMode.MeasurementBlock) {
				if (DataContainer.ZAxes?.Count == 0) {
					if (functionVal is object[] functionVal1D) {
						object[] functionValue = functionVal1D;
						// A 1D array must have exactly one element per X axis value, and the Y
						// axis must have exactly one value.
						if (DataContainer.XAxis.Value != null && functionValue.Length == DataContainer.XAxis.Value.Length && DataContainer.YAxis.Value != null && DataContainer.YAxis.Value.Length == 1) {
							double[,] valuesX = new double[functionValue.GetLength(0), 1];
							if (functionValue.Length <= valuesX.Length) {
								for (int i = 0; i < functionValue.Length; i++) {
									valuesX[i, 0] = Convert.ToDouble(functionValue[i]);
								}
								// The 1D measurement write passes false for both flags, while the
								// 2D write below passes true and false.
								DataContainer.FunctionValues.SetValues(valuesX, 0, 0, false, false);
							}
						} else {
							throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
						}
					} else if (functionVal is object[,] functionVal2D) {
						object[,] values = functionVal2D;
						if (DataContainer.XAxis.Value != null && values.GetLength(0) == DataContainer.XAxis.Value.Length && DataContainer.YAxis.Value != null && values.GetLength(1) == DataContainer.YAxis.Value.Length) {
							double[,] valuesX = new double[values.GetLength(0), values.GetLength(1)];
							if (values.GetLength(0) <= valuesX.GetLength(0) && values.GetLength(1) <= valuesX.GetLength(1)) {
								for (int i = 0; i < values.GetLength(0); i++) {
									for (int j = 0; j < values.GetLength(1); j++) {
										valuesX[i, j] = Convert.ToDouble(values[i, j]);
									}
								}
								DataContainer.FunctionValues.SetValues(valuesX, 0, 0, true, false);
							}
						} else {
							throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
						}
					} else {
						throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
					}
				}
			}
		}

		/// <summary>
		/// Convenience overload that writes the axis values from index 0.
		/// </summary>
		public void SetFunctionValuesAsAxis(object[] functionVal, AxisWriteOptions opt) {
			SetFunctionValuesAsAxis(functionVal, 0, opt);
		}

		/// <summary>
		/// Only permitted in AxisPoints mode and not for read-only function values. Each element is
		/// converted to double, turned into a source value where the conversion type or a custom
		/// conversion requires it, and written through ValueStoreAccessor between begin and end
		/// value-change notifications.
		/// </summary>
		public void SetFunctionValuesAsAxis(object[] functionVal, int startIndex, AxisWriteOptions opt) {
			if (ConnectionMode != ConnectionMode.AxisPoints) {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_CONNECTEDVARIABLECONFLICT);
			}
			if (DataContainer.FunctionValues.ReadOnly == true) {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_READONLYCONFLICT);
			}

			double[] axisValues = new double[functionVal.Length];
			for (int i = 0; i < functionVal.Length; i++) {
				axisValues[i] = Convert.ToDouble(functionVal[i]);
			}

			VariableManagerFunctionValuess functionValues = DataContainer.FunctionValues;
			// OnBeginValueChange is raised before the values are converted and written, and
			// OnEndValueChange afterwards.
			functionValues.OnBeginValueChange();
			torneTec.Common.VariableAccessLib.VaVariableConversionTypeConstants conversionType = functionValues.ConversionType;
			// Identical and Linear conversions are applied one element at a time in place through
			// the ref parameter. Other conversion types skip this step.
			if (conversionType == torneTec.Common.VariableAccessLib.VaVariableConversionTypeConstants.Identical || conversionType == torneTec.Common.VariableAccessLib.VaVariableConversionTypeConstants.Linear) {
				for (int i = 0; i < axisValues.Length; i++) {
					functionValues.CalculateSourceValue(ref axisValues[i]);
				}
			}
			// The custom user-defined conversion runs on the whole array after the per-element
			// step, and only when it is enabled and the mode is UserDefined.
			if (functionValues.CustomValueConversionEnabled && functionValues.ValueConversionMode == ValueConversionMode.UserDefined) {
				functionValues.CalculateSourceValues(axisValues);
			}
			// startIndex and opt are passed through unchanged, and the final false flag is fixed.
			ValueStoreAccessor.SetAxisValues(functionValues, axisValues, startIndex, opt, false);
			DataContainer.FunctionValues.OnEndValueChange();
		}

		/// <summary>
		/// Writes a single value or a sub-array at (indexX, indexY). Boxed double and int count as
		/// scalars and are wrapped into a one-element array. Any other input is treated as an
		/// array, and its rank decides whether SetFunctionValuesAsAxis, SetFunctionValues1D or
		/// SetFunctionValues2D does the write.
		/// </summary>
		public void SetSpecificFunctionValues(object functionVal, int indexX, int indexY, AxisWriteOptions opt) {
			if (DataContainer.FunctionValues.ReadOnly == true) {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_READONLYCONFLICT);
			}
			if (ConnectionMode == ConnectionMode.ValuesArray || ConnectionMode == ConnectionMode.AxisPoints || (ConnectionMode == ConnectionMode.ValueBlock && DataContainer.FunctionValues.LengthY == 1) || (ConnectionMode == ConnectionMode.MeasurementArray && DataContainer.FunctionValues.LengthY == 1)) {
				// Only double and int are treated as scalars. Example: 5 at indexX 2 becomes
				// object[]{5} written at X position 2. A boxed float or long takes the array path
				// and fails its rank check.
				if (functionVal is double || functionVal is int) {
					object[] functionValue = new object[1];
					functionValue[0] = functionVal;
					if (DataContainer.FunctionValues.VariableCharacteristics == torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.AxisPoints) {
						SetFunctionValuesAsAxis(functionValue, indexX, opt);
					} else {
						SetFunctionValues1D(functionValue, indexX);
					}
				} else {
					// With AxisPoints characteristics, a 1D object array is written as axis
					// values; any other input goes to SetFunctionValues1D, which throws the
					// dimensions warning for non-arrays.
					if (DataContainer.FunctionValues.VariableCharacteristics == torneTec.Common.VariableAccessLib.VaVariableCharacteristicsConstants.AxisPoints) {
						if (functionVal is object[] functionValue) {
							SetFunctionValuesAsAxis(functionValue, indexX, opt);
						} else {
							SetFunctionValues1D(functionVal, indexX);
						}
					} else {
						SetFunctionValues1D(functionVal, indexX);
					}
				}
			}
			// 2D modes wrap a scalar into a 1×1 array so that exactly one cell at (indexX, indexY)
			// is written.
			if (ConnectionMode == ConnectionMode.Map || (ConnectionMode == ConnectionMode.ValueBlock && DataContainer.FunctionValues.LengthY > 1) || (ConnectionMode == ConnectionMode.MeasurementArray && DataContainer.FunctionValues.LengthY > 1)) {
				if (functionVal is double || functionVal is int) {
					object[,] functionValue = new object[1, 1];
					functionValue[0, 0] = functionVal;
					SetFunctionValues2D(functionValue, indexX, indexY);
				} else {
					SetFunctionValues2D(functionVal, indexX, indexY);
				}
			}

			// In MeasurementBlock mode without Z axes, inputs other than a scalar or an object[,]
			// are ignored without an error.
			if (ConnectionMode == ConnectionMode.MeasurementBlock) {
				if (DataContainer.ZAxes?.Count == 0) {
					if (functionVal is double || functionVal is int) {
						object[,] functionValue = new object[1, 1];
						functionValue[0, 0] = functionVal;
						SetFunctionValues2D(functionValue, indexX, indexY);
					} else if (functionVal is object[,]) {
						SetFunctionValues2D(functionVal, indexX, indexY);
					}
				}
			}
		}

		/// <summary>
		/// Writes a curve: X axis values plus one function value per X point. Every element is
		/// converted first, and any value missing from an active user-defined conversion table
		/// aborts the call silently, before anything is written.
		/// </summary>
		public void SetValue2D(object[] xaxisVal, object[] functionVal) {
			// Only MultiConnections, Curve, MeasurementBlock and ValueBlock are accepted; every
			// other mode throws the connected-variable warning.
			if (ConnectionMode != ConnectionMode.MultiConnections && ConnectionMode != ConnectionMode.Curve && ConnectionMode != ConnectionMode.MeasurementBlock && ConnectionMode != ConnectionMode.ValueBlock) {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_CONNECTEDVARIABLECONFLICT);
			}
			// Read-only parts reject the call only while the container is connected; an
			// unconnected container is written even if flagged read-only.
			if (DataContainer.XAxis.ReadOnly == true || DataContainer.FunctionValues.ReadOnly == true) {
				if (DataContainer.IsConnected) {
					throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_READONLYCONFLICT);
				}
			}

			// X values go through the X axis's own conversion table, so text labels can be given
			// in place of numbers.
			double[] xAxisValues = new double[xaxisVal.Length];
			for (int i = 0; i < xaxisVal.Length; i++) {
				if (IsValueConvertableToAxisValue(DataContainer.XAxis, xaxisVal[i])) {
					xAxisValues[i] = GetAxisValue(DataContainer.XAxis, xaxisVal[i]);
				} else {
					return;
				}
			}

			// Staged as a single-column matrix. Its Length equals the number of function values,
			// which is what the length comparison below relies on.
			double[,] functionValues = new double[functionVal.Length, 1];
			for (int i = 0; i < functionVal.Length; i++) {
				if (IsValueConvertableToFunctionValue(functionVal[i])) {
					functionValues[i, 0] = GetFunctionValue(functionVal[i]);
				} else {
					return;
				}
			}

			// In Curve mode the X axis and the function values are written without comparing their
			// lengths.
			if (ConnectionMode == ConnectionMode.Curve) {
				DataContainer.XAxis.SetValues(0, xAxisValues, AxisWriteOptions.Default, true, DataContainer.XAxis.HasConversionTable);
				DataContainer.FunctionValues.SetValues(functionValues, 0, 0, true, DataContainer.FunctionValues.HasConversionTable);
			} else if (xAxisValues.Length == functionValues.Length) {
				DataContainer.XAxis.SetValues(0, xAxisValues, AxisWriteOptions.Default, true, DataContainer.XAxis.HasConversionTable);
				// The Y axis is recreated with a single point and the grid's X axis is set
				// horizontal before the function values are written, so the data is laid out as
				// one row of X entries.
				DataContainer.YAxis.CreateAxis(1);
				Page.PageElementGrid.XAxisOrientation = OrientationConstants.Horizontal;
				// The argument order differs from the Curve branch: HasConversionTable goes in the
				// fourth position and false in the fifth.
				DataContainer.FunctionValues.SetValues(functionValues, 0, 0, DataContainer.FunctionValues.HasConversionTable, false);
			} else {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
			}
		}

		/// <summary>
		/// Writes a full map: X axis, Y axis, then the 2D function values, in that order. All three
		/// inputs are converted before the first write, and a conversion-table miss in any element
		/// returns silently with nothing changed.
		/// </summary>
		public void SetValue3D(object[] xaxisVal, object[] yaxisVal, object[,] functionVal) {
			// Accepts MultiConnections, Map, ValueBlock, MeasurementBlock and MeasurementArray;
			// other modes throw the connected-variable warning.
			if (ConnectionMode != ConnectionMode.MultiConnections && ConnectionMode != ConnectionMode.Map && ConnectionMode != ConnectionMode.ValueBlock && ConnectionMode != ConnectionMode.MeasurementBlock && ConnectionMode != ConnectionMode.MeasurementArray) {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_CONNECTEDVARIABLECONFLICT);
			}
			// As in SetValue2D, read-only flags matter only while the container is connected.
			if (DataContainer.XAxis.ReadOnly == true || DataContainer.YAxis.ReadOnly == true || DataContainer.FunctionValues.ReadOnly == true) {
				if (DataContainer.IsConnected) {
					throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_READONLYCONFLICT);
				}
			}

			double[] xAxisValues = new double[xaxisVal.Length];
			for (int i = 0; i < xaxisVal.Length; i++) {
				if (IsValueConvertableToAxisValue(DataContainer.XAxis, xaxisVal[i])) {
					xAxisValues[i] = GetAxisValue(DataContainer.XAxis, xaxisVal[i]);
				} else {
					return;
				}
			}

			double[] yAxisValues = new double[yaxisVal.Length];
			for (int i = 0; i < yaxisVal.Length; i++) {
				if (IsValueConvertableToAxisValue(DataContainer.YAxis, yaxisVal[i])) {
					yAxisValues[i] = GetAxisValue(DataContainer.YAxis, yaxisVal[i]);
				} else {
					return;
				}
			}

			double[,] functionValues = new double[functionVal.GetLength(0), functionVal.GetLength(1)];
			for (int i = 0; i < functionVal.GetLength(0); i++) {
				for (int j = 0; j < functionVal.GetLength(1); j++) {
					if (IsValueConvertableToFunctionValue(functionVal[i, j])) {
						functionValues[i, j] = GetFunctionValue(functionVal[i, j]);
					} else {
						return;
					}
				}
			}

			// The axis and function value lengths are not compared here; each SetValues call
			// receives its array as converted.
			DataContainer.XAxis.SetValues(0, xAxisValues, AxisWriteOptions.Default, true, DataContainer.XAxis.HasConversionTable);
			DataContainer.YAxis.SetValues(0, yAxisValues, AxisWriteOptions.Default, true, DataContainer.YAxis.HasConversionTable);
			DataContainer.FunctionValues.SetValues(functionValues, 0, 0, true, DataContainer.FunctionValues.HasConversionTable);
		}
		#endregion

		#region IEventSourceInformation

		/// <summary>
		/// Pages report no child event sources, and GetSourceInfoByID below always returns null.
		/// </summary>
		IEventSourceInformations IEventSourceInformation.Children { get { return null; } }

		/// <summary>
		/// Event-source names are "Tab " followed by the page Id, for example "Tab 12", independent
		/// of the tab's display name.
		/// </summary>
		string IEventSourceInformation.Name { get { return "Tab " + Page.Id.ToString(); } }

		IEventSourceInformation IEventSourceInformation.Parent { get { return Page.Instrument; } }

		/// <summary>
		/// The key is the instrument's key with the page Id appended. Example: parent key [4, 7]
		/// and page Id 12 give [4, 7, 12]. Without an instrument the key is null.
		/// </summary>
		int[] IEventSourceInformation.UniqueKey {
			get {
				int[] uniqueKey = null;
				IEventSourceInformation parent = Page.Instrument;
				if (parent != null) {
					int[] parentKey = parent.UniqueKey;
					uniqueKey = new int[parentKey.Length + 1];
					Array.Copy(parentKey, uniqueKey, parentKey.Length);
					uniqueKey[parentKey.Length] = Page.Id;
				}
				return uniqueKey;
			}
		}

		IEventSourceInformation IEventSourceInformation.GetSourceInfoByID(int id) { return null; }

		/// <summary>
		/// Ancestor and parent notifications are forwarded to the callbacks last registered with
		/// SetCallbacks, and are ignored before any registration.
		/// </summary>
		void IEventSourceInformationDynamic.OnAncestorChanged() {
			eventSourceCallbacks?.NameChanged();
		}

		void IEventSourceInformationDynamic.OnParentDeleting() {
			eventSourceCallbacks?.EventSourceDeleting();
		}

		/// <summary>
		/// Replaces any earlier callbacks; passing null turns the forwarding above off.
		/// </summary>
		void IEventSourceInformationDynamic.SetCallbacks(IEventSourceCallbacks newEventSourceCallbacks) {
			eventSourceCallbacks = newEventSourceCallbacks;
		}

		#endregion

		#region private variables
		/// <summary>
		/// Set only through SetCallbacks and read by the two forwarding methods above.
		/// </summary>
		private IEventSourceCallbacks eventSourceCallbacks;
		private MultiWorkingPointAutomation multiWorkingPointAutomation;
		private WorkingPoint3DAutomation workingPoint3DAutomation;

		/// <summary>
		/// Last observed supported state of each variable manager, used to detect transitions. Null
		/// until the first VariableChanged with an adapter, so the first event only records a
		/// baseline and raises nothing.
		/// </summary>
		private bool? previousAxisXValidState;
		private bool? previousAxisYValidState;
		private bool? previousInputQuantityXValidState;
		private bool? previousInputQuantityYValidState;
		private bool? previousFunctionValuesValidState;
		#endregion

		#region events subscribed
		/// <summary>
		/// Compares the adapter's current VariableIsSupported with the stored state. A change from
		/// false to true raises ValidStateChanged with true, a change from true to false raises it
		/// with false, and no change raises nothing. When the adapter is null the stored state is
		/// left as it was.
		/// </summary>
		private void FunctionValues_VariableChanged(object sender, EventArgs e) {
			VariableAdapter newVariableAdapter = DataContainer.FunctionValues.MainVariableAdapter;
			if (newVariableAdapter != null) {
				var variable = DataContainer.FunctionValues.GetVariableInfo();
				// Skipped on the first event, which has no earlier state to compare with.
				if (previousFunctionValuesValidState.HasValue) {
					bool currentVariableState = newVariableAdapter.VariableIsSupported;
					if (!previousFunctionValuesValidState.Value && currentVariableState) {
						OnValidStateChanged(this, "MainVariable", variable?.AutomationObject, true);
					}
					if (previousFunctionValuesValidState.HasValue && previousFunctionValuesValidState.Value && !currentVariableState) {
						OnValidStateChanged(this, "MainVariable", variable?.AutomationObject, false);
					}
				}
				// Stored after the comparison, so the next change is measured against the state
				// seen in this event.
				previousFunctionValuesValidState = newVariableAdapter.VariableIsSupported;
			}
		}

		/// <summary>
		/// Same transition logic as FunctionValues_VariableChanged, reported under the property
		/// name "Variable" with its own stored state for the X axis.
		/// </summary>
		private void XAxis_VariableChanged(object sender, EventArgs e) {
			VariableAdapter newVariableAdapter = DataContainer.XAxis.MainVariableAdapter;
			if (newVariableAdapter != null) {
				var variable = DataContainer.XAxis.GetVariableInfo();
				if (previousAxisXValidState.HasValue) {
					bool currentVariableState = newVariableAdapter.VariableIsSupported;
					if (!previousAxisXValidState.Value && currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, true);
					}
					if (previousAxisXValidState.HasValue && previousAxisXValidState.Value && !currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, false);
					}
				}
				previousAxisXValidState = newVariableAdapter.VariableIsSupported;
			}
		}

		/// <summary>
		/// Tracks the X input quantity separately from the X axis, so a change on one does not
		/// affect the other's baseline.
		/// </summary>
		private void XInputQuantity_VariableChanged(object sender, EventArgs e) {
			VariableAdapter newVariableAdapter = DataContainer.XInputQuantity.MainVariableAdapter;
			if (newVariableAdapter != null) {
				var variable = DataContainer.XInputQuantity.GetVariableInfo();
				if (previousInputQuantityXValidState.HasValue) {
					bool currentVariableState = newVariableAdapter.VariableIsSupported;
					if (!previousInputQuantityXValidState.Value && currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, true);
					}
					if (previousInputQuantityXValidState.HasValue && previousInputQuantityXValidState.Value && !currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, false);
					}
				}
				previousInputQuantityXValidState = newVariableAdapter.VariableIsSupported;
			}
		}

		/// <summary>
		/// Y axis counterpart of XAxis_VariableChanged, with its own stored state.
		/// </summary>
		private void YAxis_VariableChanged(object sender, EventArgs e) {
			VariableAdapter newVariableAdapter = DataContainer.YAxis.MainVariableAdapter;
			if (newVariableAdapter != null) {
				var variable = DataContainer.YAxis.GetVariableInfo();
				if (previousAxisYValidState.HasValue) {
					bool currentVariableState = newVariableAdapter.VariableIsSupported;
					if (!previousAxisYValidState.Value && currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, true);
					}
					if (previousAxisYValidState.HasValue && previousAxisYValidState.Value && !currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, false);
					}
				}
				previousAxisYValidState = newVariableAdapter.VariableIsSupported;
			}
		}

		/// <summary>
		/// Y input quantity counterpart, with its own stored state.
		/// </summary>
		private void YInputQuantity_VariableChanged(object sender, EventArgs e) {
			VariableAdapter newVariableAdapter = DataContainer.YInputQuantity.MainVariableAdapter;
			if (newVariableAdapter != null) {
				var variable = DataContainer.YInputQuantity.GetVariableInfo();
				if (previousInputQuantityYValidState.HasValue) {
					bool currentVariableState = newVariableAdapter.VariableIsSupported;
					if (!previousInputQuantityYValidState.Value && currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, true);
					}
					if (previousInputQuantityYValidState.HasValue && previousInputQuantityYValidState.Value && !currentVariableState) {
						OnValidStateChanged(this, "Variable", variable?.AutomationObject, false);
					}
				}
				previousInputQuantityYValidState = newVariableAdapter.VariableIsSupported;
			}
		}
		#endregion

		#region private methods

		private double GetAxisValue(VariableManagerAxis variableManager, object value) {
			if (variableManager.HasConversionTable && variableManager.ValueConversionMode == ValueConversionMode.UserDefined) {
				// A linear search over the table in key enumeration order; when several keys share
				// the same text, the first one found wins.
				foreach (double key in variableManager.ValuePairList.Keys) {
					if (variableManager.ValuePairList[key] == value.ToStringOverride()) {
						return key;
					}
				}
			}

			return Convert.ToDouble(value);
		}

		/// <summary>
		/// Same reverse lookup as GetAxisValue, but always against the function values' conversion
		/// table.
		/// </summary>
		private double GetFunctionValue(object value) {
			if (DataContainer.FunctionValues.HasConversionTable && DataContainer.FunctionValues.ValueConversionMode == ValueConversionMode.UserDefined) {
				foreach (double key in DataContainer.FunctionValues.ValuePairList.Keys) {
					if (DataContainer.FunctionValues.ValuePairList[key] == value.ToStringOverride()) {
						return key;
					}
				}
			}

			return Convert.ToDouble(value);
		}

		/// <summary>
		/// Each instrument input handler forwards only when this page is the active one and the
		/// object is valid, so clients hear only input for the visible tab. The instrument's sender
		/// argument is dropped.
		/// </summary>
		private void Instrument_KeyDown(object sender, Common.Automation.Enums.KeyConstants key, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnKeyDown(key, modifierKeys);
			}
		}

		private void Instrument_KeyPress(object sender, char keyChar) {
			if (Page.IsActive && IsValid) {
				OnKeyPress(keyChar);
			}
		}

		private void Instrument_KeyUp(object sender, Common.Automation.Enums.KeyConstants key, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnKeyUp(key, modifierKeys);
			}
		}

		private void Instrument_MouseClick(object sender, Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnMouseClick(mouseButton, x, y, modifierKeys);
			}
		}

		private void Instrument_MouseDoubleClick(object sender, Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnMouseDoubleClick(mouseButton, x, y, modifierKeys);
			}
		}

		private void Instrument_MouseDown(object sender, Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnMouseDown(mouseButton, x, y, modifierKeys);
			}
		}

		private void Instrument_MouseEnter(object sender) {
			if (Page.IsActive && IsValid) {
				OnMouseEnter();
			}
		}

		private void Instrument_MouseHover(object sender) {
			if (Page.IsActive && IsValid) {
				OnMouseHover();
			}
		}

		private void Instrument_MouseLeave(object sender) {
			if (Page.IsActive && IsValid) {
				OnMouseLeave();
			}
		}

		private void Instrument_MouseMove(object sender, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnMouseMove(x, y, modifierKeys);
			}
		}

		private void Instrument_MouseUp(object sender, Common.Automation.Enums.MouseButtonConstants mouseButton, int x, int y, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnMouseUp(mouseButton, x, y, modifierKeys);
			}
		}

		private void Instrument_MouseWheel(object sender, int delta, Common.Automation.Enums.KeyConstants modifierKeys) {
			if (Page.IsActive && IsValid) {
				OnMouseWheel(delta, modifierKeys);
			}
		}

		private bool IsValueConvertableToAxisValue(VariableManagerAxis variableManager, object value) {
			return !(variableManager.HasConversionTable && variableManager.ValueConversionMode == ValueConversionMode.UserDefined && variableManager.ValuePairList.ContainsValue(value.ToString()) == false);
		}

		/// <summary>
		/// The function-value variant compares ToStringOverride text against the function values'
		/// table instead of using ToString.
		/// </summary>
		private bool IsValueConvertableToFunctionValue(object value) {
			return !(DataContainer.FunctionValues.HasConversionTable && DataContainer.FunctionValues.ValueConversionMode == ValueConversionMode.UserDefined && DataContainer.FunctionValues.ValuePairList.ContainsValue(value.ToStringOverride()) == false);
		}

		/// <summary>
		/// Requires a 1D object array that fits the X length from startX onwards. Example: LengthX
		/// 8 and startX 5 accept 3 elements (5+3 = 8) and reject 4 with the bounds warning. All
		/// elements are converted before the single write, and a conversion miss returns with
		/// nothing written.
		/// </summary>
		private void SetFunctionValues1D(object functionVal, int startX = 0) {
			if (functionVal is object[] functionValue) {
				if (functionValue.Length + startX <= DataContainer.FunctionValues.LengthX) {
					double[,] value = new double[functionValue.Length, 1];
					for (int i = 0; i < functionValue.Length; i++) {
						if (IsValueConvertableToFunctionValue(functionValue[i]) == true) {
							value[i, 0] = GetFunctionValue(functionValue[i]);
						} else {
							return;
						}
					}
					DataContainer.FunctionValues.SetValues(value, startX, 0, true, DataContainer.FunctionValues.HasConversionTable);
				} else {
					throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
				}
			} else {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
			}
		}

		/// <summary>
		/// The 2D counterpart checks both extents against the Value matrix. Example: a 4×3 table
		/// with start (2, 1) accepts at most a 2×2 input. A conversion failure in any cell leaves
		/// the table unchanged.
		/// </summary>
		private void SetFunctionValues2D(object functionVal, int startX = 0, int startY = 0) {
			if (functionVal is object[,] functionValue) {
				if (functionValue.GetLength(0) + startX <= DataContainer.FunctionValues.Value.GetLength(0) && functionValue.GetLength(1) + startY <= DataContainer.FunctionValues.Value.GetLength(1)) {
					double[,] value = new double[functionValue.GetLength(0), functionValue.GetLength(1)];
					for (int i = 0; i < functionValue.GetLength(0); i++) {
						for (int j = 0; j < functionValue.GetLength(1); j++) {
							if (IsValueConvertableToFunctionValue(functionValue[i, j]) == true) {
								value[i, j] = GetFunctionValue(functionValue[i, j]);
							} else {
								return;
							}
						}
					}
					DataContainer.FunctionValues.SetValues(value, startX, startY, true, DataContainer.FunctionValues.HasConversionTable);
				} else {
					throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYBOUNDS);
				}
			} else {
				throw new InvalidOperationException(Visualization.Instruments.TableEditor.Properties.Resources.WARNING_UNEXPECTEDSAFEARRAYDIMENSIONS);
			}
		}

		/// <summary>
		/// Unconnected data needs values on both axes. Connected data additionally needs available
		/// function values before LoadValues or SaveValues will act.
		/// </summary>
		private bool IsValidForImportExport() {
			if (!DataContainer.IsConnected) {
				return DataContainer.XAxis.ValueAvailable && DataContainer.YAxis.ValueAvailable;
			} else {
				return DataContainer.IsConnected && DataContainer.FunctionValues.ValueAvailable && DataContainer.XAxis.ValueAvailable && DataContainer.YAxis.ValueAvailable;
			}
		}

		/// <summary>
		/// Falls back to Unspecified when there is no data container, which makes every mode
		/// comparison above fail.
		/// </summary>
		private ConnectionMode ConnectionMode { get { return DataContainer?.ConnectionMode ?? ConnectionMode.Unspecified; } }

		/// <summary>
		/// Null when there is no page; most members above dereference it without a check.
		/// </summary>
		private DataContainer DataContainer { get { return Page?.DataContainer; } }

		#endregion
	}
}
