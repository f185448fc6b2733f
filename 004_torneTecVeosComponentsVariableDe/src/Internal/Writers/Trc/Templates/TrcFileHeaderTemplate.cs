namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc.Templates
{
    using System;
    using System.Collections.Generic;

    using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "17.0.0.0")]
    internal class TrcFileHeaderTemplate : TrcFileHeaderTemplateBase
    {
        private readonly string fileName;
        private readonly IEnumerable<ITraceUpdater> updaters;

        /// <summary>
        /// Create the template output
        /// </summary>
        public virtual string TransformText()
        {


            this.Write("-- ****************************************************************************\r\n--\r\n--  Trace file: ");
            this.Write(this.ToStringHelper.ToStringWithCulture(this.fileName));
            this.Write("\r\n--\r\n--  (c) Copyright ");
            this.Write(this.ToStringHelper.ToStringWithCulture(DateTime.Now.Year));
            this.Write(", torneTec GmbH. All rights reserved.\r\n--\r\n-- ****************************************************************************\r\n");

            foreach (var updater in this.updaters)
            {
                this.Write("\r\n");
                this.Write(this.ToStringHelper.ToStringWithCulture(updater.CreateSamplingTimes() ?? string.Empty));
                this.Write("\r\n");
            }

            this.Write("\r\n");
            return this.GenerationEnvironment.ToString();
        }

        public TrcFileHeaderTemplate(string fileName, IEnumerable<ITraceUpdater> updaters)
        {
            this.fileName = fileName;
            this.updaters = updaters;
        }
    }
}
