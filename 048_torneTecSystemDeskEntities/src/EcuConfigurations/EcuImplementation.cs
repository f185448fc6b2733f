namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
  using System;
  using System.Collections.Generic;

  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

  using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
  using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

  [Serializable()]
  public class EcuImplementation : Identifiable
  {
    // NOTE:
    // This code is generated. All changes will be lost if you run the generator again!
    // Do not make any modifications here

    private const string CodeDescriptorsPropertyName = "CodeDescriptorsGui";
    private const string CompilerPropertyName = "CompilerGui";
    private const string ImplementationDependenciesPropertyName = "ImplementationDependenciesGui";
    private const string CodeGeneratorPropertyName = "CodeGeneratorGui";
    private const string ProcessorNamePropertyName = "ProcessorNameGui";

    private string codeGenerator;
    private string processorName;
    private EntityList<CodeDescriptor> codeDescriptors;
    private CompilerDescription compiler;
    private EntityList<CodeDependency> implementationDependencies;
    /// <summary>
    /// This field is never read or written in the code shown, and it is not included in either
    /// copy.
    /// </summary>
    private Guid compilerId;

    /// <summary>
    /// A shallow update brings over only the two string fields from the source before the base
    /// update runs. The lists and the compiler reference are left as they are.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // This cast throws if the source is not an EcuImplementation or a subclass of it.
      this.InitializePrimitivesForCopy((EcuImplementation) sourceEntity);

      base.ShallowEntityUpdate (sourceEntity);
    }

    /// <summary>
    /// CodeGenerator rule: a null or empty string is always accepted. Any other string may have at
    /// most 128 characters, so 128 passes and 129 fails.
    /// </summary>
    internal bool InternalCheckSetCodeGenerator(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;

      // check the length of the User input.
      if (!string.IsNullOrEmpty(value))
        {
          // The length is measured in UTF-16 code units, so a character outside the Basic
          // Multilingual Plane counts as two.
          if (value.Length > 128)
          {
            // The overall result is false only if the error handling call returns false. Whether
            // it throws or just reports depends on errorHandling.
            intermediateToReturn &= DoErrorHandlingSetter(CodeGeneratorPropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
          }
        }
      return intermediateToReturn;
    }

    /// <summary>
    /// ProcessorName rule: the same as for CodeGenerator. Null or empty is always accepted, and
    /// otherwise the limit is 128 characters.
    /// </summary>
    internal bool InternalCheckSetProcessorName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;

      // check the length of the User input.
      if (!string.IsNullOrEmpty(value))
        {
          if (value.Length > 128)
          {
            intermediateToReturn &= DoErrorHandlingSetter(ProcessorNamePropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
          }
        }
      return intermediateToReturn;
    }

      #region Constructors

    /// <summary>
    /// The mapper constructor creates only empty lists. It neither registers roles nor makes the
    /// entity persistent, because InitializeByORMapper does the registration once the fields are
    /// loaded.
    /// </summary>
    public EcuImplementation(ORInitialize init)
      :base(init)
    {
      this.Initialize();
    }

    /// <summary>
    /// Copy constructor used by DeepCopy and ShallowCopy. Any CopyKind other than DeepCopy or
    /// ShallowCopy throws ArgumentException, so a new enum member needs its own case here.
    /// </summary>
    protected EcuImplementation(EcuImplementation source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // A deep copy gives the new entity its own copies of the descriptor list and of the
          // entities in it, all through the same copy protocol. An entity reached twice in one
          // copy run is therefore copied only once.
          this.codeDescriptors = source.codeDescriptors.DeepCopy(copyProtocol) as EntityList<CodeDescriptor>;
          // The compiler reference is optional, so a null compiler stays null instead of being
          // copied.
          if (source.compiler != null)
          {
            this.compiler = source.compiler.DeepCopy(copyProtocol) as CompilerDescription;
          }
          else
            this.compiler = null;
          this.implementationDependencies = source.implementationDependencies.DeepCopy(copyProtocol) as EntityList<CodeDependency>;
          // This runs after the compiler copy is assigned, so the owner of the copied compiler is
          // updated from the new compiler reference. When the compiler is null, null is what gets
          // passed.
          this.UpdateOwnerAfterCopy(compiler);
          // Primitive fields are copied last in both branches. These are only the two strings, so
          // the order does not change the result.
          this.InitializePrimitivesForCopy(source);

          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          // A shallow copy makes new list objects, so adding to or removing from the copy's lists
          // leaves the source's lists unchanged. The entities inside the lists, and the compiler,
          // are still shared with the source.
          this.codeDescriptors = source.codeDescriptors.ShallowCopy() as EntityList<CodeDescriptor>;
          // The compiler reference is shared and not copied. The source and the shallow copy both
          // point to the same CompilerDescription.
          this.compiler = source.compiler;
          this.implementationDependencies = source.implementationDependencies.ShallowCopy() as EntityList<CodeDependency>;

          this.InitializePrimitivesForCopy(source);

          this.InitializeForShallowCopy(source);
          break;
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// The public constructor creates the lists, runs the hook, registers the roles and makes the
    /// entity persistent. Subclasses are the exception, since they skip the last two steps here.
    /// </summary>
    public EcuImplementation()
    {
      this.InitializeByConstructor();
    }

    #endregion

    #region General methods
    #endregion

    #region CodeDescriptors

      #region Public Property

    /// <summary>
    /// There is no setter. Callers change the content through the returned list, not by replacing
    /// it.
    /// </summary>
    public IEntityList<CodeDescriptor> CodeDescriptors
    {
      get
      {
        IEntityList<CodeDescriptor> intermediateToReturn;
        // With DefaultOnError a failed read gives null instead of throwing, so callers have to
        // expect a null list.
        TryGetCodeDescriptors(out intermediateToReturn, ErrorHandlingEnum.DefaultOnError);
        return intermediateToReturn;
      }


    }

      #endregion

      #region Getter

    private IEntityList<CodeDescriptor> GetCodeDescriptors()
    {
      return codeDescriptors;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'codeDescriptors'.
    /// </summary>
    /// <param name="value">The value of the 'codeDescriptors'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TryGetCodeDescriptors(out IEntityList<CodeDescriptor> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      // If the access check fails, the out value is null and the method returns false, even though
      // the stored list still exists.
      if (CheckGetCodeDescriptors(errorHandling, messages))
      {  value = GetCodeDescriptors();
      }
      else
      {
        // Return the default value in case of an error.
        intermediateToReturn = false;
        value = null;
      }
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'codeDescriptors'.
    /// </summary>
    /// <param name="value">The value of the 'codeDescriptors'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TryGetCodeDescriptors(out IEntityList<CodeDescriptor> value, params EntityMessageContainer[] messages)
    {
      // The public overload uses BasicReturnCode, so failures come back as false and are not
      // thrown.
      return TryGetCodeDescriptors(out value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Internal Methods

    /// <summary>
    /// Implement this method to add your additional checks.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool InternalCheckGetCodeDescriptors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

      #endregion

      #region Check Methods

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="messages">The error messages</param>
    public bool CheckGetCodeDescriptors(params EntityMessageContainer[] messages)
    {
      return CheckGetCodeDescriptors(ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckGetCodeDescriptors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Only ThrowException mode removes the old messages. The other modes leave earlier messages
      // for this property in place.
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(CodeDescriptorsPropertyName);
      bool intermediateToReturn = this.CheckCodeDescriptors(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckGetCodeDescriptors(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the associated attribute does have no values that doesn't fit for the current behaviour, otherwise false.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool CheckCodeDescriptors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      intermediateToReturn = intermediateToReturn && this.InternalCheckCodeDescriptors(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Check the associated attribute for no values that doesn't fit to the current behaviour.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool InternalCheckCodeDescriptors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

      #endregion
    #endregion

    #region Compiler

      #region Public Property

    public CompilerDescription Compiler
    {
      get
      {
        CompilerDescription intermediateToReturn;
        // A failed read check gives null, which is the same value as an entity that has no
        // compiler assigned.
        TryGetCompiler(out intermediateToReturn, ErrorHandlingEnum.DefaultOnError);
        return intermediateToReturn;
      }
      set
      {
        // A rejected set is dropped without a message under DefaultOnError and leaves the old
        // compiler in place. Use TrySetCompiler to find out about the failure.
        TrySetCompiler(value, ErrorHandlingEnum.DefaultOnError);
      }

    }

      #endregion

      #region Getter

    private CompilerDescription GetCompiler()
    {
      return compiler;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'compiler'.
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TryGetCompiler(out CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckGetCompiler(errorHandling, messages))
      {  value = GetCompiler();
      }
      else
      {
        // Return the default value in case of an error.
        intermediateToReturn = false;
        value = null;
      }
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'compiler'.
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TryGetCompiler(out CompilerDescription value, params EntityMessageContainer[] messages)
    {
      return TryGetCompiler(out value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Internal Methods
    /// <summary>
    /// The compiler is changed without an undo command, unlike the two string properties, so undo
    /// does not bring back an earlier compiler. Assigning the same reference does nothing and
    /// raises no notification.
    /// </summary>
    internal void SetCompiler(CompilerDescription value)
    {
      // Reference inequality: assigning the same instance again raises no PropertyChanged.
      if (this.compiler != value)
      {
        this.compiler = value;
        NotifyPropertyChanged("Compiler");
      }
    }

    #endregion

      #region Setter Methods

    /// <summary>
    /// Tries to set the attribute's value for the property 'compiler'. 
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TrySetCompiler(CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckSetCompiler(value, errorHandling, messages))
      {  SetCompiler(value);
      }
      else
        intermediateToReturn = false;
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to set the attribute's value for the property 'compiler'. 
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TrySetCompiler(CompilerDescription value, params EntityMessageContainer[] messages)
    {
      return TrySetCompiler(value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Internal Methods

    /// <summary>
    /// Implement this method to add your additional checks.
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool InternalCheckSetCompiler(CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

    /// <summary>
    /// Implement this method to add your additional checks.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool InternalCheckGetCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

      #endregion

      #region Check Methods

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="messages">The error messages</param>
    public bool CheckSetCompiler(CompilerDescription value, params EntityMessageContainer[] messages)
    {
      return CheckSetCompiler(value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="value">The value of the 'compiler'. </param>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckSetCompiler(CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // With ThrowException, earlier errors for this property are removed first, so only the
      // errors from this check are left.
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(CompilerPropertyName);
      // Writability is checked first. The && chain stops at the first failure, so later checks and
      // their messages do not run on a read-only entity.
      bool intermediateToReturn = this.CheckIsWriteable(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.CheckCompiler(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckSetCompiler(value, errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="messages">The error messages</param>
    public bool CheckGetCompiler(params EntityMessageContainer[] messages)
    {
      return CheckGetCompiler(ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckGetCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(CompilerPropertyName);
      bool intermediateToReturn = this.CheckCompiler(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckGetCompiler(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the associated attribute does have no values that doesn't fit for the current behaviour, otherwise false.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool CheckCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      intermediateToReturn = intermediateToReturn && this.InternalCheckCompiler(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Check the associated attribute for no values that doesn't fit to the current behaviour.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool InternalCheckCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

      #endregion
    #endregion

    #region ImplementationDependencies

      #region Public Property

    /// <summary>
    /// There is no setter. The list is changed in place and is never replaced.
    /// </summary>
    public IEntityList<CodeDependency> ImplementationDependencies
    {
      get
      {
        IEntityList<CodeDependency> intermediateToReturn;
        TryGetImplementationDependencies(out intermediateToReturn, ErrorHandlingEnum.DefaultOnError);
        return intermediateToReturn;
      }


    }

      #endregion

      #region Getter

    private IEntityList<CodeDependency> GetImplementationDependencies()
    {
      return implementationDependencies;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'implementationDependencies'.
    /// </summary>
    /// <param name="value">The value of the 'implementationDependencies'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TryGetImplementationDependencies(out IEntityList<CodeDependency> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckGetImplementationDependencies(errorHandling, messages))
      {  value = GetImplementationDependencies();
      }
      else
      {
        // Return the default value in case of an error.
        intermediateToReturn = false;
        value = null;
      }
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'implementationDependencies'.
    /// </summary>
    /// <param name="value">The value of the 'implementationDependencies'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TryGetImplementationDependencies(out IEntityList<CodeDependency> value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementationDependencies(out value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Internal Methods

    /// <summary>
    /// Implement this method to add your additional checks.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool InternalCheckGetImplementationDependencies(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

      #endregion

      #region Check Methods

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="messages">The error messages</param>
    public bool CheckGetImplementationDependencies(params EntityMessageContainer[] messages)
    {
      return CheckGetImplementationDependencies(ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckGetImplementationDependencies(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(ImplementationDependenciesPropertyName);
      bool intermediateToReturn = this.CheckImplementationDependencies(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckGetImplementationDependencies(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the associated attribute does have no values that doesn't fit for the current behaviour, otherwise false.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool CheckImplementationDependencies(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      intermediateToReturn = intermediateToReturn && this.InternalCheckImplementationDependencies(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Check the associated attribute for no values that doesn't fit to the current behaviour.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool InternalCheckImplementationDependencies(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

      #endregion
    #endregion

    #region CodeGenerator

      #region Public Property

    public String CodeGenerator
    {
      get
      {
        String intermediateToReturn;
        // A failed read gives null, which cannot be told apart from a generator name that was
        // never set.
        TryGetCodeGenerator(out intermediateToReturn, ErrorHandlingEnum.DefaultOnError);
        return intermediateToReturn;
      }
      set
      {
        // A value longer than 128 characters is not stored. The property setter gives no sign of
        // this, but TrySetCodeGenerator returns false.
        TrySetCodeGenerator(value, ErrorHandlingEnum.DefaultOnError);
      }

    }

      #endregion

      #region Getter

    private String GetCodeGenerator()
    {
      return this.codeGenerator;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'codeGenerator'.
    /// </summary>
    /// <param name="value">The value of the 'codeGenerator'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TryGetCodeGenerator(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckGetCodeGenerator(errorHandling, messages))
      {  value = this.GetCodeGenerator();
      }
      else
      {
        // Return the default value in case of an error.
        intermediateToReturn = false;
        // Null is the default for a string when the read is refused.
        value = null;
      }
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'codeGenerator'.
    /// </summary>
    /// <param name="value">The value of the 'codeGenerator'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TryGetCodeGenerator(out String value, params EntityMessageContainer[] messages)
    {
      return this.TryGetCodeGenerator(out value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Internal Methods
    /// <summary>
    /// The change is recorded for undo only if the value really differs. The command stores the old
    /// and new values before the field is written.
    /// </summary>
    internal void SetCodeGenerator(String value)
    {
      // Ordinal string comparison, so a change in case only still counts as a change and is
      // recorded for undo.
      if (this.codeGenerator != value)
      {
        // Register UndoRedo
        {
          // The undo command is created before the field is assigned, so it holds the old value.
          // Swapping these two lines would record the new value twice.
          UndoRedoWrapper.CreatePropertyChangeCommand(this,"CodeGenerator",this.codeGenerator, value);
        }
        this.codeGenerator = value;
        NotifyPropertyChanged("CodeGenerator");
      }
    }

    #endregion

      #region Setter Methods

    /// <summary>
    /// Tries to set the attribute's value for the property 'codeGenerator'. 
    /// </summary>
    /// <param name="value">The value of the 'codeGenerator'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TrySetCodeGenerator(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckSetCodeGenerator(value, errorHandling, messages))
      {  SetCodeGenerator(value);
      }
      else
        intermediateToReturn = false;
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to set the attribute's value for the property 'codeGenerator'. 
    /// </summary>
    /// <param name="value">The value of the 'codeGenerator'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TrySetCodeGenerator(String value, params EntityMessageContainer[] messages)
    {
      return TrySetCodeGenerator(value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Check Methods

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="value">The value of the 'codeGenerator'. </param>
    /// <param name="messages">The error messages</param>
    public bool CheckSetCodeGenerator(String value, params EntityMessageContainer[] messages)
    {
      return CheckSetCodeGenerator(value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="value">The value of the 'codeGenerator'. </param>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckSetCodeGenerator(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(CodeGeneratorPropertyName);
      // Writability is checked first, so on a read-only entity the length check never runs and
      // gives no message.
      bool intermediateToReturn = this.CheckIsWriteable(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.CheckCodeGenerator(errorHandling, messages);
      // The length limit of 128 characters is applied last, after writability.
      intermediateToReturn = intermediateToReturn && this.InternalCheckSetCodeGenerator(value, errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="messages">The error messages</param>
    public bool CheckGetCodeGenerator(params EntityMessageContainer[] messages)
    {
      return this.CheckGetCodeGenerator(ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckGetCodeGenerator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(CodeGeneratorPropertyName);
      bool intermediateToReturn = this.CheckCodeGenerator(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckGetCodeGenerator(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the associated attribute does have no values that doesn't fit for the current behaviour, otherwise false.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool CheckCodeGenerator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      intermediateToReturn = intermediateToReturn && this.InternalCheckCodeGenerator(errorHandling, messages);
      return intermediateToReturn;
    }
      #endregion

      #region Internal Methods

    /// <summary>
    /// Implement this method to add your additional checks.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool InternalCheckGetCodeGenerator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

    /// <summary>
    /// Check the associated attribute for no values that doesn't fit to the current behaviour.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool InternalCheckCodeGenerator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }
      #endregion

    #endregion

    #region ProcessorName

      #region Public Property

    public String ProcessorName
    {
      get
      {
        String intermediateToReturn;
        TryGetProcessorName(out intermediateToReturn, ErrorHandlingEnum.DefaultOnError);
        return intermediateToReturn;
      }
      set
      {
        // A value longer than 128 characters is rejected and the previous value is kept. The
        // setter does not report this.
        TrySetProcessorName(value, ErrorHandlingEnum.DefaultOnError);
      }

    }

      #endregion

      #region Getter

    private String GetProcessorName()
    {
      return this.processorName;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'processorName'.
    /// </summary>
    /// <param name="value">The value of the 'processorName'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TryGetProcessorName(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckGetProcessorName(errorHandling, messages))
      {  value = this.GetProcessorName();
      }
      else
      {
        // Return the default value in case of an error.
        intermediateToReturn = false;
        value = null;
      }
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to get the attribute's value for the property 'processorName'.
    /// </summary>
    /// <param name="value">The value of the 'processorName'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TryGetProcessorName(out String value, params EntityMessageContainer[] messages)
    {
      return this.TryGetProcessorName(out value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Internal Methods
    /// <summary>
    /// The same pattern as SetCodeGenerator: a change is recorded for undo, then the field is
    /// written, then a notification is raised, and only when the value differs.
    /// </summary>
    internal void SetProcessorName(String value)
    {
      if (this.processorName != value)
      {
        // Register UndoRedo
        {
          // The undo command must be registered before the field is overwritten, so the old value
          // can be restored.
          UndoRedoWrapper.CreatePropertyChangeCommand(this,"ProcessorName",this.processorName, value);
        }
        this.processorName = value;
        NotifyPropertyChanged("ProcessorName");
      }
    }

    #endregion

      #region Setter Methods

    /// <summary>
    /// Tries to set the attribute's value for the property 'processorName'. 
    /// </summary>
    /// <param name="value">The value of the 'processorName'. </param>
    /// <param name="errorHandling"><see cref="ErrorHandlingEnum"/></param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    private bool TrySetProcessorName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      if (CheckSetProcessorName(value, errorHandling, messages))
      {  SetProcessorName(value);
      }
      else
        intermediateToReturn = false;
      return intermediateToReturn;
    }

    /// <summary>
    /// Tries to set the attribute's value for the property 'processorName'. 
    /// </summary>
    /// <param name="value">The value of the 'processorName'. </param>
    /// <param name="messages">Unique error messages. If not set some generated messages will be returned.</param>
    /// <returns>True if the interface has access to the value, otherwise false. Non-Access is a common state,
    /// please verify the return value before using the out parameter.</returns>
    public bool TrySetProcessorName(String value, params EntityMessageContainer[] messages)
    {
      return TrySetProcessorName(value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

      #endregion

      #region Check Methods

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="value">The value of the 'processorName'. </param>
    /// <param name="messages">The error messages</param>
    public bool CheckSetProcessorName(String value, params EntityMessageContainer[] messages)
    {
      return CheckSetProcessorName(value, ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="value">The value of the 'processorName'. </param>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckSetProcessorName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(ProcessorNamePropertyName);
      // The order is writability, then the general check, then the limit of 128 characters. The
      // chain stops at the first false.
      bool intermediateToReturn = this.CheckIsWriteable(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.CheckProcessorName(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckSetProcessorName(value, errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="messages">The error messages</param>
    public bool CheckGetProcessorName(params EntityMessageContainer[] messages)
    {
      return CheckGetProcessorName(ErrorHandlingEnum.BasicReturnCode, messages);
    }

    /// <summary>
    /// Returns true if the client (interface) has access to the value, otherwise false.
    /// Non access IS A COMMON STATE. Please verify the return value before using the out parameter
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool CheckGetProcessorName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ThrowException) // clean previous messages
        PropertyErrorMessages.Remove(ProcessorNamePropertyName);
      bool intermediateToReturn = this.CheckProcessorName(errorHandling, messages);
      intermediateToReturn = intermediateToReturn && this.InternalCheckGetProcessorName(errorHandling, messages);
      return intermediateToReturn;
    }

    /// <summary>
    /// Returns true if the associated attribute does have no values that doesn't fit for the current behaviour, otherwise false.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool CheckProcessorName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      intermediateToReturn = intermediateToReturn && this.InternalCheckProcessorName(errorHandling, messages);
      return intermediateToReturn;
    }
      #endregion

      #region Internal Methods

    /// <summary>
    /// Implement this method to add your additional checks.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    internal bool InternalCheckGetProcessorName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }

    /// <summary>
    /// Check the associated attribute for no values that doesn't fit to the current behaviour.
    /// </summary>
    /// <param name="errorHandling">The way the operation is to be error-handled</param>
    /// <param name="messages">The error messages</param>
    private bool InternalCheckProcessorName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool intermediateToReturn = true;
      return intermediateToReturn;
    }
      #endregion

    #endregion

    #region Methods for incremental deserialization

    #region Private initialize methods

    /// <summary>
    /// Initialize only the roles and fields of type EntityList and entity.
    /// </summary>
    private void Initialize()
    {
      // New, empty lists are created, so the properties never return a null list on a readable
      // entity.
      codeDescriptors = new EntityList<CodeDescriptor>();
      implementationDependencies = new EntityList<CodeDependency>();

    }



    /// <summary>
    /// Procedure to initialize the object by the constructors of the object.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();

      this.InternalInitialize();

      // The exact type is checked so that subclasses do not register roles or become persistent
      // before their own constructor has finished. A subclass has to do both of these itself.
      if (GetType() == typeof(EcuImplementation))
      {
        InitializeSubsettedRolls();
      }

      // Only an instance created directly as EcuImplementation is made persistent from the
      // constructor.
      if (GetType() == typeof(EcuImplementation)) this.MakePersistent();
    }


    /// <summary>
    /// This method contains the hook for you to initialize your object.
    /// </summary>
    private void InternalInitialize()
    {

    }

    #endregion

    #region ORMapper initialization methods

    /// <summary>
    /// Called after the object mapper has loaded the fields, and also after a deep copy. Initialize
    /// is not called here, so the lists come from the loaded data or the copy, not from new empty
    /// lists.
    /// </summary>
    public override void InitializeByORMapper() 
    {
      base.InitializeByORMapper();

      this.InternalInitialize();

      // As in the constructor path, roles are registered only for the exact type, so a subclass
      // does this after its own setup.
      if (GetType() == typeof(EcuImplementation))
      {
        InitializeSubsettedRolls();
      }
    }

    #endregion

    #region Private deep copy initialization methods
    /// <summary>
    /// This method contains user customization hook methods that are called by the
    /// constructor used when an EntityBase class derivative is deep copied.  
    /// </summary>
    private void InitializeForDeepCopy(EcuImplementation source, ICopyProtocol copyProtocol)
    {

    }


    /// <summary>
    /// This method contains user customization hook methods that are called by the
    /// constructor used when an EntityBase class derivative is shallow copied.  
    /// </summary>
    private void InitializeForShallowCopy(EcuImplementation source)
    {

    }

    #endregion

    #endregion

    #region DeepCopy/ShallowCopy

    /// <summary>
    /// Deep copying checks the copy protocol first, so an entity already copied in this run is
    /// returned as is. This stops endless recursion on cyclic references and keeps shared
    /// references shared in the copied graph.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      // The copy constructor adds the new copy to the protocol through the base constructor. This
      // class does not add it itself.
      EcuImplementation result = new EcuImplementation(this, CopyKind.DeepCopy, copyProtocol);
      // The deep copy is finished as if it had been loaded by the mapper. This runs the
      // customization hook and registers the owned lists and the compiler with the copy.
      result.InitializeByORMapper();
      return result;
    }

    public override object ShallowCopy()
    {
      // No copy protocol is passed, because a shallow copy never goes into child entities.
      EcuImplementation result = new EcuImplementation(this, CopyKind.ShallowCopy, null);
      // The base class finishes the shallow copy from the source. This class does not register
      // roles again here.
      result.InitializeShallowCopy(this);
      return result;
    }

    /// <summary>
    /// Only the string fields are copied here. Lists and the compiler are handled by the copy
    /// constructor, so a new primitive field has to be added here or copies will lose it.
    /// </summary>
    private void InitializePrimitivesForCopy(EcuImplementation source)
    {
      this.codeGenerator = source.codeGenerator;
      this.processorName = source.processorName;
    }
    /// <summary>
    /// This registers the two lists and the compiler as entities owned by this instance. If the
    /// compiler is null at this point, null is what gets registered under "Compiler".
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      this.OwnedEntities.RegisterEntityList(this.codeDescriptors);
      // The compiler is registered by reference. After a later SetCompiler, this registration is
      // not refreshed here.
      this.OwnedEntities.RegisterEntity(this.compiler, this, "Compiler");
      this.OwnedEntities.RegisterEntityList(this.implementationDependencies);

      // The base registration runs after this class has added its own roles.
      base.InitializeSubsettedRolls();
    }
    #endregion
  }
}
