/*
 * Shared contract for SMI 1.0 primitive and fixed-point variables. Each optional value comes with
 * a Has flag that tells whether it was present, so readers check the flag before using the value.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	using torneTec.Veos.Common.Libraries.SmiReader.Foundation;

	public interface IVariableBase : ISmiObject {
		string SymbolName{get;set;}
		string Description{get;set;}
		ArrayDefinitionType ArrayDefinition{get;set;}
		AddressModeEnum AddressMode{get;set;}
		bool HasAddressMode{get;set;}
		BaseTypeEnum BaseType{get;set;}
		bool HasBaseType{get;set;}
		double Min{get;set;}
		bool HasMin{get;set;}
		double Max{get;set;}
		bool HasMax{get;set;}
		ICustomAttributeCollection CustomAttributes{get;}
	}
}
