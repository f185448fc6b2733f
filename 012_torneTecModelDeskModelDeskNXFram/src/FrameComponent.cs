/*
 * Hooks this assembly into the frame. When the host calls SetSite, the shared services are
 * registered at once. The Python interpreter is registered later, when the site raises
 * FinalizeInitialization.
 */
using System;
using torneTec.Common.FrameComponent;
using torneTec.Common.PythonInterpreter;
using torneTec.Common.ServiceProvider;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess
{
    public class FrameComponent : IFrameComponent
    {
        private IFrameComponentSite site;
        public FrameComponent()
        {
        }

        public void SetSite(IFrameComponentSite site)
        {
            // The site is stored before the handler is attached, because the
            // FinalizeInitialization handler reads site.Services.
            this.site = site;
            ServiceCollector.RegisterServices(site);

            this.site.FinalizeInitialization += new EventHandler<EventArgs>(ComponentSite_FinalizeInitialization);
        }

        private void ComponentSite_FinalizeInitialization(object? sender, EventArgs e)
        {
            var pythonInterpreter = site.Services.TryGetExport<IPythonInterpreterComponent>();
            var guid = typeof(IPythonInterpreterComponent).GUID;
            // The export may be missing; in that case nothing is registered under the interpreter
            // GUID.
            if (pythonInterpreter != null)
            {
                ServiceProvider.Instance.RegisterService(pythonInterpreter, guid);
            }
        }
    }
}
