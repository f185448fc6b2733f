using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Net.Sockets;
using System.Collections.Generic;
using TorneTec.DataAccessOperations;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.DataAccessOperations
{
  /// <summary>
  /// Class containing methods to manage the platform.
  /// </summary>
  /// 
  public static class Platform
  {
    #region Exported Interfaces

    /// <summary>
    /// Scans for a platform.
    /// </summary>
    /// 
    /// <param name="ipAddress">
    /// The IP address of the platform to search for.
    /// </param>
    /// 
    /// <param name="timeout">
    /// The timeout to be used for the operation.
    /// </param>
    /// 
    /// <param name="platform">
    /// The result parameter for the platform.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult ScanForPlatform(System.Net.IPAddress ipAddress, System.TimeSpan timeout, out System.IDisposable platform)
    {
      // Unlike AccessPlatformSynchronisation, this class does not check for an unset functor here.
      // Calling before setup causes a NullReferenceException, and ipAddress is passed on without a
      // null check.
      Pair<TorneTec.Evdevik.Data.IResult, System.IDisposable> result = Setter.f_ScanForPlatform(ipAddress, timeout);
      // The out value is taken from the pair whatever the result says, so callers should check
      // First before they use the platform.
      platform = result.Second;
      return result.First;
    }

    /// <summary>
    /// Begins a scan for a platform.
    /// </summary>
    /// 
    /// <remarks>
    /// The first time the method may return when the scan operation has not finished yet; but returned platforms exist and are cached.
    /// So when the <paramref name="found"/> and the <paramref name="end"/> actions have not been called and if at the same time the result is not unsuccessful,
    /// a valid <see cref="System.IDisposable" /> implementation can asynchronously be obtained through a later call of the method with the same value of the <paramref name="ipAddress" /> argument.
    /// </remarks>
    /// 
    /// <param name="ipAddress">
    /// The IP address of the platform to search for.
    /// </param>
    /// 
    /// <param name="timeout">
    /// The timeout to be used for the operation.
    /// </param>
    /// 
    /// <param name="found">
    /// The action to be called when the platform was found.
    /// </param>
    /// 
    /// <param name="end">
    /// The action to be called when the scan operation finished.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult BeginScanForPlatform(System.Net.IPAddress ipAddress, System.TimeSpan timeout, System.Action<System.IDisposable> found, System.Action end)
    {
      // The found and end callbacks are passed through without a check; whether they may be null
      // is up to the installed function.
      return Setter.f_BeginScanForPlatform(ipAddress, timeout, found, end);
    }

    /// <summary>
    /// Scans for a platform.
    /// </summary>
    /// 
    /// <param name="host">
    /// The host name or IP address of the platform to search for.
    /// </param>
    /// 
    /// <param name="timeout">
    /// The timeout to be used for the operation.
    /// </param>
    /// 
    /// <param name="platform">
    /// The result parameter for the platform.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult ScanForPlatform(string host, System.TimeSpan timeout, out System.IDisposable platform)
    {
      // A null, empty, or over 255 character host is rejected at once with an unsuccessful Result,
      // without any DNS lookup. The limit of 255 matches the longest DNS name.
      if (!string.IsNullOrEmpty(host) && host.Length <= 255)
      {
        System.Net.IPAddress ipAddr;

        // if not an IP address, look for an ip address under the host name
        if (!System.Net.IPAddress.TryParse(host, out ipAddr))
        {
          try
          {
            // Only the first resolved address is used, so for a name with several addresses the
            // platform is scanned at just one of them. An empty lookup result leaves ipAddr null.
            ipAddr = System.Net.Dns.GetHostAddresses(host).FirstOrDefault();
          }
          catch (System.Net.Sockets.SocketException)
          {
          }
        }

        // A SocketException from resolution leaves ipAddr at the null set by TryParse, so a failed
        // lookup ends up in the unsuccessful path below and is not rethrown.
        if (ipAddr != null)
        {
          return ScanForPlatform(ipAddr, timeout, out platform);
        }
      }

      // The out parameter has to be assigned on every path; here it is null together with a result
      // that did not succeed.
      platform = null;
      // This local Result has no message information, so callers cannot tell a bad host string
      // from a failed lookup.
      return new Result(false);
    }

    /// <summary>
    /// Begins a scan for a platform.
    /// </summary>
    /// 
    /// <remarks>
    /// The first time the method may return when the scan operation has not finished yet; but returned platforms exist and are cached.
    /// So when the <paramref name="found"/> and the <paramref name="end"/> actions have not been called and if at the same time the result is not unsuccessful,
    /// a valid <see cref="System.IDisposable" /> implementation can asynchronously be obtained through a later call of the method with the same value of the <paramref name="host" /> argument.
    /// </remarks>
    /// 
    /// <param name="host">
    /// The host name or IP address of the platform to search for.
    /// </param>
    /// 
    /// <param name="timeout">
    /// The timeout to be used for the operation.
    /// </param>
    /// 
    /// <param name="found">
    /// The action to be called when the platform was found.
    /// </param>
    /// 
    /// <param name="end">
    /// The action to be called when the scan operation finished.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult BeginScanForPlatform(string host, System.TimeSpan timeout, System.Action<System.IDisposable> found, System.Action end)
    {
      // The same validation and resolution as in the synchronous host overload apply here.
      if (!string.IsNullOrEmpty(host) && host.Length <= 255)
      {
        System.Net.IPAddress ipAddr;

        // if not an IP address, look for an ip address under the host name
        if (!System.Net.IPAddress.TryParse(host, out ipAddr))
        {
          try
          {
            ipAddr = System.Net.Dns.GetHostAddresses(host).FirstOrDefault();
          }
          catch (System.Net.Sockets.SocketException)
          {
          }
        }

        // When resolution fails, neither found nor end is ever invoked, because the scan never
        // starts; the caller learns this only from the returned result.
        if (ipAddr != null)
        {
          return BeginScanForPlatform(ipAddr, timeout, found, end);
        }
      }

      // No callback runs on this path, so callers that wait for end must check this result first.
      return new Result(false);
    }

    /// <summary>
    /// Scans for platforms.
    /// </summary>
    /// 
    /// <param name="timeout">
    /// The timeout to be used for the operation.
    /// </param>
    /// 
    /// <param name="platforms">
    /// The result parameter for the platforms.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult ScanForPlatforms(System.TimeSpan timeout, out System.Collections.Generic.IEnumerable<System.IDisposable> platforms)
    {
      // As with the single scan, the functor is not checked for null and the out sequence is set
      // even when First reports a failure.
      Pair<TorneTec.Evdevik.Data.IResult, System.Collections.Generic.IEnumerable<System.IDisposable>> result = Setter.f_ScanForPlatforms(timeout);
      platforms = result.Second;
      return result.First;
    }

    /// <summary>
    /// Begins a scan for platforms.
    /// </summary>
    /// 
    /// <remarks>
    /// The first time the method may return when the scan operation has not finished yet; but returned platforms exist and are cached.
    /// When after any such call the <paramref name="found"/> and the <paramref name="end"/> actions have not been called and if at the same time the result is not unsuccessful,
    /// a valid <see cref="System.IDisposable" /> implementation can asynchronously be obtained when the <paramref name="found" /> action is called.
    /// </remarks>
    /// 
    /// <param name="timeout">
    /// The timeout to be used for the operation.
    /// </param>
    /// 
    /// <param name="found">
    /// The action to be called when a platform is found.
    /// </param>
    /// 
    /// <param name="end">
    /// The action to be called when the scan operation finished.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult BeginScanForPlatforms(System.TimeSpan timeout, System.Action<System.IDisposable> found, System.Action end)
    {
      // The callbacks are passed through unchanged; when they run, and on which thread, is decided
      // by the installed function.
      return Setter.f_BeginScanForPlatforms(timeout, found, end);
    }

    /// <summary>
    /// Registers the action to be called when a new platform has been found.
    /// </summary>
    /// 
    /// <param name="ipAddress">
    /// The ip address with which the action is to be registered.
    /// </param>
    /// 
    /// <param name="onNewPlatform">
    /// The action to be called.
    /// </param>
    /// 
    /// <exception cref="System.NotSupportedException">
    /// When the layout does not support the operation.
    /// </exception>
    /// 
    public static void RegisterOnNewPlatform(System.Net.IPAddress ipAddress, System.Action<NewPlatformEventArgs> onNewPlatform)
    {
      // The IP and host overloads use separate functor slots, so each one needs its own setup.
      Setter.f_RegisterOnNewPlatformIP(ipAddress, onNewPlatform);
    }

    /// <summary>
    /// Registers the action to be called when a new platform has been found.
    /// </summary>
    /// 
    /// <param name="host">
    /// The host name or IP address with which the action is to be registered.
    /// </param>
    /// 
    /// <param name="onNewPlatform">
    /// The action to be called.
    /// </param>
    /// 
    /// <exception cref="System.NotSupportedException">
    /// When the layout does not support the operation.
    /// </exception>
    /// 
    public static void RegisterOnNewPlatform(string host, System.Action<NewPlatformEventArgs> onNewPlatform)
    {
      // The host string is passed on as given, without the length check or DNS resolution that the
      // scan overloads use.
      Setter.f_RegisterOnNewPlatformHost(host, onNewPlatform);
    }

    /// <summary>
    /// Unregisters the action to be called when a new platform has been found.
    /// </summary>
    /// 
    /// <param name="ipAddress">
    /// The ip address with which the action is to be unregistered.
    /// </param>
    /// 
    /// <param name="onNewPlatform">
    /// The action to be unregistered.
    /// </param>
    /// 
    /// <exception cref="System.NotSupportedException">
    /// When the layout does not support the operation.
    /// </exception>
    /// 
    public static void UnregisterOnNewPlatform(System.Net.IPAddress ipAddress, System.Action<NewPlatformEventArgs> onNewPlatform)
    {
      Setter.f_UnregisterOnNewPlatformIP(ipAddress, onNewPlatform);
    }

    /// <summary>
    /// Unregisters the action to be called when a new platform has been found.
    /// </summary>
    /// 
    /// <param name="host">
    /// The host name or IP address with which the action is to be unregistered.
    /// </param>
    /// 
    /// <param name="onNewPlatform">
    /// The action to be unregistered.
    /// </param>
    /// 
    /// <exception cref="System.NotSupportedException">
    /// When the layout does not support the operation.
    /// </exception>
    /// 
    public static void UnregisterOnNewPlatform(string host, System.Action<NewPlatformEventArgs> onNewPlatform)
    {
      // Unregistering by host relies on its own slot, which is separate from the IP slot, so a
      // handler registered by IP cannot be removed through this overload unless the installed
      // function links the two.
      Setter.f_UnregisterOnNewPlatformHost(host, onNewPlatform);
    }

    /// <summary>
    /// Gets a function to a static dictionary describing the platform.
    /// </summary>
    /// 
    /// <remarks>
    /// The dictionary consists of the following entries:
    /// <list>
    ///   <listheader><term>Key</term><description>Value type and description</description></listheader>
    ///   <item>
    ///   <term><c>Address</c></term>
    ///   <description>IP address of the platform.</description>
    ///   </item>
    ///   <item>
    ///   <term><c>Name</c></term>
    ///   <description>Name of this platform.</description>
    ///   </item>
    ///   <item>
    ///   <term><c>PrettyName</c></term>
    ///   <description>Display name of this platform. Currently this will also return the regular name of the platform (<c>Name</c>).</description>
    ///   </item>
    ///   <item>
    ///   <term><c>Applications</c></term>
    ///   <description>
    ///   The set of <see cref="TorneTec.Common.Application" /> <i>enum values</i> supported currently.
    ///   This is a snapshot of supported applications at the time when the dictionary was generated.
    ///   </description>
    ///   </item>
    ///   <item>
    ///   <term><c>IsVirtual</c></term>
    ///   <description>
    ///   <see langword="true" /> if the platform represents a virtual middleware; otherwise <see langword="false" />.
    ///   </description>
    ///   </item>
    /// </list>
    /// </remarks>
    /// 
    /// <param name="platformHandle">
    /// The handle of the platform over which information the function shall operate.
    /// </param>
    /// 
    /// <param name="platformInformation">
    /// The Result.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult GetPlatformInformation(System.IDisposable platformHandle, out IFunction<string, object> platformInformation)
    {
      // The platform handle is not checked for null; the returned function maps the keys listed
      // above to values and is assigned even when the result did not succeed.
      Pair<TorneTec.Evdevik.Data.IResult, IFunction<string, object>> result = Setter.f_GetPlatformInformation(platformHandle);
      platformInformation = result.Second;
      return result.First;
    }

    /// <summary>
    /// Registers the action to be called when the platform could not made external accessible anymore.
    /// </summary>
    /// 
    /// <param name="platformHandle">
    /// The handle of the platform on which the action is to be registered.
    /// </param>
    /// 
    /// <param name="onPlatformChanged">
    /// The action to be called.
    /// </param>
    /// 
    /// <exception cref="System.NotSupportedException">
    /// When the layout does not support the operation.
    /// </exception>
    /// 
    public static void RegisterOnPlatformChanged(System.IDisposable platformHandle, System.Action<PlatformChangedEventArgs> onPlatformChanged)
    {
      // Registration and unregistration have separate slots, and both have to be installed for a
      // handler to be removed later.
      Setter.f_RegisterOnPlatformChanged(platformHandle, onPlatformChanged);
    }

    /// <summary>
    /// Unregisters the action to be called when the platform could not made external accessible anymore.
    /// </summary>
    /// 
    /// <param name="platformHandle">
    /// The platform on which the action is to be unregistered.
    /// </param>
    /// 
    /// <param name="onPlatformChanged">
    /// The action to be unregistered.
    /// </param>
    /// 
    /// <exception cref="System.NotSupportedException">
    /// When the layout does not support the operation.
    /// </exception>
    /// 
    public static void UnregisterOnPlatformChanged(System.IDisposable platformHandle, System.Action<PlatformChangedEventArgs> onPlatformChanged)
    {
      Setter.f_UnregisterOnPlatformChanged(platformHandle, onPlatformChanged);
    }

    /// <summary>
    /// Retrieves the inventory for a platform.
    /// </summary>
    /// 
    /// <param name="platformHandle">
    /// The handle of the platform over which information the function shall operate.
    /// </param>
    /// 
    /// <param name="inventory">
    /// Parameter into which the inventory state is written.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.IResult ReadInventory(System.IDisposable platformHandle, out System.IO.Stream inventory)
    {
      // The inventory stream comes from the installed function; who owns it and when it is
      // disposed is not decided here.
      Pair<TorneTec.Evdevik.Data.IResult, System.IO.Stream> result = Setter.f_ReadInventory(platformHandle);
      inventory = result.Second;
      return result.First;
    }

    /// <summary>
    /// Converts an IBIN file to an inventory state stream which can be adopted by <see cref="torneTec.DataAccessOperations.AccessPlatformSynchronisation.AdoptInventory" />.
    /// </summary>
    /// 
    /// <param name="ibinFile">
    /// The path to the IBIN file.
    /// </param>
    /// 
    /// <returns>
    /// A <see cref="System.IO.Stream" /> which represents the new inventory or <see langword="null" /> if the state could not be prepared.
    /// </returns>
    /// 
    public static System.IO.Stream ConvertIBinFile(string ibinFile)
    {
      // A null return is a documented failure and not an exception, so callers must check for it
      // before passing the stream to AdoptInventory.
      return Setter.f_ConvertIBinFile(ibinFile);
    }

    /// <summary>
    /// Submits DEMS to write the given messages to the torneTec message file.
    /// </summary>
    /// 
    /// <param name="platformDiff">
    /// The result returned from a DEMS comparison operation.
    /// </param>
    /// 
    public static void SubmitPlatformDiffMessages(object platformDiff)
    {
      // The argument is typed as object, so a wrong type is caught only inside the installed
      // action, if at all.
      Setter.f_SubmitPlatformDiffMessages(platformDiff);
    }

    /// <summary>
    /// These abstract argument types let the installed functions supply their own concrete event
    /// data while callers depend only on these members.
    /// </summary>
    public abstract class NewPlatformEventArgs : System.EventArgs
    {
      /// <summary>
      /// The handle of the platform for which the event was raised.
      /// </summary>
      public abstract System.IDisposable PlatformHandle { get; }
    }

    public abstract class PlatformChangedEventArgs : System.EventArgs
    {
      /// <summary>
      /// The handle of the platform for which the event was raised.
      /// </summary>
      public abstract System.IDisposable PlatformHandle { get; }

      /// <summary>
      /// These three flags each report one aspect of the change separately, so a handler may see
      /// more than one of them set in a single event.
      /// </summary>
      public abstract bool InventoryChanged { get; }

      public abstract bool SystemInaccessible { get; }

      public abstract bool SystemInvisible { get; }
    }

    /// <summary>
    /// Setter class which holds the functions to be set.
    /// </summary>
    /// 
    public static class Setter
    {
      /// <summary>
      /// Sets the function to scan for a specific device.
      /// </summary>
      /// 
      public static System.Func<System.Net.IPAddress,
        System.TimeSpan,
        Pair<TorneTec.Evdevik.Data.IResult, System.IDisposable>> ScanForPlatformFunctor
      {
        set
        {
          // Each scan operation can be installed only once, the same write-once rule as in
          // AccessPlatformSynchronisation.
          if (f_ScanForPlatform != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_ScanForPlatform = value;
        }
      }

      /// <summary>
      /// Sets the function to start a scan for a specific device.
      /// </summary>
      /// 
      public static System.Func<System.Net.IPAddress, System.TimeSpan,
        System.Action<System.IDisposable>, System.Action,
        TorneTec.Evdevik.Data.IResult> BeginScanForPlatformFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_BeginScanForPlatform != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_BeginScanForPlatform = value;
        }
      }

      /// <summary>
      /// Sets the function to scan for all devices.
      /// </summary>
      /// 
      public static System.Func<System.TimeSpan,
        Pair<TorneTec.Evdevik.Data.IResult, System.Collections.Generic.IEnumerable<System.IDisposable>>> ScanForPlatformsFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_ScanForPlatforms != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_ScanForPlatforms = value;
        }
      }

      /// <summary>
      /// Sets the function to start a connection scan for all devices.
      /// </summary>
      /// 
      public static System.Func<System.TimeSpan, System.Action<System.IDisposable>, System.Action, TorneTec.Evdevik.Data.IResult> BeginScanForPlatformsFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_BeginScanForPlatforms != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_BeginScanForPlatforms = value;
        }
      }

      /// <summary>
      /// Sets the register on new platform functor.
      /// </summary>
      /// 
      public static System.Action<System.Net.IPAddress, System.Action<NewPlatformEventArgs>> RegisterOnNewPlatformIPFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_RegisterOnNewPlatformIP != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_RegisterOnNewPlatformIP = value;
        }
      }

      /// <summary>
      /// Sets the register on new platform functor.
      /// </summary>
      /// 
      public static System.Action<string, System.Action<NewPlatformEventArgs>> RegisterOnNewPlatformHostFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_RegisterOnNewPlatformHost != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_RegisterOnNewPlatformHost = value;
        }
      }

      /// <summary>
      /// Sets the unregister on new platform functor.
      /// </summary>
      /// 
      public static System.Action<System.Net.IPAddress, System.Action<NewPlatformEventArgs>> UnregisterOnNewPlatformIPFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_UnregisterOnNewPlatformIP != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_UnregisterOnNewPlatformIP = value;
        }
      }

      /// <summary>
      /// Sets the unregister on new platform functor.
      /// </summary>
      /// 
      public static System.Action<string, System.Action<NewPlatformEventArgs>> UnregisterOnNewPlatformHostFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_UnregisterOnNewPlatformHost != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_UnregisterOnNewPlatformHost = value;
        }
      }

      /// <summary>
      /// Sets the get platform information functor.
      /// </summary>
      /// 
      public static System.Func<System.IDisposable, Pair<TorneTec.Evdevik.Data.IResult, IFunction<string, object>>> GetPlatformInformationFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_GetPlatformInformation != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_GetPlatformInformation = value;
        }
      }

      /// <summary>
      /// Sets the register on platform changed functor.
      /// </summary>
      /// 
      public static System.Action<System.IDisposable, System.Action<PlatformChangedEventArgs>> RegisterOnPlatformChangedFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_RegisterOnPlatformChanged != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_RegisterOnPlatformChanged = value;
        }
      }

      /// <summary>
      /// Sets the unregister on platform changed functor.
      /// </summary>
      /// 
      public static System.Action<System.IDisposable, System.Action<PlatformChangedEventArgs>> UnregisterOnPlatformChangedFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_UnregisterOnPlatformChanged != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_UnregisterOnPlatformChanged = value;
        }
      }

      /// <summary>
      /// Sets the read inventory functor.
      /// </summary>
      /// 
      public static System.Func<System.IDisposable, Pair<TorneTec.Evdevik.Data.IResult, System.IO.Stream>> ReadInventoryFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_ReadInventory != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_ReadInventory = value;
        }
      }

      /// <summary>
      /// Sets the convert IBIN file functor.
      /// </summary>
      /// 
      public static System.Func<string, System.IO.Stream> ConvertIBinFileFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_ConvertIBinFile != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_ConvertIBinFile = value;
        }
      }

      /// <summary>
      /// Sets the submit platform diff messages functor.
      /// </summary>
      /// 
      public static System.Action<object> SubmitPlatformDiffMessages
      {
        // Unlike the other setters, this property has no Functor suffix, so hosts must assign it
        // by this name.
        set
        {
          if (f_SubmitPlatformDiffMessages != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_SubmitPlatformDiffMessages = value;
        }
      }

      #region Internal Interfaces

      /// <summary>
      /// These internal fields can be assigned directly from inside the assembly and so bypass the
      /// write-once check. Until they are set, the wrappers above throw NullReferenceException.
      /// </summary>
      internal static System.Func<System.Net.IPAddress, System.TimeSpan, Pair<TorneTec.Evdevik.Data.IResult, System.IDisposable>> f_ScanForPlatform = null;

      internal static System.Func<System.Net.IPAddress, System.TimeSpan, System.Action<System.IDisposable>, System.Action, TorneTec.Evdevik.Data.IResult> f_BeginScanForPlatform = null;

      internal static System.Func<System.TimeSpan, Pair<TorneTec.Evdevik.Data.IResult, System.Collections.Generic.IEnumerable<System.IDisposable>>> f_ScanForPlatforms = null;

      internal static System.Func<System.TimeSpan, System.Action<System.IDisposable>, System.Action, TorneTec.Evdevik.Data.IResult> f_BeginScanForPlatforms = null;

      internal static System.Action<System.Net.IPAddress, System.Action<NewPlatformEventArgs>> f_RegisterOnNewPlatformIP = null;

      internal static System.Action<string, System.Action<NewPlatformEventArgs>> f_RegisterOnNewPlatformHost = null;

      internal static System.Action<System.Net.IPAddress, System.Action<NewPlatformEventArgs>> f_UnregisterOnNewPlatformIP = null;

      internal static System.Action<string, System.Action<NewPlatformEventArgs>> f_UnregisterOnNewPlatformHost = null;

      internal static System.Func<System.IDisposable, Pair<TorneTec.Evdevik.Data.IResult, IFunction<string, object>>> f_GetPlatformInformation = null;

      internal static System.Action<System.IDisposable, System.Action<PlatformChangedEventArgs>> f_RegisterOnPlatformChanged = null;

      internal static System.Action<System.IDisposable, System.Action<PlatformChangedEventArgs>> f_UnregisterOnPlatformChanged = null;

      internal static System.Func<System.IDisposable, Pair<TorneTec.Evdevik.Data.IResult, System.IO.Stream>> f_ReadInventory = null;

      internal static System.Func<string, System.IO.Stream> f_ConvertIBinFile = null;

      internal static System.Action<object> f_SubmitPlatformDiffMessages = null;
      #endregion
    };

    #endregion

    #region Private Methods

    /// <summary>
    /// This minimal result is used only for host or resolution failures that occur before any
    /// installed function runs.
    /// </summary>
    private class Result : TorneTec.Evdevik.Data.IResult
    {
      private readonly bool succeeded;

      internal Result(bool succeeded) {
        this.succeeded = succeeded;
      }

      bool TorneTec.Evdevik.Data.IResult.Succeeded {
        get {
          return this.succeeded;
        }
      }

      torneTec.Common.Foundation.FundamentalTypes.Triple<string, string, System.Collections.Generic.IList<torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>>> TorneTec.Evdevik.Data.IResult.MessageInformation {
        get {
          // No message information is available for these local failures, so consumers must handle
          // a null value here.
          return null;
        }
      }
    }

    #endregion
  }
}
