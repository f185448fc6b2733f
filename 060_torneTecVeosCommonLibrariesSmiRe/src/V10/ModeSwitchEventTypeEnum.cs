/*
 * Mode-switch event kinds in SMI 1.0: only Initialize and Terminate.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
	public enum ModeSwitchEventTypeEnum {
		
		/// <remarks/>
		Initialize,
		
		/// <remarks/>
		Terminate,
	}
}
