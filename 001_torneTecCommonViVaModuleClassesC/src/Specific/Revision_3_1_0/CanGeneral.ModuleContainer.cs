/*
 * Implements IModuleContainer explicitly by forwarding each member to the same-named ContainerBase
 * member, so callers holding the interface reach the base naming, definition-reference and
 * description logic.
 */
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    partial class CanGeneral : IModuleContainer
    {
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);				
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);				
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		string IModuleContainer.Description
		{
			get
			{
				return base.Description;
			}
			set
			{
				base.Description = value;
			}
		}
	}
}
