using System;
using System.Collections.Generic;
using System.IO;
using TorneTec.Evdevik.Data;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.DataAccessOperations
{
  /// <summary>
  ///   Provides functions for import, export and copy/multiply of
  ///   application data.
  /// </summary>
  /// <remarks>
  /// 	In fact, all functions of this class are mere wrappers over the functions
  ///     provided by the HBAccess module, e.g. the implementation for
  ///     <see cref="Import(Access, Stream)" /> requires values for
  ///     <see cref="ImportFunctor" />. This implementation is provided by the
  ///     HBAccess module (which may be seen as some sort of initialization code)
  ///     and cannot be found in this class.
  ///   </remarks>
  public static class ApplicationData
  {
    /// <summary>
    ///   An enumeration of available import modes:
    ///   <list type="bullet">
    ///     <item>
    ///       <term>Add:</term>
    ///       <description>
    ///         All data from import are added to
    ///         existing persistent ones, even if
    ///         identifiably equal
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <term>Merge:</term>
    ///       <description>
    ///         Data from import that are identifiably
    ///         equal to existing data are not added.
    ///         Only the non-identifying properties are
    ///         copied to the persistent data.
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <term>AlwaysReuse:</term>
    ///       <description>
    ///         Exists only in conjunction with
    ///         <see cref="ImportMultiple(Access,Stream,ImportMode,int,out ICollection{ICollection{IObjectBase}})" />
    ///         where it is used to populate the project
    ///         multiple times with the same entities.
    ///       </description>
    ///     </item>
    ///   </list>
    /// </summary>
    public enum ImportMode
    {
      Add,
      Merge,
      AlwaysReuse
    }

    /// <summary>
    ///   Provides the functor to be called in order to realize
    ///   application data import.
    /// </summary>
    public static class Setter
    {
      /// <summary>
      /// Each functor field starts null and is assigned at most once through its matching property
      /// in this class; the operations below check for null before invoking it.
      /// </summary>
      internal static Functor<Access, Stream, IResult>
        import;

      /// <summary>
      /// Backs both ImportMultiple overloads' null check, but only the overload without context
      /// entities actually invokes it.
      /// </summary>
      internal static
        Functor
        <
          Access,
          Stream,
          ImportMode,
          int,
          Pair<IResult,
          ICollection<ICollection<IObjectBase>>>>
        importMultiple;

      /// <summary>
      /// Invoked by the context-entity ImportMultiple overload.
      /// </summary>
      internal static
        Functor<
          Access,
          ICollection<IObjectBase>,
          Stream,
          ImportMode,
          int,
          Triple<
            IResult,
            ICollection<ICollection<IObjectBase>>,
            ICollection<IObjectBase>>>
        importMultipleContext;

      internal static
        Functor<Access, Stream, IEnumerable<IObjectBase>, IResult>
        export;

      internal static
        Functor<Access, Stream, IEnumerable<IObjectBase>,
        IPublicDataModelManager, IResult>
        exportWithManager;

      internal static
        Functor
        <Access, IEnumerable<IObjectBase>, int,
          Pair<IResult, ICollection<ICollection<IObjectBase>>>>
        copyFunctor;

      internal static
        Functor<Access, Predicate<IObjectBase>, IEnumerable<IObjectBase>>
        visitIObjectBaseInstancesFunctor;

      #region Functors for implementation

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public static Functor<Access, Stream, IResult> ImportFunctor
      {
        set
        {
          // Write-once rule: a second assignment throws even if it passes the same or a null
          // value, so start-up code must set each functor exactly once per process.
          if (import != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          import = value;
        }
      }

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3,T4,T5}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public
        static Functor<Access, Stream, ImportMode, int, Pair<IResult,
        ICollection
          <ICollection<IObjectBase>>>>
        ImportMultipleFunctor
      {
        set
        {
          // Same write-once rule as ImportFunctor; assigning null while the field is still unset
          // is not rejected here and leaves the operation unsupported.
          if (importMultiple != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          importMultiple = value;
        }
      }

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3,T4,T5}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public
        static
          Functor
          <Access, ICollection<IObjectBase>, Stream, ImportMode, int,
            Triple
            <IResult, ICollection<ICollection<IObjectBase>>,
              ICollection<IObjectBase>>>
        ImportMultipleContextFunctor
      {
        set
        {
          // Write-once; there is no reset, so tests that install a different functor cannot
          // replace one already set in the same AppDomain.
          if (importMultipleContext != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          importMultipleContext = value;
        }
      }

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public
        static
          Functor<Access, Stream, IEnumerable<IObjectBase>, IResult>
        ExportFunctor
      {
        set
        {
          // Write-once, like the other setters; the plain Export overload depends on this functor
          // and not on ExportWithManager.
          if (export != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          export = value;
        }
      }

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3,T4}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public
        static
          Functor<Access, Stream, IEnumerable<IObjectBase>,
          IPublicDataModelManager,
          IResult>
        ExportWithManager
      {
        set
        {
          // Write-once; the property name drops the Functor suffix that the other setters use, so
          // callers must use this exact name.
          if (exportWithManager != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          exportWithManager = value;
        }
      }

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3,T4}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public
        static
          Functor
          <Access, IEnumerable<IObjectBase>, int,
            Pair<IResult, ICollection<ICollection<IObjectBase>>>>
        CopyFunctor
      {
        set
        {
          // Write-once; Copy fails with NotSupportedException until this is set.
          if (copyFunctor != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          copyFunctor = value;
        }
      }

      /// <summary>
      ///   The network of functors that work together in order to
      ///   fulfill the function of this class cannot by
      ///   implemented here in DataAccessOperations. In fact, all
      ///   functors are (hidden in the method invocations here)
      ///   provided by HBAccess module. The provided
      ///   property setter allows to set the functor. Its
      ///   <see cref="Functor{T1,T2,T3}.Return" />
      ///   has to be type-safely equal to that of the setter
      ///   argument.
      /// </summary>
      /// <value>Has to be non-null.</value>
      /// <exception cref="InvalidOperationException">
      ///   Throws, if
      ///   value has already been set.
      /// </exception>
      public
        static
          Functor<Access, Predicate<IObjectBase>, IEnumerable<IObjectBase>>
        VisitIObjectBaseInstancesFunctor
      {
        set
        {
          // Write-once; VisitAllIObjectBaseInstances reads this field once into a local before
          // testing it.
          if (visitIObjectBaseInstancesFunctor != null)
            throw new InvalidOperationException(
              Exceptions.OperationFunctorAlreadySet);
          visitIObjectBaseInstancesFunctor = value;
        }
      }

      #endregion
    }

    /// <summary>
    ///   Imports persistent DataModel objects from the stream into the access modul.
    /// </summary>
    /// <param name="application">The access modul to use.</param>
    /// <param name="stream">The stream to read from.</param>
    /// <returns>
    ///   True, if the import operation succeeds.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    ///   Throws, if
    ///   the input arguments are null.
    /// </exception>
    /// <exception cref="NotSupportedException">
    ///   Throws, if
    ///   <see cref="Setter.ImportFunctor" />
    ///   was not set.
    /// </exception>
    public static IResult Import(Access application, Stream stream)
    {
      #region Argument validation

      // The functor is checked before the arguments, so when nothing is installed a null argument
      // still yields NotSupportedException rather than ArgumentNullException.
      if (Setter.import == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);

      if (application == null)
        throw new ArgumentNullException(nameof(application));

      if (stream == null)
        throw new ArgumentNullException(nameof(stream));

      #endregion

      // The result object comes straight from the installed functor and is returned without being
      // inspected or wrapped.
      return Setter.import(application, stream);
    }

    [Obsolete(
       "Use Import(Access application, Stream stream) instead. Parameter 'cleanUpExisting' will have no effect. Cleanup-functionality dropped for Release 12B.")]
    public static IResult Import(Access application, Stream stream, bool cleanUpExisting)
    {
      // cleanUpExisting is ignored; this overload behaves exactly like the two-argument Import.
      return Import(application, stream);
    }

    // this is a copy/paste version of ImportMultiple below with 1 different parameter - any changed there should be updated here as well
    /// <summary>
    ///   Imports persistent DataModel objects
    ///   <paramref name="quantity" />
    ///   times from
    ///   the stream into the project represented by the access
    ///   modul.
    /// </summary>
    /// <param name="application">The access object to use.</param>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="mode">
    ///   Specifies the operation mode of the
    ///   import, see<see cref="ImportMode" /> for details.
    /// </param>
    /// <param name="quantity">
    ///   The integer value must be positive and
    ///   gives the number of times for multiple populate
    /// </param>
    /// <param name="generatedTopEntities">
    ///   Upon return, contains the
    ///   <see cref="IObjectBase" />
    ///   entities that were root entities in the db2 integrity
    ///   report but that are not bound into any navigable system
    ///   (That is, they are top-most within the project!).
    ///   Because of multiplicity, this generation of top-most
    ///   entities will be attempted for each iteration and thus
    ///   result into
    ///   <paramref name="quantity" />
    ///   entity collections. Each entry in the collection covers
    ///   an import generation and covers all new generated entity
    ///   instances including bound ones.
    ///   May be recursive if data topology asks for it. Empty,
    ///   if no generations happened.
    /// </param>
    /// <returns>
    ///   True, if the import operation succeeds.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    ///   Throws, if
    ///   input arguments are null.
    /// </exception>
    /// <exception cref="NotSupportedException">
    ///   Throws, if
    ///   <see cref="Setter.ImportMultipleFunctor" />
    ///   was not set.
    /// </exception>
    public static IResult ImportMultiple(
      Access application, Stream stream,
      ImportMode mode,
      int quantity,
      out ICollection<ICollection<IObjectBase>>
        generatedTopEntities)
    {
      #region Argument validation

      // mode and quantity are passed through unchecked; enforcing the positive quantity is left to
      // the installed functor.
      if (Setter.importMultiple == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);
      if (application == null)
        throw new ArgumentNullException(nameof(application));
      if (stream == null)
        throw new ArgumentNullException(nameof(stream));

      #endregion

      // The returned Pair is dereferenced without a null check, so the functor must never return
      // null.
      var result =
        Setter.importMultiple(application, stream, mode, quantity);

      // The out collection is the functor's own object and is handed to the caller as is.
      generatedTopEntities = result.Second;
      return result.First;
    }

    /// <summary>
    ///   Imports persistent DataModel objects
    ///   <paramref name="quantity" />
    ///   times from
    ///   the stream into the project represented by the access
    ///   modul.
    /// </summary>
    /// <param name="application">The access object to use.</param>
    /// <param name="contextEntities">
    ///   A collection of entity instances that will be reused for import
    ///   when avaliable for structural compliance.
    ///   Basically this allows a trackable layer of integration behind a data
    ///   set.
    /// </param>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="mode">
    ///   Specifies the operation mode of the
    ///   import, see<see cref="ImportMode" /> for details.
    /// </param>
    /// <param name="quantity">
    ///   The integer value must be positive and
    ///   gives the number of times for multiple populate
    /// </param>
    /// <param name="generatedTopEntities">
    ///   Upon return, contains the
    ///   <see cref="IObjectBase" />
    ///   entities that were root entities in the db2 integrity
    ///   report but that are not bound into any navigable system
    ///   (That is, they are top-most within the project!).
    ///   Because of multiplicity, this generation of top-most
    ///   entities will be attempted for each iteration and thus
    ///   result into
    ///   <paramref name="quantity" />
    ///   entity collections. Each entry in the collection covers
    ///   an import generation and covers all new generated entity
    ///   instances including bound ones.
    ///   May be recursive if data topology asks for it. Empty,
    ///   if no generations happened.
    /// </param>
    /// <param name="usedContextEntities">
    ///   All entity instances of <paramref name="contextEntities"/>
    ///   that have been reused for the import. Some references to
    ///   <paramref name="contextEntities"/> may be unused in the import
    ///   which leads to their corresponding entity instances not being present
    ///   in this collection.
    /// </param>
    /// <returns>
    ///   True, if the import operation succeeds.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    ///   Throws, if
    ///   input arguments are null.
    /// </exception>
    /// <exception cref="NotSupportedException">
    ///   Throws, if
    ///   <see cref="Setter.ImportMultipleFunctor" />
    ///   was not set.
    /// </exception>
    public static IResult ImportMultiple(
      Access application,
      ICollection<IObjectBase> contextEntities,
      Stream stream,
      ImportMode mode,
      int quantity,
      out ICollection<ICollection<IObjectBase>>
        generatedTopEntities,
      out ICollection<IObjectBase>
        usedContextEntities)
    {
      #region Argument validation
      if (Setter.importMultipleContext == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);
      if (application == null)
        throw new ArgumentNullException(nameof(application));
      // contextEntities is not checked and reaches the functor even when it is null.
      if (stream == null)
        throw new ArgumentNullException(nameof(stream));

      #endregion

      // The Triple's Second goes to generatedTopEntities and its Third to usedContextEntities.
      var result =
        Setter.importMultipleContext(application, contextEntities, stream, mode, quantity);

      generatedTopEntities = result.Second;
      usedContextEntities = result.Third;
      return result.First;
    }

    /// <summary>
    ///   Exports <paramref name="entities" /> into the
    ///   <paramref name="stream" />.
    /// </summary>
    /// <param name="application">The access object to use.</param>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="entities">The entities to export.</param>
    /// <returns>
    ///   True, if the export operation succeeds.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    ///   Throws, if
    ///   the input arguments are null.
    /// </exception>
    /// <exception cref="NotSupportedException">
    ///   Throws, if
    ///   value <see cref="Setter.ExportFunctor" />
    ///   is not set.
    /// </exception>
    public static IResult Export(
      Access application,
      Stream stream,
      IEnumerable<IObjectBase> entities)
    {
      #region Argument validation

      if (Setter.export == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);

      if (application == null)
        throw new ArgumentNullException(nameof(application));

      if (stream == null)
        throw new ArgumentNullException(nameof(stream));

      // An empty entities sequence passes validation; only a null one is rejected.
      if (entities == null)
        throw new ArgumentNullException(nameof(entities));

      #endregion

      return Setter.export(application, stream, entities);
    }

    /// <summary>
    ///   Exports <paramref name="entities" /> into the
    ///   <paramref name="stream" />.
    /// </summary>
    /// <param name="application">The access object to use.</param>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="entities">The entities to export.</param>
    /// <param name="manager">The
    ///   public data model manager to use.</param>
    /// <returns>
    ///   True, if the export operation succeeds.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    ///   Throws, if
    ///   the input arguments are null.
    /// </exception>
    /// <exception cref="NotSupportedException">
    ///   Throws, if
    ///   value <see cref="Setter.ExportWithManager" />
    ///   is not set.
    /// </exception>
    public static IResult Export(Access application, Stream stream,
                                 IEnumerable<IObjectBase> entities,
                                 IPublicDataModelManager manager)
    {
      #region Argument validation

      // The manager argument is not null-checked and is forwarded as given.
      if (Setter.exportWithManager == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);

      if (application == null)
        throw new ArgumentNullException(nameof(application));

      if (stream == null)
        throw new ArgumentNullException(nameof(stream));

      if (entities == null)
        throw new ArgumentNullException(nameof(entities));

      #endregion

      return Setter.exportWithManager(application, stream, entities, manager);
    }

    /// <summary>
    ///   Copies the given <paramref name="entities" />
    ///   <paramref name="quantity" />
    ///   times to the project represented by the access module.
    /// </summary>
    /// <param name="access">The access object to use.</param>
    /// <param name="entities">
    ///   The entity collection to duplicate.
    /// </param>
    /// <param name="quantity">
    ///   The integer value must be positive and
    ///   gives the number of times for multiple copy.
    /// </param>
    /// <param name="generatedTopEntites">
    ///   Upon return, contains the
    ///   <see cref="IObjectBase" />
    ///   entities that were root entities in the db2 integrity
    ///   report but that are not bound into any navigable system
    ///   (That is, they are top-most within the project!).
    ///   Because of multiplicity, this generation of top-most
    ///   entities will be attempted for each iteration and thus
    ///   result into
    ///   <paramref name="quantity" />
    ///   entity collections. Each entry in the collection covers
    ///   an import generation and covers all new generated entity
    ///   instances including bound ones.
    ///   May be recursive if data topology asks for it. Empty,
    ///   if no generations happened.
    /// </param>
    /// <returns>
    ///   True, if the copy operation succeeds.
    /// </returns>
    /// <exception cref="NotSupportedException">
    ///   Throws, if
    ///   the value <see cref="Setter.CopyFunctor" />
    ///   was not set.
    /// </exception>
    public static IResult Copy(
      Access access,
      IEnumerable<IObjectBase> entities,
      int quantity,
      out ICollection<ICollection<IObjectBase>> generatedTopEntites)
    {
      // Unlike Import and Export, Copy checks no arguments, so null access, null entities or a
      // non-positive quantity all go to the functor unchanged.
      if (Setter.copyFunctor == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);

      // Like ImportMultiple, this dereferences the returned Pair without a null check.
      var result =
        Setter.copyFunctor(access, entities, quantity);

      generatedTopEntites = result.Second;
      return result.First;
    }

    /// <summary>
    ///   Provides an enumeration over all instances of type
    ///   <see cref="IObjectBase" />
    ///   in the project-modul of
    ///   <paramref name="access" />.
    /// </summary>
    /// <remarks>
    ///   The iterator traverses over
    ///   the Multilist 't_Layer_Groups' (see Data Model TorneTec_DataModel)
    ///   which holds a pointer to each instance created.
    /// </remarks>
    /// <param name="access">
    ///   The accessor to which access is needed.
    /// </param>
    /// <param name="isRelevantEntityType">
    ///   This predicate is checked for each
    ///   instance type. If it returns true, the list will get an entry
    ///   of this type at the corresponding position whereby the index
    ///   equals the corresponding predefined type-id of the data
    ///   model (semCtxTypeIdx... in DataModelReading),
    ///   otherwise the entry will be set to null. It may also return
    ///   null if the filtering predicate should be skipped at all (or
    ///   in other words the predicate is a NOP which allows all types to
    ///   pass).
    /// </param>
    /// <returns>
    ///   An enumeration providing access to all contained
    ///   entity instances.
    /// </returns>
    /// <example>
    /// <code>
    ///   ApplicationData.VisitAllIObjectBaseInstances(access, delegate(IObjectBase instance)
    ///   { return (instance is Signal); });
    /// </code>
    /// </example>
    public static IEnumerable<IObjectBase> VisitAllIObjectBaseInstances(
      Access access,
      Predicate<IObjectBase> isRelevantEntityType)
    {
      // Reading the field into a local once means the test and the call use the same delegate.
      Functor<Access, Predicate<IObjectBase>, IEnumerable<IObjectBase>> functor =
        Setter.visitIObjectBaseInstancesFunctor;

      if (functor == null)
        throw new NotSupportedException(
          Exceptions.OperationFunctorNotSet);

      // A null access or predicate is forwarded unchecked; any laziness of the returned sequence
      // is decided by the functor.
      return functor(access, isRelevantEntityType);
    }
  }
}
