using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
    #region Auxiliary enums

    /// <summary>Enumeration of code generation comment convert reasons.</summary>
    enum CommentReason
    {
        /// <summary>Reason to comment the convert code is that one or more elements in the matching definitions have different types.</summary>
        DifferentType, 
        /// <summary>Reason to comment the convert  code is that a source element has no matching target element.</summary>
        NoMatchingName, 
        /// <summary>Reason to comment the convert  code is that a source element has no target element counterpart with a valid multiplicity.</summary>
        UpperMultiplicity0, 
        /// <summary>Reason to comment the convert  code is that a source element has a multiplicity less than or equal one where the corresponding target element definition has a multiplicity greater than one.</summary>
        ListAndSingle, 
        /// <summary>Reason to comment the convert  code is that a source enumeration element has a different type than the corresponding enumeration element in the matching target definition.</summary>
        DifferentEnumValues, 
        /// <summary>Reason to comment the convert  code is that a source element has its literals in a different order than the the corresponding target element definition.</summary>
        DifferentEnumValueOrder, 
    }

    #endregion
    /// <summary>A CodeGenerator can be used to create an AUTOSAR compliant module configuration converter.</summary>
    class CodeGenerator
    {
        #region Constants

        /// <summary>Placeholder name of missing items.</summary>
        const string EmptyName = "_____";
        /// <summary>The prefix of all method names.</summary>
        const string MethodNamePrefix = "_Convert";

        #endregion

        /// <summary>The definition of the ECU configuration inwhich ECU configuration parameter values should be converted.</summary>
        public IEcucModuleDef SourceDef { get; }
        /// <summary>The definition of the ECU configuration containing new ECU configuration parameter values.</summary>
        public IEcucModuleDef TargetDef { get; }

        private MethodList MethodList { get; set; }

        /// <summary>
        /// Gets all methods that are needed for implementing the converter. They must be called recursively beginning with the first one.
        /// </summary>
        public Method[] Methods { get { return this.MethodList.ToArray(); } }

        private CodeBuilder ConvertBuilder { get; set; }
        /// <summary>
        /// Gets the code of the converter's method body.
        /// </summary>
        public string ConvertBody { get { return ConvertBuilder.Code.ToString(); } }
        /// <summary>
        /// Initializes a new instance of the <see cref="CodeGenerator"/> class. 
        /// </summary>
        /// <param name="sourceDef">The definition of the ECU configuration inwhich ECU configuration parameter values should be converted.</param>
        /// <param name="targetDef">The definition of the ECU configuration containing new ECU configuration parameter values.</param>
        public CodeGenerator(IEcucModuleDef sourceDef, IEcucModuleDef targetDef)
        {
            SourceDef = sourceDef;
            TargetDef = targetDef;
        }

        /// <summary>
        /// Generates the upgrade script code.
        /// </summary>
        public void GenerateCode()
        {
            ConvertBuilder = new CodeBuilder();
            MethodList = new MethodList();

            // Two indent levels place the lines inside a method body of a class in the generated
            // script.
            ConvertBuilder.IndentLevel++;
            ConvertBuilder.IndentLevel++;

            // Both variables are named after the source module's ShortName. This name becomes the
            // parent variable name for every top-level container method.
            ConvertBuilder.WriteLine("Source" + SourceDef.ShortName.Value + " = input.Source");
            ConvertBuilder.WriteLine("Target" + SourceDef.ShortName.Value + " = input.Target");
            GcContainers(SourceDef.Containers, TargetDef.Containers, SourceDef.ShortName.Value, ConvertBuilder);
        }

        /// <summary>
        /// Generates the code for the container conversion.
        /// </summary>
        /// <param name="sourceContainerDefs">The source container definitions.</param>
        /// <param name="targetContainerDefs">The target container definitions.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        /// <param name="parentCodeBuilder">The code builder of the parent container. New code is added to this code builder.</param>
        void GcContainers(IEnumerable<IEcucContainerDef> sourceContainerDefs, IEnumerable<IEcucContainerDef> targetContainerDefs,
            string parentVarName, CodeBuilder parentCodeBuilder)
        {
            ISet<IEcucContainerDef> matchedTargetContainerDefs = new HashSet<IEcucContainerDef>();

            foreach (IEcucContainerDef sourceDef in sourceContainerDefs ?? Enumerable.Empty<IEcucContainerDef>())
            {
                CommentReason? commentReason = null;
                // Matching is by ShortName only, and only the first target with that name is
                // taken. With duplicate names in the target, later duplicates are never marked as
                // matched, so the second loop emits them as unmatched.
                var targetDef = targetContainerDefs?.FirstOrDefault(d => d.ShortName.Value == sourceDef.ShortName.Value);

                if (targetDef != null)
                    matchedTargetContainerDefs.Add(targetDef);

                // The checks are ordered, so only the first failing condition is recorded. A
                // missing target wins over a forbidden multiplicity, which wins over list/single
                // mismatch. A type mismatch found below then overwrites whichever reason was set.
                if (targetDef == null)
                    commentReason = CommentReason.NoMatchingName;
                else if (targetDef.IsForbidden() || sourceDef.IsForbidden())
                    commentReason = CommentReason.UpperMultiplicity0;
                else if (targetDef.IsList() != sourceDef.IsList())
                    commentReason = CommentReason.ListAndSingle;

                var paramConfDef = sourceDef as IEcucParamConfContainerDef;
                var chcDef = sourceDef as IEcucChoiceContainerDef;

                if (paramConfDef != null)
                {
                    // DifferentType overrides any earlier reason because the generated body is
                    // commented either way. Only one reason line is written per container.
                    if (targetDef != null && !(targetDef is IEcucParamConfContainerDef))
                        commentReason = CommentReason.DifferentType;

                    var m = MethodList.AddNew(MethodNamePrefix + paramConfDef.ShortName.Value);
                    // varName is the ShortName with the prefix stripped. If MethodList.AddNew
                    // returns a name altered to keep it unique, the variable name carries the same
                    // suffix, so nested scopes do not reuse a parent's variable.
                    string varName = m.Name.Substring(MethodNamePrefix.Length);

                    // Every generated container method takes the parent's source and target
                    // objects as its two arguments. The call line uses the same two names, so both
                    // must stay in step.
                    m.Parameters = new[] { "Source" + parentVarName, "Target" + parentVarName };
                    parentCodeBuilder.WriteLine($"self.{m.Name}(Source{parentVarName}, Target{parentVarName})");

                    GcParamConfContainer(m, paramConfDef, targetDef as IEcucParamConfContainerDef, varName, parentVarName, commentReason);
                }
                else if (chcDef != null)
                {
                    if (targetDef != null && !(targetDef is IEcucChoiceContainerDef))
                        commentReason = CommentReason.DifferentType;
                    else if (targetDef != null)
                    {
                        // Only non-forbidden choices are compared, and as sets. Choices that
                        // differ only in order, or only in forbidden entries, still count as
                        // matching.
                        var sourceEnumNames = (from c in chcDef.Choices where !c.IsForbidden() select c.ShortName.Value);
                        var targetEnumNames = from c in ((IEcucChoiceContainerDef) targetDef).Choices where !c.IsForbidden() select c.ShortName.Value;
                        if (!(new HashSet<string>(sourceEnumNames).SetEquals(targetEnumNames)))
                            commentReason = CommentReason.DifferentEnumValues;
                    }

                    var m = MethodList.AddNew(MethodNamePrefix + chcDef.ShortName.Value);
                    string varName = m.Name.Substring(MethodNamePrefix.Length);

                    m.Parameters = new[] { "Source" + parentVarName, "Target" + parentVarName };
                    parentCodeBuilder.WriteLine($"self.{m.Name}(Source{parentVarName}, Target{parentVarName})");

                    GcChoiceContainer(m, chcDef, targetDef as IEcucChoiceContainerDef, varName, parentVarName, commentReason);
                }
            }

            // This second pass emits commented-out stubs for target containers that no source
            // container matched by name. The maintainer then sees new containers that need manual
            // filling. It relies on the first loop having filled matchedTargetContainerDefs.
            foreach (IEcucContainerDef targetDef in targetContainerDefs ?? Enumerable.Empty<IEcucContainerDef>())
            {
                // Skip if the target container def was matched to one source container def already.
                if (matchedTargetContainerDefs.Contains(targetDef))
                    continue;

                var paramConfDef = targetDef as IEcucParamConfContainerDef;
                var chcDef = targetDef as IEcucChoiceContainerDef;

                if (paramConfDef != null)
                {
                    var m = MethodList.AddNew(MethodNamePrefix + paramConfDef.ShortName.Value);
                    string varName = m.Name.Substring(MethodNamePrefix.Length);

                    m.Parameters = new[] { "Source" + parentVarName, "Target" + parentVarName };
                    parentCodeBuilder.WriteLine($"self.{m.Name}(Source{parentVarName}, Target{parentVarName})");

                    GcParamConfContainer(m, null, paramConfDef, varName, parentVarName, CommentReason.NoMatchingName);
                }
                else if (chcDef != null)
                {
                    var m = MethodList.AddNew(MethodNamePrefix + chcDef.ShortName.Value);
                    string varName = m.Name.Substring(MethodNamePrefix.Length);

                    m.Parameters = new[] { "Source" + parentVarName, "Target" + parentVarName };
                    parentCodeBuilder.WriteLine($"self.{m.Name}(Source{parentVarName}, Target{parentVarName})");

                    GcChoiceContainer(m, null, chcDef, varName, parentVarName, CommentReason.NoMatchingName);
                }
            }
        }

        /// <summary>
        /// Generates the code for a container conversion of container type choice.
        /// </summary>
        /// <param name="m">The method in which the conversion takes place.</param>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="varName">Name of the variable for the source and target containers.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        /// <param name="ccReason">The reason why the container conversion could not be generated automatically.</param>
        /// <exception cref="System.ArgumentNullException">A parameter is null.</exception>
        void GcChoiceContainer(Method m, IEcucChoiceContainerDef source, IEcucChoiceContainerDef target, string varName, string parentVarName, CommentReason? ccReason)
        {
            // At least one side must be present. When only the target exists, the source-side
            // names fall back to EmptyName.
            if (source == null && target == null)
                throw new ArgumentNullException(nameof(source));

            var cb = new CodeBuilder();
            // Two levels: class body plus method body of the generated method.
            cb.IndentLevel++;
            cb.IndentLevel++;

            // Any reason comments out the whole method body, including nested sub-element code
            // written to this builder.
            cb.Comment = ccReason != null;
            CommentContainerConv(source, target, ccReason, cb);

            string sourceName = source?.ShortName.Value ?? EmptyName;
            string targetName = target?.ShortName.Value ?? EmptyName;

            // The list-or-single decision follows the source definition when there is one, and
            // otherwise the target. A forbidden container is routed through the list form.
            if ((source ?? target).IsList() || (source ?? target).IsForbidden())
                ConvChoiceContainerList(source, target, cb, varName, sourceName, targetName, parentVarName);
            else
                ConvChoiceContainer(source, target, cb, varName, sourceName, targetName, parentVarName);

            m.Body = cb.Code.ToString();
        }

        /// <summary>
        /// Generates the code for a container conversion of container type paramConfContainer.
        /// </summary>
        /// <param name="m">The method in which the conversion takes place.</param>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="varName">Name of the variable for the source and target containers.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        /// <param name="ccReason">The reason why the container conversion could not be generated automatically.</param>
        /// <exception cref="System.ArgumentNullException">A parameter is null.</exception>
        void GcParamConfContainer(Method m, IEcucParamConfContainerDef source, IEcucParamConfContainerDef target, string varName, string parentVarName, CommentReason? ccReason)
        {
            if (source == null && target == null)
                throw new ArgumentNullException(nameof(source));

            var cb = new CodeBuilder();
            cb.IndentLevel++;
            cb.IndentLevel++;

            cb.Comment = ccReason != null;
            CommentContainerConv(source, target, ccReason, cb);

            string sourceName = source?.ShortName.Value ?? EmptyName;
            string targetName = target?.ShortName.Value ?? EmptyName;

            // The list-or-single decision follows the source definition when there is one, and
            // otherwise the target. A forbidden container is routed through the list form.
            if ((source ?? target).IsList() || (source ?? target).IsForbidden())
                ConvContainerList(source, target, cb, varName, sourceName, targetName, parentVarName);
            else
                ConvContainer(source, target, cb, varName, sourceName, targetName, parentVarName);

            m.Body = cb.Code.ToString();
        }

        /// <summary>
        /// Generates the code for the parameter conversion.
        /// </summary>
        /// <param name="sourceParameters">The source parameter defs.</param>
        /// <param name="targetParameters">The target parameter defs.</param>
        /// <param name="varName">Name of the variable of the container in which the parameters occur.</param>
        /// <param name="cb">The code builder.</param>
        void GcParameters(IEnumerable<IEcucParameterDef> sourceParameters, IEnumerable<IEcucParameterDef> targetParameters, string varName, CodeBuilder cb)
        {
            ISet<IEcucParameterDef> matchedTargetParamDefs = new HashSet<IEcucParameterDef>();

            foreach (IEcucParameterDef sourceDef in sourceParameters ?? Enumerable.Empty<IEcucParameterDef>())
            {
                CommentReason? commentReason = null;
                var targetDef = targetParameters?.FirstOrDefault(d => d.ShortName.Value == sourceDef.ShortName.Value);

                if (targetDef != null)
                    matchedTargetParamDefs.Add(targetDef);

                if (targetDef == null)
                    commentReason = CommentReason.NoMatchingName;
                else if (targetDef.IsForbidden() || sourceDef.IsForbidden())
                    commentReason = CommentReason.UpperMultiplicity0;
                else if (targetDef.IsList() != sourceDef.IsList())
                    commentReason = CommentReason.ListAndSingle;
                else if (targetDef.AutosarType != sourceDef.AutosarType)
                    commentReason = CommentReason.DifferentType;
                else if (sourceDef is IEcucEnumerationParamDef sourceEnumDef)
                {
                    // This cast is valid because the AutosarType values were compared just above
                    // and are equal, so the target is the same enumeration kind.
                    var targetEnumDef = (IEcucEnumerationParamDef) targetDef;
                    var sourceEnumNames = from l in sourceEnumDef.Literals select l.ShortName.Value;
                    var targetEnumNames = from l in targetEnumDef.Literals select l.ShortName.Value;
                    // Set comparison first: if the literals differ at all, the reason is
                    // DifferentEnumValues. Order matters only for lists, presumably because list
                    // items are copied as strings position by position.
                    if (!(new HashSet<string>(sourceEnumNames).SetEquals(targetEnumNames)))
                        commentReason = CommentReason.DifferentEnumValues;
                    else if (sourceDef.IsList() && !sourceEnumNames.SequenceEqual(targetEnumNames))
                        commentReason = CommentReason.DifferentEnumValueOrder;
                }

                // The builder's comment state is saved and restored around each parameter. One
                // commented parameter must not comment out the parameters that follow it, and an
                // already commented container keeps everything inside commented.
                var savedCommentState = cb.Comment;
                cb.Comment = cb.Comment || commentReason != null;

                var sourceName = sourceDef?.ShortName.Value ?? EmptyName;
                var targetName = targetDef?.ShortName.Value ?? EmptyName;
                CommentParameterConv(sourceDef, targetDef, commentReason, cb);
                // The list-or-single decision for matched and unmatched source parameters is
                // driven by the source definition even when the target disagrees. That case is
                // already commented as ListAndSingle.
                if (sourceDef.IsList() || sourceDef.IsForbidden())
                    ConvParameterList(sourceDef, targetDef, sourceName, targetName, varName, cb);
                else
                    ConvParameter(sourceDef, targetDef, sourceName, targetName, varName, cb);

                cb.Comment = savedCommentState;
            }

            foreach (IEcucParameterDef targetDef in targetParameters ?? Enumerable.Empty<IEcucParameterDef>())
            {
                // Skip if the target parameter def was matched to one source parameter def already.
                if (matchedTargetParamDefs.Contains(targetDef))
                    continue;

                var savedCommentState = cb.Comment;
                // Unmatched target parameters are always written commented out. They have no
                // source value to copy.
                cb.Comment = true;

                CommentParameterConv(null, targetDef, CommentReason.NoMatchingName, cb);

                if (targetDef.IsList() || targetDef.IsForbidden())
                    ConvParameterList(null, targetDef, EmptyName, targetDef.ShortName.Value, varName, cb);
                else
                    ConvParameter(null, targetDef, EmptyName, targetDef.ShortName.Value, varName, cb);

                cb.Comment = savedCommentState;
            }
        }

        /// <summary>
        /// Generates the code for the reference conversion.
        /// </summary>
        /// <param name="sourceReferences">The source reference defs.</param>
        /// <param name="targetReferences">The target reference defs.</param>
        /// <param name="varName">Name of the variable of the container in which the references occur.</param>
        /// <param name="cb">The code builder.</param>
        void GcReferences(IEnumerable<IEcucAbstractReferenceDef> sourceReferences, IEnumerable<IEcucAbstractReferenceDef> targetReferences, string varName, CodeBuilder cb)
        {
            ISet<IEcucAbstractReferenceDef> matchedTargetReferenceDefs = new HashSet<IEcucAbstractReferenceDef>();

            foreach (IEcucAbstractReferenceDef sourceDef in sourceReferences ?? Enumerable.Empty<IEcucAbstractReferenceDef>())
            {
                CommentReason? commentReason = null;
                var targetDef = targetReferences?.FirstOrDefault(d => d.ShortName.Value == sourceDef.ShortName.Value);

                if (targetDef != null)
                    matchedTargetReferenceDefs.Add(targetDef);

                if (targetDef == null)
                    commentReason = CommentReason.NoMatchingName;
                else if (targetDef.IsForbidden() || sourceDef.IsForbidden())
                    commentReason = CommentReason.UpperMultiplicity0;
                else if (targetDef.IsList() != sourceDef.IsList())
                    commentReason = CommentReason.ListAndSingle;
                else if (targetDef.AutosarType != sourceDef.AutosarType)
                    commentReason = CommentReason.DifferentType;

                // Same save/restore pattern as for parameters, so a reason applies only to this
                // reference's lines.
                var savedCommentState = cb.Comment;
                cb.Comment = cb.Comment || commentReason != null;

                var sourceName = sourceDef?.ShortName.Value ?? EmptyName;
                var targetName = targetDef?.ShortName.Value ?? EmptyName;
                CommentReferenceConv(sourceDef, targetDef, commentReason, cb);

                if (sourceDef.IsList() || sourceDef.IsForbidden())
                    ConvReferenceList(sourceDef, targetDef, sourceName, targetName, varName, cb);
                else
                    ConvReference(sourceDef, targetDef, sourceName, targetName, varName, cb);

                cb.Comment = savedCommentState;
            }

            foreach (IEcucAbstractReferenceDef targetDef in targetReferences ?? Enumerable.Empty<IEcucAbstractReferenceDef>())
            {
                // Skip if the target reference def was matched to one source reference def already.
                if (matchedTargetReferenceDefs.Contains(targetDef))
                    continue;

                var savedCommentState = cb.Comment;
                cb.Comment = true;

                CommentReferenceConv(null, targetDef, CommentReason.NoMatchingName, cb);

                if (targetDef.IsList() || targetDef.IsForbidden())
                    ConvReferenceList(null, targetDef, EmptyName, targetDef.ShortName.Value, varName, cb);
                else
                    ConvReference(null, targetDef, EmptyName, targetDef.ShortName.Value, varName, cb);

                cb.Comment = savedCommentState;
            }
        }

        /// <summary>
        /// Inserts the conversion comment into the specified code builder.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="ccReason">The reason why the container conversion could not be generated automatically.</param>
        /// <param name="cb">The code builder.</param>
        void CommentContainerConv(IEcucContainerDef source, IEcucContainerDef target, CommentReason? ccReason, CodeBuilder cb)
        {
            // Without a reason the header says "convert X to Y". With a reason it says "cannot
            // convert" plus one reason line. Reasons with no case here, such as
            // DifferentEnumValueOrder, produce only the two header lines.
            if (ccReason == null)
            {
                cb.WriteLine(String.Format(ModuleConverterResources.CodeGenerator_MethodHeadComment_ConvertX, source?.AUTOSARPathName ?? EmptyName));
                cb.WriteLine(String.Format(ModuleConverterResources.CodeGenerator_MethodHeadComment_ConvertToY, target?.AUTOSARPathName ?? EmptyName));
                return;
            }

            cb.WriteLine(String.Format(ModuleConverterResources.CodeGenerator_MethodHeadComment_CannotConvertX, source?.AUTOSARPathName ?? EmptyName));
            cb.WriteLine(String.Format(ModuleConverterResources.CodeGenerator_MethodHeadComment_CannotConvertToY, target?.AUTOSARPathName ?? EmptyName));
            switch ((CommentReason) ccReason)
            {
                case CommentReason.DifferentType:
                    cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Container_DifferentType);
                    break;
                case CommentReason.NoMatchingName:
                    cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Container_NoMatchingName);
                    break;
                case CommentReason.UpperMultiplicity0:
                    cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Container_UpperMultiplicity0);
                    break;
                case CommentReason.ListAndSingle:
                    cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Container_ListAndSingle);
                    break;
                case CommentReason.DifferentEnumValues:
                    cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Container_DifferentEnumValues);
                    break;
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of container type paramConfContainer.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="cb">The code builder.</param>
        /// <param name="varName">Name of the variable for the source and target containers.</param>
        /// <param name="sourceName">The name of the container in the source ECU configuration.</param>
        /// <param name="targetName">The name of the container in the target ECU configuration.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        void ConvContainer(IEcucParamConfContainerDef source, IEcucParamConfContainerDef target, CodeBuilder cb, string varName, string sourceName, string targetName, string parentVarName)
        {
            bool sourceOptional = source != null && source.IsOptional();
            bool targetOptional = target != null && target.IsOptional();

            if (sourceOptional)
                if (targetOptional)
                {
                    // Both sides are optional. The target is created on demand when the source has
                    // the container, and cleared when the source lacks it. The target's presence
                    // then mirrors the source's.
                    cb.WriteLine($"if Source{parentVarName}.Is{sourceName}Available:");
                    cb.WriteLine($"    if not Target{parentVarName}.Is{targetName}Available:");
                    cb.WriteLine($"        Target{parentVarName}.Add{targetName}()");
                    cb.WriteLine($"    Source{varName} = Source{parentVarName}.{sourceName}");
                    cb.WriteLine($"    Target{varName} = Target{parentVarName}.{targetName}");
                    cb.WriteLine($"    self.CopyProperties(Source{varName}, Target{varName})");
                    cb.WriteLine($"    self.ConvertedContainer(Source{varName}, Target{varName})");

                    cb.IndentLevel++;
                    ConvSubElements(source, target, cb, varName);
                    cb.IndentLevel--;

                    // else before the end
                    cb.WriteLine($"elif Target{parentVarName}.Is{targetName}Available:");
                    cb.WriteLine($"    Target{parentVarName}.Clear{targetName}()");
                    cb.WriteReturn();
                }
                else
                {
                    // Only the source is optional. When the source lacks the container, nothing is
                    // written to the target.
                    cb.WriteLine($"if Source{parentVarName}.Is{sourceName}Available:");
                    cb.WriteLine($"    Source{varName} = Source{parentVarName}.{sourceName}");
                    cb.WriteLine($"    Target{varName} = Target{parentVarName}.{targetName}");
                    cb.WriteLine($"    self.CopyProperties(Source{varName}, Target{varName})");
                    cb.WriteLine($"    self.ConvertedContainer(Source{varName}, Target{varName})");
                    
                    cb.IndentLevel++;
                    ConvSubElements(source, target, cb, varName);
                    cb.IndentLevel--;
                    cb.WriteReturn();
                }
            else
            {
                if (targetOptional)
                {
                    // The source is mandatory and the target optional, so the target container is
                    // created before its children are accessed.
                    cb.WriteLine($"if not Target{parentVarName}.Is{targetName}Available:");
                    cb.WriteLine($"    Target{parentVarName}.Add{targetName}()");
                }

                cb.WriteLine($"Source{varName} = Source{parentVarName}.{sourceName}");
                cb.WriteLine($"Target{varName} = Target{parentVarName}.{targetName}");
                cb.WriteLine($"self.CopyProperties(Source{varName}, Target{varName})");
                cb.WriteLine($"self.ConvertedContainer(Source{varName}, Target{varName})");
                
                ConvSubElements(source, target, cb, varName);
                cb.WriteReturn();
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of container type paramConfContainer which is a list.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="cb">The code builder.</param>
        /// <param name="varName">Name of the variable for the source and target containers.</param>
        /// <param name="sourceName">The name of the container in the source ECU configuration.</param>
        /// <param name="targetName">The name of the container in the target ECU configuration.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        void ConvContainerList(IEcucParamConfContainerDef source, IEcucParamConfContainerDef target, CodeBuilder cb, string varName, string sourceName, string targetName, string parentVarName)
        {
            // Containers that need an index are handled in two passes. The first pass creates or
            // looks up every target element while index assignment is suspended. The second pass
            // numbers them 0, 1, 2… in source order. If indices were assigned while elements were
            // still being added, a new element could collide with an index an existing target
            // element already holds.
            if (target?.RequiresIndex.Value == true)
            {
                // If indexable elements need to be converted, first all target elements need to be created to prevent any index collisions.

                cb.WriteLine("IndexableTarget" + varName + "s = []");
                cb.WriteLine($"Target{varName}Names = set(Target{parentVarName}.{targetName}s.Names)");
                // The generated try/finally makes sure ResumeIndexAssignment runs even when
                // converting a child element raises. Without it, the target list would stay
                // suspended.
                cb.WriteLine($"Target{parentVarName}.{targetName}s.SuspendIndexAssignment()");
                cb.WriteLine($"try:");

                cb.WriteLine($"    for Source{varName} in Source{parentVarName}.{sourceName}s.Elements:");
                cb.WriteLine($"        if Source{varName}.ShortName in Target{varName}Names:");
                cb.WriteLine($"            Target{varName} = Target{parentVarName}.{targetName}s.Item(Source{varName}.ShortName)");
                cb.WriteLine($"        else:");
                cb.WriteLine($"            Target{varName} = Target{parentVarName}.{targetName}s.Add(Source{varName}.ShortName)");
                cb.WriteLine($"        IndexableTarget{varName}s.append(Target{varName})");
                cb.WriteLine($"        self.CopyProperties(Source{varName}, Target{varName})");
                cb.WriteLine($"        self.ConvertedContainer(Source{varName}, Target{varName})");

                // Generated code sits two levels deeper here: one level for the try block and one
                // for the for loop. Sub-element code must line up with the loop body, or the
                // script's indentation breaks.
                cb.IndentLevel += 2;
                ConvSubElements(source, target, cb, varName);
                cb.IndentLevel -= 2;
                
                cb.WriteLine($"finally:");
                cb.WriteLine($"    Target{parentVarName}.{targetName}s.ResumeIndexAssignment()");
                cb.WriteLine("");

                cb.WriteLine("# Set indices of container list items:");
                // Indices are reassigned in the order the source elements were iterated. Target
                // elements with no source counterpart are not in IndexableTarget…s and keep their
                // old index. For example, with three source elements the indices written are 0, 1
                // and 2.
                cb.WriteLine("Target" + varName + "sIndex = 0");
                cb.WriteLine("for Indexable in IndexableTarget" + varName + "s:");
                cb.WriteLine("    Indexable.Index = Target" + varName + "sIndex");
                cb.WriteLine("    Target" + varName + "sIndex += 1");
            }
            else
            {
                // Elements are matched by ShortName. Existing target elements are reused and
                // missing ones are added. Target elements absent from the source are left
                // untouched.
                cb.WriteLine($"Target{varName}Names = set(Target{parentVarName}.{targetName}s.Names)");
                cb.WriteLine($"for Source{varName} in Source{parentVarName}.{sourceName}s.Elements:");
                cb.WriteLine($"    if Source{varName}.ShortName in Target{varName}Names:");
                cb.WriteLine($"        Target{varName} = Target{parentVarName}.{targetName}s.Item(Source{varName}.ShortName)");
                cb.WriteLine("    else:");
                cb.WriteLine($"        Target{varName} = Target{parentVarName}.{targetName}s.Add(Source{varName}.ShortName)");
                cb.WriteLine($"    self.CopyProperties(Source{varName}, Target{varName})");
                cb.WriteLine($"    self.ConvertedContainer(Source{varName}, Target{varName})");

                cb.IndentLevel++;
                ConvSubElements(source, target, cb, varName);
                cb.IndentLevel--;
            }

            cb.WriteReturn();
        }

        /// <summary>
        /// Inserts the code for the conversion of container type choiceContainer.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="cb">The code builder.</param>
        /// <param name="varName">Name of the variable for the source and target containers.</param>
        /// <param name="sourceName">Name of the container in the source ECU configuration.</param>
        /// <param name="targetName">Name of the container in the target ECU configuration.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        /// <param name="usedInLoop">Is this called inside a loop (don't return, skip final statements)</param>
        void ConvChoiceContainer(IEcucChoiceContainerDef source, IEcucChoiceContainerDef target, CodeBuilder cb, string varName, string sourceName, string targetName, string parentVarName, bool usedInLoop = false)
        {
            // Single

            cb.WriteLine($"if Source{parentVarName}.{sourceName} == None:");
            cb.WriteLine($"    Target{parentVarName}.Clear{targetName}()");
            cb.WriteLine("else:");
            cb.WriteLine($"    Source{varName} = Source{parentVarName}.{sourceName}");
            cb.WriteLine("    Target" + varName + " = None");
            cb.WriteLine("    ActiveChoice = Source" + varName + ".DefinitionReference");

            if (source != null)
            {
                foreach (var sourceChoice in source.Choices)
                {
                    if (!sourceChoice.IsForbidden())
                    {
                        cb.WriteLine("");

                        var targetChoice = target?.Choices.FirstOrDefault(c => c.ShortName.Value == sourceChoice.ShortName.Value);

                        cb.IndentLevel++;
                        // The active choice is recognised by comparing the source element's
                        // definition path with the full AUTOSAR path of each allowed choice.
                        cb.WriteLine("if ActiveChoice == \"" + sourceChoice.AUTOSARPathName + "\":");

                        cb.IndentLevel++;
                        // The indent level is raised so the header and reason comments sit inside
                        // the generated if block.
                        CommentContainerConv(sourceChoice, targetChoice, targetChoice != null ? null : (CommentReason?) CommentReason.NoMatchingName, cb);
                        cb.IndentLevel--;

                        // The target choice is added by the source choice's ShortName even if the
                        // target has no such choice. That case is flagged as NoMatchingName just
                        // above.
                        cb.WriteLine($"    Target{varName} = Target{parentVarName}.Add{targetName}{sourceChoice.ShortName.Value}()");
                        cb.WriteLine($"    self.CopyProperties(Source{varName}, Target{varName})");
                        cb.WriteLine($"    self.ConvertedContainer(Source{varName}, Target{varName})");
                        cb.IndentLevel++;
                        ConvSubElements(sourceChoice, targetChoice, cb, varName);
                        cb.IndentLevel--;
                        cb.IndentLevel--;
                    }
                }
            }
            else
            {
                foreach (var targetChoice in target.Choices)
                {
                    if (!targetChoice.IsForbidden())
                    {
                        cb.WriteLine("");
                        cb.IndentLevel++;
                        // With no source definition there is no real path to compare against. The
                        // EmptyName prefix leaves a placeholder that the maintainer has to
                        // replace.
                        cb.WriteLine($"if ActiveChoice == \"{EmptyName}/{targetChoice.ShortName.Value}\":");

                        cb.IndentLevel++;
                        CommentContainerConv(null, targetChoice, CommentReason.NoMatchingName, cb);
                        cb.IndentLevel--;

                        cb.WriteLine($"    Target{varName} = Target{parentVarName}.Add{targetName}{targetChoice.ShortName.Value}()");
                        cb.WriteLine($"    self.CopyProperties(Source{varName}, Target{varName})");
                        cb.WriteLine($"    self.ConvertedContainer(Source{varName}, Target{varName})");
                        cb.IndentLevel++;
                        ConvSubElements(null, targetChoice, cb, varName);
                        cb.IndentLevel--;
                        cb.IndentLevel--;
                    }
                }
            }

            // Inside a list loop the caller has already copied the generic element, and a return
            // would leave the loop early. So both the generic copy and the return are skipped.
            if (!usedInLoop)
            {
                cb.WriteLine($"self.CopyProperties(Source{parentVarName}.{sourceName}Generic, Target{parentVarName}.{targetName}Generic)");
                cb.WriteLine($"self.ConvertedContainer(Source{parentVarName}.{sourceName}Generic, Target{parentVarName}.{targetName}Generic)");

                cb.WriteReturn();
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of container type choiceContainer which is a list.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="cb">The code builder.</param>
        /// <param name="varName">Name of the variable for the source and target containers.</param>
        /// <param name="sourceName">The name of the container in the source ECU configuration.</param>
        /// <param name="targetName">The name of the container in the target ECU configuration.</param>
        /// <param name="parentVarName">Name of the method parameter of the parent's element.</param>
        void ConvChoiceContainerList(IEcucChoiceContainerDef source, IEcucChoiceContainerDef target, CodeBuilder cb, string varName, string sourceName, string targetName, string parentVarName)
        {
            cb.WriteLine($"Target{varName}GenericNames = set(Target{parentVarName}.{targetName}.Names)");
            cb.WriteLine($"for Source{varName}Generic in Source{parentVarName}.{sourceName}.Elements:");
            cb.WriteLine($"    if Source{varName}Generic.ShortName in Target{varName}GenericNames:");
            cb.WriteLine($"        Target{varName}Generic = Target{parentVarName}.{targetName}.Item(Source{varName}Generic.ShortName)");
            cb.WriteLine("    else:");
            cb.WriteLine($"        Target{varName}Generic = Target{parentVarName}.{targetName}.Add(Source{varName}Generic.ShortName)");
            cb.WriteLine($"    self.CopyProperties(Source{varName}Generic, Target{varName}Generic)");
            cb.WriteLine($"    self.ConvertedContainer(Source{varName}Generic, Target{varName}Generic)");
            
            cb.IndentLevel++;
            // The generic list element variable becomes the parent for the per-choice code. The
            // single-choice logic then runs against each element in turn.
            ConvChoiceContainer(source, target, cb, varName, sourceName, targetName, varName + "Generic", true);
            cb.IndentLevel--;
            
            cb.WriteReturn();
        }

        /// <summary>
        /// Inserts the code for sub-elements of containers that should be converted.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <param name="cb">The code builder.</param>
        /// <param name="varName">Name of the container variable.</param>
        void ConvSubElements(IEcucParamConfContainerDef source, IEcucParamConfContainerDef target, CodeBuilder cb, string varName)
        {
            // Convert parameters

            if (CanConvertParameters(source, target))
            {
                cb.WriteLine("");
                cb.WriteLine(ModuleConverterResources.CodeGenerator_SubSectionComment_ConvertParameters);
                GcParameters(source?.Parameters, target?.Parameters, varName, cb);
            }

            // Convert references

            if (CanConvertReferences(source, target))
            {
                cb.WriteLine("");
                cb.WriteLine(ModuleConverterResources.CodeGenerator_SubSectionComment_ConvertReferences);
                GcReferences(source?.References, target?.References, varName, cb);
            }

            // Convert child containers

            if (CanConvertChildContainers(source, target))
            {
                cb.WriteLine("");
                cb.WriteLine(ModuleConverterResources.CodeGenerator_SubSectionComment_ConvertChildContainers);
                GcContainers(source?.SubContainers, target?.SubContainers, varName, cb);
            }
        }

        #region Parameter conversion methods

        /// <summary>
        /// Inserts the conversion comment of a parameter conversion into the specified code builder.
        /// </summary>
        /// <param name="sourceParameter">The parameter in the source ECU configuration.</param>
        /// <param name="targetParameter">The parameter in the target ECU configuration.</param>
        /// <param name="pcReason">The reason why the container conversion could not be generated automatically.</param>
        /// <param name="cb">The code builder.</param>
        void CommentParameterConv(IEcucParameterDef sourceParameter, IEcucParameterDef targetParameter, CommentReason? pcReason, CodeBuilder cb)
        {
            // The name is taken from the source, or from the target when the source is missing.
            // Passing null for both throws here.
            cb.WriteLine("#   " + (sourceParameter?.ShortName.Value ?? targetParameter.ShortName.Value));
            if (pcReason != null)
            {
                switch ((CommentReason) pcReason)
                {
                    case CommentReason.DifferentType:
                        cb.WriteLine(String.Format(ModuleConverterResources.CodeGenerator_CommentReason_Parameter_DifferentType, sourceParameter?.AutosarType ?? EmptyName, targetParameter?.AutosarType ?? EmptyName));
                        break;
                    case CommentReason.NoMatchingName:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Parameter_NoMatchingName);
                        break;
                    case CommentReason.UpperMultiplicity0:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Parameter_UpperMultiplicity0);
                        break;
                    case CommentReason.ListAndSingle:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Parameter_ListAndSingle);
                        break;
                    case CommentReason.DifferentEnumValues:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Parameter_DifferentEnumValues);
                        break;
                    case CommentReason.DifferentEnumValueOrder:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Parameter_DifferentEnumValueOrder);
                        break;
                }
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of a single parameter.
        /// </summary>
        /// <param name="sourceParameter">The parameter in the source ECU configuration.</param>
        /// <param name="targetParameter">The parameter in the target ECU configuration.</param>
        /// <param name="sourceName">The name of the parameter in the source ECU configuration.</param>
        /// <param name="targetName">The name of the parameter in the target ECU configuration.</param>
        /// <param name="varName">Name of the parameter variable in the container.</param>
        /// <param name="cb">The code builder.</param>
        /// <exception cref="System.ArgumentNullException">The parameter sourceParameter is null.</exception>
        void ConvParameter(IEcucParameterDef sourceParameter, IEcucParameterDef targetParameter, string sourceName, string targetName, string varName, CodeBuilder cb)
        {
            if (sourceParameter == null && targetParameter == null)
                throw new ArgumentNullException(nameof(sourceParameter));
            bool sourceOptional = sourceParameter != null && sourceParameter.IsOptional();
            bool targetOptional = targetParameter != null && targetParameter.IsOptional();

            // The source definition selects the type when it exists. Additional-info parameters
            // produce no conversion code, and unknown types are silently skipped.
            switch ((sourceParameter ?? targetParameter).AutosarType)
            {
                case "ECUC-ADD-INFO-PARAM-DEF":
                    break;

                case "ECUC-BOOLEAN-PARAM-DEF":
                case "ECUC-INTEGER-PARAM-DEF":
                case "ECUC-FLOAT-PARAM-DEF":
                case "ECUC-FUNCTION-NAME-DEF":
                case "ECUC-LINKER-SYMBOL-DEF":
                case "ECUC-STRING-PARAM-DEF":
                case "ECUC-MULTILINE-STRING-PARAM-DEF":
                    if (sourceOptional)
                        if (targetOptional)
                        {
                            cb.WriteLine($"if Source{varName}.Is{sourceName}Defined:");
                            cb.WriteLine($"    Target{varName}.{targetName} = Source{varName}.{sourceName}");
                            cb.WriteLine($"elif Target{varName}.Is{targetName}Defined:");
                            cb.WriteLine($"    Target{varName}.Clear{targetName}()");
                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                        else
                        {
                            cb.WriteLine($"if Source{varName}.Is{sourceName}Defined:");
                            cb.WriteLine($"    Target{varName}.{targetName} = Source{varName}.{sourceName}");

                            // Source is optional and target mandatory. When the source value is
                            // undefined, the source definition's default is written so the
                            // mandatory target still gets a value. With no default, the target
                            // keeps whatever it had.
                            if (sourceParameter.DefaultValueAvailable())
                            {
                                cb.WriteLine("else:");
                                cb.WriteLine("    # Set default value of source");
                                cb.WriteLine($"    Target{varName}.{targetName} = {sourceParameter.GetDefaultValue()}");
                            }

                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                    else
                    {
                        if (targetOptional)
                        {
                            cb.WriteLine($"Target{varName}.{targetName} = Source{varName}.{sourceName}");
                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                        else
                        {
                            cb.WriteLine($"Target{varName}.{targetName} = Source{varName}.{sourceName}");
                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                    }

                    break;

                case "ECUC-ENUMERATION-PARAM-DEF":
                    if (sourceOptional)
                        if (targetOptional)
                        {
                            cb.WriteLine($"if Source{varName}.Is{sourceName}Defined:");
                            // Enumeration values are copied through their string form, so literals
                            // are matched by name rather than by position.
                            cb.WriteLine($"    Target{varName}.{targetName}String = Source{varName}.{sourceName}String");
                            cb.WriteLine($"elif Target{varName}.Is{targetName}Defined:");
                            cb.WriteLine($"    Target{varName}.Clear{targetName}()");
                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                        else
                        {
                            cb.WriteLine($"if Source{varName}.Is{sourceName}Defined:");
                            cb.WriteLine($"    Target{varName}.{targetName}String = Source{varName}.{sourceName}String");

                            if (sourceParameter.DefaultValueAvailable())
                            {
                                cb.WriteLine("else:");
                                cb.WriteLine("    # Set default value of source");
                                cb.WriteLine($"    Target{varName}.{targetName}String = {sourceParameter.GetDefaultValue()}");
                            }

                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                    else
                    {
                        if (targetOptional)
                        {
                            cb.WriteLine($"Target{varName}.{targetName}String = Source{varName}.{sourceName}String");
                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                        else
                        {
                            cb.WriteLine($"Target{varName}.{targetName}String = Source{varName}.{sourceName}String");
                            cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of a parameter list.
        /// </summary>
        /// <param name="sourceParameter">The parameter in the source ECU configuration.</param>
        /// <param name="targetParameter">The parameter in the target ECU configuration.</param>
        /// <param name="sourceName">The name of the parameter in the source ECU configuration.</param>
        /// <param name="targetName">The name of the parameter in the target ECU configuration.</param>
        /// <param name="varName">Name of the parameter variable in the container.</param>
        /// <param name="cb">The code builder.</param>
        void ConvParameterList(IEcucParameterDef sourceParameter, IEcucParameterDef targetParameter, string sourceName, string targetName, string varName, CodeBuilder cb)
        {
            switch ((sourceParameter ?? targetParameter).AutosarType)
            {
                case "ECUC-ADD-INFO-PARAM-DEF":
                    break;

                case "ECUC-BOOLEAN-PARAM-DEF":
                case "ECUC-INTEGER-PARAM-DEF":
                case "ECUC-FLOAT-PARAM-DEF":
                case "ECUC-FUNCTION-NAME-DEF":
                case "ECUC-LINKER-SYMBOL-DEF":
                case "ECUC-STRING-PARAM-DEF":
                case "ECUC-MULTILINE-STRING-PARAM-DEF":
                    // Lists are replaced wholesale: the target is cleared first, then every source
                    // item is appended in order.
                    cb.WriteLine($"Target{varName}.{targetName}s.Clear()");
                    cb.WriteLine($"for ListItem in Source{varName}.{sourceName}s.Elements:");
                    cb.WriteLine($"    Target{varName}.{targetName}s.Add(ListItem)");
                    cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                    break;

                case "ECUC-ENUMERATION-PARAM-DEF":
                    cb.WriteLine($"Target{varName}.{targetName}s.Clear()");
                    cb.WriteLine($"for ListItem in Source{varName}.{sourceName}s.ElementStrings:");
                    cb.WriteLine($"    Target{varName}.{targetName}s.AddString(ListItem)");
                    cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceParameter?.AUTOSARPathName ?? EmptyName}\")");
                    break;
            }
        }

        #endregion

        #region Reference conversion methods

        /// <summary>
        /// Inserts the conversion comment of a reference conversion into the specified code builder.
        /// </summary>
        /// <param name="sourceReference">The reference in the source ECU configuration.</param>
        /// <param name="targetReference">The reference in the target ECU configuration.</param>
        /// <param name="rcReason">The reason why the container conversion could not be generated automatically.</param>
        /// <param name="cb">The code builder.</param>
        void CommentReferenceConv(IEcucAbstractReferenceDef sourceReference, IEcucAbstractReferenceDef targetReference, CommentReason? rcReason, CodeBuilder cb)
        {
            cb.WriteLine("#   " + (sourceReference?.ShortName.Value ?? targetReference.ShortName.Value));
            if (rcReason != null)
            {
                switch ((CommentReason) rcReason)
                {
                    case CommentReason.DifferentType:
                        cb.WriteLine(String.Format(ModuleConverterResources.CodeGenerator_CommentReason_Reference_DifferentType, sourceReference?.AutosarType ?? EmptyName, targetReference?.AutosarType ?? EmptyName));
                        break;
                    case CommentReason.NoMatchingName:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Reference_NoMatchingName);
                        break;
                    case CommentReason.UpperMultiplicity0:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Reference_UpperMultiplicity0);
                        break;
                    case CommentReason.ListAndSingle:
                        cb.WriteLine(ModuleConverterResources.CodeGenerator_CommentReason_Reference_ListAndSingle);
                        break;
                }
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of a reference list.
        /// </summary>
        /// <param name="sourceReference">The reference in the source ECU configuration.</param>
        /// <param name="targetReference">The reference in the target ECU configuration.</param>
        /// <param name="sourceName">The name of the reference in the source ECU configuration.</param>
        /// <param name="targetName">The name of the reference in the target ECU configuration.</param>
        /// <param name="varName">Name of the reference variable in the container.</param>
        /// <param name="cb">The code builder.</param>
        void ConvReferenceList(IEcucAbstractReferenceDef sourceReference, IEcucAbstractReferenceDef targetReference, string sourceName, string targetName, string varName, CodeBuilder cb)
        {
            switch ((sourceReference ?? targetReference).AutosarType)
            {
                case "ECUC-SYMBOLIC-NAME-REFERENCE-DEF":
                case "ECUC-FOREIGN-REFERENCE-DEF":
                case "ECUC-REFERENCE-DEF":
                case "ECUC-CHOICE-REFERENCE-DEF":
                    cb.WriteLine($"Target{varName}.{targetName}s.Clear()");
                    // Plain reference lists copy reference info rather than resolved objects.
                    // Instance references below are deep-copied element by element.
                    cb.WriteLine($"for ListItemRefInfo in Source{varName}.{sourceName}s.GetReferenceInfo():");
                    cb.WriteLine($"    Target{varName}.{targetName}s.AddRefInfo(ListItemRefInfo)");
                    cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceReference?.AUTOSARPathName ?? EmptyName}\")");
                    break;

                case "ECUC-INSTANCE-REFERENCE-DEF":
                    cb.WriteLine($"Target{varName}.{targetName}s.Clear()");
                    cb.WriteLine($"for ListItemInstanceRef in Source{varName}.{sourceName}s.Elements:");
                    cb.WriteLine($"    self.CopyInstanceReference(ListItemInstanceRef, Target{varName}.{targetName}s.AddNew())");
                    cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceReference?.AUTOSARPathName ?? EmptyName}\")");
                    break;

                // URI references produce no conversion code.
                case "ECUC-URI-REFERENCE-DEF":
                    break;
            }
        }

        /// <summary>
        /// Inserts the code for the conversion of a single reference.
        /// </summary>
        /// <param name="sourceReference">The reference in the source ECU configuration.</param>
        /// <param name="targetReference">The reference in the target ECU configuration.</param>
        /// <param name="sourceName">The name of the reference in the source ECU configuration.</param>
        /// <param name="targetName">The name of the reference in the target ECU configuration.</param>
        /// <param name="varName">Name of the reference variable in the container.</param>
        /// <param name="cb">The code builder.</param>
        /// <exception cref="System.ArgumentNullException">The parameter sourceReference is null.</exception>
        void ConvReference(IEcucAbstractReferenceDef sourceReference, IEcucAbstractReferenceDef targetReference, string sourceName, string targetName, string varName, CodeBuilder cb)
        {
            if (sourceReference == null && targetReference == null)
                throw new ArgumentNullException(nameof(sourceReference));

            switch ((sourceReference ?? targetReference).AutosarType)
            {
                case "ECUC-SYMBOLIC-NAME-REFERENCE-DEF":
                case "ECUC-FOREIGN-REFERENCE-DEF":
                case "ECUC-REFERENCE-DEF":
                case "ECUC-CHOICE-REFERENCE-DEF":
                    cb.WriteLine($"Target{varName}.Set{targetName}Info(Source{varName}.Get{sourceName}Info())");
                    cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceReference?.AUTOSARPathName ?? EmptyName}\")");
                    break;

                case "ECUC-INSTANCE-REFERENCE-DEF":
                    // An optional target instance reference is deleted when the source has none,
                    // and otherwise recreated from the source.
                    if (targetReference != null && targetReference.IsOptional())
                    {
                        cb.WriteLine($"if Source{varName}.{sourceName} == None:");
                        cb.WriteLine($"    if Target{varName}.{targetName} != None:");
                        cb.WriteLine($"        Target{varName}.{targetName}.Delete()");

                        cb.WriteLine("else:");
                        cb.WriteLine($"    self.CopyInstanceReference(Source{varName}.{sourceName}, Target{varName}.SetNew{targetName}())");
                    }
                    else
                    {
                        cb.WriteLine($"self.CopyInstanceReference(Source{varName}.{sourceName}, Target{varName}.SetNew{targetName}())");
                    }

                    cb.WriteLine($"self.ConvertedParameter(Source{varName}, \"{sourceReference?.AUTOSARPathName ?? EmptyName}\")");
                    break;

                case "ECUC-URI-REFERENCE-DEF":
                    break;
            }
        }

        #endregion

        #region Parameter sets

        /// <summary>
        /// Determines whether parameters can be converted.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <returns><c>true</c> If parameters can be converted, <c>false</c> otherwise.</returns>
        static bool CanConvertParameters(IEcucParamConfContainerDef source, IEcucParamConfContainerDef target)
        {
            // A section is emitted when either side has parameters. That way a target-only
            // parameter still appears as a commented stub.
            return source?.Parameters.Any() == true || target?.Parameters.Any() == true;
        }

        /// <summary>
        /// Determines whether references can be converted.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <returns><c>true</c> If references can be converted, <c>false</c> otherwise.</returns>
        static bool CanConvertReferences(IEcucParamConfContainerDef source, IEcucParamConfContainerDef target)
        {
            return source?.References.Any() == true || target?.References.Any() == true;
        }

        /// <summary>
        /// Determines whether child containers need to be converted.
        /// </summary>
        /// <param name="source">The container in the source ECU configuration.</param>
        /// <param name="target">The container in the target ECU configuration.</param>
        /// <returns><c>true</c> If child containers need to be converted, <c>false</c> otherwise.</returns>
        static bool CanConvertChildContainers(IEcucParamConfContainerDef source, IEcucParamConfContainerDef target)
        {
            return source?.SubContainers.Any() == true || target?.SubContainers.Any() == true;
        }

        #endregion
    }
}
