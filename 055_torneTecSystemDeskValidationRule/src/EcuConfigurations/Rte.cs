using System;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.EcuConfigurations
{
	/// <summary>
	/// AUTOSAR-Module: 'Rte'
	/// </summary>
	[DoImport("RteOsInteraction")]
	[DefinitionRef("/torneTec/Rte")]
	public interface IRte : IModule
	{
		/// <summary>
		/// 
		///                  Representation of one SW-Component instance located on the to be configured ECU. All subcontainer configuration aspects are in relation to this SW-Component instance.
		///                 
		///                  The SwComponentInstance can be either an ApplicationSoftwareComponenInstance or a ServiceComponentInstance.
		///                
		/// </summary>
		[System.ComponentModel.Description(@"
                  Representation of one SW-Component instance located on the to be configured ECU. All subcontainer configuration aspects are in relation to this SW-Component instance.

                  The SwComponentInstance can be either an ApplicationSoftwareComponenInstance or a ServiceComponentInstance.
                ")]
		IContainers<ISwComponentInstance> SwComponentInstance { get; }
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'Rte'
	/// </summary>
	public interface IRunnableEntityMapping : IModuleContainer
	{
		/// <summary>
		/// 
		///                          Each RunnableEntities mapped to an OsTask has a specific position within the task execution.
		///                          For periodic activation this is the order of execution.
		///                          For event driver activation this is the order of evaluation which actual RunnableEntity has to be executed.
		///                        
		/// </summary>
		[System.ComponentModel.Description(@"
                          Each RunnableEntities mapped to an OsTask has a specific position within the task execution.
                          For periodic activation this is the order of execution.
                          For event driver activation this is the order of evaluation which actual RunnableEntity has to be executed.
                        ")]
		Nullable<long> PositionInTask { get; set;}
		/// <summary>
		/// Reference to the description of the RTEEvent which is pointing to the RunnableEntity being mapped. This allows a fine grained mapping of RunnableEntites based on the activating RTEEvent.
		/// </summary>
		[System.ComponentModel.Description(@"Reference to the description of the RTEEvent which is pointing to the RunnableEntity being mapped. This allows a fine grained mapping of RunnableEntites based on the activating RTEEvent.")]
		string RTEEventRef { get; set;}
		/// <summary>
		/// 
		///                          Reference to the OsTask the RunnableEntity is mapped to.
		///                          If no reference to the OsTask is specified the RunnableEntity is executed in the context of the caller.
		///                        
		/// </summary>
		[System.ComponentModel.Description(@"
                          Reference to the OsTask the RunnableEntity is mapped to.
                          If no reference to the OsTask is specified the RunnableEntity is executed in the context of the caller.
                        ")]
		string MappedToTaskRef { get; set;}
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'Rte'
	/// </summary>
	[DefinitionRef("/torneTec/SchM")]
	public interface ISchM : IModule
	{
		/// <summary>
		/// Maps a MainFunction onto one OS Task.
		/// </summary>
		[System.ComponentModel.Description(@"Maps a MainFunction onto one OS Task.")]
		IContainers<ISchMMainFunctionMapping> SchMMainFunctionMapping { get; }
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'Rte'
	/// </summary>
	public interface ISchMMainFunctionMapping : IModuleContainer
	{
		/// <summary>
		/// 
		///                      The parameter depicts the specific Position of the MainFunction within the OS Task.
		///                     
		///                      Note: The dependencies between the main processing functions mapped to the same task have been resolved by the configuration (process) beforehand. The result of this resolution is the order of the main processing functions within this task.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      The parameter depicts the specific Position of the MainFunction within the OS Task.

                      Note: The dependencies between the main processing functions mapped to the same task have been resolved by the configuration (process) beforehand. The result of this resolution is the order of the main processing functions within this task.
                    ")]
		long SchMPositionInTask { get; set;}
		/// <summary>
		/// The parameter depicts the reference to the MainFunction.
		/// </summary>
		[System.ComponentModel.Description(@"The parameter depicts the reference to the MainFunction.")]
		string SchMMainFunctionRef { get; set;}
		/// <summary>
		/// 
		///                      The parameter depicts the reference to the OS Task the MainFunction is mapped to.
		///                     
		///                      Note: The AUTOSAR OS Task has already been available and is configured. Therefore, the configuration attributes of the task do not need to mention again.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      The parameter depicts the reference to the OS Task the MainFunction is mapped to.

                      Note: The AUTOSAR OS Task has already been available and is configured. Therefore, the configuration attributes of the task do not need to mention again.
                    ")]
		string SchMMappedToTask { get; set;}
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'Rte'
	/// </summary>
	public interface ISwComponentInstance : IModuleContainer
	{
		/// <summary>
		/// 
		///                      Maps a RunnableEntity onto one OS Task based on the activating RTEEvent.
		///                      Even if a RunnableEntity is executed in the caller's context this RunnableEntityMapping shall be specified, but no MappedToTask and PositionInTask elements given.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Maps a RunnableEntity onto one OS Task based on the activating RTEEvent.
                      Even if a RunnableEntity is executed in the caller's context this RunnableEntityMapping shall be specified, but no MappedToTask and PositionInTask elements given.
                    ")]
		IContainers<IRunnableEntityMapping> RunnableEntityMapping { get; }
	}
}
