/*
 * Reads AUTOSAR physical-dimension and unit elements from an XmlReader and turns each into a
 * UnitNode through the conversion context's UnitHelper. Each new node's entity is registered in
 * the package's unit collection, and the node is then attached under the given result node. Each
 * Process method returns false only when PassElement does not match its element, so a caller can
 * offer the same reader position to several handlers in turn. Errors while parsing an element are
 * reported through the parent import and the reader is moved past that element, but a name
 * collision in the package escapes as an exception. Unit bodies are read in an element order that
 * depends on the recognized AUTOSAR version.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	public class ArUnitImport
	{
		/// <summary>
		/// Shared conversion state; its UnitHelper creates the nodes for both element kinds.
		/// </summary>
		ArConversionContext conversionContext;
		/// <summary>
		/// Owning import; it supplies identifiable parsing, reference reading, error reporting and
		/// the recognized version.
		/// </summary>
		ArBasicsImport parent;

		public ArUnitImport(ArConversionContext conversionContext, ArBasicsImport parent)
		{
			this.conversionContext = conversionContext;
			this.parent = parent;
		}

		/// <summary>
		/// Returns true whenever the element was matched, including when it was skipped as a
		/// duplicate or after an error, so only false tells the caller to try another handler.
		/// </summary>
		internal bool ProcessPhysicalDimension(XmlReader reader, ArPackage package, ArResultNode parentNode)
		{
			if (ArBasicsImport.PassElement(reader, "PHYSICAL-DIMENSION"))
			{
				UnitNode unitResult;
				ArBasicsImport.IdentifiableData idData = null;

				try
				{
					//add physical dimension
					idData = parent.ParseIdentifiable(reader);
					// If a unit node with the same name already exists under parentNode, the whole
					// element is skipped and nothing is added.
					if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(UnitNode), idData.name))
					{
						ArBasicsImport.PassEndElement(reader, "PHYSICAL-DIMENSION");
						return true;
					}
					unitResult = this.conversionContext.UnitHelper.CreatePhysicalDimension(idData, parentNode);

					//process detailed data
					if (ArBasicsImport.IsElement(reader, "LENGTH-EXP"))
					{
						// The seven SI exponent elements are optional but each is checked once in
						// this fixed order, so an exponent that appears after a later one is not
						// picked up by these checks.
						unitResult.ThisType.Meter = ArBasicsImport.ReadInt(reader);
					}
					if (ArBasicsImport.IsElement(reader, "MASS-EXP"))
					{
						unitResult.ThisType.Kilogram = ArBasicsImport.ReadInt(reader);
					}
					if (ArBasicsImport.IsElement(reader, "TIME-EXP"))
					{
						unitResult.ThisType.Second = ArBasicsImport.ReadInt(reader);
					}
					if (ArBasicsImport.IsElement(reader, "CURRENT-EXP"))
					{
						unitResult.ThisType.Ampere = ArBasicsImport.ReadInt(reader);
					}
					if (ArBasicsImport.IsElement(reader, "TEMPERATURE-EXP"))
					{
						unitResult.ThisType.Kelvin = ArBasicsImport.ReadInt(reader);
					}
					if (ArBasicsImport.IsElement(reader, "MOLAR-AMOUNT-EXP"))
					{
						unitResult.ThisType.Mole = ArBasicsImport.ReadInt(reader);
					}
					if (ArBasicsImport.IsElement(reader, "LUMINOUS-INTENSITY-EXP"))
					{
						unitResult.ThisType.Candela = ArBasicsImport.ReadInt(reader);
					}
				}
				catch(Exception ex)
				{
					// idData is still null when ParseIdentifiable itself failed, so the report
					// then carries no element name.
					this.parent.ReportException(ex, parentNode.ArPath.ToString(), (idData == null) ? null : idData.name);

					//try to skip to end of unit-element
					ArBasicsImport.PassEndElement(reader, "PHYSICAL-DIMENSION");
					// Returning true after an error lets the caller continue with the next sibling
					// instead of abandoning the rest of the package.
					return true;
				}
				
				// add the unit to the package afterwards
				if(!package.Units.TryAdd(unitResult.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit))
				{
					// This check sits outside the try, so a duplicate unit name in the package is
					// not reported and skipped like a parse error but propagates to the caller,
					// and the node is never attached.
					throw new NameCollisionException((unitResult.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit).Name);
				}
				// The node is attached only after the package accepted the entity, which keeps the
				// result tree and the package in step.
				parentNode.AddChild(unitResult);

				// Consumes the closing PHYSICAL-DIMENSION tag so the reader rests on the next
				// sibling.
				reader.ReadEndElement();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same flow as ProcessPhysicalDimension, applied to UNIT elements, with the body handed to
		/// ProcessUnitBody.
		/// </summary>
		internal bool ProcessUnit(XmlReader reader, ArPackage package, ArResultNode parentNode)
		{
			if (ArBasicsImport.PassElement(reader, "UNIT"))
			{
				UnitNode result;
				ArBasicsImport.IdentifiableData idData = null;

				try
				{
					//add unit
					idData = parent.ParseIdentifiable(reader);
					if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(UnitNode), idData.name))
					{
						ArBasicsImport.PassEndElement(reader, "UNIT");
						return true;
					}
					result = this.conversionContext.UnitHelper.CreateUnit(idData, parentNode);

					// process detailed data 
					this.ProcessUnitBody(reader, result);
				}
				catch(Exception ex)
				{
					this.parent.ReportException(ex, parentNode.ArPath.ToString(), (idData == null) ? null : idData.name);

					//try to skip to end of unit-element
					ArBasicsImport.PassEndElement(reader, "UNIT");
					return true;
				}

				// add the unit to the package afterwards
				if(!package.Units.TryAdd(result.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit))
				{
					throw new NameCollisionException((result.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit).Name);
				}

				parentNode.AddChild(result);

				reader.ReadEndElement();
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Skips DISPLAY-NAME, reads FACTOR-SI-TO-UNIT into Gradient and OFFSET-SI-TO-UNIT into
		/// Offset, and reads the PHYSICAL-DIMENSION-REF. AUTOSAR 2.1 places the reference after
		/// factor and offset, while other versions place it first, so reading in the wrong order
		/// would miss elements.
		/// </summary>
		private void ProcessUnitBody(XmlReader reader, UnitNode result)
		{
			if (this.parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
			{
				if (ArBasicsImport.IsElement(reader, "DISPLAY-NAME"))
				{
					reader.Skip();
				}
				if (ArBasicsImport.IsElement(reader, "FACTOR-SI-TO-UNIT"))
				{
					result.ThisType.Gradient = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
				}
				if (ArBasicsImport.IsElement(reader, "OFFSET-SI-TO-UNIT"))
				{
					result.ThisType.Offset = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
				}

				// The reference is handed to UnitHelper rather than resolved here.
				parent.ConversionContext.UnitHelper.AddPhysicalDimensionreference(parent.ReadReference(reader, result, "PHYSICAL-DIMENSION-REF"));
			}
			else
			{
				parent.ConversionContext.UnitHelper.AddPhysicalDimensionreference(parent.ReadReference(reader, result, "PHYSICAL-DIMENSION-REF"));

				if (ArBasicsImport.IsElement(reader, "DISPLAY-NAME"))
				{
					reader.Skip();
				}
				if (ArBasicsImport.IsElement(reader, "FACTOR-SI-TO-UNIT"))
				{
					result.ThisType.Gradient = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
				}
				if (ArBasicsImport.IsElement(reader, "OFFSET-SI-TO-UNIT"))
				{
					result.ThisType.Offset = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
				}
			}
		}
	}

}
