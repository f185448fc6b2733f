/*
 * Reads IMPLEMENTATION, INTEGER-TYPE and INTERNAL-BEHAVIOR elements from a forward-only XmlReader
 * and turns each one into an entity held by a node under the owning package. Each top-level method
 * enters its element, counts one progress step and skips the element when the context reports the
 * name as existing or prohibited. Otherwise it builds the entity and node, attaches the node,
 * calls the child parsers in a fixed sequence and finishes with ReadEndElement. All parsers share
 * the reader position, and each one acts only when the reader is on its own element.
 * Cross-references are only queued as delayed references during parsing; the Link methods resolve
 * them in a later pass.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.ImportExport.AutosarImport;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using System;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using System.Xml;

    internal partial class Parser
    {
		/// <summary>
		/// Reads one IMPLEMENTATION into a new ImplementationEntity and node under ownerElement.
		/// Each child is checked once, in a fixed sequence, so a child that comes earlier than its
		/// check is not matched by it. The final ReadEndElement expects the reader to be at the
		/// closing tag.
		/// </summary>
		internal void ParseImplementation( XmlReader reader, PackageNode ownerElement)
		{
			// Declared outside the try so that the catch can pass it on; it is still null if
			// PassIdentifiableElement itself throws.
			ArBasicsImport.IdentifiableData data = null;
			try
			{
				// When the reader is not on IMPLEMENTATION this is false, and the method does
				// nothing further.
				if(this.parent.PassIdentifiableElement( reader, "IMPLEMENTATION", out data))
				{
					this.parent.Parent.DoProgressImport();
					// For a duplicate or prohibited name, PassEndElement passes over the rest of
					// the element. No entity or node is created for it.
					if (this.parent.ConversionContext.NodeAlreadyExistingOrProhibited( reader, ownerElement, typeof(ImplementationNode), data.name))
					{
						this.parent.PassEndElement( reader, data, "IMPLEMENTATION");
						return;
					}
					// The entity is created without an owner; it is tied into the package only
					// through the node attached below.
					ImplementationEntity entity = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity.CreateOwnerless();
					ImplementationNode node = new ImplementationNode(entity, this.parent.ConversionContext.CurrentFileName);
					this.parent.ExtractNamedEntity(entity, data);
					ownerElement.TryAddChild(node);
					// The partner is searched only after the node has been added to its owner.
					node.PackagePartner = context.SearchPackagePartner(node);
					// These calls follow the child order inside IMPLEMENTATION: code descriptors,
					// code generator, compilers, dependencies, linkers, processor refs, language,
					// resource consumption, and then the version fields and vendor id.
					this.ParseImplementationcodeDescriptors(reader, entity, node);
					if(ArBasicsImport.IsElement( reader, "CODE-GENERATOR"))
					{
                	// CODE-GENERATOR is kept as raw text.
                	entity.CodeGenerator = ArBasicsImport.ReadElementContentAsString( reader);
					}
					this.ParseImplementationcompilers(reader, entity, node);
					this.ParseImplementationimplementationDependencies(reader, entity, node);
					// LINKERS, PROCESSOR-REFS and the version and vendor fields below are handed
					// to StoreUnsupportedData with the entity instead of being mapped to
					// properties.
					if(reader.LocalName == "LINKERS")
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					if(reader.LocalName == "PROCESSOR-REFS")
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					if(ArBasicsImport.IsElement( reader, "PROGRAMMING-LANGUAGE"))
					{
                	// The text is converted by ExtractProgrammingLanguage before it is assigned.
                	entity.ProgrammingLanguage = this.parent.ImplementationParser.ExtractProgrammingLanguage(ArBasicsImport.ReadElementContentAsString( reader));
					}
					this.ParseresourceConsumption(reader, entity, node);
					if(reader.LocalName == "SW-MAJOR-VERSION")
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					if(reader.LocalName == "SW-MINOR-VERSION")
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					if(reader.LocalName == "SW-PATCH-VERSION")
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					if(reader.LocalName == "VENDOR-ID")
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					// XmlReader.ReadEndElement throws if the current node is not the closing tag,
					// for example when a child was left unread; the catch then reports it.
					reader.ReadEndElement();
				}
			}
			catch (Exception ex)
			{
				// Nested parsers have no handlers of their own, so any failure inside this element
				// ends up here, with the element name and the owner's path.
				this.parent.HandleElementException(reader, ex, data, "IMPLEMENTATION", ownerElement.FullPath);
			}
		}

		/// <summary>
		/// Adds one CodeDescriptor to the implementation for each CODE element and fills in its
		/// type and files; the node is only passed through to the XFILE parser.
		/// </summary>
		internal void Parsecode( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "CODE", out data))
			{
				CodeDescriptor entity = ownerElement.AddNewCodeDescriptor();
				this.parent.ExtractNamedEntity(entity, data);
				ImplementationNode node = ownerNode;
				if(ArBasicsImport.IsElement( reader, "TYPE"))
				{
                // The TYPE text goes through ExtractCodeType before it is stored in CodeType.
                entity.CodeType = this.parent.ImplementationParser.ExtractCodeType(ArBasicsImport.ReadElementContentAsString( reader));
				}
				this.ParseCodexfiles(reader, entity, node);
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// This overload is chosen when the owner's static type is CodeDescriptor. It gets its file
		/// from AddNewCodeFileURI on the descriptor, while the dependency overloads use
		/// SetNewFileURI.
		/// </summary>
		internal void Parsexfile( XmlReader reader, CodeDescriptor ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "XFILE", out data))
			{
				XSoftwareSystemFile entity = ownerElement.AddNewCodeFileURI();
				this.parent.ExtractNamedEntity(entity, data);
				// URL is checked at two points in this sequence; if both match, URIdentifier keeps
				// the value read at the second check.
				this.parent.Skip(reader, "LONG-NAME-1");
				if(ArBasicsImport.IsElement( reader, "URL"))
				{
                entity.URIdentifier = this.parent.ImplementationParser.ReadUri(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "TOOL"))
				{
                entity.Tool = this.parent.ImplementationParser.ReadTool(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "TOOL-VERSION"))
				{
                entity.Tool = this.parent.ImplementationParser.ReadToolVersion(reader, entity);
				}
				this.parent.Skip(reader, "SHORT-NAME");
				this.parent.Skip(reader, "LONG-NAME-1");
				if(ArBasicsImport.IsElement( reader, "URL"))
				{
                entity.URIdentifier = this.parent.ImplementationParser.ReadUri(ArBasicsImport.ReadElementContentAsString( reader));
				}
				this.parent.Skip(reader, "TOOL");
				this.parent.Skip(reader, "TOOL-VERSION");
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Wrapper loop for XFILES: it calls Parsexfile until the wrapper's end tag or the end of
		/// input, then consumes that end tag. If the wrapper is absent, nothing below runs.
		/// </summary>
		internal void ParseCodexfiles( XmlReader reader, CodeDescriptor ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "XFILES"))
			{
				CodeDescriptor entity = ownerElement;
				ImplementationNode node = ownerNode;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					this.Parsexfile(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Same wrapper loop for CODE-DESCRIPTORS, with one Parsecode call per pass.
		/// </summary>
		internal void ParseImplementationcodeDescriptors( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "CODE-DESCRIPTORS"))
			{
				ImplementationEntity entity = ownerElement;
				ImplementationNode node = ownerNode;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					this.Parsecode(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// The compiler entity comes from ImplementationContext.CreateNewCompiler, which receives
		/// the identifiable data, the implementation and its node, rather than from a method on the
		/// implementation.
		/// </summary>
		internal void Parsecompiler( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "COMPILER", out data))
			{
				CompilerDescription entity = this.context.ImplementationContext.CreateNewCompiler( data, ownerElement, ownerNode);
				this.parent.ExtractNamedEntity(entity, data);
				// NAME and OPTIONS are kept as unsupported data. VENDOR is stored as plain text,
				// and VERSION is parsed by ReadVersion.
				if(reader.LocalName == "NAME")
				{
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				}
				if(reader.LocalName == "OPTIONS")
				{
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				}
				if(ArBasicsImport.IsElement( reader, "VENDOR"))
				{
                entity.Vendor = ArBasicsImport.ReadElementContentAsString( reader);
				}
				if(ArBasicsImport.IsElement( reader, "VERSION"))
				{
                entity.Version = this.parent.ReadVersion(ArBasicsImport.ReadElementContentAsString( reader));
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Wrapper loop for COMPILERS, with one Parsecompiler call per pass.
		/// </summary>
		internal void ParseImplementationcompilers( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "COMPILERS"))
			{
				ImplementationEntity entity = ownerElement;
				ImplementationNode node = ownerNode;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					this.Parsecompiler(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Adds a FileDependency to the implementation. USAGES is checked before XFILE, so usages
		/// that come after the file are not read here.
		/// </summary>
		internal void ParsedependencyOnFile( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "DEPENDENCY-ON-FILE", out data))
			{
				FileDependency entity = ownerElement.AddNewFileDependency();
				this.parent.ExtractNamedEntity(entity, data);
				ImplementationNode node = ownerNode;
				this.ParseDependencyusages(reader, entity, node);
				// Because entity is typed FileDependency, this call binds to the FileDependency
				// overload of Parsexfile.
				this.Parsexfile(reader, entity, node);
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Each USAGE text goes to ReadUsage, which also receives the dependency, and the result is
		/// assigned to Usages. After the loop, Usages holds what the last ReadUsage call returned.
		/// </summary>
		internal void ParseDependencyusages( XmlReader reader, FileDependency ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "USAGES"))
			{
				FileDependency entity = ownerElement;
				// USAGE children are read; any other element or non-element node is skipped so
				// the reader always advances.
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					if(ArBasicsImport.IsElement( reader, "USAGE"))
					{
                		entity.Usages = this.parent.ImplementationParser.ReadUsage(ArBasicsImport.ReadElementContentAsString( reader), entity);
					}
					else
					{
						reader.Skip();
					}
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Same sequence as the code-file overload, but the file comes from SetNewFileURI on the
		/// dependency.
		/// </summary>
		internal void Parsexfile( XmlReader reader, FileDependency ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "XFILE", out data))
			{
				XSoftwareSystemFile entity = ownerElement.SetNewFileURI();
				this.parent.ExtractNamedEntity(entity, data);
				this.parent.Skip(reader, "LONG-NAME-1");
				if(ArBasicsImport.IsElement( reader, "URL"))
				{
                entity.URIdentifier = this.parent.ImplementationParser.ReadUri(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "TOOL"))
				{
                entity.Tool = this.parent.ImplementationParser.ReadTool(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "TOOL-VERSION"))
				{
                entity.Tool = this.parent.ImplementationParser.ReadToolVersion(reader, entity);
				}
				this.parent.Skip(reader, "SHORT-NAME");
				this.parent.Skip(reader, "LONG-NAME-1");
				if(ArBasicsImport.IsElement( reader, "URL"))
				{
                entity.URIdentifier = this.parent.ImplementationParser.ReadUri(ArBasicsImport.ReadElementContentAsString( reader));
				}
				this.parent.Skip(reader, "TOOL");
				this.parent.Skip(reader, "TOOL-VERSION");
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Works like the file dependency, with optional MAX-VERSION and then MIN-VERSION added,
		/// both parsed by ReadVersion. MAX-VERSION has to come first for both to be read.
		/// </summary>
		internal void ParsedependencyOnLibrary( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "DEPENDENCY-ON-LIBRARY", out data))
			{
				LibraryDependency entity = ownerElement.AddNewLibraryDependency();
				this.parent.ExtractNamedEntity(entity, data);
				ImplementationNode node = ownerNode;
				this.ParseDependencyusages(reader, entity, node);
				this.Parsexfile(reader, entity, node);
				if(ArBasicsImport.IsElement( reader, "MAX-VERSION"))
				{
                entity.MaxVersion = this.parent.ReadVersion(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "MIN-VERSION"))
				{
                entity.MinVersion = this.parent.ReadVersion(ArBasicsImport.ReadElementContentAsString( reader));
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Mirrors the FileDependency overload, for the LibraryDependency that
		/// ParsedependencyOnLibrary passes in.
		/// </summary>
		internal void ParseDependencyusages( XmlReader reader, LibraryDependency ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "USAGES"))
			{
				LibraryDependency entity = ownerElement;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					if(ArBasicsImport.IsElement( reader, "USAGE"))
					{
                		entity.Usages = this.parent.ImplementationParser.ReadUsage(ArBasicsImport.ReadElementContentAsString( reader), entity);
					}
					else
					{
						reader.Skip();
					}
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// LibraryDependency overload, bound by the call in ParsedependencyOnLibrary; its steps
		/// match the FileDependency overload.
		/// </summary>
		internal void Parsexfile( XmlReader reader, LibraryDependency ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "XFILE", out data))
			{
				XSoftwareSystemFile entity = ownerElement.SetNewFileURI();
				this.parent.ExtractNamedEntity(entity, data);
				this.parent.Skip(reader, "LONG-NAME-1");
				if(ArBasicsImport.IsElement( reader, "URL"))
				{
                entity.URIdentifier = this.parent.ImplementationParser.ReadUri(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "TOOL"))
				{
                entity.Tool = this.parent.ImplementationParser.ReadTool(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "TOOL-VERSION"))
				{
                entity.Tool = this.parent.ImplementationParser.ReadToolVersion(reader, entity);
				}
				this.parent.Skip(reader, "SHORT-NAME");
				this.parent.Skip(reader, "LONG-NAME-1");
				if(ArBasicsImport.IsElement( reader, "URL"))
				{
                entity.URIdentifier = this.parent.ImplementationParser.ReadUri(ArBasicsImport.ReadElementContentAsString( reader));
				}
				this.parent.Skip(reader, "TOOL");
				this.parent.Skip(reader, "TOOL-VERSION");
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Each pass tries a file dependency and then a library dependency, and each call acts only
		/// when the reader is on its own element. This lets the two kinds be interleaved: file,
		/// library, library takes two passes, with the second file attempt doing nothing.
		/// </summary>
		internal void ParseImplementationimplementationDependencies( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "IMPLEMENTATION-DEPENDENCIES"))
			{
				ImplementationEntity entity = ownerElement;
				ImplementationNode node = ownerNode;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					this.ParsedependencyOnFile(reader, entity, node);
					this.ParsedependencyOnLibrary(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// The consumption is created through ImplementationContext.CreateNewResourceConsumption.
		/// EXECUTION-TIMES and HEAP-USAGES go to StoreUnsupportedData, while STACK-USAGES, which
		/// comes after the object file sections, goes through Skip instead.
		/// </summary>
		internal void ParseresourceConsumption( XmlReader reader, ImplementationEntity ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "RESOURCE-CONSUMPTION", out data))
			{
				ResourceConsumption entity = this.context.ImplementationContext.CreateNewResourceConsumption( data, ownerElement, ownerNode);
				this.parent.ExtractNamedEntity(entity, data);
				ImplementationNode node = ownerNode;
				if(reader.LocalName == "EXECUTION-TIMES")
				{
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				}
				if(reader.LocalName == "HEAP-USAGES")
				{
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				}
				this.ParseResourceConsumptionobjectFileSections(reader, entity, node);
				this.parent.Skip(reader, "STACK-USAGES");
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Fills one MemorySection added to the consumption. ALIGNMENT and SIZE are read as
		/// integers by ReadInt, options are parsed between ALIGNMENT and SECTION-NAME, and
		/// SECTION-TYPE text is converted by ExtractSectionType.
		/// </summary>
		internal void ParsememorySection( XmlReader reader, ResourceConsumption ownerElement, ImplementationNode ownerNode)
		{
			ArBasicsImport.IdentifiableData data = null;
			if(this.parent.PassIdentifiableElement( reader, "MEMORY-SECTION", out data))
			{
				MemorySection entity = ownerElement.AddNewMemorySection();
				this.parent.ExtractNamedEntity(entity, data);
				ImplementationNode node = ownerNode;
				if(ArBasicsImport.IsElement( reader, "ALIGNMENT"))
				{
                entity.Alignment = ArBasicsImport.ReadInt(reader);
				}
				this.parent.ImplementationParser.ParseOptions(reader, entity, node);
				if(ArBasicsImport.IsElement( reader, "SECTION-NAME"))
				{
                entity.SectionName = ArBasicsImport.ReadElementContentAsString( reader);
				}
				if(ArBasicsImport.IsElement( reader, "SECTION-TYPE"))
				{
                entity.SectionType = this.parent.ImplementationParser.ExtractSectionType(ArBasicsImport.ReadElementContentAsString( reader));
				}
				if(ArBasicsImport.IsElement( reader, "SIZE"))
				{
                entity.Size = ArBasicsImport.ReadInt(reader);
				}
				// Address method references are not resolved at this point; they are only queued
				// for LinkMemorySectionswAddrMethodRef.
				this.ParseMemorySectionswAddrMethodRefs(reader, entity, node);
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Second pass over the references queued by ParseMemorySectionswAddrMethodRefs; it links
		/// each memory section to its address method through ImplementationContext. Only references
		/// queued before this call are linked, so it has to run after the parsing that fills the
		/// list.
		/// </summary>
		internal void LinkMemorySectionswAddrMethodRef()
		{
			foreach( DelayedReference current in this.MemorySectionswAddrMethodRef)
			{
				// One progress step per reference, matching the step counted for each parsed
				// top-level element.
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ImplementationContext.LinkMemorySectionToSwAddrMethod(current);
				}
				catch(Exception ex)
				{
					// A failing reference is reported with its file position, file, path, entity
					// type name and node name. The loop then continues, so one bad reference does
					// not stop the others from being linked.
					this.parent.ReportException(ex, current.GetFilePosition(), current.file, current.Node.ArPath, current.Node.Entity.GetType().Name, current.Node.Name);
				}
			}
		}

		internal void ParseMemorySectionswAddrMethodRefs( XmlReader reader, MemorySection ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "SW-ADDR-METHOD-REFS"))
			{
				MemorySection entity = ownerElement;
				ImplementationNode node = ownerNode;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					if(ArBasicsImport.IsElement( reader, "SW-ADDR-METHOD-REF"))
					{
	                	// ReadReference stores each reference together with the section and its
	                	// node as a DelayedReference, which the link pass uses later.
	                	this.MemorySectionswAddrMethodRef.Add(this.parent.ReadReference( reader, entity, node));;
					}
				}
				reader.ReadEndElement();
			}
		}

		/// <summary>
		/// Wrapper loop for OBJECT-FILE-SECTIONS, with one ParsememorySection call per pass.
		/// </summary>
		internal void ParseResourceConsumptionobjectFileSections( XmlReader reader, ResourceConsumption ownerElement, ImplementationNode ownerNode)
		{
			if(ArBasicsImport.PassElement( reader, "OBJECT-FILE-SECTIONS"))
			{
				ResourceConsumption entity = ownerElement;
				ImplementationNode node = ownerNode;
				while( !reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
				{
					this.ParsememorySection(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}
        /// <summary>
        /// Reads one INTEGER-TYPE into a data type node built by DataTypeContext.CreateIntegerType.
        /// After the shared data-definition properties, it reads an optional LOWER-LIMIT and then
        /// UPPER-LIMIT through ImportLimit into MinValue and MaxValue. Duplicate or prohibited
        /// names are passed over as in ParseImplementation, and failures go to
        /// HandleElementException.
        /// </summary>
        internal void ParseIntegerType( XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (this.parent.PassIdentifiableElement(reader, "INTEGER-TYPE", out data))
                {
                    this.parent.Parent.DoProgressImport();
                    if (this.parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(DataTypeNode), data.name))
                    {
                        this.parent.PassEndElement(reader, data, "INTEGER-TYPE");
                        return;
                    }
                    DataTypeNode node = this.context.DataTypeContext.CreateIntegerType( data, ownerElement);
                    // The entity is the one held by the node the context created. The node is
                    // attached to the package before any child is read.
                    torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType entity = node.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);
                    // ParseDataDefProps from the data type parser runs ahead of the limit checks,
                    // so the limits are only matched after those properties.
                    this.parent.DataTypeParser.ParseDataDefProps( reader, entity, node);
                    if (ArBasicsImport.IsElement(reader, "LOWER-LIMIT"))
                    {
                        entity.MinValue = this.parent.ImportLimit(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "UPPER-LIMIT"))
                    {
                        entity.MaxValue = this.parent.ImportLimit(reader);
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                this.parent.HandleElementException(reader, ex, data, "INTEGER-TYPE", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Reads one INTERNAL-BEHAVIOR into a new InternalBehaviourEntity, built from the name with
        /// a null second argument, and then reads its child lists in a fixed order.
        /// </summary>
        internal void ParseInternalBehavior( XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (this.parent.PassIdentifiableElement(reader, "INTERNAL-BEHAVIOR", out data))
                {
                    this.parent.Parent.DoProgressImport();
                    if (this.parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(InternalBehaviourNode), data.name))
                    {
                        this.parent.PassEndElement(reader, data, "INTERNAL-BEHAVIOR");
                        return;
                    }
                    torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity = new torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity(data.name, null);
                    InternalBehaviourNode node = new InternalBehaviourNode(entity, this.parent.ConversionContext.CurrentFileName);
                    this.parent.ExtractNamedEntity( entity, data);
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);
                    // The owning component is only recorded as a delayed reference here;
                    // LinkInternalBehaviorcomponentRef resolves it later.
                    if (ArBasicsImport.IsElement(reader, "COMPONENT-REF"))
                    {
                        this.InternalBehaviorcomponentRef.Add( this.parent.ReadReference( reader, entity, node));
                    }
                    // Each call handles one optional child list and acts only when the reader is
                    // on it, so this sequence is the order in which the lists are matched.
                    this.ParseInternalBehaviorevents( reader, entity, node);
                    this.ParseInternalBehaviorexclusiveAreas( reader, entity, node);
                    this.ParseInternalBehaviorinitValues( reader, entity, node);
                    this.ParseInternalBehaviorinterRunnableVariables( reader, entity, node);
                    this.ParseInternalBehaviorperInstanceCalprms( reader, entity, node);
                    this.ParseInternalBehaviorperInstanceMemorys( reader, entity, node);
                    this.ParseInternalBehaviorportApiOptions( reader, entity, node);
                    this.ParseInternalBehaviorrunnables( reader, entity, node);
                    this.ParseInternalBehaviorserviceNeedss( reader, entity, node);
                    this.ParseInternalBehaviorsharedCalprms( reader, entity, node);
                    if (ArBasicsImport.IsElement(reader, "SUPPORTS-MULTIPLE-INSTANTIATION"))
                    {
                        // XmlReader.ReadElementContentAsBoolean accepts xs:boolean text such as
                        // true, false, 1 or 0. Any other text throws, and the exception is handled
                        // by the catch below.
                        entity.SupportsMultipleInstantiation = reader.ReadElementContentAsBoolean();
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                this.parent.HandleElementException(reader, ex, data, "INTERNAL-BEHAVIOR", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Resolves every queued COMPONENT-REF through
        /// InternalBehaviorContext.LinkBehaviorToAswcType, with one progress step each. Failures
        /// are reported and the loop moves on, so it must run after the parsing that fills
        /// InternalBehaviorcomponentRef.
        /// </summary>
        internal void LinkInternalBehaviorcomponentRef()
        {
			foreach( DelayedReference current in this.InternalBehaviorcomponentRef)
			{
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.InternalBehaviorContext.LinkBehaviorToAswcType(current);
				}
				catch(Exception ex)
				{
					this.parent.ReportException(ex, current.GetFilePosition(), current.file, current.Node.ArPath, current.Node.Entity.GetType().Name, current.Node.Name);
				}
			}
        }
		
    }
} 
