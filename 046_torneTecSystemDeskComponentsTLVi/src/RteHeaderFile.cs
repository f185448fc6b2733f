/*
 * Collects statements for a generated RTE header, routes each added item into a custom-code
 * section by its kind, and reshapes the prototype section before the inherited Create runs.
 * Typedefs are routed by name prefix and by whether their type identifier is an
 * RteILStrUnionTypeIdent. Forward declarations repeated across prototype entries are removed. In
 * each entry that held a repeat, the remaining declarations are moved into an #ifndef RTE_C block
 * grouped by software component.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    public class RteHeaderFile : RteCodeFile
    {
        public RteHeaderFile(String fileName)
            : base(fileName)
        {

        }

        public override void Create(TLCustomCode customCodeBlock)
        {
            // Must precede base.Create so the prototype section is already deduplicated and
            // regrouped when the inherited Create runs.
            sortForwardDeclarations();
            base.Create(customCodeBlock);
        }

        public void Add(RteILIncludeDirec includeDirec)
        {
            AddCustomCode(CustomCodeSectionEnum.INC, includeDirec);
        }
        public void Add(RteILFunctionDec funcDec)
        {
            AddCustomCode(CustomCodeSectionEnum.FUNCTION_DECLARATION, funcDec);
        }
        public void Add(RteILPreprocessor preProc)
        {
            AddCustomCode(CustomCodeSectionEnum.DEFINE, preProc);
        }
        public void Add(params RteILPreprocessor[] preProcs)
        {
            AddCustomCode(CustomCodeSectionEnum.DEFINE, preProcs);
        }
        public void Add(RteILTypeDefStatement typedef)
        {
            // The order of checks matters: a name starting with Rte_Pim, such as Rte_PimBuffer,
            // goes to INSTANCE_MEMORY even when its identifier is an RteILStrUnionTypeIdent. Only
            // other names are split between TYPE and TYPEDEF.
            if (typedef.Name.StartsWith("Rte_Pim"))
            {
                AddCustomCode(CustomCodeSectionEnum.INSTANCE_MEMORY, typedef);
            }
            else if (typedef.TypeIdent is RteILStrUnionTypeIdent)
            {
                AddCustomCode(CustomCodeSectionEnum.TYPE, typedef);
            }
            else
            {
                AddCustomCode(CustomCodeSectionEnum.TYPEDEF, typedef);
            }
        }
        /// <summary>
        /// Unlike the one-argument overload, no name check is made and the sections are swapped: an
        /// RteILStrUnionTypeIdent typedef goes to INSTANCE_MEMORY and any other to TYPE. The
        /// comment is added first so it precedes its typedef.
        /// </summary>
        public void Add(RteILTypeDefStatement typedef, RteILCommentStatement comment)
        {
            if (typedef.TypeIdent is RteILStrUnionTypeIdent)
            {
                AddCustomCode(CustomCodeSectionEnum.INSTANCE_MEMORY, comment);
                AddCustomCode(CustomCodeSectionEnum.INSTANCE_MEMORY, typedef);
            }
            else
            {
                AddCustomCode(CustomCodeSectionEnum.TYPE, comment);
                AddCustomCode(CustomCodeSectionEnum.TYPE, typedef);
            }
        }

        /// <summary>
        /// Walks the PROTOTYPE entries in key enumeration order, keeping the first occurrence of
        /// each forward declaration (as judged by List.Contains) and marking later ones for
        /// removal. Example: entry A holds f1 and f2, and entry B holds f1 and f3. f1 and f2 stay
        /// in A, the second f1 is removed from B, and f3 moves into B's guarded block. A is
        /// unchanged.
        /// </summary>
        public void sortForwardDeclarations()
        {
            Dictionary<Object, List<ForwardDeclaration>> notUsedDeclarations = new Dictionary<Object, List<ForwardDeclaration>>();
            Dictionary<Object, List<ForwardDeclaration>> usedDeclarations = new Dictionary<Object, List<ForwardDeclaration>>();
            // Without a PROTOTYPE section both maps stay empty and nothing changes.
            if (CustomCode.ContainsKey(CustomCodeSectionEnum.PROTOTYPE))
            {
                foreach (IDDDeclarationStatements ckey in CustomCode[CustomCodeSectionEnum.PROTOTYPE].Keys)
                {
                    foreach (IRteIL il in CustomCode[CustomCodeSectionEnum.PROTOTYPE][ckey].Statements)
                    {
                        if (il is ForwardDeclaration)
                        {
                            var fd = il as ForwardDeclaration;
                            bool used = false;

                            // Searches every kept list, the current entry's included, so a repeat
                            // within one entry also counts as a duplicate.
                            foreach (Object fkey in usedDeclarations.Keys)
                            {
                                if (usedDeclarations[fkey].Contains(fd))
                                {
                                    used = true;
                                    break;
                                }
                            }
                            if (!used)
                            {
                                if (!usedDeclarations.ContainsKey(ckey))
                                {
                                    usedDeclarations.Add(ckey, new List<ForwardDeclaration>());
                                }
                                usedDeclarations[ckey].Add(fd);
                            }
                            else
                            {
                                if (!notUsedDeclarations.ContainsKey(ckey))
                                {
                                    notUsedDeclarations.Add(ckey, new List<ForwardDeclaration>());
                                }
                                notUsedDeclarations[ckey].Add(fd);
                            }
                        }
                    }
                }
            }
            foreach (IDDDeclarationStatements ckey in notUsedDeclarations.Keys)
            {
                foreach (ForwardDeclaration fd in notUsedDeclarations[ckey])
                {
                    CustomCode[CustomCodeSectionEnum.PROTOTYPE][ckey].Statements.Remove(fd);
                }
            }

            {
                Dictionary<String, List<ForwardDeclaration>> fSwc = new Dictionary<String, List<ForwardDeclaration>>();
                // Only entries that had at least one duplicate are regrouped; their kept
                // declarations are pulled out and collected by software component. An entry whose
                // declarations were all kept under earlier entries has no kept list and is skipped
                // here.
                foreach (IDDDeclarationStatements ckey in notUsedDeclarations.Keys)
                {
                    if (!usedDeclarations.ContainsKey(ckey))
                    {
                        continue;
                    }
                    foreach (ForwardDeclaration fd in usedDeclarations[ckey])
                    {
                        if (!fSwc.ContainsKey(fd.Swc))
                        {
                            fSwc.Add(fd.Swc, new List<ForwardDeclaration>());
                        }
                        fSwc[fd.Swc].Add(fd);
                        // Kept declarations leave the flat statement list here and are reinserted
                        // below inside the guarded block.
                        CustomCode[CustomCodeSectionEnum.PROTOTYPE][ckey].Statements.Remove(fd);
                    }
                }
                if (fSwc.Count > 0)
                {
                    // Each entry with a duplicate gets its own block listing all of fSwc, not only
                    // its own declarations, so with two such entries the same declaration objects
                    // appear in both blocks.
                    foreach (IDDDeclarationStatements ckey in notUsedDeclarations.Keys)
                    {
                        var comment = new RteILCommentStatement(RteCodeComments.CodeCommentForwardDeclaration);
                        CustomCode[CustomCodeSectionEnum.PROTOTYPE][ckey].Statements.Add(comment);
                        // The #endif is appended as the block's last statement, not as a sibling.
                        var pp = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, new RteILSymbolExpression("RTE_C"));
                        foreach (KeyValuePair<String, List<ForwardDeclaration>> kvp in fSwc)
                        {
                            var fdComment = new RteILCommentStatement("from software component " + kvp.Key);
                            pp.Statements.Add(fdComment);
                            foreach (ForwardDeclaration fd in kvp.Value)
                            {
                                pp.Statements.Add(fd);
                            }
                        }
                        pp.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF));
                        CustomCode[CustomCodeSectionEnum.PROTOTYPE][ckey].Statements.Add(pp);
                    }
                }
            }
        }
    }
}
