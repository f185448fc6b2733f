/*
 * Declares internal contracts for writing generated source through a StreamWriter: whole classes,
 * and class members written separately as an interface part and a class part. A root writes to a
 * main stream and an exported-types stream, and ICodeGen writes definition and declaration parts.
 * The class-related methods all receive CodeGenMappings and a namespace Guid.
 */
using System;
using System.IO;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    internal interface ICodeGenClass
    {
        void Create(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid);
    }

    internal interface ICodeGenClassMember
    {
        void CreateInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid);
        void CreateClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid);
    }

    internal interface ICodeGenClassRoot
    {
        void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid);
    }

    internal interface ICodeGen
    {
        void GenerateDefinition(StreamWriter sourceCode);
        void GenerateDeclaration(StreamWriter sourceCode);
    }

}
