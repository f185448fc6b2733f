/*
 * Turns changes of the static IsAsync and AsyncReason properties into refresh requests, but only
 * for configurations the caller has registered. The constructor subscribes to both PropertyChanged
 * events, UpdateObservedConfigurations replaces the registered set, and Dispose clears the set and
 * unsubscribes.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

internal class AsyncStaticListener : IDisposable
{
  #region events

  public class AsyncEventArgs : EventArgs
  {
    public IEcuConfiguration EcuConfiguration { get; set; }
  }

  public event Action<object, AsyncEventArgs> NotifyRefreshRequired;

  #endregion

  #region members

  /// <summary>
  /// Keep a copy of the current listened configurations.
  /// </summary>
  [SuppressMessage("ReSharper", "CollectionNeverQueried.Local", Justification = "Will be filled for internal usage.")]
  private readonly System.Collections.Generic.List<IEcuConfiguration> configurations;

  #endregion

  #region constructors and destructors
  public AsyncStaticListener()
  {
    EcuConfigurationStatic.IsAsync.PropertyChanged += this.IsAsyncOnPropertyChanged;
    // Both properties share one handler, so a change to either raises the same event.
    EcuConfigurationStatic.AsyncReason.PropertyChanged += this.IsAsyncOnPropertyChanged;

    this.configurations = [];
  }

  private void IsAsyncOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
  {
    // The sender is the changed configuration; changes of configurations not in the registered
    // list are dropped.
    if (this.configurations.Contains(sender))
    {
      this.OnNotifyRefreshRequired(new AsyncEventArgs
      {
        EcuConfiguration = (IEcuConfiguration)sender
      });
    }
  }

  private void OnNotifyRefreshRequired(AsyncEventArgs e)
  {
    // Nothing is raised when no one has subscribed.
    this.NotifyRefreshRequired?.Invoke(this, e);
  }
  #endregion

  #region methods

  /// <summary>
  /// Update the listened configurations.
  /// </summary>
  /// <param name="configurations"></param>
  public void UpdateObservedConfigurations(System.Collections.Generic.IEnumerable<IEcuConfiguration> configurations)
  {
    // The set is replaced, not merged; passing null stops all notifications until a new set is
    // given.
    this.configurations.Clear();
    if (configurations != null)
    {
      this.configurations.AddRange(configurations);
    }
  }

  #endregion

  #region IDispose

  public bool IsDisposed { get; private set; }

  public void Dispose()
  {
    // The flag is set before cleanup runs, so repeated Dispose calls are ignored.
    if (!this.IsDisposed)
    {
      this.IsDisposed = true;

      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  private void Dispose(bool disposing)
  {
    if (disposing)
    {
      this.configurations.Clear();

      // Unsubscribing is needed because the static properties' events would otherwise keep this
      // listener reachable and calling back.
      EcuConfigurationStatic.IsAsync.PropertyChanged -= this.IsAsyncOnPropertyChanged;
      EcuConfigurationStatic.AsyncReason.PropertyChanged -= this.IsAsyncOnPropertyChanged;
    }

  }

  #endregion
}
