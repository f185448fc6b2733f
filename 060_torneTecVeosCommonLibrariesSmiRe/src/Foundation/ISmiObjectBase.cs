/*
 * Common contract for every SMI tree node: deletion flag, parent and root links, and visitor
 * dispatch.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
	public interface ISmiObjectBase
	{
		bool IsDeleted{get;set;}
		ISmiObjectBase ParentElement{get;set;}
		ISmiRootElement RootElement{get;}
		void AcceptVisitor(IVisitor visitor);
	}
}
