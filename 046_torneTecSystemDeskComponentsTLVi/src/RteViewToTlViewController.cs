/*
 * Converts an RTE view into a TL view entry by running a fixed sequence of phases over one
 * RteViewToTlViewEnvironment that holds this run's builders, connectors, task creators and the
 * "RTE" data dictionary. Translate first checks the input per software component, runnable and
 * event. It then registers types, modules, tasks, ports and calibration data, and afterwards asks
 * the collected connectors and code builders to create their output in a set order. Results are
 * folded into one flag, and errors go to MessageService; at each checkpoint a false flag or any
 * reported error aborts with TlViewException. The environment is shut down on every exit path, and
 * the private check methods only report errors and return a flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
	/// <summary>
	/// Controller class to handle the transformation of
	/// a RTE view to a TL view.
	/// </summary>
	public class RteViewToTlViewController : IRteViewToTlView
	{
		/// <summary>
		/// Handed to the environment's DdExtractor before Boot runs, so it must be set through
		/// RpDDExtractor before Translate is called; it stays null otherwise.
		/// </summary>
		private IDDExtractor ddExtractor = null;
		/// <summary>
		/// Root folder for generator executable.
		/// </summary>
		private string codeGeneratorRoot;
		/// <summary>
		/// Kept only behind the public properties; Translate passes the controller itself (this)
		/// into the environment.
		/// </summary>
		private MessageSubmit delegateMessageSubmit;
		private MessageEncodeParameterLinkInfo delegateEncodeParameterLinkInfo;
		/// <summary>
		/// Used when ApplicationBuildVersion is never set; the value is passed to the environment
		/// constructor in Translate.
		/// </summary>
		private string applicationBuildVersion = "0.0";

		public MessageSubmit DelegateMessageSubmit
		{
			get
			{
				return delegateMessageSubmit;
			}
			set
			{
				delegateMessageSubmit = value;
			}
		}

		public MessageEncodeParameterLinkInfo DelegateEncodeParameterLinkInfo
		{
			get
			{
				return delegateEncodeParameterLinkInfo;
			}
			set
			{
				delegateEncodeParameterLinkInfo = value;
			}
		}

		/// <summary>
		/// Passed unchanged to the environment constructor in Translate.
		/// </summary>
		public string CodeGeneratorRoot 
		{
			get
			{
				return codeGeneratorRoot;
			}
			set
			{
				codeGeneratorRoot = value;
			}
		}

		public string ApplicationBuildVersion 
		{
			get
			{
				return applicationBuildVersion; 
			}
			set
			{
				applicationBuildVersion = value; 
			}
		}

		public IDDExtractor RpDDExtractor
		{
			get 
			{ 
				return ddExtractor;
			}
			set 
			{
				ddExtractor = value;
			}
		}

		/// <summary>
		/// Nothing is set up here; callers set the properties before calling Translate.
		/// </summary>
		public RteViewToTlViewController ()
		{

		}

		/// <summary>
		/// Holds no resources; each environment is shut down inside Translate.
		/// </summary>
		public virtual void Dispose ()
		{
			
		}

		// shortcut for the transformation actions
		public TLViewEntry Translate(RteViewRoot rteView, IDictionary<string, string> codeOpts) {
			// Passes a null configuration, which reaches both the environment constructor and
			// Boot.
			return Translate(null, rteView, codeOpts);
		}

		/// <summary>
		/// Does the transformation of the souce domain to an instance of
		/// the ECU conficguration.
		/// </summary>
		public TLViewEntry Translate(IRteTlViewConfig rteConfiguration, RteViewRoot rteView, IDictionary<string, string> codeOpts)
		{
			// Every step folds its result in with &=, so one failure keeps it false until a
			// checkpoint throws; where a step assigns MessageService.SuccessFalse instead, that
			// value is used as it is.
			bool ok = true;

			TLViewEntry tlView = new TLViewEntry();
			// The single data dictionary for this run; the environment holds it, and
			// createRteDefaultObjects and later type creation write into it.
			DSDataDictionary dataDict = new DSDataDictionary("RTE");

			RteViewToTlViewEnvironment env = new RteViewToTlViewEnvironment(rteConfiguration, this, rteView, tlView, CodeGeneratorRoot, applicationBuildVersion, dataDict);

			try
			{
				// A static, so only one translation's environment is installed at a time; it is
				// set before Boot so it is in place for every later step of this call.
				RteViewToTlViewEnvironment.GlobalEnvironment = env;
				env.DdExtractor	= RpDDExtractor;
				// A failed boot aborts before any data type, task or port is touched.
				ok &= env.Boot(rteConfiguration, codeOpts);
				if (!ok) { throw new TlViewException(); }

				ok &= RteNameServer.CheckNames(rteView);
				if (!ok) { throw new TlViewException(); }

				ushort dsCDDStatus = 0;
				// The status is passed by ref into the config constructor; the character set comes
				// from CgOptions, which is read only after Boot has run.
				DSCDDConfig config = new DSCDDConfig("/Config", ref dsCDDStatus);

				dsCDDStatus = config.SetGeneralCharacterSet(CgOptions.CharacterSet);

				// Runs before the package data types are created, so the template entries and
				// base-type renames already exist when types are added.
				createRteDefaultObjects(dataDict, env);

				//helper object for symbol double detection
				Dictionary<string, RteRunnable> symbolTable = new Dictionary<string, RteRunnable>();
			
				// All components and runnables are checked before the flag is tested, so every
				// problem is reported in one run instead of stopping at the first; each component
				// is also registered with InstanceServer whether or not its checks passed.
				foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
				{
					//run some basic consistency checks
					ok &= performBasicSwcChecks(swc, rteView);

					foreach (RteRunnable runnable in swc.Runnables)
					{
						ok &= performBasicRunnableChecks(symbolTable, runnable, swc);
						ok &= performBasicRteEventChecks(env, runnable);
					}
					InstanceServer.RegisterSoftwareComponent(swc);
				}
				if (!ok) { throw new TlViewException(); }

				//-------------Create datatypes------------------------
				DDTypedefID ddTypedef;
				foreach (RteDataType packageDataType in rteView.PackageDataTypes)
				{
					// A null typedef marks failure and skips registering that type's scalings; the
					// loop goes on with the next type.
					ddTypedef = RteDataTypeServer.CreateType(packageDataType);
					if (ddTypedef == null) { ok = false; continue; }
					if (packageDataType.Scalings != null) {
						foreach(RteScaling scaling in packageDataType.Scalings) {
							ok &= RteScalingServer.RegisterScaling(scaling, packageDataType);
						}
					}
				}

				// A failed module request only clears the flag; it is not tested until the
				// port-registration checkpoint further down.
				foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
				{
					RteSwcModule module = RteModuleServer.DemandRteSwcModule(swc);
					if(module == null) { ok = false; continue; }
				}
				//-------------End: Create datatypes------------------------
			
				//-------------Create Tasks------------------------
				TaskCreator taskCreator;
				// One TaskCreator per task, keyed by task; their Create runs only after the
				// connectors and code builders exist, and CreateRunnableCalls runs later still.
				foreach (RteTask rteTask in rteView.Ecu.Tasks)
				{
					taskCreator = new TaskCreator(env, rteTask);
					env.taskCreatorPair.Add(rteTask, taskCreator);
				}
				//-------------End: Create Tasks------------------------

				//create communication callback
				bool createComCallbackHeader = false;
				// Com.h is added to the core module once, on the first communication port; with no
				// ports the header is not added.
				foreach (RteComPort comPort in rteView.Ecu.ComPorts)
				{
					if (createComCallbackHeader == false)
					{
						RteModuleServer.DemandRteCoreModule().AddIncludeHeader(new RteILIncludeDirec("Com.h", false));
						createComCallbackHeader = true;
					}
					//if there is no x-key group for communication port create command id callback for idstring
					string comIDString = (!String.IsNullOrEmpty(comPort.ComGroupIDString)) ? comPort.ComGroupIDString : comPort.ComIDStrings[0];				
					if (!env.RteComCbkBuilder.ContainsKey(comIDString))
					{
						RteComCbkBuilder rteComCbkBuilder = new RteComCbkBuilder(comIDString);
						rteComCbkBuilder.AddComPort(comPort);
						env.RteComCbkBuilder.Add(comIDString, rteComCbkBuilder);
					}
					else
						env.RteComCbkBuilder[comIDString].AddComPort(comPort);
					ok &= ConnectionServer.RegisterRtePort(env, comPort);
				}

				// Second pass per component: calibration parameters, per-instance memories, and
				// registration of calibration, client-server and mode ports.
				foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
				{
					// Rebuilt for each component, so per-instance memory pairing never crosses
					// components.
					Dictionary<RtePerInstanceMemory, RteCalParameter> perInstanceMemCalPrmAssociation = new Dictionary<RtePerInstanceMemory, RteCalParameter>();
					// Provide mode ports that have no connectors are grouped here by port name;
					// ports with the same name become inputs of one RteConnector.
					Dictionary<string, RteConnector> modeSwitchProviderConnector = new Dictionary<string, RteConnector>();

					foreach (RteCalParameter calPrm in swc.SharedCalParameters) {
						env.NumberOfCalprmVariables++;
						// The counter spans all components and rises even when the builder is
						// dropped as a duplicate. Example: two instances of one type with one
						// shared parameter get 0 and 1, only the builder numbered 0 is kept, and
						// the next parameter gets 2.
						int calprmVarnumber = env.NumberOfCalprmVariables - 1;
				
						CalParameterType type = CalParameterType.SHARED;
						if (calPrm.PerInstanceMemory != null && !perInstanceMemCalPrmAssociation.ContainsKey(calPrm.PerInstanceMemory))
						{
							// Only the first shared calibration parameter that uses a per-instance
							// memory is linked to it; later ones fall back to plain SHARED, as
							// per-instance parameters below fall back to plain PER_INSTANCE.
							perInstanceMemCalPrmAssociation.Add(calPrm.PerInstanceMemory, calPrm);
							type = CalParameterType.SHARED_NVRAM;
						}

						RteCDataBuilder builder = new RteCDataBuilder(calprmVarnumber, swc, calPrm, type);
						// The key is the API name alone, so instances of the same component type
						// share one shared-parameter builder, and its scaling is registered once.
						string key = builder.GetApiName();
						if (!env.RteCDataBuilder.ContainsKey(key))
						{
							env.RteCDataBuilder.Add(key, builder);
							ok &= RteScalingServer.RegisterScaling(calPrm);
						}
					}
					foreach (RteCalParameter calPrm in swc.PerInstanceCalParameters) {
						env.NumberOfCalprmVariables++;
						int calprmVarnumber = env.NumberOfCalprmVariables - 1;
				
						CalParameterType type = CalParameterType.PER_INSTANCE;
						if (calPrm.PerInstanceMemory != null && !perInstanceMemCalPrmAssociation.ContainsKey(calPrm.PerInstanceMemory))
						{
							perInstanceMemCalPrmAssociation.Add(calPrm.PerInstanceMemory, calPrm);
							type = CalParameterType.PER_INSTANCE_NVRAM;
						}

						RteCDataBuilder builder = new RteCDataBuilder(calprmVarnumber, swc, calPrm, type);

						// The instance name is appended, for example "Api:Inst1" and "Api:Inst2",
						// so each instance keeps its own per-instance parameter builder.
						string key = builder.GetApiName() + ":" + swc.SwcInstanceName;
						if (!env.RteCDataBuilder.ContainsKey(key))
						{
							env.RteCDataBuilder.Add(key, builder);
							ok &= RteScalingServer.RegisterScaling(calPrm);
						}
					}

					foreach (RtePerInstanceMemory perInsMem in swc.PerInstanceMemorySections)
					{
						bool handled = true;
						// The number is the builder count before adding; when a key already exists
						// nothing is added, and the next memory reuses the same number.
						int number = env.RtePimBuilders.Count;

						RteCalParameter calPrm = null;
						// calPrm stays null unless one of the two calibration loops above claimed
						// this memory first.
						perInstanceMemCalPrmAssociation.TryGetValue(perInsMem, out calPrm);
						PerInstanceMemVariable memVar = RteVariableServer.DemandPerInstanceMem(swc, perInsMem, calPrm);
						if (memVar != null)
						{
							RtePimBuilder builder = new RtePimBuilder(number, swc, perInsMem, memVar);
							string key = builder.GetApiName() + ":" + swc.SwcInstanceName;
							if (!env.RtePimBuilders.ContainsKey(key))
							{
								env.RtePimBuilders.Add(key, builder);
							}
						}
						else
							handled = false;
						// A memory that yields no variable is reported with its link info, and the
						// loop goes on with the component's other memories.
						if (!handled)
						{
							string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(perInsMem);
							MessageService.Submit(new CodeGenerationForPimFailedErrMessage(perInsMem.Name, parameterLinkInfo));
							ok = MessageService.SuccessFalse;
						}
					}

					// The calibration ports of each component are registered with
					// ConnectionServer, and their scalings are registered too.
					foreach (RteCalprmPort calPrmPort in swc.RequireCalprmPorts) {
						ok &= ConnectionServer.RegisterRtePort(env, calPrmPort);
						RteScalingServer.RegisterScaling(calPrmPort);
					}
					foreach (RteCalprmPort calPrmPort in swc.ProvideCalprmPorts) {
						ok &= ConnectionServer.RegisterRtePort(env, calPrmPort);
						ok &= RteScalingServer.RegisterScaling(calPrmPort);
					}
					foreach (RteRunnable runnable in swc.Runnables)
					{
						// Client-server ports are registered per runnable, so a port reached
						// through several runnables is passed once per runnable.
						foreach(RtePort port in runnable.ProvideClientServerPorts)
						{
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
						foreach (RtePort port in runnable.RequireClientServerPorts)
						{
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
						foreach (RteProvideModePort port in runnable.ProvideModePorts)
						{
							if (port.Connectors == null || port.Connectors.Count == 0) {
								if (!modeSwitchProviderConnector.ContainsKey(port.Name))
								{
									modeSwitchProviderConnector.Add(port.Name, new RteConnector());
								}
								modeSwitchProviderConnector[port.Name].AddInput(port);
							}

						}
						// This second loop registers every provide mode port, connected or not;
						// the loop above only collects the unconnected ones.
						foreach (RteProvideModePort port in runnable.ProvideModePorts)
						{
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
					}
					foreach (RteRequireModePort port in swc.RequireModePorts)
					{
						ok &= ConnectionServer.RegisterRtePort(env, port);
						RteScalingServer.RegisterScaling(port);
					}
				}
				if (!ok) { throw new TlViewException(); }

				//writing function declaration and definition

				//-------------Create declarations and definitions------------------------
				List<string> cSourceCreated = new List<string>();
				foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
				{
					if (!cSourceCreated.Contains(swc.SwcTypeName))
					{
						cSourceCreated.Add(swc.SwcTypeName);
						foreach (RteRunnable runnable in swc.Runnables)
						{
							if (swc.SwcType != RteSwcType.DS_WIZARD_SWC) {
								ok &= RunnableBuilder.CreateDeclarationInApplicationHeader(runnable); }
						}
					}
				}
				if (!ok) { throw new TlViewException(); }

				//-------------End: Create declarations and definitions------------------------

				//-----------------------------create Connections------------------


				foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
				{
					// Unconnected provide ports whose element is an RteDataElement are grouped
					// here by port name as connector inputs, following the same pattern as the
					// mode ports above.
					Dictionary<string, RteConnector> dataSenderConnector = new Dictionary<string, RteConnector>();

					foreach (RteRunnable runnable in swc.Runnables) {
						foreach (RtePort port in runnable.RequireSenderReceiverPorts) {
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
						foreach (RtePort port in runnable.ProvideSenderReceiverPorts) {
							if (port.Connectors == null || port.Connectors.Count == 0) {
								if (port.Element is RteDataElement) {
									if (!dataSenderConnector.ContainsKey(port.Name))
									{
										dataSenderConnector.Add(port.Name, new RteConnector());
									}
									dataSenderConnector[port.Name].AddInput(port);
								}
							}
							//it could be added to the collection above but than a second run is needed -> way easier to just iterate twice in general
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
						foreach(RtePort port in runnable.IrvInports) {
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
						foreach(RtePort port in runnable.IrvOutports) {
							ok &= ConnectionServer.RegisterRtePort(env, port);
							ok &= RteScalingServer.RegisterScaling(port);
						}
					}
					
				}
				// Beyond the flag, any error message submitted so far also aborts, which covers
				// servers that report errors without returning false.
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
				
				//---------- Create all connectoros first and create the APIs after that (there are dependencies created between type models by dscdd and this can cause wrong results in sldd
				List<Connector> deferedConnectors = new List<Connector>();
				foreach (Connector c in env.connectors) {
					// A TlViewException from one connector does not change the flag here; the
					// abort below then depends on an error message having been submitted. Any
					// other exception becomes an internal error message.
					try {
						if (!(c is OperationConnector) && !(c is ModeConnector)) {
							ok &= c.Create();
						} else {
							deferedConnectors.Add(c);
						}
					} catch (TlViewException) {
					} catch (Exception) {
						MessageService.Submit(new InternalErrorErrMessage());
						ok = MessageService.SuccessFalse;
					}
				}
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
				//-----------------------------create all Code builders-------------------------

				foreach (RteSendBuilder codeBuilder in env.RteSendCodeBuilders.Values)
				{
					// A throwing builder clears the flag and submits its own error message, and
					// the remaining builders still run.
					try {
						ok &= codeBuilder.Create(); 
					} catch {
						ok = false;
						codeBuilder.SubmitExeptionErrorMessage();
					}
				}

				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				foreach (RteWriteBuilder codeBuilder in env.RteWriteCodeBuilders.Values)
				{
					try {
						ok &= codeBuilder.Create(); 
					} catch {
						ok = false;
						codeBuilder.SubmitExeptionErrorMessage();
					}
				}
				
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				// Invalidate and feedback builders have no local catch, so an exception from them
				// goes to the outer generic handler.
				foreach (RteInvalidateBuilder codeBuilder in env.RteInvalidateBuilder.Values)
				{
					ok &= codeBuilder.Create();
				}

				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
				foreach (RteFeedbackBuilder codeBuilder in env.RteFeedbackBuilder.Values)
				{
					ok &= codeBuilder.Create();
				}

				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				// These results are not folded into the flag; the message-count test that follows
				// is what gates this phase.
				foreach (RteIWriteBuilder codeBuilder in env.RteIWriteCodeBuilders.Values)
				{
					codeBuilder.Create(); 
				}

				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				//---------- now create the remaining models
				foreach (Connector c in deferedConnectors) {
					try {
						ok &= c.Create();
					} catch (Exception) {
						MessageService.Submit(new InternalErrorErrMessage());
						ok = MessageService.SuccessFalse;
					}
				}

				// Tasks are created only after all connectors and code builders have been created;
				// a failed task is reported with its link info and the loop continues.
				foreach (RteTask task in env.taskCreatorPair.Keys)
				{
					TaskCreator taskcreator = env.taskCreatorPair[task];
					if (!taskcreator.Create())
					{
						ok = MessageService.SuccessFalse;
						string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(task.SystemDeskEntity);
						MessageService.Submit(new FailedToCreateTaskErrMessage(task.Name, parameterLinkInfo));
					}
				}
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				cSourceCreated = new List<string>();
				// Each memory builder creates its type before its content.
				foreach (RtePimBuilder codeBuilder in env.RtePimBuilders.Values) {
					if (!cSourceCreated.Contains(codeBuilder.GetSwcComponent().SwcTypeName))
				    {
						cSourceCreated.Add(codeBuilder.GetSwcComponent().SwcTypeName);
				    }
					ok &= codeBuilder.CreateType();
					ok &= codeBuilder.Create(); 
				}

				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				foreach (RteCDataBuilder codeBuilder in env.RteCDataBuilder.Values) {
					ok &= codeBuilder.Create(); 
				}

				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				ok &= IndirectPortApiServer.GenerateCode();
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }

				foreach (RteComCbkBuilder rteComCbkBuilder in env.RteComCbkBuilder.Values)
				{
					rteComCbkBuilder.CreateCallback();
				}



				// Exclusive area use is created and checked before task protection references are
				// set, each with its own checkpoint.
				ok &= RteExclusiveAreaServer.CreateUseOfExclusiveAreas();
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
				ok &= RteExclusiveAreaServer.SetTaskProtectionRefs();
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
								
				// Must run before ApiMappingServer.CreateMappings, as the note on that call says.
				ok &= InstanceServer.GenerateCode();
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
			
				// Each task gets its runnable calls and terminate call; the first task that fails
				// aborts at once, without processing the rest.
				foreach ( TaskCreator section in env.taskCreatorPair.Values) {
					ok &= section.CreateRunnableCalls();
					ok &= section.CreateTerminateTask();
					if (!ok) { throw new TlViewException(); }
				}


				//START SCHEDULE MANAGER CODE GENERATION
				if (CgOptions.RteGenerateScheduleManagerEnabled){
					// Built only when the schedule manager option is on, from the whole view.
					RteSchMBuilder schedManagerBuilder = new RteSchMBuilder();
					ok &= schedManagerBuilder.Create(rteView);
				}
				//END SCHEDULE MANAGER CODE GENERATION

				// CREATE THE TEST POINTS
				ok &= RteTestPointServer.GenerateTestPoints();

				// Both creators belong to the environment; startup and termination code are built
				// after all tasks and builders.
				ok &= env.startupCreator.Create();
				ok &= env.termCreator.Create();
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
				// Default RTE variables are added before all variables are emitted.
				RteVariableServer.CreateDefaultRteVariables();
				RteVariableServer.EmitVariables();


				
				ok &= InitValueServer.CreateAppHeaderInitValues();
				ok &= ApiMappingServer.CreateMappings(); /* must be after instancepool.generatecode()*/
				ok &= VariableDescriptionServer.WriteDDVariableSrcRefs();
				if (!ok || MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
				

			
				// The fixed set of AUTOSAR types is requested on every run, whether or not the
				// model uses them, and before the optional header files are generated.
				createAutosarTypesIrrespectiveOfUsage (env);
				if (CgOptions.GeneratePlatformTypes)
					RteDataTypeServer.CreatePlatformTypesHeaderFile ();
				if (CgOptions.GenerateStdTypes)
					RteDataTypeServer.CreateStdTypesHeaderFile ();
				if (CgOptions.VfbTrace)
					VFBTracingFactory.CreateHeader (rteView);
				if (CgOptions.RteGenerateSwcTemplateFiles)
					RteSwcTemplateFileServer.CreateSwcTemplateFiles (rteView);

				// Module content goes into the TL view only now, after everything has been
				// generated.
				RteModuleServer.CreateModules(tlView);


				//------------------DEBUGGING----------------------------------
				if (CgOptions.DebugInfo ) 
				{
					// With debug info on, the finished TL view is also exported to TlViewDebug.m
					// in the current directory.
					TlViewToMFileCreatorController controller = new TlViewToMFileCreatorController();
					controller.ExportToMatlab(tlView, @".\", "TlViewDebug.m");
				}
				// A last gate so that errors reported by the header and module steps above also
				// fail the run.
				if (MessageService.GetNumberOfErrorMessages() > 0) { throw new TlViewException(); }
			}
			catch (TlViewException tve)
			{
				// In stub generation mode the exception is swallowed; control goes on to the
				// shutdown below, and the partly filled TL view is returned.
				if( !CgOptions.RteTlStubGenerationMode ) {
					env.Shutdown();
					env = null;

					throw tve;
				}
			}
			catch (Exception e)
			{
				// Any other exception shuts the environment down and is rethrown, in stub
				// generation mode as well.
				env.Shutdown();
				env = null;
				throw e;
			}
			// Shutdown also runs on the stub-mode path after a swallowed TlViewException.
			env.Shutdown();
			env = null;
			return tlView;
		}


		/// <summary>
		/// Adds the global and local variable templates and the enter/leave critical section
		/// function templates, with the OS header taken from CgOptions; then each data dictionary
		/// base type is renamed to its platform type.
		/// </summary>
		private void createRteDefaultObjects(DSDataDictionary dd, RteViewToTlViewEnvironment env)
		{
			DDTemplateServer.demandVariableTemplate(dd, new DDPathName("VT_SL_GLOBAL"), FilterConditionEnum.filterConditionOn, "SLGlobal", TransformerUtilities.GetAuxiliaryVariableName(),null);
			// Only the local template gets a variable class, the optimizable-local one; the global
			// template passes null.
			DDTemplateServer.demandVariableTemplate(dd, new DDPathName("VT_SL_LOCAL"), FilterConditionEnum.filterConditionOn, "SLLocal", TransformerUtilities.GetAuxiliaryVariableName(), RteVariableClassServer.DemandOptimizableLocal(dd));

			DDTemplateServer.demandFunctionTemplate(dd, new DDPathName("FT_TL_ENTER_CRITICAL_SECTION"), "TlEnterCriticalSection", FilterConditionEnum.filterConditionOn, CgOptions.OSHeaderFileName, null, "RTE_ENTER_CRITICAL_SECTION");
			DDTemplateServer.demandFunctionTemplate(dd, new DDPathName("FT_TL_LEAVE_CRITICAL_SECTION"), "TlLeaveCriticalSection", FilterConditionEnum.filterConditionOn, CgOptions.OSHeaderFileName, null, "RTE_LEAVE_CRITICAL_SECTION");


			//$ASW$-77 
			DDTypedefID type;
			DDTypedefID refBaseType;

			// Each pair requests the dictionary base type and the matching platform type, then
			// links them by a base-type rename; some platform requests take the dictionary and
			// some do not.
			type = DDTypedefServer.DemandVoid(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeVoid(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandBool(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeBoolean();
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandUInt8(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeUInt8();
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandUInt16(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeUInt16();
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandUInt32(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeUInt32(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandInt8(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeInt8(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandInt16(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeInt16(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandInt32(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeInt32(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandFloat32(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeFloat32(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

			type = DDTypedefServer.DemandFloat64(dd);
			refBaseType = RteDataTypeServer.DemandPlatformTypeFloat64(dd);
			DDTypedefServer.SetBaseTypeRename(type, refBaseType);

		}

		//$ASW$-73 (Text originally target state) / per default these types will now be created at least for SchedulerManager -> Generic Task call
		private void createAutosarTypesIrrespectiveOfUsage(RteViewToTlViewEnvironment env)
		{
			// Called after all variables are emitted; the set requested here holds fifteen AUTOSAR
			// types plus the Float32 platform type.
			RteDataTypeServer.DemandAutosarTypeBoolen(env.DD);
			RteDataTypeServer.DemandAutosarTypeUInt4(env.DD);
			RteDataTypeServer.DemandAutosarTypeSInt4(env.DD);
			RteDataTypeServer.DemandAutosarTypeUInt8(env.DD);
			RteDataTypeServer.DemandAutosarTypeSInt8(env.DD);
			RteDataTypeServer.DemandAutosarTypeUInt16();
			RteDataTypeServer.DemandAutosarTypeSInt16(env.DD);
			RteDataTypeServer.DemandAutosarTypeUInt32(env.DD);
			RteDataTypeServer.DemandAutosarTypeSInt32(env.DD);
			RteDataTypeServer.DemandPlatformTypeFloat32(env.DD);
			RteDataTypeServer.DemandAutosarTypeFloatWithNaN(env.DD);
			RteDataTypeServer.DemandAutosarTypeFloat(env.DD);
			RteDataTypeServer.DemandAutosarTypeDoubleWithNaN(env.DD);
			RteDataTypeServer.DemandAutosarTypeDouble(env.DD);
			RteDataTypeServer.DemandAutosarTypeChar8(env.DD);
			RteDataTypeServer.DemandAutosarTypeChar16(env.DD);
		}

		/// <summary>
		/// Performs some consistency checks to catch invalid input
		/// </summary>
		/// <param name="runnable">The runnable to check</param>
		/// <returns>state of success</returns>
		bool performBasicRteEventChecks(RteViewToTlViewEnvironment env, RteRunnable runnable)
		{
			// Each non-empty OS event name is added to env.preDefinedOsEvents once; errors are
			// collected over all events instead of returning at the first.
			ReadOnlyCollection<RteViewEvent> events = runnable.RteViewEvents;
			bool ok = true;
			foreach(RteViewEvent ev in events)
			{
				if(!String.IsNullOrEmpty(ev.OSEventName) && (!env.preDefinedOsEvents.Contains(ev.OSEventName)))
					env.preDefinedOsEvents.Add(ev.OSEventName);

				//performce check $ ASW $ - 72
				if (ev is RteOperationInvokedEvent)
				{
					RteOperationInvokedEvent operationInvokeEvent = (RteOperationInvokedEvent) ev;
					if (operationInvokeEvent.ModeDisablingDependencies != null && operationInvokeEvent.ModeDisablingDependencies.Count > 0)
					{
						string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(operationInvokeEvent.SystemDeskEntity);
						MessageService.Submit(new OperationInvokedEventWithModeDependencyErrMessage(operationInvokeEvent.Name, parameterLinkInfo));
						ok = MessageService.SuccessFalse;
					}
				}
				//end $ASW$-72

				//check $ASW$-130
				if (runnable.Category == RteRunnableCategory.CATEGORY_2)
				{
					if (ev is RteModeSwitchEvent || (ev.ModeDisablingDependencies != null && ev.ModeDisablingDependencies.Count > 0))
					{
						string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
						MessageService.Submit(new Cat2RunnableIsTriggeredByModeSwitchOrRteEventsWithModeDependenciesErrMessage(runnable.Name, parameterLinkInfo));
						ok = MessageService.SuccessFalse;
					}
				}
				//end check $ASW$-130
				
			}
			return ok;

		}
		/// <summary>
		/// Unlike the event checks, this method returns at the first failed rule, so each runnable
		/// gets at most one message from it.
		/// </summary>
		bool performBasicRunnableChecks(Dictionary<string, RteRunnable> symbolTable, RteRunnable runnable, RteSwc swc)
		{
			bool ok = true;

			//look for more complex consitency checks
			if (runnable.Name == null)
			{
				string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
				MessageService.Submit(new TlViewInvalidRteViewObjectErrMessage("Runnable", parameterLinkInfo));
				ok = MessageService.SuccessFalse;
				return ok;
			}
		
			if (runnable.SymbolName == null)
			{
				string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
				MessageService.Submit(new TheRunnableSymbolNameIsNotSpezifiedErrMessage(runnable.Name, parameterLinkInfo));
				ok = MessageService.SuccessFalse;
				return ok;
			}
			string symbol = runnable.SymbolName;

			// A repeated symbol from the same component type is accepted as one shared function
			// used by several instances; from a different type it is reported with both runnables.
			if (symbolTable.ContainsKey(symbol))
			{
				//check if it is a shared function
				if (runnable.Swc.SwcTypeName != symbolTable[symbol].Swc.SwcTypeName)
				{
					//if the swcs does not match there are two diffenet functions with the same symbol name
					RteRunnable runnableA = runnable;
					RteRunnable runnableB = symbolTable[symbol];
					string parameterLinkInfoA = MessageService.EncodeParameterLinkInfo(runnableA.SystemDeskEntity);
					string parameterLinkInfoB = MessageService.EncodeParameterLinkInfo(runnableB.SystemDeskEntity);
					MessageService.Submit(new MultipleRunnableEntitiesSharingSameEntryPointErrMessage(runnableA.Name, parameterLinkInfoA, runnableB.Name, parameterLinkInfoB));
					ok = MessageService.SuccessFalse;
					return ok;
				}
			}
			else
			{
				// Only the first runnable seen for a symbol is stored; it stays stored even if it
				// fails a later check.
				symbolTable.Add(symbol, runnable);
			}

			//there needs to be a task
			if (runnable.Task == null && runnable.RteViewEvents != null && runnable.RteViewEvents.Count > 0)
			{
				if (!TransformerUtilities.IsTriggeredByOperationInvoked(runnable) && !TransformerUtilities.IsTriggeredByModeSwichEvent(runnable)) {
					string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
					MessageService.Submit(new FoundUnmappedRunnableErrMessage(runnable.Name, parameterLinkInfo));
					ok = MessageService.SuccessFalse;
					return ok;
				}
			}

			// A server runnable may not share a basic task with other runnables.
			if (TransformerUtilities.IsTriggeredByOperationInvoked(runnable) && runnable.Task != null && runnable.Task.TaskType == RteTaskType.BASIC_TASK && runnable.Task.Runnables.Count > 1) {
				string parameterLinkInfoServer = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
				string parameterLinkInfoTask = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
				MessageService.Submit (new ServerHasBeenMapWithOtherRunnablesToABasicTaskErrMessage (runnable.Name, parameterLinkInfoServer, runnable.Task.Name, parameterLinkInfoTask));
				ok = MessageService.SuccessFalse;
				return ok;
			}

			//-----------Take care oftasks that has been mapped with more than one runnable-------------
			if (TransformerUtilities.IsTriggeredByEventsWithDifferentTypes(runnable)) {
				if (TransformerUtilities.IsTriggeredByModeSwichEvent(runnable))
				{
					string parameterLinkInfo = MessageService.EncodeParameterLinkInfo (runnable.SystemDeskEntity);
					MessageService.Submit (new ModeSwitchEventMixedWithOtherRteEventsErrMessage (runnable.Name, parameterLinkInfo));
					ok = MessageService.SuccessFalse;
					return ok;
				}

				if (TransformerUtilities.IsTriggeredByOperationInvoked(runnable))
				{
					string parameterLinkInfo = MessageService.EncodeParameterLinkInfo (runnable.SystemDeskEntity);
					MessageService.Submit (new OperationInvokedEventMixedWithOtherRteEventsErrMessage (runnable.Name, parameterLinkInfo));
					ok = MessageService.SuccessFalse;
					return ok;
				}
				
				// For a timing-triggered runnable on a basic task, the sample time must be
				// positive and must exactly equal the fastest timing event period. Example: sample
				// time 0.01 with fastest period 0.01 passes, while 0.005 fails.
				if (TransformerUtilities.IsTriggeredByTimingEvent(runnable) && runnable.Task != null && runnable.Task.TaskType == RteTaskType.BASIC_TASK) {
					if (runnable.Task.SampleTime <= 0.0) {
						string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
						MessageService.Submit(new OperationInvokedEventMixedWithOtherRteEventsErrMessage(runnable.Task.Name, parameterLinkInfo));
						ok = MessageService.SuccessFalse;
						return ok;
					} else if (runnable.Task.SampleTime != TransformerUtilities.GetFastestTimingEventPeriod(runnable)) {
						string parameterLinkInfoRunnable = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
						string parameterLinkInfoTask = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
						MessageService.Submit(new TimingEventPeriodIsNotBasicTaskSampleTimeErrMessage(runnable.Name, parameterLinkInfoRunnable, runnable.Task.Name, parameterLinkInfoTask));
						ok = MessageService.SuccessFalse;
						return ok;
					}
				}

				
				// A runnable triggered by several event types may not share a basic task with
				// other runnables.
				if (runnable.Task != null && runnable.Task.TaskType == RteTaskType.BASIC_TASK && runnable.Task.Runnables.Count > 1) {
					string parameterLinkInfoA = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
					string parameterLinkInfoB = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
					MessageService.Submit(new RunnableMultiplyTriggedHasBeenMapWithOtherRunnablesErrMessage(runnable.Name, parameterLinkInfoA, runnable.Task.Name, parameterLinkInfoB));
					ok = MessageService.SuccessFalse;
					return ok;
				}
			}
			else if (TransformerUtilities.IsTriggeredByDataReceivedEvent(runnable)) {
				if (runnable.Task != null && runnable.Task.TaskType == RteTaskType.BASIC_TASK && runnable.Task.Runnables.Count > 1) {
					bool sameSenderCondition = false;
					foreach (RteRequireSenderReceiverPort requirePortA in runnable.RequireSenderReceiverPorts) {
						
						foreach (RteViewEvent eventA in requirePortA.RteViewEvents) {
							if (eventA is RteDataReceivedEvent) {

								foreach (RteRunnable runnableB in runnable.Task.Runnables) {
									// The comparison is by reference, so only the runnable being
									// checked is skipped.
									if (runnableB != runnable) {
										if (!TransformerUtilities.IsTriggeredByDataReceivedEvent(runnableB)) {
											//  All runnables have to trigger on DataReceivedEvents
											string parameterLinkInfoTask = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
											MessageService.Submit(new DifferentRteEventsOfRunnablesMappedToABasicTaskErrMessage(runnable.Task.Name, parameterLinkInfoTask));
											ok = MessageService.SuccessFalse;
											return ok;
											
										}
											foreach (RteRequireSenderReceiverPort requirePortB in runnableB.RequireSenderReceiverPorts) {
												foreach (RteViewEvent eventB in requirePortB.RteViewEvents) {
													if (eventB is RteDataReceivedEvent) {
														// Both ports unconnected, or the first connector of
														// port A listing port B among its outputs, counts as
														// a shared sender; one connected and one unconnected
														// port cannot be compared and is reported.
														if (requirePortA.Connectors.Count == 0 && requirePortB.Connectors.Count == 0) {
															sameSenderCondition = true;
														} else if (requirePortA.Connectors.Count > 0 && requirePortB.Connectors.Count > 0) {
															if(requirePortA.Connectors[0].Outputs.Contains(requirePortB)) {
																sameSenderCondition = true;
															}
														}
														else 
														{
															string parameterLinkInfoTask = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
															RteRequireSenderReceiverPort senderRequirePort = null;
															RteRequireSenderReceiverPort receiverRequirePort = null;
															if (requirePortA.Connectors.Count == 0) {
																senderRequirePort = requirePortA;
																receiverRequirePort = requirePortB;
															} else {
																senderRequirePort = requirePortB;
																receiverRequirePort = requirePortA;
															}
															string senderParameterLinkInfo = MessageService.EncodeParameterLinkInfo(receiverRequirePort.SystemDeskEntity);
															string senderSwcParameterLinkInfo = MessageService.EncodeParameterLinkInfo(receiverRequirePort.Swc.SystemDeskEntity);
															string receiverParameterLinkInfo = MessageService.EncodeParameterLinkInfo(senderRequirePort.SystemDeskEntity);
															string receiverSwcParameterLinkInfo = MessageService.EncodeParameterLinkInfo(senderRequirePort.Swc.SystemDeskEntity);
															MessageService.Submit(new TriggerConditionCouldNotBeCheckBecauseOfAnUnconnectedReceiverErrMessage(runnable.Task.Name, parameterLinkInfoTask, receiverRequirePort.Name, senderParameterLinkInfo,receiverRequirePort.Swc.SwcTypeName, senderSwcParameterLinkInfo, senderRequirePort.Owner.Name, receiverParameterLinkInfo, senderRequirePort.Swc.SwcTypeName, receiverSwcParameterLinkInfo));
															ok = MessageService.SuccessFalse;
															return ok; 
														}
													}
												}

											}
										}
									}
							}
						}
					}
					// The flag is only ever set to true, so one matching pair of ports is enough
					// to pass this rule.
					if (!sameSenderCondition) {
						string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
						MessageService.Submit(new DataReceivedEventRunnablesOfDifferentSendersMappedToTheSameBasicTaskErrMessage(runnable.Task.Name, parameterLinkInfo));
						ok = MessageService.SuccessFalse;
						return ok;
					}
				}
			}
			// A mode-switch-triggered runnable may share a task, of any type, only with other
			// mode-switch-triggered runnables.
			if(runnable.Task != null && runnable.Task.Runnables.Count > 1 && TransformerUtilities.IsTriggeredByModeSwichEvent(runnable)) {
				foreach (RteRunnable runnableB in runnable.Task.Runnables) {
					if ((runnableB != runnable) && (!TransformerUtilities.IsTriggeredByModeSwichEvent(runnableB))) {
						string parameterLinkInfoA = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
						string parameterLinkInfoB = MessageService.EncodeParameterLinkInfo(runnableB.SystemDeskEntity);
						string parameterLinkInfoTask = MessageService.EncodeParameterLinkInfo(runnable.Task.SystemDeskEntity);
						MessageService.Submit(new ModeSwitchEventRunnablesHasBeenMappedWithOtherRunnablesErrMessage(runnable.Name, parameterLinkInfoA , runnableB.Name, parameterLinkInfoB, runnable.Task.Name, parameterLinkInfoTask));
						ok = MessageService.SuccessFalse;
						return ok;
					}
				}
			}
			return ok;
		}

		/// <summary>
		/// Performs some consistency checks to catch invalid input
		/// </summary>
		/// <param name="swc">The swc to check</param>
		/// <param name="rteView">The RteView</param>
		/// <returns>state of success</returns>
		bool performBasicSwcChecks(RteSwc swc, RteViewRoot rteView)
		{
			bool ret = true;
			//look for more complex consistency checks
			if (swc.SwcTypeName == null)
			{
				string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(swc.SystemDeskEntity);
				MessageService.Submit(new TlViewInvalidRteViewObjectErrMessage("object", parameterLinkInfo));
				ret = MessageService.SuccessFalse;
				return ret;
			}

			//to avoid conflicts with variables in Config, which has the same names (Type <-> TYPE ; Defines <-> DEFINES)
			if (swc.SwcTypeName == "Type" || swc.SwcTypeName == "Defines") {
				
				string parameterLinkInfo = MessageService.EncodeParameterLinkInfo(swc.SystemDeskEntity);
				MessageService.Submit(new TlViewSwcInvalidNameErrMessage(swc.SwcTypeName, parameterLinkInfo));
				ret = MessageService.SuccessFalse;
				return ret;
			}

			return ret;

		}

	}//end class
}//end namespace
