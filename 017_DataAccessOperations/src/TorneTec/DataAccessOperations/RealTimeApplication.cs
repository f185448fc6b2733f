/*
 * Exposes static operations on real-time applications and their parts: download, listing IDs,
 * start, stop, unload, information lookup and state-change subscriptions. None of the operations
 * does work itself; each forwards its arguments to a delegate held in the nested Setter class and
 * returns what that delegate produces. Delegates that yield a value return a Pair, which the
 * public method splits into an IResult return value and an out parameter. Each Setter property can
 * be assigned only once, and it must be assigned before the matching operation is called, because
 * invoking a delegate that is still null throws NullReferenceException. ApplicationState and the
 * event-argument classes are the data types passed through these operations.
 */
using System;
using System.Collections.Generic;
using TorneTec.Evdevik.Data;
using TorneTec.DataAccessOperations;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;

namespace TorneTec.DataAccessOperations
{
   /// <summary>
   /// Static entry point whose behaviour comes entirely from the delegates installed through
   /// Setter, so the same calls work with whatever implementation registered itself at startup.
   /// </summary>
   public static class RealTimeApplication
   {
      /// <summary>
      /// Downloads the application in rtaFile through f_Download, which also receives a steerer,
      /// and reports no progress. The out value comes from the delegate's Pair.Second, so it is
      /// assigned even when the IResult reports failure and then holds whatever the delegate put
      /// there.
      /// </summary>
      public static IResult Download(ISteerer steerer, IDisposable platformHandle, string rtaFile, out ulong applicationId)
      {
         // The delegate returns both outcomes in a single Pair, because a Func cannot have out
         // parameters; the two lines below unpack it.
         Pair<IResult, ulong> _pair_result = Setter.f_Download(steerer, platformHandle, rtaFile);
         applicationId = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Same as the steerer overload, but onDownloadProgressed is passed on to
      /// f_DownloadWithProgress, which decides when and how often to raise
      /// DownloadProgressEventArgs.
      /// </summary>
      public static IResult Download(ISteerer steerer, IDisposable platformHandle, string rtaFile, Action<DownloadProgressEventArgs> onDownloadProgressed, out ulong applicationId)
      {
         Pair<IResult, ulong> _pair_result = Setter.f_DownloadWithProgress(steerer, platformHandle, rtaFile, onDownloadProgressed);
         applicationId = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Overload without a steerer; it routes to f_DownloadWithMessagesWithProgress, a separate
      /// delegate from the other two overloads, so installing one download functor does not make
      /// this overload usable.
      /// </summary>
      public static IResult Download(IDisposable platformHandle, string rtaFile, Action<DownloadProgressEventArgs> onDownloadProgressed, out ulong applicationId)
      {
         Pair<IResult, ulong> _pair_result = Setter.f_DownloadWithMessagesWithProgress(platformHandle, rtaFile, onDownloadProgressed);
         applicationId = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Lists the part IDs of one application through f_GetApplicationPartIds; the out sequence is
      /// whatever enumerable the delegate returns, so it may be lazy or null depending on that
      /// delegate.
      /// </summary>
      public static IResult GetApplicationPartIds(IDisposable platformHandle, ulong applicationId, out IEnumerable<uint> applicationPartIds)
      {
         Pair<IResult, IEnumerable<uint>> _pair_result = Setter.f_GetApplicationPartIds(platformHandle, applicationId);
         applicationPartIds = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Overload without an application ID; it calls f_GetAllApplicationPartIds, a different
      /// delegate from the one used by the per-application overload.
      /// </summary>
      public static IResult GetApplicationPartIds(IDisposable platformHandle, out IEnumerable<uint> applicationPartIds)
      {
         Pair<IResult, IEnumerable<uint>> _pair_result = Setter.f_GetAllApplicationPartIds(platformHandle);
         applicationPartIds = _pair_result.Second;
         return _pair_result.First;

      }
      /// <summary>
      /// Application IDs are ulong while part IDs are uint, and every operation keeps this split:
      /// the application overloads take ulong and the part overloads take uint.
      /// </summary>
      public static IResult GetApplicationIds(IDisposable platformHandle, out IEnumerable<ulong> applicationIds)
      {
         Pair<IResult, IEnumerable<ulong>> _pair_result = Setter.f_GetApplicationIds(platformHandle);
         applicationIds = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Part and application control go through separate delegates, so starting a part uses
      /// f_StartApplicationPart and never f_StartApplication.
      /// </summary>
      public static IResult StartApplicationPart(IDisposable platformHandle, uint applicationPartId)
      {
         return Setter.f_StartApplicationPart(platformHandle, applicationPartId);
      }

      public static IResult StartApplication(IDisposable platformHandle, ulong applicationId)
      {
         return Setter.f_StartApplication(platformHandle, applicationId);
      }


      /// <summary>
      /// Stops one part by its uint ID; the IResult comes straight from f_StopApplicationPart with
      /// nothing added.
      /// </summary>
      public static IResult StopApplicationPart(IDisposable platformHandle, uint applicationPartId)
      {
         return Setter.f_StopApplicationPart(platformHandle, applicationPartId);
      }

      public static IResult StopApplication(IDisposable platformHandle, ulong applicationId)
      {
         return Setter.f_StopApplication(platformHandle, applicationId);
      }

      /// <summary>
      /// Unloads one part; this overload names its parameter appPartId, but it is the same uint
      /// part ID that the other part operations take.
      /// </summary>
      public static IResult UnloadApplicationPart(IDisposable platformHandle, uint appPartId)
      {
         return Setter.f_UnloadApplicationPart(platformHandle, appPartId);
      }

      public static IResult UnloadApplication(IDisposable platformHandle, ulong applicationId)
      {
         return Setter.f_UnloadApplication(platformHandle, applicationId);
      }

      /// <summary>
      /// Subscription returns void because the delegate is an Action, so the caller gets no IResult
      /// showing whether registration succeeded. The callback receives the part-level
      /// event-argument type.
      /// </summary>
      public static void RegisterOnApplicationPartStateChanged(IDisposable platformHandle, Action<RealTimeApplicationPartChangedEventArgs> onApplicationPartStateChanged)
      {
         Setter.f_RegisterOnApplicationPartStateChanged(platformHandle, onApplicationPartStateChanged);
      }

      /// <summary>
      /// To unsubscribe, pass a delegate equal to the one that was registered; how the match is
      /// found is up to the installed delegate.
      /// </summary>
      public static void UnregisterOnApplicationPartStateChanged(IDisposable platformHandle, Action<RealTimeApplicationPartChangedEventArgs> onApplicationPartStateChanged)
      {
         Setter.f_UnregisterOnApplicationPartStateChanged(platformHandle, onApplicationPartStateChanged);
      }

      /// <summary>
      /// Application-level subscription with the base event-argument type; it is kept separate from
      /// the part-level subscription and has its own delegate.
      /// </summary>
      public static void RegisterOnApplicationStateChanged(IDisposable platformHandle, Action<RealTimeApplicationChangedEventArgs> onApplicationStateChanged)
      {
         Setter.f_RegisterOnApplicationStateChanged(platformHandle, onApplicationStateChanged);
      }

      public static void UnregisterOnApplicationStateChanged(IDisposable platformHandle, Action<RealTimeApplicationChangedEventArgs> onApplicationStateChanged)
      {
         Setter.f_UnregisterOnApplicationStateChanged(platformHandle, onApplicationStateChanged);
      }

      /// <summary>
      /// Returns part details as an IFunction&lt;string, object&gt; taken from Pair.Second; this
      /// method puts no limit on the keys or value types.
      /// </summary>
      public static IResult GetApplicationPartInformation(IDisposable platformHandle, uint applicationPartId, out IFunction<string, object> applicationPartInformation)
      {
         Pair<IResult, IFunction<string, object>> _pair_result = Setter.f_GetApplicationPartInformation(platformHandle, applicationPartId);
         applicationPartInformation = _pair_result.Second;
         return _pair_result.First;
      }

      public static IResult GetApplicationInformation(IDisposable platformHandle, ulong applicationId, out IFunction<string, object> applicationInformation)
      {
         Pair<IResult, IFunction<string, object>> _pair_result = Setter.f_GetApplicationInformation(platformHandle, applicationId);
         applicationInformation = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Looks up an already loaded application by the same rtaFile argument the Download overloads
      /// take and returns its ID in the out parameter.
      /// </summary>
      public static IResult GetLoadedApplication(IDisposable platformHandle, string rtaFile, out ulong applicationId)
      {
         Pair<IResult, ulong> _pair_result = Setter.f_GetLoadedApplication(platformHandle, rtaFile);
         applicationId = _pair_result.Second;
         return _pair_result.First;
      }

      /// <summary>
      /// Abstract event payload whose values are all supplied by a concrete subclass elsewhere; it
      /// carries the platform handle, the application ID, three bool flags and an int NewState.
      /// </summary>
      public abstract class RealTimeApplicationChangedEventArgs : EventArgs
      {
         public abstract IDisposable PlatformHandle 
         {
           get;
         }

         public abstract ulong ApplicationId 
         {
           get;
         }

         /// <summary>
         /// Loaded, Unloaded and StateChanged are independent abstract bools, so this type does not
         /// force exactly one of them to be true.
         /// </summary>
         public abstract bool Loaded
         {
           get;
         }

         public abstract bool Unloaded
         {
           get;
         }

         public abstract bool StateChanged
         {
           get;
         }

         /// <summary>
         /// Plain int rather than an enum; ApplicationState declares int constants, but this
         /// property does not restrict values to them.
         /// </summary>
         public abstract int NewState 
         {
           get;
         }
      }

      /// <summary>
      /// Inherits every application-level member, so a part event still reports its owning
      /// ApplicationId as well as the part ID.
      /// </summary>
      public abstract class RealTimeApplicationPartChangedEventArgs : RealTimeApplicationChangedEventArgs
      {
         public abstract uint ApplicationPartId
         {
           get;
         }
      }

      /// <summary>
      /// Concrete, immutable progress payload; all fields are readonly and set only by the
      /// constructors below.
      /// </summary>
      [Serializable]
      public class DownloadProgressEventArgs :EventArgs
      {
         /// <summary>
         /// The fields a constructor does not set keep their defaults: progress 0, application 0
         /// and message string.Empty.
         /// </summary>
         private readonly DownloadStatus status;
         private readonly int progress;
         private readonly ulong application;
         private readonly string applName;             
         /// <summary>
         /// This initializer still runs for the constructors that chain through this(...), so
         /// Message is empty rather than null unless a caller passes null explicitly.
         /// </summary>
         private readonly string message = string.Empty;

         /// <summary>
         /// Base constructor that every other overload chains to, so applName and status are set on
         /// every instance.
         /// </summary>
         public DownloadProgressEventArgs(string applName, DownloadStatus status)
         {
            this.applName = applName;
            this.status = status;
         }

         public DownloadProgressEventArgs(string applName, DownloadStatus status, int progress):this(applName, status)
         {
            this.progress = progress;
         }

         public DownloadProgressEventArgs(string applName, DownloadStatus status, string message)
            : this(applName, status)
         {
            this.message = message;
         }

         /// <summary>
         /// The only constructor that sets ApplicationId; with the others, for example new
         /// DownloadProgressEventArgs("a", status, 50), ApplicationId reads 0.
         /// </summary>
         public DownloadProgressEventArgs(string applName, ulong applId, DownloadStatus status, int progress)
            : this(applName, status)
         {
            this.application = applId;

            this.progress = progress;
         }

         /// <summary>
         /// Sets both message and progress; no constructor sets all three of application ID,
         /// progress and message.
         /// </summary>
         public DownloadProgressEventArgs(string applName, DownloadStatus status, int progress, string message)
            : this(applName, status)
         {
            this.message = message;

            this.progress = progress;
         }

         public ulong ApplicationId
         {
            get{return application;}
         }
         public string ApplicationName
         {
            get{return applName;}
         }


         public DownloadStatus Status
         {
            get { return status;}
         }

         public int Progress
         {
            get { return progress;}
         }

         public string Message
         {
            get { return message;}
         }
      }

      /// <summary>
      /// Write-once registry of the delegates the facade calls. The fields are internal so that
      /// RealTimeApplication can read them, while code outside the assembly can only assign them
      /// through the write-only properties.
      /// </summary>
      public static class Setter
      {
         /// <summary>
         /// Starts null; the matching Download overload throws NullReferenceException until the
         /// property below has been set.
         /// </summary>
         internal static Func<ISteerer, IDisposable, string, Pair<IResult, ulong>> f_Download = null;
         /// <summary>
         /// Write-only property; nothing outside the assembly can read back the installed delegate.
         /// </summary>
         public static Func<ISteerer, IDisposable, string, Pair<IResult, ulong>> DownloadFunctor
         {
            set
            {
               // Only a non-null field blocks assignment, so assigning null leaves the slot open
               // and a later assignment still succeeds; once a real delegate is stored, any
               // further assignment, even of the same delegate, throws.
               if(f_Download != null)
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_Download = value;
            }
         }

         /// <summary>
         /// Backs the progress-reporting Download overload; its property name is spelled
         /// DownloadWithProgessFunctor.
         /// </summary>
         internal static Func<ISteerer, IDisposable, string, Action<DownloadProgressEventArgs>, Pair<IResult, ulong>> f_DownloadWithProgress = null;
         public static Func<ISteerer, IDisposable, string, Action<DownloadProgressEventArgs>, Pair<IResult, ulong>> DownloadWithProgessFunctor
         {
            set
            {
               if(f_DownloadWithProgress != null)
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_DownloadWithProgress = value;
            }
         }

         /// <summary>
         /// Backs the steerer-less Download overload; its setter applies the same once-only rule.
         /// </summary>
         internal static Func<IDisposable, string, Action<DownloadProgressEventArgs>, Pair<IResult, ulong>> f_DownloadWithMessagesWithProgress = null;

         public static Func<IDisposable, string, Action<DownloadProgressEventArgs>, Pair<IResult, ulong>> DownloadWithMessagesWithProgessFunctor
         {
            set
            {
               if(f_DownloadWithMessagesWithProgress != null)
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_DownloadWithMessagesWithProgress = value;
            }
         }

         /// <summary>
         /// The ulong argument is the application ID that the facade passes through unchanged.
         /// </summary>
         internal static Func<IDisposable, ulong, Pair<IResult, IEnumerable<uint>>> f_GetApplicationPartIds = null;
         public static Func<IDisposable, ulong, Pair<IResult, IEnumerable<uint>>> GetApplicationPartIdsFunctor
         {
            set
            {
               if( f_GetApplicationPartIds != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_GetApplicationPartIds = value;
            }
         }

         /// <summary>
         /// Takes only the platform handle, matching the GetApplicationPartIds overload that has no
         /// application ID.
         /// </summary>
         internal static Func<IDisposable, Pair<IResult, IEnumerable<uint>>> f_GetAllApplicationPartIds = null;

         public static Func<IDisposable, Pair<IResult, IEnumerable<uint>>> GetAllApplicationPartIdsFunctor
         {
            set
            {
               if(f_GetAllApplicationPartIds != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_GetAllApplicationPartIds = value;
            }
         }

         /// <summary>
         /// Has no explicit null initializer, but as a static reference field it still starts null,
         /// so its once-only check behaves like the others.
         /// </summary>
         internal static Func<IDisposable, Pair<IResult, IEnumerable<ulong>>> f_GetApplicationIds;
         public static Func<IDisposable, Pair<IResult, IEnumerable<ulong>>> GetApplicationIdsFunctor
         {
            set
            {
               if( f_GetApplicationIds != null )
               {
                  // This setter uses an inline message instead of
                  // Exceptions.OperationFunctorAlreadySet; the exception type and the rule are the
                  // same.
                  throw new InvalidOperationException("An operation functor can only be set once during program initialization.");
               }

               f_GetApplicationIds = value;
            }
         }

         /// <summary>
         /// The part-level start delegate takes a uint ID; the application-level one below takes a
         /// ulong.
         /// </summary>
         internal static Func<IDisposable, uint, IResult> f_StartApplicationPart = null;
         public static Func<IDisposable, uint, IResult> StartApplicationPartFunctor
         {
            set
            {
               if(f_StartApplicationPart != null)
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_StartApplicationPart = value;
            }
         }

         internal static Func<IDisposable, ulong, IResult> f_StartApplication = null;
         public static Func<IDisposable, ulong, IResult> StartApplicationFunctor
         {
            set
            {
               if(f_StartApplication != null)
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               } 
               f_StartApplication = value;
            }
         }

         /// <summary>
         /// Stop delegates mirror the start pair, one for parts and one for applications.
         /// </summary>
         internal static Func<IDisposable, uint, IResult> f_StopApplicationPart = null;
         public static Func<IDisposable, uint, IResult> StopApplicationPartFunctor
         {
            set
            {
               if( f_StopApplicationPart != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_StopApplicationPart = value;
            }
         }

         internal static Func<IDisposable, ulong, IResult> f_StopApplication = null;
         public static Func<IDisposable, ulong, IResult> StopApplicationFunctor
         {
            set
            {
               if( f_StopApplication != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_StopApplication = value;
            }
         }

         /// <summary>
         /// Unload delegates also come as a part/application pair, each with its own once-only
         /// setter.
         /// </summary>
         internal static Func<IDisposable, uint, IResult> f_UnloadApplicationPart = null;
         public static Func<IDisposable, uint, IResult> UnloadApplicationPartFunctor
         {
            set
            {
               if( f_UnloadApplicationPart != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_UnloadApplicationPart = value;
            }
         }

         internal static Func<IDisposable, ulong, IResult> f_UnloadApplication = null;
         public static Func<IDisposable, ulong, IResult> UnloadApplicationFunctor
         {
            set
            {
               if( f_UnloadApplication != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_UnloadApplication = value;
            }
         }

         /// <summary>
         /// Event delegates are Actions with no result, which is why the register and unregister
         /// methods return void.
         /// </summary>
         internal static Action<IDisposable, Action<RealTimeApplicationChangedEventArgs>> f_RegisterOnApplicationStateChanged = null;
         public static Action<IDisposable, Action<RealTimeApplicationChangedEventArgs>> RegisterOnApplicationStateChangedFunctor
         {
            set
            {
               if( f_RegisterOnApplicationStateChanged != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_RegisterOnApplicationStateChanged = value;
            }
         }

         /// <summary>
         /// Its property is spelled UnRegisterOnApplicationStateChangedFunctor, with a capital R,
         /// unlike the facade method name.
         /// </summary>
         internal static Action<IDisposable, Action<RealTimeApplicationChangedEventArgs>> f_UnregisterOnApplicationStateChanged = null;
         public static Action<IDisposable, Action<RealTimeApplicationChangedEventArgs>> UnRegisterOnApplicationStateChangedFunctor
         {
            set
            {
               if( f_UnregisterOnApplicationStateChanged != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_UnregisterOnApplicationStateChanged = value;
            }
         }

         /// <summary>
         /// Part-level registration takes callbacks typed to
         /// RealTimeApplicationPartChangedEventArgs, the derived event type.
         /// </summary>
         internal static Action<IDisposable, Action<RealTimeApplicationPartChangedEventArgs>> f_RegisterOnApplicationPartStateChanged = null;
         public static Action<IDisposable, Action<RealTimeApplicationPartChangedEventArgs>> RegisterOnApplicationPartStateChangedFunctor
         {
            set
            {
               if( f_RegisterOnApplicationPartStateChanged != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_RegisterOnApplicationPartStateChanged = value;
            }
         }

         internal static Action<IDisposable, Action<RealTimeApplicationPartChangedEventArgs>> f_UnregisterOnApplicationPartStateChanged = null;
         public static Action<IDisposable, Action<RealTimeApplicationPartChangedEventArgs>> UnRegisterOnApplicationPartStateChangedFunctor
         {
            set
            {
               if( f_UnregisterOnApplicationPartStateChanged != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }
               f_UnregisterOnApplicationPartStateChanged = value;
            }
         }

         /// <summary>
         /// The information delegates return details as IFunction&lt;string, object&gt; inside the
         /// Pair.
         /// </summary>
         internal static Func<IDisposable, uint, Pair<IResult, IFunction<string, object>>> f_GetApplicationPartInformation = null;
         public static Func<IDisposable, uint, Pair<IResult, IFunction<string, object>>> GetApplicationPartInformationFunctor
         {
            set
            {
               if( f_GetApplicationPartInformation != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_GetApplicationPartInformation = value;
            }
         }

         /// <summary>
         /// The application-level variant is keyed by the ulong application ID.
         /// </summary>
         internal static Func<IDisposable, ulong, Pair<IResult, IFunction<string, object>>> f_GetApplicationInformation = null;
         public static Func<IDisposable, ulong, Pair<IResult, IFunction<string, object>>> GetApplicationInformationFunctor
         {
            set
            {
               if( f_GetApplicationInformation != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_GetApplicationInformation = value;
            }
         }



         /// <summary>
         /// Backs RealTimeApplication.GetLoadedApplication.
         /// </summary>
         internal static Func<IDisposable, string, Pair<IResult, ulong>> f_GetLoadedApplication = null;
         /// <summary>
         /// Unlike the other properties, this one has no Functor suffix and shares its name with
         /// the facade method, but it lives in Setter and only assigns f_GetLoadedApplication.
         /// </summary>
         public static Func<IDisposable, string, Pair<IResult, ulong>> GetLoadedApplication
         {
            set
            {
               if( f_GetLoadedApplication != null )
               {
                  throw new InvalidOperationException(Exceptions.OperationFunctorAlreadySet);
               }

               f_GetLoadedApplication = value;
            }
         }
      }

      /// <summary>
      /// Integer state constants; no constant uses 0, so 0 matches none of them, and Undefined uses
      /// -1.
      /// </summary>
      public static class ApplicationState
      {
         public const int Undefined = -1;
         public const int Registered = 1;
         public const int Ready = 2;
         public const int Running = 3;
         public const int Stopped = 4;
         public const int Terminated = 5;
         public const int Unloaded = 6;
      }
   }
}
