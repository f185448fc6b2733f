/*
 * Writes constant values, variables and data-type-associated constants to XML and reads them back
 * into entities during import. Static Write methods emit one element per entity, and instance Read
 * methods rebuild the entity, attach it to its owner, and fill it from the child elements in the
 * same order the writer produced them. Array and complex constant values nest a ConstantValue
 * element followed by a Portions list, and complex portions dispatch back through the entry
 * methods, so values can nest. Read entities that need later setup are queued on the shared
 * context's InitCallList.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization
{
	/// <summary>
	/// Holds the import-side state. Every Read method is an instance method because it needs the
	/// parent's CoreSerializer and DataTypeSerializer and the shared context.
	/// </summary>
	internal class VariableSerializer
	{
		/// <summary>
		/// Taken from the parent once in the constructor; the Read methods add entities to its
		/// InitCallList.
		/// </summary>
		ThisConversionContext context;

		/// <summary>
		/// Supplies the CoreSerializer and DataTypeSerializer used by the Read methods.
		/// </summary>
		ImportEntryClass parent;

		internal VariableSerializer( ImportEntryClass parent )
		{
			this.parent = parent;
			context = parent.Context;
		}


		#region ConstantValue Serialization

		/// <summary>
		/// Plain ConstantValue is matched only after excluding ArrayConstantValue and
		/// ComplexConstantValue, which both derive from ConstantValue. Without the exclusions an
		/// array value would be written as a bare ConstantValue and its portions lost. For example,
		/// an ArrayConstantValue fails the first test and reaches WriteArrayConstantValue. An
		/// object of any other type writes nothing.
		/// </summary>
		internal static void WriteConstantValueEntry( object entity, System.Xml.XmlWriter writer )
		{
			if ( entity == null )
			{
				writer.WriteElementString( "ConstantValue", String.Empty );
                return;
			}

			if ( entity is ConstantValue && !(entity is ArrayConstantValue) && !(entity is ComplexConstantValue) )
			{
				WriteConstantValue( entity as ConstantValue, writer );
				return;
			}

			if( entity is ArrayConstantValue )
			{
				WriteArrayConstantValue( entity as ArrayConstantValue, writer );
				return;
			}

			if( entity is ComplexConstantValue )
			{
				WriteComplexConstantValue( entity as ComplexConstantValue, writer );
			}
		}

		
		/// <summary>
		/// Chooses the reader by the current element name. Any other name returns null without
		/// moving the reader.
		/// </summary>
		internal ConstantValue ReadConstantValueEntry( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			switch ( reader.Name )
			{
				case "ConstantValue":
					return ReadConstantValue( reader, owner );
				case "ArrayConstantValue":
					return ReadArrayConstantValue( reader, owner );
				case "ComplexConstantValue":
					return ReadComplexConstantValue( reader, owner );
			}
			
			return null;
		}


		/// <summary>
		/// A null entity becomes an empty ConstantValue element, which ReadConstantValue turns back
		/// into null.
		/// </summary>
		internal static void WriteConstantValue( ConstantValue entity, System.Xml.XmlWriter writer )
		{
			//////////////////////////////////////////////////////////////////////////////////////////
			// Serialize the given entity or object.
			//////////////////////////////////////////////////////////////////////////////////////////
			if ( entity == null )
			{
				writer.WriteElementString( "ConstantValue", String.Empty );
                return;
			}

			writer.WriteStartElement( "ConstantValue" );

			WriteConstantValueBase( entity, writer );

			writer.WriteEndElement();
		}

		
		/// <summary>
		/// The owner is set before the fields are read. ReadEndElement then closes the
		/// ConstantValue element after its named-entity data and "constant" field.
		/// </summary>
		internal ConstantValue ReadConstantValue( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "ConstantValue" ) )
			{
				return null;
			}

			ConstantValue entity = new ConstantValue( ReadHelper.dummyOr );

			entity.TrySetOwner( owner );
			
			ReadConstantValueBase( entity, reader );

			reader.ReadEndElement();
			
			return entity;
		}


		/// <summary>
		/// Produces an ArrayConstantValue element holding a ConstantValue element and then a
		/// Portions list. A null entity gives an empty ArrayConstantValue element.
		/// </summary>
		internal static void WriteArrayConstantValue( ArrayConstantValue entity, System.Xml.XmlWriter writer )
		{
			//////////////////////////////////////////////////////////////////////////////////////////
			// Serialize the given entity or object.
			//////////////////////////////////////////////////////////////////////////////////////////
			if ( entity == null )
			{
				writer.WriteElementString( "ArrayConstantValue", String.Empty );
                return;
			}

			writer.WriteStartElement( "ArrayConstantValue" );

			// The base part is written as a nested ConstantValue element, not inline, and
			// ReadArrayConstantValue reads it back into the array entity; writer and reader must
			// change together.
			WriteConstantValue( entity, writer );
			// Each portion is written by WriteArrayConstantValuePortion. The reader must use
			// ReadArrayConstantValuePortion under the same list name.
			WriteHelper.WriteList( entity.Portions, writer, new WriteDelegate( WriteArrayConstantValuePortion ), "Portions" );

			writer.WriteEndElement();
		}

		
		/// <summary>
		/// An empty nested ConstantValue element is tolerated and leaves the base fields unset. The
		/// portions list is still read after it.
		/// </summary>
		internal ArrayConstantValue ReadArrayConstantValue( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "ArrayConstantValue" ) )
			{
				return null;
			}

			ArrayConstantValue entity = new ArrayConstantValue( ReadHelper.dummyOr );

			entity.TrySetOwner( owner );
			
			// Reads the nested ConstantValue element written by WriteArrayConstantValue straight
			// into the array entity, so its name and constant flag are kept.
			if ( !ReadHelper.HandleEmptyElement( reader, "ConstantValue" ) )
			{
				ReadConstantValueBase( entity, reader );
				reader.ReadEndElement();
			}
			// Portions are read with this array entity passed as their owner.
			ReadHelper.ReadList( entity, entity.Portions, reader, new ReadDelegate( ReadArrayConstantValuePortion ), "Portions" );

			reader.ReadEndElement();
			
			return entity;
		}

		
		/// <summary>
		/// Same layout as the array form, but portions go through WriteComplexConstantValuePortion,
		/// whose values may themselves be array or complex.
		/// </summary>
		internal static void WriteComplexConstantValue( ComplexConstantValue entity, System.Xml.XmlWriter writer )
		{
			//////////////////////////////////////////////////////////////////////////////////////////
			// Serialize the given entity or object.
			//////////////////////////////////////////////////////////////////////////////////////////
			if ( entity == null )
			{
				writer.WriteElementString( "ComplexConstantValue", String.Empty );
                return;
			}

			writer.WriteStartElement( "ComplexConstantValue" );

			WriteConstantValue( entity, writer );
			WriteHelper.WriteList( entity.Portions, writer, new WriteDelegate( WriteComplexConstantValuePortion ), "Portions" );

			writer.WriteEndElement();
		}

		
		/// <summary>
		/// Mirrors ReadArrayConstantValue, differing only in the entity type and the portion
		/// reader.
		/// </summary>
		internal ComplexConstantValue ReadComplexConstantValue( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "ComplexConstantValue" ) )
			{
				return null;
			}

			ComplexConstantValue entity = new ComplexConstantValue( ReadHelper.dummyOr );

			entity.TrySetOwner( owner );
			
			// Reads the nested ConstantValue element straight into the complex entity.
			if ( !ReadHelper.HandleEmptyElement( reader, "ConstantValue" ) )
			{
				ReadConstantValueBase( entity, reader );
				reader.ReadEndElement();
			}
			ReadHelper.ReadList( entity, entity.Portions, reader, new ReadDelegate( ReadComplexConstantValuePortion ), "Portions" );

			reader.ReadEndElement();
			
			return entity;
		}


		/// <summary>
		/// Writes the portion's name data, then its value through WriteConstantValueEntry, so the
		/// value keeps its concrete element type. A null portion leaves an empty element, which the
		/// reader maps to null.
		/// </summary>
		internal static void WriteComplexConstantValuePortion( object entity, System.Xml.XmlWriter writer )
		{
			writer.WriteStartElement( "ComplexConstantValuePortion" );
			if ( entity != null )
			{
				// Cast with "as", so a non-portion object would reach WriteNamedEntity as null.
				CoreSerializer.WriteNamedEntity( entity as ComplexConstantValuePortion, writer );
				ComplexConstantValuePortion typedEntity = entity as ComplexConstantValuePortion;
				WriteConstantValueEntry( typedEntity.PortionValue, writer );
			}

			writer.WriteEndElement();
		}

		
		/// <summary>
		/// Reads the portion's name data, then its value through ReadConstantValueEntry with the
		/// portion as owner. An unexpected element name leaves PortionValue null.
		/// </summary>
		internal ComplexConstantValuePortion ReadComplexConstantValuePortion( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "ComplexConstantValuePortion" ) )
			{
				return null;
			}

			ComplexConstantValuePortion entity = new ComplexConstantValuePortion( ReadHelper.dummyOr );

			entity.TrySetOwner( owner, null );

			parent.CoreSerializer.ReadNamedEntity( entity, reader );
			entity.PortionValue = ReadConstantValueEntry( reader, entity );

			// Queued only after its value is attached, so later initialization sees the complete
			// portion.
			context.InitCallList.Add( entity );

			reader.ReadEndElement();
			
			return entity;
		}


		/// <summary>
		/// Array portions carry identity data rather than name data. Their value is always written
		/// as a plain ConstantValue element through WriteConstantValue.
		/// </summary>
		internal static void WriteArrayConstantValuePortion( object entity, System.Xml.XmlWriter writer )
		{
			writer.WriteStartElement( "ArrayConstantValuePortion" );
			if ( entity != null )
			{
				CoreSerializer.WriteIdentifiable( entity as ArrayConstantValuePortion, writer );
				ArrayConstantValuePortion typedEntity = entity as ArrayConstantValuePortion;

				WriteConstantValue( typedEntity.PortionValue, writer );
			}

			writer.WriteEndElement();
		}

		
		internal ArrayConstantValuePortion ReadArrayConstantValuePortion( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "ArrayConstantValuePortion" ) )
			{
				return null;
			}

			ArrayConstantValuePortion entity = new ArrayConstantValuePortion( ReadHelper.dummyOr );

			entity.TrySetOwner( owner, null );
			
			parent.CoreSerializer.ReadIdentifiable( entity, reader );
			// Read back with ReadConstantValue, matching the plain ConstantValue element the
			// writer emits for array portions.
			entity.PortionValue = ReadConstantValue( reader, entity );

			context.InitCallList.Add( entity );
			
			reader.ReadEndElement();
			
			return entity;
		}

		#endregion  //  ConstantValue Serialization
		

		#region Variable Serialization
		
		/// <summary>
		/// Always emits a Variable element. A null entity leaves it empty, and ReadVariable then
		/// returns null.
		/// </summary>
		internal static void WriteVariable( Variable entity, System.Xml.XmlWriter writer )
		{
			writer.WriteStartElement( "Variable" );
			if ( entity != null )
			{
				WriteVariableBase( entity, writer );
			}

			writer.WriteEndElement();
		}
		

		/// <summary>
		/// The order is name data, then the arrayWidth and unitAsString members, then the data type
		/// part. ReadVariable reads them in this order, so both sides must change together.
		/// </summary>
		internal static void WriteVariableBase( Variable entity, System.Xml.XmlWriter writer )
		{
			CoreSerializer.WriteNamedEntity( entity, writer );
			WriteHelper.WritePlainData( entity, primitivesVariable, writer, typeof( Variable ) );
			DataTypeSerializer.WriteDataTypePart( entity.DataType, writer, null );
		}

		
		/// <summary>
		/// Creates the entity, attaches the owner, and fills it through the overload below. It is
		/// queued for initialization before the Variable element is closed.
		/// </summary>
		internal Variable ReadVariable( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "Variable" ) )
			{
				return null;
			}
			
			Variable entity = new Variable( ReadHelper.dummyOr );

			entity.TrySetOwner( owner, null );
			
			ReadVariable( entity, reader );
			
			context.InitCallList.Add( entity );

			reader.ReadEndElement();

			return entity;
		}


		/// <summary>
		/// Works on an existing entity so other readers can reuse it for the Variable part.
		/// </summary>
		internal void ReadVariable( Variable entity, System.Xml.XmlReader reader )
		{
			parent.CoreSerializer.ReadNamedEntity( entity, reader );
			
			// This will handle only the attributes of the base entity, the rest is done by the derivations.
			ReadHelper.ReadFields( entity, primitivesVariable, reader, typeof( Variable ) );
			// The data type is stored by reflection into the non-public "dataType" field of
			// Variable. Renaming that field makes this call fail at run time.
			typeof( Variable ).InvokeMember( "dataType" , System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic | 
				System.Reflection.BindingFlags.Instance, null, entity, new object[] { parent.DataTypeSerializer.ReadDataTypePart( reader, entity ) } );
      
            // WriteVariableBase writes no Limit or ScalingPart elements. When present, they are
            // skipped and their content discarded: at most two consecutive Limit elements, then
            // one ScalingPart.
            if (reader.Name == "Limit")
            {
                reader.Skip();
            }
			if (reader.Name == "Limit")
			{
				reader.Skip();
			}
			if (reader.Name == "ScalingPart")
			{
				reader.Skip();
			}
		}

		#endregion // Variable Serialization
		

		#region ConstantValueBase Serialization
		
		/// <summary>
		/// Shared by every constant value form: name data followed by the "constant" member.
		/// </summary>
		internal static void WriteConstantValueBase( ConstantValueBase entity, System.Xml.XmlWriter writer )
		{
			CoreSerializer.WriteNamedEntity( entity, writer );
			WriteHelper.WritePlainData( entity, primitivesConstantValueBase, writer, typeof( ConstantValueBase ) );
		}

		internal void ReadConstantValueBase( ConstantValueBase entity, System.Xml.XmlReader reader )
		{
			parent.CoreSerializer.ReadNamedEntity( entity, reader );
			ReadHelper.ReadFields( entity, primitivesConstantValueBase, reader, typeof( ConstantValueBase ) );
		}

		#endregion // ConstantValueBase Serialization

		#region DataTypeAssociatedConstant Serialization
		
		/// <summary>
		/// Takes object so it can serve as a list delegate. Input that is not a
		/// DataTypeAssociatedConstant becomes null and produces an empty element.
		/// </summary>
		internal static void WriteDataTypeAssociatedConstant( Object entity_, System.Xml.XmlWriter writer )
		{
			DataTypeAssociatedConstant entity = entity_ as DataTypeAssociatedConstant;

			writer.WriteStartElement( "DataTypeAssociatedConstant" );
			if ( entity != null )
			{
				
				WriteConstantValueBase( entity, writer );

				DataTypeSerializer.WriteDataTypePart( entity.DataType, writer, null );
			}

			writer.WriteEndElement();
		}

		
		/// <summary>
		/// Reads the base part and then the data type part, in the writer's order.
		/// </summary>
		internal DataTypeAssociatedConstant ReadDataTypeAssociatedConstant( System.Xml.XmlReader reader, HierarchicallyEntity owner )
		{
			if ( ReadHelper.HandleEmptyElement( reader, "DataTypeAssociatedConstant" ) )
			{
				return null;
			}

			DataTypeAssociatedConstant entity = new DataTypeAssociatedConstant( ReadHelper.dummyOr );
			entity.TrySetOwner( owner, null );
			
			ReadConstantValueBase( entity, reader );

			// As in ReadVariable, the data type goes into the non-public "dataType" field by
			// reflection, here on DataTypeAssociatedConstant.
			typeof( DataTypeAssociatedConstant ).InvokeMember( "dataType" , System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.NonPublic | 
				System.Reflection.BindingFlags.Instance, null, entity, new object[] { parent.DataTypeSerializer.ReadDataTypePart( reader, entity ) } );



			context.InitCallList.Add( entity );
			
			reader.ReadEndElement();
			
			return entity;
		}

		#endregion // DataTypeAssociatedConstant Serialization

		
		#region Initialization lists
		

		/// <summary>
		/// Member names handed to WritePlainData and ReadFields. Writer and reader share this
		/// array, so adding or renaming an entry changes both sides of the format.
		/// </summary>
		static string[] primitivesVariable
			= new string[] { "arrayWidth", "unitAsString" };

		/// <summary>
		/// The only plain member written for every constant value form.
		/// </summary>
		static string[] primitivesConstantValueBase
			= new string[] { "constant" };

		
		#endregion
	}
}
