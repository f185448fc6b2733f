/*
 * Exposes the X axis of a table editor page to COM automation clients. Every IViValueAxis member
 * first asks the STAInvoker whether the call has to be re-issued through it; if so, the member
 * calls itself again through a delegate. Otherwise it runs the work inside an AutomationFlag
 * scope, checks IsValid and forwards to the IValueAxisInternal or ISupportsConnectionInternal
 * member of the same name, raising a COMException when the object is invalid. The public Label and
 * LabelVisible properties read and write Page.XAxis. DeleteAxisPoint and InsertAxisPoint check the
 * axis manager's shared-axis and resize rules before they change any points.
 */
using System;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// To access the axis of the table editor instrument
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComDefaultInterface(typeof(IViValueAxis))]
  public class XAxisAutomation : AxisAutomation, IViValueAxis, IValueAxisInternal, ISupportsConnectionInternal
  {
    #region internal fields or properties

    /// <summary>
    /// Each axis object owns its own invoker. Its InvokeRequired result picks, in every interface
    /// member below, between re-dispatching through Call and running the code directly.
    /// </summary>
    private STAInvoker m_STAInvoker = new STAInvoker();

    #endregion internal fields or properties



    /// <summary>
    /// CTor.
    /// </summary>
    /// <param name="page">Page.</param>
    internal XAxisAutomation(Page page)
      :
      base(page)
    {
    }

    #region ISupportsConnectionInternal implementation

    /// <summary>
    /// Bridges the connection concept onto the axis variable: reading asks the axis variable
    /// manager for its variable info, and writing assigns the variable.
    /// </summary>
    object ISupportsConnectionInternal.Connection
    {
      get
      {
        // Returns null when there is no variable manager or no variable info, or when the info
        // does not implement IVariablePathSerialization. Only that serialization interface carries
        // ConnectionAutomationObject.
        return (VariableManager?.GetVariableInfo() as torneTec.ControlDesk.VariableAccessManager.IVariablePathSerialization)?.ConnectionAutomationObject;
      }

      // A connection is stored by assigning it as the variable, so setting Connection and setting
      // Variable end in the same internal setter.
      set
      {
        ((IValueAxisInternal)this).Variable = value;
      }
    }

    #endregion

    #region IViValueAxis implementation

    object[] IViValueAxis.Addresses
    {
      get
      {
        // The delegate calls this same explicit property again, so the real work happens in the
        // else branch of that repeated call, reached through m_STAInvoker.Call.
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<object[]> dlgt = new STAInvoker.STACallWrapper<object[]>(() => ((IViValueAxis)this).Addresses);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          // The flag is scoped by using, so it is disposed on the return path and also when the
          // invalid-object exception below is thrown.
          using (new AutomationFlag(true))
          {
            // Validity is checked inside the flag scope. An invalid axis surfaces to COM callers
            // as a COMException (HRESULT E_FAIL) instead of a managed exception type.
            if (IsValid)
            {
              return ((IValueAxisInternal)this).Addresses;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    object IViValueAxis.Connection
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          // Same re-dispatch pattern as Addresses, but it returns the connection object, which may
          // be null as described for the internal Connection getter.
          STAInvoker.STACallWrapper<object> dlgt = new STAInvoker.STACallWrapper<object>(() => ((IViValueAxis)this).Connection);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              // Goes through ISupportsConnectionInternal rather than IValueAxisInternal, so the
              // result is the variable info's ConnectionAutomationObject.
              return ((ISupportsConnectionInternal)this).Connection;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
      set
      {
        if (m_STAInvoker.InvokeRequired)
        {
          // Setters use the void wrapper and pass the incoming value as an argument to Call,
          // instead of capturing it in the lambda.
          STAInvoker.STACallWrapperVoid<object> dlgt = new STAInvoker.STACallWrapperVoid<object>(v => ((IViValueAxis)this).Connection = v);
          m_STAInvoker.Call(dlgt, value);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              ((ISupportsConnectionInternal)this).Connection = value;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    IViConnectionAssignment IViValueAxis.ConnectionAssignment
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          // A getter that re-dispatches uses the value-returning wrapper, and the result of Call
          // is passed straight back to the COM caller.
          STAInvoker.STACallWrapper<IViConnectionAssignment> dlgt = new STAInvoker.STACallWrapper<IViConnectionAssignment>(() => ((IViValueAxis)this).ConnectionAssignment);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              // The internal result is cast explicitly to the COM interface. An object that does
              // not implement IViConnectionAssignment raises an InvalidCastException here rather
              // than returning null.
              return (IViConnectionAssignment)(((IValueAxisInternal)this).ConnectionAssignment);
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    IViCustomValueConversion IViValueAxis.CustomValueConversion
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<IViCustomValueConversion> dlgt = new STAInvoker.STACallWrapper<IViCustomValueConversion>(() => ((IViValueAxis)this).CustomValueConversion);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              // Explicit cast as for ConnectionAssignment. A non-matching object throws
              // InvalidCastException.
              return (IViCustomValueConversion)(((IValueAxisInternal)this).CustomValueConversion);
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    IViDisplayFormats IViValueAxis.DisplayFormat
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<IViDisplayFormats> dlgt = new STAInvoker.STACallWrapper<IViDisplayFormats>(() => ((IViValueAxis)this).DisplayFormat);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              // The internal DisplayFormat already has the COM interface type, so no cast is
              // needed.
              return ((IValueAxisInternal)this).DisplayFormat;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    string IViValueAxis.Label
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<string> dlgt = new STAInvoker.STACallWrapper<string>(() => ((IViValueAxis)this).Label);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              return ((IValueAxisInternal)this).Label;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
      set
      {
        if (m_STAInvoker.InvokeRequired)
        {
          // The new label is passed through Call as the argument v, and the delegate re-enters
          // this setter.
          STAInvoker.STACallWrapperVoid<string> dlgt = new STAInvoker.STACallWrapperVoid<string>(v => ((IViValueAxis)this).Label = v);
          m_STAInvoker.Call(dlgt, value);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              ((IValueAxisInternal)this).Label = value;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    bool IViValueAxis.LabelVisible
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<bool> dlgt = new STAInvoker.STACallWrapper<bool>(() => ((IViValueAxis)this).LabelVisible);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              return ((IValueAxisInternal)this).LabelVisible;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
      set
      {
        if (m_STAInvoker.InvokeRequired)
        {
          // Same void-wrapper dispatch as the Label setter, here for a bool.
          STAInvoker.STACallWrapperVoid<bool> dlgt = new STAInvoker.STACallWrapperVoid<bool>(v => ((IViValueAxis)this).LabelVisible = v);
          m_STAInvoker.Call(dlgt, value);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              ((IValueAxisInternal)this).LabelVisible = value;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    object[] IViValueAxis.Value
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<object[]> dlgt = new STAInvoker.STACallWrapper<object[]>(() => ((IViValueAxis)this).Value);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              // Returns the axis values as a plain object array for COM.
              return ((IValueAxisInternal)this).Value;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    IViValueAdjustmentAndIncrements IViValueAxis.ValueAdjustment
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements> dlgt = new STAInvoker.STACallWrapper<IViValueAdjustmentAndIncrements>(() => ((IViValueAxis)this).ValueAdjustment);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              return ((IValueAxisInternal)this).ValueAdjustment;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    object IViValueAxis.Variable
    {
      get
      {
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<object> dlgt = new STAInvoker.STACallWrapper<object>(() => ((IViValueAxis)this).Variable);
          return m_STAInvoker.Call(dlgt);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              return ((IValueAxisInternal)this).Variable;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
      set
      {
        if (m_STAInvoker.InvokeRequired)
        {
          // The value is re-dispatched as an argument, like the Connection setter. Both setters
          // reach this same internal Variable setter.
          STAInvoker.STACallWrapperVoid<object> dlgt = new STAInvoker.STACallWrapperVoid<object>(v => ((IViValueAxis)this).Variable = v);
          m_STAInvoker.Call(dlgt, value);
        }
        else
        {
          using (new AutomationFlag(true))
          {
            if (IsValid)
            {
              ((IValueAxisInternal)this).Variable = value;
            }
            else
            {
              throw new System.Runtime.InteropServices.COMException("Object is invalid.");
            }
          }
        }
      }
    }

    void IViValueAxis.DeleteAxisPoint(int Ind, bool SharedAxisWriteAllowed)
    {
      if (m_STAInvoker.InvokeRequired)
      {
        // Methods are wrapped as method groups instead of lambdas. Call receives the parameters
        // and passes them back into this same explicit member.
        STAInvoker.STACallWrapperVoid<int, bool> dlgt = new STAInvoker.STACallWrapperVoid<int, bool>(((IViValueAxis)this).DeleteAxisPoint);
        m_STAInvoker.Call(dlgt, Ind, SharedAxisWriteAllowed);
      }
      else
      {
        using (new AutomationFlag(true))
        {
          if (IsValid)
          {
            ((IValueAxisInternal)this).DeleteAxisPoint(Ind, SharedAxisWriteAllowed);
          }
          else
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
        }
      }
    }

    void IViValueAxis.InsertAxisPoint(object Val, int Ind, bool SharedAxisWriteAllowed)
    {
      if (m_STAInvoker.InvokeRequired)
      {
        // The three-argument void wrapper keeps the parameter order: value, index, shared-axis
        // flag.
        STAInvoker.STACallWrapperVoid<object, int, bool> dlgt = new STAInvoker.STACallWrapperVoid<object, int, bool>(((IViValueAxis)this).InsertAxisPoint);
        m_STAInvoker.Call(dlgt, Val, Ind, SharedAxisWriteAllowed);
      }
      else
      {
        using (new AutomationFlag(true))
        {
          if (IsValid)
          {
            ((IValueAxisInternal)this).InsertAxisPoint(Val, Ind, SharedAxisWriteAllowed);
          }
          else
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
        }
      }
    }

    void IViValueAxis.SetSpecificValue(object AxisVal, int Index, AxisWriteOptions Opt)
    {
      if (m_STAInvoker.InvokeRequired)
      {
        // The write options are forwarded unchanged with the single value and its index.
        STAInvoker.STACallWrapperVoid<object, int, AxisWriteOptions> dlgt = new STAInvoker.STACallWrapperVoid<object, int, AxisWriteOptions>(((IViValueAxis)this).SetSpecificValue);
        m_STAInvoker.Call(dlgt, AxisVal, Index, Opt);
      }
      else
      {
        using (new AutomationFlag(true))
        {
          if (IsValid)
          {
            ((IValueAxisInternal)this).SetSpecificValue(AxisVal, Index, Opt);
          }
          else
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
        }
      }
    }

    void IViValueAxis.SetValue(object[] AxisVal, AxisWriteOptions Opt)
    {
      if (m_STAInvoker.InvokeRequired)
      {
        // The whole axis array and the options are re-dispatched together as one call.
        STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions> dlgt = new STAInvoker.STACallWrapperVoid<object[], AxisWriteOptions>(((IViValueAxis)this).SetValue);
        m_STAInvoker.Call(dlgt, AxisVal, Opt);
      }
      else
      {
        using (new AutomationFlag(true))
        {
          if (IsValid)
          {
            ((IValueAxisInternal)this).SetValue(AxisVal, Opt);
          }
          else
          {
            throw new System.Runtime.InteropServices.COMException("Object is invalid.");
          }
        }
      }
    }

    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the axis label to be shown.
    /// </summary>
    /// <remarks>
    /// Usually the axis display name is specified here.
    /// </remarks>
    public string Label
    {
      get
      {
        // The getter reads Label, but the setter writes LabelWithMacros. A value read back is
        // whatever Page.XAxis reports as Label after the assignment, which need not equal the
        // string that was written.
        return this.Page.XAxis.Label;
      }
      set
      {
        this.Page.XAxis.LabelWithMacros = value;
      }
    }

    /// <summary>
    /// Gets or sets the flag that enables whether the axis label is visible
    /// </summary>
    public bool LabelVisible
    {
      get
      {
        return this.Page.XAxis.LabelVisible;
      }
      set
      {
        this.Page.XAxis.LabelVisible = value;
      }
    }
   

    #endregion properties



    #region internal properties

    /// <summary>
    /// Internal use!
    /// The variable manager handling this axis
    /// </summary>
    internal override VariableManagerAxis VariableManager
    {
      // Null-conditional access gives null when Page or its DataContainer is missing. Otherwise
      // this is the data container's X axis manager, which the connection getter and the point
      // methods use.
      get { return Page?.DataContainer?.XAxis; }
    }

    #endregion internal properties



    #region methods

    /// <summary>
    /// Deletes a point shown in the axis.
    /// </summary>
    /// <param name="index">The point's index.</param>
    /// <param name="sharedAxisWriteAllowed">Allows write access to the axis even if it is a shared one. 
    /// Note: This flag lets the corresponding instrument's page axis be changed (needed if the axis is based on a MINMAXCURVE struct)!
    /// This may lead to incorrect results in other instruments that use this shared axis 
    /// (e.g. in pages other than the active one).</param>
    /// <exception cref="InvalidOperationException">The shared axis cannot be written.</exception>
    /// <exception cref="InvalidOperationException">The point cannot be deleted.</exception>
    public void DeleteAxisPoint(int index, bool sharedAxisWriteAllowed)
    {
      // A shared axis is rejected unless the caller opts in. This check runs before the resize
      // check, so when both conditions fail the caller gets the shared-axis message.
      if (!sharedAxisWriteAllowed && VariableManager.AxisKind == VaAxisKindConstants.vaSharedAxisKind)
      {
        throw new System.InvalidOperationException(torneTec.Visualization.Instruments.TableEditor.Properties.Resources.WARNING_SHAREDAXISWRITEDISABLED);
      }
      // Deleting requires only IsResizable. InsertAxisPoint checks IsInsertPointsAllowed and
      // IsDeletePointsAllowed instead.
      if (!VariableManager.IsResizable)
      {
        throw new System.InvalidOperationException(torneTec.Visualization.Instruments.TableEditor.Properties.Resources.WARNING_AXISNOTREDUCIBLE);
      }
      // The index goes to the manager as given, with no range check or offset here.
      // InsertAxisPoint subtracts one from its index.
      VariableManager.DeleteAxisPoint(index);
    }

    /// <summary>
    /// Inserts a point in the axis at the specified position.
    /// </summary>
    /// <param name="value">The value to insert.</param>
    /// <param name="index">The index. The Index must be an integer between 0 and the number value of the CurrentAxisPoints property.</param>
    /// <param name="sharedAxisWriteAllowed">Allows write access to the axis even if it is a shared one. 
    /// Note: This flag lets the corresponding instrument's page axis be changed (needed if the axis is based on a MINMAXCURVE struct)! 
    /// This may lead to incorrect results in other instruments that use this shared axis 
    /// (e.g. in pages other than the active one).</param>
    /// <exception cref="InvalidOperationException">The shared axis cannot be written. The value's type cannot be inserted. The points cannot be inserted.
    /// The points cannot be deleted.</exception>
    public void InsertAxisPoint(object value, int index, bool sharedAxisWriteAllowed)
    {
      // Same shared-axis guard as in DeleteAxisPoint, checked first so it takes priority over the
      // other rejections.
      if (!sharedAxisWriteAllowed && VariableManager.AxisKind == VaAxisKindConstants.vaSharedAxisKind)
      {
        throw new System.InvalidOperationException(torneTec.Visualization.Instruments.TableEditor.Properties.Resources.WARNING_SHAREDAXISWRITEDISABLED);
      }
      if (!VariableManager.IsInsertPointsAllowed)
      {
        throw new System.InvalidOperationException(torneTec.Visualization.Instruments.TableEditor.Properties.Resources.WARNING_AXISNOTENLARGEABLE);
      }
      // Insertion also requires the manager to allow deleting points. Both permissions must hold
      // before any value check.
      if (!VariableManager.IsDeletePointsAllowed)
      {
        throw new System.InvalidOperationException(torneTec.Visualization.Instruments.TableEditor.Properties.Resources.WARNING_AXISNOTREDUCIBLE);
      }
      // Only a boxed double or int passes. For example, 3 and 3.5 are accepted, while 3.5f, 3L, a
      // decimal or a string all raise the write-failed exception. A null value also fails, because
      // the is checks are false for null.
      if ((!((((value is double) | value is int)))))
      {
        throw new System.InvalidOperationException(torneTec.Visualization.Instruments.TableEditor.Properties.Resources.WARNING_WRITEOPERATIONFAILED);
      }
      // The index may range from 0 to CurrentAxisPoints inclusive. With 5 current points, index 5
      // is accepted and index 6 is ignored silently, with no exception and no change.
      if (index >= 0 && index <= VariableManager.CurrentAxisPoints)
      {
        // The manager receives the index minus one, so index 0 becomes -1 and index 5 becomes 4.
        // The value is widened, so an int 3 is inserted as 3.0.
        VariableManager.InsertAxisPoint(index - 1, Convert.ToDouble(value));
      }
    }

    #endregion methods
  }



}
