using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using TorneTec.Evdevik.Data;
using TorneTec.DataAccessOperations;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.DataAccessOperations
{
  /// <summary>
  /// Class providing the centralized synchronization operations of the {@link TorneTec.Hbc.Data.Access}.
  /// </summary>
  /// 
  public static class AccessPlatformSynchronisation
  {
    #region Exported Interfaces

    /// <summary>
    /// Creates a {@link TorneTec.Hbc.Data.Access} instance.
    /// </summary>
    /// 
    /// <returns>
    /// A new {@link TorneTec.Hbc.Data.Access} instance.
    /// </returns>
    /// 
    public static TorneTec.Evdevik.Data.Access CreateAccessInstance()
    {
      // The operation is not implemented here; the host has to install it once through the Setter
      // property before first use, and until then every call fails with NotSupportedException
      // instead of a null reference error.
      if (Setter.f_CreateAccessInstance == null)
      {
        // This is thrown before any argument is looked at, so a host that has not finished its
        // setup sees this exception even for a call with null arguments.
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      // Each call invokes the installed function again, so whether the instances are new or shared
      // is up to that function.
      return Setter.f_CreateAccessInstance();
    }

    /// <summary>
    /// Returns a {@link System.IDisposable} synchronizer object for the specified {@link TorneTec.Hbc.Data.Access}.
    /// </summary>
    /// 
    /// <remarks>
    /// The synchronizer object is created on the first invocation of the method.
    /// If the synchronizer has already been created it is returned on subsequent invocations.
    /// The same synchronizer object is returned for the same {@link TorneTec.Hbc.Data.Access} instance.
    /// The synchronizer object is disposed when the <code>Dispose</code> method of the {@link TorneTec.Hbc.Data.Access} instance is called.
    /// </remarks>
    /// 
    /// <param name="access">
    /// The access for which the synchronizer object is returned.
    /// </param>
    /// 
    /// <returns>
    /// Returns a the synchronizer object.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="access"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ObjectDisposedException">
    /// If the {@link TorneTec.Hbc.Data.Access} instance has already been disposed.
    /// </exception>
    /// 
    public static System.IDisposable GetSynchronizer(TorneTec.Evdevik.Data.Access access)
    {
      // The functor check comes before the argument check, so a null access passed before setup
      // still yields NotSupportedException rather than ArgumentNullException.
      if (Setter.f_GetSynchronizer == null)
      {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (access == null)
      {
        throw new System.ArgumentNullException("access");
      }
      // Reusing the synchronizer per access instance and disposing it together with the access
      // instance, as the remarks describe, is left to the installed function; this wrapper keeps
      // no cache.
      return Setter.f_GetSynchronizer(access);
    }

    /// <summary>
    /// Adds a platform to the synchronization created for the {@link TorneTec.Hbc.Data.Access} instance to which the synchronizer belongs.
    /// </summary>
    /// 
    /// <remarks>
    /// The returned object is the primary object for retrieving and modifying data using the {@link TorneTec.Hbc.Data.Access} interface.
    /// </remarks>
    /// 
    /// <param name="platform">
    /// The platform to add.
    /// </param>
    /// 
    /// <param name="synchronizer">
    /// The synchronizer object of the {@link TorneTec.Hbc.Data.Access} instance to synchronize to.
    /// </param>
    /// 
    /// <param name="syncRTAs">
    /// Specifies, whether the RTAs shall be synchronized.
    /// </param>
    /// 
    /// <param name="syncInventory">
    /// Specifies, whether the inventory shall be synchronized.
    /// </param>
    /// 
    /// <returns>
    /// The added platform or null, if the synchronizer does not belong to a {@link TorneTec.Hbc.Data.Access} instance.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platform"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platform"/> is not a handle to a platform.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is not a synchronizer.
    /// </exception>
    /// 
    public static TorneTec.Evdevik.Data.IObjectBase AddPlatformToSynchronizer(
      System.IDisposable platform, System.IDisposable synchronizer, bool syncRTAs, bool syncInventory)
    {
      // The same order applies here: first the functor, then platform, then synchronizer, so the
      // exception a caller sees depends on which of these is missing first.
      if (Setter.f_AddPlatformToSynchronizer == null)
      {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (platform == null)
      {
        throw new System.ArgumentNullException("platform");
      }
      if (synchronizer == null)
      {
        throw new System.ArgumentNullException("synchronizer");
      }
      // The type checks on the two handles and the null result for an orphaned synchronizer
      // described above are up to the installed function; here only null is rejected.
      return Setter.f_AddPlatformToSynchronizer(platform, synchronizer, syncRTAs, syncInventory);
    }

    /// <summary>
    /// Removes a platform from the synchronization created for the {@link TorneTec.Hbc.Data.Access} instance to which the synchronizer belongs.
    /// </summary>
    /// 
    /// <remarks>
    /// <para>
    /// If the removal succeeds the platform object is disposed.
    /// </para>
    /// 
    /// <para>
    /// The {@link TorneTec.Hbc.Data.Access} instance is also disposed, if this was the last platform synchronized with the {@link TorneTec.Hbc.Data.Access} instance and it is marked for disposal.
    /// This is the case, when the <code>Dispose</code> method of the {@link TorneTec.Hbc.Data.Access} instance has been called before this call.
    /// </para>
    /// </remarks>
    /// 
    /// <param name="platform">
    /// The platform to remove.
    /// </param>
    /// 
    /// <param name="synchronizer">
    /// The synchronizer object of the {@link TorneTec.Hbc.Data.Access} instance the platform was synchronized with.
    /// </param>
    /// 
    /// <param name="cleanup">
    /// Specifies, whether inaccessible state variables shall be deleted.
    /// </param>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platform"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platform"/> is not a handle to a platform.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is not a synchronizer.
    /// </exception>
    /// 
    /// <exception cref="System.InvalidOperationException">
    /// If the synchronizer does not belong to a {@link TorneTec.Hbc.Data.Access} instance anymore. Can only be raised, if the {@link TorneTec.Hbc.Data.Access} instance has been disposed before.
    /// </exception>
    /// 
    public static void RemovePlatformFromSynchronizer(System.IDisposable platform, System.IDisposable synchronizer, bool cleanup)
    {
      // The functor is checked first here too, so a call made before setup fails this way whatever
      // the arguments are.
      if (Setter.f_RemovePlatformFromSynchronizer == null) {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (platform == null) {
        throw new System.ArgumentNullException("platform");
      }
      if (synchronizer == null) {
        throw new System.ArgumentNullException("synchronizer");
      }
      // Disposing the platform, and possibly the access instance, happens inside the installed
      // action, so neither handle should be used again after this returns without error.
      Setter.f_RemovePlatformFromSynchronizer(platform, synchronizer, cleanup);
    }

    /// <summary>
    /// Gets the primary object for retrieving and modifying data using the {@link TorneTec.Hbc.Data.Access} interface for a platform.
    /// </summary>
    /// 
    /// <param name="platform">
    /// The platform for which the primary object shall be returned.
    /// </param>
    /// 
    /// <param name="synchronizer">
    /// The synchronizer object of the {@link TorneTec.Hbc.Data.Access} instance the platform was synchronized with.
    /// </param>
    /// 
    /// <returns>
    /// The primary object of the synchronized platform.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platform"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platform"/> is not a handle to a platform.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is not a synchronizer.
    /// </exception>
    /// 
    public static TorneTec.Evdevik.Data.IObjectBase GetPlatformEntity(System.IDisposable platform, System.IDisposable synchronizer)
    {
      // The same guard order as the other wrappers applies: functor, then platform, then
      // synchronizer.
      if (Setter.f_GetPlatformEntity == null)
      {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (platform == null)
      {
        throw new System.ArgumentNullException("platform");
      }
      if (synchronizer == null)
      {
        throw new System.ArgumentNullException("synchronizer");
      }
      return Setter.f_GetPlatformEntity(platform, synchronizer);
    }

    /// <summary>
    /// Gets the platform handle functor of the synchronizer.
    /// </summary>
    /// 
    /// <param name="synchronizer">
    /// The synchronizer of which the platform handle functor is returned.
    /// </param>
    /// 
    /// <returns>
    /// The platform handle functor of the synchronizer.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is not a synchronizer.
    /// </exception>
    /// 
    public static Functor<TorneTec.Evdevik.Data.IObjectBase, System.IDisposable> GetPlatformHandleFunctor(System.IDisposable synchronizer)
    {
      // Unlike the other wrappers, a null synchronizer is not rejected here; it is handed on as it
      // stands, so the ArgumentNullException listed above can only come from the installed
      // function.
      if (Setter.f_GetPlatformHandle == null) {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      return Setter.f_GetPlatformHandle(synchronizer);
    }

    /// <summary>
    /// Adopts an inventory state stream.
    /// </summary>
    /// 
    /// <remarks>
    /// The operation interchanges the simulator state of the inventory returned from the {@link TorneTec.Hbc.Data.Access} with the simulator state which is in use by the platform.
    /// </remarks>
    /// 
    /// <param name="access">
    /// The {@link TorneTec.Hbc.Data.Access} interface in which the tree is to be inserted.
    /// </param>
    /// 
    /// <param name="inventory">
    /// The state of the new inventory.
    /// </param>
    /// 
    /// <returns>
    /// The inventory root object or <code>null</code> if the interchanging of the simulator state fails.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="access"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="inventory"/> is a null reference.
    /// </exception>
    /// 
    public static TorneTec.Evdevik.Data.IObjectBase AdoptInventory(TorneTec.Evdevik.Data.Access access, System.IO.Stream inventory)
    {
      // Both AdoptInventory overloads have their own functor slot, so installing one leaves the
      // other unset and still throwing.
      if (Setter.f_AdoptInventory == null) {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (access == null) {
        throw new System.ArgumentNullException("access");
      }
      if (inventory == null) {
        throw new System.ArgumentNullException("inventory");
      }
      // A null result means the simulator state could not be exchanged; callers need to check for
      // it rather than expect an exception.
      return Setter.f_AdoptInventory(access, inventory);
    }

    /// <summary>
    /// Adopts an inventory state {@link System.Xml.XLinq.XDocument}.
    /// </summary>
    /// 
    /// <remarks>
    /// The operation interchanges the simulator state of the inventory returned from the {@link TorneTec.Hbc.Data.Access} with the simulator state which is in use by the platform.
    /// </remarks>
    /// 
    /// <param name="access">
    /// The {@link TorneTec.Hbc.Data.Access} interface in which the tree is to be inserted.
    /// </param>
    /// 
    /// <param name="inventory">
    /// The {@link System.Xml.XLinq.XDocument} of the new inventory.
    /// </param>
    /// 
    /// <param name="parent">
    /// The object in the current inventory that is the parent of the adopted inventory {@link System.Xml.XLinq.XDocument}. If null the inventory tree is used.
    /// </param>
    /// 
    /// <returns>
    /// The adopted inventory object or <code>null</code> if the interchanging of the simulator state fails.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="access"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="inventory"/> is a null reference.
    /// </exception>
    /// 
    public static TorneTec.Evdevik.Data.IObjectBase AdoptInventory(TorneTec.Evdevik.Data.Access access, System.Xml.Linq.XDocument inventory, TorneTec.Evdevik.Data.IObjectBase parent)
    {
      // This checks the XDocument slot, which is separate from the one the Stream overload uses.
      if (Setter.f_AdoptInventoryXDoc == null) {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (access == null) {
        throw new System.ArgumentNullException("access");
      }
      if (inventory == null) {
        throw new System.ArgumentNullException("inventory");
      }
      // Parent is passed through without a check, because null is a legal value that selects the
      // inventory tree as the parent.
      return Setter.f_AdoptInventoryXDoc(access, inventory, parent);
    }

    /// <summary>
    /// Writes the specified hardware parameters.
    /// </summary>
    /// 
    /// <param name="synchronizer">
    /// The synchronizer object of a {@link TorneTec.Hbc.Data.Access} instance.
    /// </param>
    /// 
    /// <param name="platformHandle">
    /// The handle of the platform for which the hardware parameters shall be written.
    /// </param>
    /// 
    /// <param name="hardwareParameters">
    /// The hardware parameters to write.
    /// The hardware parameter is specified by its per hardware-unique identifier.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platformHandle"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="hardwareParameters"/> is a null reference.
    /// </exception>
    /// 
    public static TorneTec.Evdevik.Data.IResult WriteHardwareParameters(
      System.IDisposable platformHandle, System.IDisposable synchronizer, params Pair<TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IDataAccessor<object>>[] hardwareParameters)
    {
      // The params array is handed over as a sequence. If the caller passes null explicitly, Cast
      // throws ArgumentNullException for its own source parameter before the overload's named
      // check runs. An empty call yields an empty sequence, which is passed through.
      return WriteHardwareParameters(platformHandle, synchronizer, hardwareParameters.Cast<Pair<TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IDataAccessor<object>>>());
    }

    /// <summary>
    /// Writes the specified hardware parameters.
    /// </summary>
    /// 
    /// <param name="synchronizer">
    /// The synchronizer object of a {@link TorneTec.Hbc.Data.Access} instance.
    /// </param>
    /// 
    /// <param name="platformHandle">
    /// The handle of the platform for which the hardware parameters shall be written.
    /// </param>
    /// 
    /// <param name="hardwareParameters">
    /// The hardware parameters to write.
    /// The hardware parameter is specified by its per hardware-unique identifier.
    /// </param>
    /// 
    /// <returns>
    /// The result of the operation.
    /// </returns>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="synchronizer"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="platformHandle"/> is a null reference.
    /// </exception>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// If <paramref name="hardwareParameters"/> is a null reference.
    /// </exception>
    /// 
    public static TorneTec.Evdevik.Data.IResult WriteHardwareParameters(
      System.IDisposable platformHandle, System.IDisposable synchronizer, IEnumerable<Pair<TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IDataAccessor<object>>> hardwareParameters)
    {
      // The sequence is handed to the functor without being enumerated, so an empty one is not
      // rejected here and a lazy one is first evaluated inside the installed function.
      if (Setter.f_WriteHardwareParameters == null) {
        throw new System.NotSupportedException(Exceptions.OperationFunctorNotSet);
      }
      if (platformHandle == null) {
        throw new System.ArgumentNullException("platformHandle");
      }
      if (synchronizer == null) {
        throw new System.ArgumentNullException("synchronizer");
      }
      if (hardwareParameters == null) {
        throw new System.ArgumentNullException("hardwareParameters");
      }
      return Setter.f_WriteHardwareParameters(platformHandle, synchronizer, hardwareParameters);
    }

    /// <summary>
    /// Setter class which holds the functions to be set.
    /// </summary>
    /// 
    public class Setter
    {
      /// <summary>
      /// Sets the function to create the access instance.
      /// </summary>
      public static System.Func<TorneTec.Evdevik.Data.Access> CreateAccessInstance
      {
        set
        {
          // Each operation can be installed only once per process, so a second host cannot
          // silently replace a function already in use; a repeated assignment throws instead.
          if (f_CreateAccessInstance != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          // Assigning null when the slot is empty is accepted and leaves the operation unset, so a
          // later assignment still works.
          f_CreateAccessInstance = value;
        }
      }

      /// <summary>
      /// Sets the synchronizer functor.
      /// </summary>
      /// 
      public static System.Func<TorneTec.Evdevik.Data.Access, System.IDisposable> GetSynchronizerFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_GetSynchronizer != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_GetSynchronizer = value;
        }
      }

      /// <summary>
      /// Sets the add platform to synchronizer functor.
      /// </summary>
      /// 
      public static System.Func<System.IDisposable, System.IDisposable, bool, bool, TorneTec.Evdevik.Data.IObjectBase> AddPlatformToSynchronizerFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_AddPlatformToSynchronizer != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_AddPlatformToSynchronizer = value;
        }
      }

      /// <summary>
      /// Sets the remove platform from synchronizer functor.
      /// </summary>
      /// 
      public static System.Action<System.IDisposable, System.IDisposable, bool> RemovePlatformFromSynchronizerFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_RemovePlatformFromSynchronizer != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_RemovePlatformFromSynchronizer = value;
        }
      }

      /// <summary>
      /// Sets the get platform entity functor.
      /// </summary>
      /// 
      public static System.Func<System.IDisposable, System.IDisposable, TorneTec.Evdevik.Data.IObjectBase> GetPlatformEntityFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_GetPlatformEntity != null)
          {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_GetPlatformEntity = value;
        }
      }

      /// <summary>
      /// Sets the get platform handle functor.
      /// </summary>
      public static System.Func<System.IDisposable, Functor<TorneTec.Evdevik.Data.IObjectBase, System.IDisposable>> GetPlatformHandleFunctor
      {
        set
        {
          // The same write-once rule applies to this slot.
          if (f_GetPlatformHandle != null) {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_GetPlatformHandle = value;
        }
      }

      /// <summary>
      /// Sets the adopt inventory functor.
      /// </summary>
      /// 
      public static System.Func<TorneTec.Evdevik.Data.Access, System.IO.Stream, TorneTec.Evdevik.Data.IObjectBase> AdoptInventoryFunctor
      {
        set
        {
          // This slot serves only the Stream overload of AdoptInventory.
          if (f_AdoptInventory != null) {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_AdoptInventory = value;
        }
      }

      /// <summary>
      /// Sets the adopt inventory functor.
      /// </summary>
      /// 
      public static System.Func<TorneTec.Evdevik.Data.Access, System.Xml.Linq.XDocument, TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IObjectBase> AdoptInventoryFunctorXDoc
      {
        set
        {
          // This slot serves only the XDocument overload of AdoptInventory.
          if (f_AdoptInventoryXDoc != null) {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_AdoptInventoryXDoc = value;
        }
      }

      /// <summary>
      /// Sets the access hardware parameters write functor.
      /// </summary>
      /// 
      public static System.Func<System.IDisposable, System.IDisposable, IEnumerable<Pair<TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IDataAccessor<object>>>, TorneTec.Evdevik.Data.IResult> WriteHardwareParametersFunctor
      {
        set
        {
          // Both WriteHardwareParameters overloads share this one slot.
          if (f_WriteHardwareParameters != null) {
            throw new System.InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
          }
          f_WriteHardwareParameters = value;
        }
      }

      #region Internal Interfaces

      /// <summary>
      /// These fields are internal, so code in this assembly can assign them directly and bypass
      /// the write-once check in the setters. Their static state lasts for the whole application
      /// domain.
      /// </summary>
      internal static Func<TorneTec.Evdevik.Data.Access> f_CreateAccessInstance = null;

      internal static Func<TorneTec.Evdevik.Data.Access, System.IDisposable> f_GetSynchronizer = null;

      internal static Func<System.IDisposable, System.IDisposable, bool, bool, TorneTec.Evdevik.Data.IObjectBase> f_AddPlatformToSynchronizer = null;

      internal static Action<System.IDisposable, System.IDisposable, bool> f_RemovePlatformFromSynchronizer = null;

      internal static Func<System.IDisposable, System.IDisposable, TorneTec.Evdevik.Data.IObjectBase> f_GetPlatformEntity = null;

      internal static Func<System.IDisposable, Functor<TorneTec.Evdevik.Data.IObjectBase, System.IDisposable>> f_GetPlatformHandle = null;

      internal static Func<TorneTec.Evdevik.Data.Access, System.IO.Stream, TorneTec.Evdevik.Data.IObjectBase> f_AdoptInventory = null;

      internal static Func<TorneTec.Evdevik.Data.Access, System.Xml.Linq.XDocument, TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IObjectBase> f_AdoptInventoryXDoc = null;

      internal static Func<System.IDisposable, System.IDisposable, IEnumerable<Pair<TorneTec.Evdevik.Data.IObjectBase, TorneTec.Evdevik.Data.IDataAccessor<object>>>, TorneTec.Evdevik.Data.IResult> f_WriteHardwareParameters = null;
      #endregion
    };

    #endregion
  }
}
