/*
 * Builds the TL model's root subsystems for an ECU from the RTE view and fills them in a fixed
 * order. First come the root, Rte_Main and one subsystem per software component, then the
 * simulation constant/terminator pair and the start subsystem. After that come task subsystems,
 * port registration, runnables and finally task contents. The environment carries the state these
 * steps share: RteSwc maps component type names to their subsystems, providedComSignalWithCallback
 * collects callback builders per COM ID, and taskCreatorPair holds the task creators that
 * RteTaskTranslator registers and the last loop runs. Most failures only clear the result flag and
 * let translation continue, but a mode group conflict or a failed runnable translation returns at
 * once.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator
{
    using System;
    using System.Collections.Generic;

    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

    /// <summary>
    /// Translator to create the TL model out of the RTE view tree.
    /// </summary>
    class RteEcuTranslator
    {
        /// <summary>
        /// Translates an SD Rte view model into the TL view model.
        /// </summary>
        /// <param name="env">view environment</param>
        /// <param name="model">tl model</param>
        /// <param name="codeOpts">code generation options</param>
        /// <returns>translation successful or not</returns>
        public static bool Translate(
            RteViewToTlViewEnvironment env, TLModel model, RTECodeGenerationOptions codeOpts)
        {

            // The flag is only ever cleared, never set back, so one failing step makes the whole
            // translation report false while the later steps still run.
            bool success = true;

            //-create the Rte Root subsystem; model + view tree (swcs, tasks etc)
            //-apply the code options; required for coder!!
            //-reuse build options since no other info is available here
            Dictionary<String, String> rteRootCodeOptions = env.CreateCodeOptions(env.RTEView, env, codeOpts, true);
            // The root gets the options built with the last argument true, while Rte_Main and
            // every Rte_<component> subsystem share the set built with false.
            env.Root = model.CreateNewRootSubsystem("Rte", rteRootCodeOptions);
            env.Root.MaskType = (uint)MaskTypes.RteLibraryCall;

            //--Rte_Main subsystem
            Dictionary<String, String> rteMainCodeOptions = env.CreateCodeOptions(env.RTEView, env, codeOpts, false);            
            env.RteMain = model.CreateNewRootSubsystem("Rte_Main", rteMainCodeOptions);
           
            //--Rte_<SWClass> subsystems
            TLSubsystem rteSwcSubsys;      
            // Component subsystems are created up front and stored by type name because the
            // runnable loop below looks them up in env.RteSwc by that same name.
            foreach (RteSwc swcType in env.RTEView.Ecu.SoftwareComponents)
            {                                
                rteSwcSubsys = model.CreateNewRootSubsystem(
                    "Rte_" + swcType.SwcTypeName, rteMainCodeOptions);
                env.RteSwc.Add(swcType.SwcTypeName, rteSwcSubsys);
            }

            //-constant 1.0 and terminator block required for step by step simulation
            TLConstant c = new TLConstant(1.0);
            c.SampleTime = 1.0;

            SLTerminator sl = new SLTerminator(1);
           
            env.Root.AddChildBlock(c);
            env.Root.AddChildBlock(sl);

            Line.Connect(c.GetBlockOutput(0), sl.GetBlockInput(0));

            env.startupCreator.CreateRteStartSubsystem(env);

            foreach (RteTask task in env.RTEView.Ecu.Tasks)
            {
                // RteTaskTranslator.Translate only adds an empty task subsystem under the root,
                // registers its TaskCreator in env.taskCreatorPair and returns true; the task
                // contents are built by the last loop.
                if (!RteTaskTranslator.Translate(env, env.Root, task))
                {
                    success = false;
                }
            }
           
            foreach (RteComPort com in env.RTEView.Ecu.ComPorts) 
            {
                if (com is RteProvideComPort)
                {
                    RteProvideComPort comP = (RteProvideComPort)com;
                    // Only provide ports that need at least one kind of callback get a builder,
                    // and the key check keeps the first port seen for each COM ID, so later ports
                    // sharing that ComIDString add no builder.
                    if (comP.IsCallbackRequired || comP.IsErrorCallbackRequired || comP.IsInvalidationCallbackRequired)
                    {
                        if (!env.providedComSignalWithCallback.ContainsKey(com.ComIDString))
                        {     
                            RteComCbkBuilder b = new RteComCbkBuilder(com.ComIDString, (RteProvideComPort)com);
                            env.providedComSignalWithCallback.Add(com.ComIDString, b);
                        }
                    }                                                                    
                }

                // Every COM port is registered, whether it provides or not; &= still evaluates the
                // call after an earlier failure, so later ports are registered even when one has
                // failed.
                success &= ConnectionServer.RegisterRtePort(env, com);                
            }

            foreach (RteSwc swc in env.RTEView.Ecu.SoftwareComponents)
            {
                foreach (RteRunnable r in swc.Runnables)
                {
                    foreach (RtePort port in r.ProvideClientServerPorts)
                    {
                        success &= ConnectionServer.RegisterRtePort(env, port);
                    }

                    foreach (RtePort port in r.RequireClientServerPorts)
                    {
                        success &= ConnectionServer.RegisterRtePort(env, port);
                    }
                }

                foreach (RteProvideModePort port in swc.ProvideModePorts)
                {
                    success &= ConnectionServer.RegisterRtePort(env, port);
                }

                // The map is fresh for each component, so the check below only catches two require
                // mode ports of the same component that use one mode declaration group; the cast
                // assumes each port's Element is an RteModeDeclarationGroup and throws otherwise.
                Dictionary<string, RteRequireModePort> checkForGroups = new Dictionary<string, RteRequireModePort>();
                foreach (RteRequireModePort requirePort in swc.RequireModePorts)
                {
                    success &= ConnectionServer.RegisterRtePort(env, requirePort);

                    RteModeDeclarationGroup mdg = (RteModeDeclarationGroup)requirePort.Element;
                    // Example: ports A and B both require group G; A is registered and recorded,
                    // then B is registered and found under G, so an error naming A and B is
                    // submitted and Translate returns false, skipping runnables and task creation.
                    if (checkForGroups.ContainsKey(mdg.Name))
                    {
                        RteRequireModePort sameGroup = checkForGroups[mdg.Name];
                        string encodeLinkFirst = MessageForwarder.EncodeParameterLinkInfo("entity", sameGroup.SystemDeskEntity);
                        string encodeLinkSecond = MessageForwarder.EncodeParameterLinkInfo("entity", requirePort.SystemDeskEntity);

                        MessageForwarder.Submit(new ErrMsgFoundModePortsUsingTheSameModeDeclarationGroup(
                            sameGroup.Name, encodeLinkFirst, requirePort.Name, encodeLinkSecond));
                        success = false;
                        return success;
                    }
                    checkForGroups.Add(mdg.Name, requirePort);
                }
            }

            foreach (RteSwc swcType in env.RTEView.Ecu.SoftwareComponents)
            {                                           
                foreach (RteRunnable r in swcType.Runnables)
                {
                    // Every runnable gets a subsystem inside its component's Rte_<type> subsystem,
                    // whichever branch follows.
                    TLSubsystem subSys = 
                        Runnable.RunnableBuilder.CreateRunnable(env.RteSwc[swcType.SwcTypeName], r);
                    ConnectionFactory.RouteExternalFunctionCall(subSys);

                    // A runnable triggered by an operation invocation is translated further only
                    // when it is mapped to a task, so one with Task null keeps just the subsystem
                    // built above; any runnable not triggered that way is always translated.
                    if (!TransformerUtilities.IsTriggeredByOperationInvoked(r) || (r.Task != null))
                    {
                        TLSubsystem subRunnable = RteRunnableTranslator.Translate(env, r);
                        if (subRunnable == null)
                        {
                            success = false;
                            return success;
                        }
                    }
                }                
            }

            //create all tasks 
            //done in a seperate loop to allow complete import of periodic so that 
            //overlayed tasks have the complete set of runnables available in order to 
            //create the data consistency
            foreach (RteTask rteTask in env.taskCreatorPair.Keys)
            {
                // Each failing creator clears the flag and submits an error that links to its
                // task, and the loop goes on with the remaining tasks.
                TaskCreator taskCreator = env.taskCreatorPair[rteTask];

                if (!taskCreator.Create())
                {
                    success = false;
                    string encodeLink = MessageForwarder.EncodeParameterLinkInfo("entity", rteTask.SystemDeskEntity);
                    MessageForwarder.Submit(
                        new ErrMsgFailedToCreateTask(rteTask.Name, encodeLink));
                }
            }

            return success;
        }
    }
}
