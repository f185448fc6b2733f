namespace torneTec.SystemDesk.Entities.Topology
{
	using System;
	using System.IO;
	using System.Linq;
	using System.ComponentModel;
	using System.Xml.XPath;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

	/// <summary>
	/// Represents a target platform.
	/// </summary>    
	/// \ingroup Entities_Topology_Clf
	[Serializable]
	[Persistent]
	[DomainClassInfo]
	public sealed class Platform : BaseElement
	{
		/// <summary>
		/// Each of the four strings is registered with the ORM by its field name in
		/// CreateDomainClassInfo, so renaming a field also means changing the string passed there
		/// and in the matching FieldAlias attribute.
		/// </summary>
		private string compiler;
		private string controllerType;
		private string platformName;
		private string targetConfigPath;
		private static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Gets or sets the name of the compiler to apply during offline simulation.
		/// </summary>
		/// \hideprop
		[FieldAlias( "compiler" )]
		[System.ComponentModel.Category( "Debug" )]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public string Compiler
		{
			get
			{
				return compiler;
			}
			set
			{
				// The value is checked and stored in one step; when the check fails the field is
				// left as it was and EvaluateResultForException decides whether to throw.
				ElementCheckResult taskResult = TrySetCompiler( value );

				EvaluateResultForException( taskResult );
			}
		}

        /// <summary>
        /// Sets the name of the compiler to apply during offline simulation.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        private void SetCompiler( System.String value )
        {
	        // Setting the same value again does nothing, so change notification runs only on a
	        // real change.
	        if ( Compiler != value)
	        {
		        this.compiler = value;
		        this.UpdateAfterPrimitiveChange( "Compiler", SynchronizationRelevanceKind.DontUpdateCounter );
	        }
        }

        /// <summary>
        /// Tries to set the name of the compiler to apply during offline simulation.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>       	
        public ElementCheckResult TrySetCompiler( System.String value )
        {
            ElementCheckResult checkResult = CheckSetCompiler( value );

	        if ( checkResult)
	        {
		        SetCompiler( value );
	        }

	        return checkResult;
        }

        /// <summary>
        /// Checks if it is possible to set the name of the compiler to apply during offline simulation.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>        	
        public ElementCheckResult CheckSetCompiler( System.String value )
        {
			    // The length check runs only when the element is writeable, so a read-only element
			    // fails on writeability first, whatever the value is.
			    ElementCheckResult checkResult = CheckIsWriteable();

			    if ( checkResult )
			    {
			        // The compiler name is limited to 128 characters, which is tighter than the
			        // DBColumnSizeLargest limit used for the other three strings.
			        checkResult &= ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, 128 );
			    }


            return checkResult;
        }

		/// <summary>
		/// Gets or sets the target CPU name.
		/// </summary>
		/// \hideprop
		[FieldAlias( "controllerType" )]
		[System.ComponentModel.Category( "Debug" )]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public string ControllerType
		{
			get
			{
				return controllerType;
			}
			set
			{
				ElementCheckResult taskResult = TrySetControllerType( value );

				EvaluateResultForException( taskResult );
			}
		}

        /// <summary>
        /// Sets the target CPU name.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        private void SetControllerType( System.String value )
        {
	        if ( controllerType != value)
	        {
		        this.controllerType = value;
		        this.UpdateAfterPrimitiveChange( "ControllerType", SynchronizationRelevanceKind.DontUpdateCounter );
	        }
        }

        /// <summary>
        /// Tries to set the target CPU name.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>       	
        public ElementCheckResult TrySetControllerType( System.String value )
        {
            ElementCheckResult checkResult = CheckSetControllerType( value );

	        if ( checkResult)
	        {
		        SetControllerType( value );
	        }

	        return checkResult;
        }

        /// <summary>
        /// Checks if it is possible to set the target CPU name.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>        	
        public ElementCheckResult CheckSetControllerType( System.String value )
        {
			    ElementCheckResult checkResult = CheckIsWriteable();

			    if ( checkResult )
			    {
			        // A null or over-long value is judged here by
			        // IsStringShorterThanSpecificLimit; this method does nothing more with it.
			        checkResult &= ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeLargest );
			    }


            return checkResult;
        }

		/// <summary>
		/// Gets or sets the platform name.
		/// </summary>
		/// \hideprop
		[FieldAlias( "platformName" )]
		[System.ComponentModel.Category( "Debug" )]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public string PlatformName
		{
			get
			{
				return platformName;
			}
			set
			{
				ElementCheckResult taskResult = TrySetPlatformName( value );

				EvaluateResultForException( taskResult );
			}
		}

        /// <summary>
        /// Sets the platform name.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        private void SetPlatformName( System.String value )
        {
	        if ( platformName != value)
	        {
		        this.platformName = value;
		        this.UpdateAfterPrimitiveChange( "PlatformName", SynchronizationRelevanceKind.DontUpdateCounter );
	        }
        }

        /// <summary>
        /// Tries to set the platform name.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>       	
        public ElementCheckResult TrySetPlatformName( System.String value )
        {
            ElementCheckResult checkResult = CheckSetPlatformName( value );

	        if ( checkResult)
	        {
		        SetPlatformName( value );
	        }

	        return checkResult;
        }

        /// <summary>
        /// Checks if it is possible to set the platform name.
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>        	
        public ElementCheckResult CheckSetPlatformName( System.String value )
        {
			    ElementCheckResult checkResult = CheckIsWriteable();

			    if ( checkResult )
			    {
			        checkResult &= ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeLargest );
			    }


            return checkResult;
        }

		/// <summary>
		/// Gets or sets the relative path to target configuration file. 
		/// </summary>
		/// \hideprop
		[FieldAlias( "targetConfigPath" )]
		[System.ComponentModel.Category( "Debug" )]
		[UncheckedGetter]
		[PropertyChangedEvent]
		public string TargetConfigPath
		{
			get
			{
				return targetConfigPath;
			}
			set
			{
				ElementCheckResult taskResult = TrySetTargetConfigPath( value );

				EvaluateResultForException( taskResult );
			}
		}

        /// <summary>
        /// Sets the relative path to target configuration file. 
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        private void SetTargetConfigPath( System.String value )
        {
	        if ( targetConfigPath != value)
	        {
		        this.targetConfigPath = value;
		        this.UpdateAfterPrimitiveChange( "TargetConfigPath", SynchronizationRelevanceKind.DontUpdateCounter );
	        }
        }

        /// <summary>
        /// Tries to set the relative path to target configuration file. 
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>       	
        public ElementCheckResult TrySetTargetConfigPath( System.String value )
        {
            ElementCheckResult checkResult = CheckSetTargetConfigPath( value );

	        if ( checkResult)
	        {
		        SetTargetConfigPath( value );
	        }

	        return checkResult;
        }

        /// <summary>
        /// Checks if it is possible to set the relative path to target configuration file. 
        /// </summary>
        /// <param name="value">
        /// The value to set.
        /// </param> 	    
        /// <returns>
        /// The result of the check.
        /// </returns>        	
        public ElementCheckResult CheckSetTargetConfigPath( System.String value )
        {
			    ElementCheckResult checkResult = CheckIsWriteable();

			    if ( checkResult )
			    {
			        checkResult &= ElementCheckResultHelper.IsStringShorterThanSpecificLimit( value, DBColumnSizeLargest );
			    }


            return checkResult;
        }


        /// <summary>
        /// The constructor and InitializeByORMapper both end up here, so a new instance and a
        /// loaded instance pick up the platform defaults the same way.
        /// </summary>
        private void InitializeByConstructor()
        {
            InternalInitialize();
        }
        /// <summary>
        /// Creates a new instance of Platform.
        /// </summary>
        /// <param name="owner">
        /// The parent of this instance, must not be null.
        /// </param>
        /// <returns>
        /// The new instance.
        /// </returns>        
        public Platform CreateNew(EcuInstanceValue owner)
        {
            return new Platform(owner);
        }

        /// <summary>
        /// Constructor for ORM purposes
        /// </summary>
        [Obsolete( "Only for ORM purposes", true )]
		private Platform()
		{
			//Nothing else for ORM.
		}
		/// <summary>
		/// Creates a new instance of type <see cref="Platform"/>.
		/// </summary>
		/// <param name="owner">The owner of the new instance.</param>
		public Platform(EcuInstanceValue owner) : base( (BaseElement) owner )
        {
			// This runs after the base constructor has attached the owner, so InternalInitialize
			// sees a complete element and does not fail CheckIsWriteable for lack of one.
			InitializeByConstructor();
		}

		/// <summary>
		/// Constructor for deep copy
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
        private Platform( Platform source, ICopyProtocol copyProtocol )
                      : base( source, copyProtocol )
        {
            // Only the four strings are copied here; InternalInitialize is not called, so the copy
            // keeps the source's values even when they differ from the entry in
            // SupportedPlatforms.
            InitializePrimitivesForCopy( source );
		}

        /// <summary>
        /// Checks whether this platform instance can be set or not.
        /// </summary>
        /// <param name="value">Name of the platform.</param>
        /// <returns>Result of the check.</returns>
        public ElementCheckResult CheckSelectPlatform(string value)
        {
			// The value is not looked at; selecting a platform depends only on whether this
			// element can be written.
			return CheckIsWriteable();
        }

		/// <summary>
		/// Fills the dictionary of supported platforms.
		/// </summary>
        public static void FillDictionary()
        {
            //Create default configuration for all available supported architecutres
            string pathToTargetModulesFiles =  EnvironmentManager.ApplicationRoot + "\\TargetModules\\SrcFiles";

            // With no install folder the scan adds nothing and leaves SupportedPlatforms empty,
            // without throwing.
            if (Directory.Exists(pathToTargetModulesFiles))
            {
                // The folder layout is SrcFiles\<processor>\<compiler>\TargetConfig.xml, and each
                // level's folder name becomes a value on the platform.
                foreach (string firstDir in Directory.GetDirectories(pathToTargetModulesFiles))
                {
                    string processorName = firstDir.Substring(firstDir.LastIndexOf(Path.DirectorySeparatorChar) + 1); // cuts off the path before the processor

                    foreach (string secondDir in Directory.GetDirectories(firstDir))
                    {
                        string compilerName = secondDir.Substring(secondDir.LastIndexOf(Path.DirectorySeparatorChar) + 1); // cuts off the path before the compiler
                        string[] files = Directory.GetFiles(secondDir, "TargetConfig.xml");
                        // Compiler folders that have no TargetConfig.xml are skipped, so they do
                        // not show up as supported platforms.
                        if (files.Length > 0)
                        {
                            AddPlatform(files, processorName, compilerName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a platform.
        /// </summary>
        /// <param name="files">The files.</param>
        /// <param name="processorName">Name of the processor.</param>
        /// <param name="compilerName">Name of the compiler.</param>
        public static void AddPlatform(string[] files, string processorName, string compilerName)
        {
            // A null owner is used because this entry is only a template held in
            // SupportedPlatforms and never belongs to an ECU.
            Platform platform = new torneTec.SystemDesk.Entities.Topology.Platform(null);

            // The fields are set directly rather than through the properties, so there is no
            // writeability check or change notification for an element that has no owner. Example:
            // "ppc" and "gcc" give the key "ppc/gcc".
            platform.platformName = processorName + "/" + compilerName; // equal to the DisplayKey of the entries. 
            platform.compiler = compilerName;
            platform.controllerType = processorName;

            if (files != null)
            {
                // This stores the path relative to the install root. Example:
                // "<root>\TargetModules\SrcFiles\ppc\gcc\TargetConfig.xml" becomes
                // "TargetModules\SrcFiles\ppc\gcc\TargetConfig.xml". Only files[0] is used; an
                // empty array would throw here.
                platform.TargetConfigPath = files[0].Replace(EnvironmentManager.ApplicationRoot + Path.DirectorySeparatorChar, string.Empty);
            }

            // Dictionary.Add throws when the key already exists, so running FillDictionary a
            // second time without clearing the dictionary fails on the first platform.
            EcuInstanceValue.SupportedPlatforms.Add(platform.platformName, platform);
        }

        /// <summary>
        /// Selects a platform.
        /// </summary>
        /// <param name="platformName">Name of the platform.</param>
        /// <returns><c>true</c> if the platform could set; otherwise <c>false</c>.</returns>
        public bool SelectPlatform(string platformName)
        {
            if (CheckSelectPlatform(platformName))
            {
                Platform platform;
                if (EcuInstanceValue.SupportedPlatforms.TryGetValue(platformName, out platform))
                {
                    // Going through the checked properties means every value must pass its length
                    // check; a failure goes through EvaluateResultForException part-way through
                    // the copy.
                    this.PlatformName = platform.platformName;
                    this.ControllerType = platform.controllerType;
                    this.Compiler = platform.compiler;
                    this.TargetConfigPath = platform.TargetConfigPath;
                    return true;
                }

                // A name that is not in SupportedPlatforms is still accepted and written straight
                // to the field. The other three values stay as they were, so a user-defined
                // platform keeps its own settings.
                this.platformName = platformName;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a deep copy of the instance.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>
        /// The copy.
        /// </returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy that already exists for this element means an element reached
            // twice in one deep copy is copied only once, and cyclic references end.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            Platform copy = new Platform(this, copyProtocol);

            // The copy constructor does not run InternalInitialize, so this call completes the
            // copy in the same way loading from the database would.
            copy.InitializeByORMapper();

            return copy;
        }

        /// <summary>
        /// Initializes the primitives for copy.
        /// </summary>
		/// <param name="source">The source.</param>
        private void InitializePrimitivesForCopy(Platform source)
        {
			this.compiler = source.compiler;
			this.controllerType = source.controllerType;
			this.platformName = source.platformName;
			this.targetConfigPath = source.targetConfigPath;
		}

        /// <summary>
        /// This method is called by the framework after the instance has been retrieved from the database.
        /// </summary>
        /// <remarks>
        /// This method is NOT called in case of copy or update operations.
        /// </remarks>
		public override void InitializeByORMapper()
        {
			base.InitializeByORMapper();
            InternalInitialize();
		}
            
        /// <summary>
        /// Updates this element with data from the source element. 
        /// This method is called from the UpdateFromCopy operation.
        /// </summary>
        /// <param name="sourceEntity">The source element.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The primitives are copied before the base update runs, so the base sees this element
            // with its new values already in place.
            InitializePrimitivesForCopy((Platform) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
		}

		private void InternalInitialize()
		{
			// A loaded platform name is looked up again, so the compiler, controller type and path
			// are refreshed from the installed configuration when the name is found.
			if (PlatformName != null)
			{
				SelectPlatform(PlatformName);
			}
			else
			{
				// When there is no name, the element becomes user-defined; this goes through the
				// checked setter and can throw if the element is not writeable.
				PlatformName = "[userdefined]";
			}
		}

		/// <summary>
		/// Creates the domain class information.
		/// </summary>
		/// <returns>The domain class.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

			info.AddPrimitiveScalarFieldInfo<System.String>("compiler", PrimitiveScalarFieldGetter_compiler, PrimitiveScalarFieldSetter_compiler);
			info.AddPrimitiveScalarFieldInfo<System.String>("controllerType", PrimitiveScalarFieldGetter_controllerType, PrimitiveScalarFieldSetter_controllerType);
			info.AddPrimitiveScalarFieldInfo<System.String>("platformName", PrimitiveScalarFieldGetter_platformName, PrimitiveScalarFieldSetter_platformName);
			info.AddPrimitiveScalarFieldInfo<System.String>("targetConfigPath", PrimitiveScalarFieldGetter_targetConfigPath, PrimitiveScalarFieldSetter_targetConfigPath);

            return info;
        }

		private static System.String PrimitiveScalarFieldGetter_compiler( IBaseElement item )
		{
			return ((Platform) item).compiler;
		}

		private static void PrimitiveScalarFieldSetter_compiler( IBaseElement item, System.String value )
		{
			((Platform) item).compiler = value;
		}

		private static System.String PrimitiveScalarFieldGetter_controllerType( IBaseElement item )
		{
			return ((Platform) item).controllerType;
		}

		private static void PrimitiveScalarFieldSetter_controllerType( IBaseElement item, System.String value )
		{
			((Platform) item).controllerType = value;
		}

		private static System.String PrimitiveScalarFieldGetter_platformName( IBaseElement item )
		{
			return ((Platform) item).platformName;
		}

		private static void PrimitiveScalarFieldSetter_platformName( IBaseElement item, System.String value )
		{
			((Platform) item).platformName = value;
		}

		private static System.String PrimitiveScalarFieldGetter_targetConfigPath( IBaseElement item )
		{
			return ((Platform) item).targetConfigPath;
		}

		private static void PrimitiveScalarFieldSetter_targetConfigPath( IBaseElement item, System.String value )
		{
			((Platform) item).targetConfigPath = value;
		}

		/// <summary>
		/// Gets the domain class information.
		/// </summary>
		/// <returns>The domain class.</returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
	        // The class info is built lazily once and shared by all instances; the check is not
	        // locked, so two threads arriving at the same moment may each build one.
	        if ( staticClassInfo == null )
	        {
				staticClassInfo = CreateDomainClassInfo();
	        }
	        
	        return staticClassInfo;
		}
    }
}
