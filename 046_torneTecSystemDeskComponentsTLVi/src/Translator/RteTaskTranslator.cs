namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator
{
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;

    /// <summary>
    /// Translates the RTE Task parts
    /// </summary>
    class RteTaskTranslator
    {
        /// <summary>
        /// Translates an RTE task into a task subsystem of the TL view
        /// </summary>  
        /// <param name="env">contains rte view and tl view</param>
        /// <param name="ecu">parent subsystem of the task subsystem</param>
        /// <param name="rteTask">task to translate</param>
        /// <returns>true if successfull, otherwise false</returns>
        public static bool Translate(RteViewToTlViewEnvironment env, TLSubsystem ecu, RteTask rteTask)
        {
            // Always true; a failure in a task shows up only later, when its TaskCreator runs.
            bool success = true;
            TLSubsystem taskSubsys = new TLSubsystem(rteTask.Name);
            ecu.AddChildBlock(taskSubsys);

            TaskCreator taskCreator = new TaskCreator(env, rteTask, taskSubsys);

            // Adding the same task twice throws, because the dictionary is keyed by task.
            env.taskCreatorPair.Add(rteTask, taskCreator);

            return success;
        } 
    }
}
