/*
 * Declares two hooks that raise the serialize and deserialize events, each handing on the given
 * IDSSerialize stream.
 */
using torneTec.Common.Serialization;

namespace torneTec.PlatformManagement.FeatureProvider
{
	public interface IUserManagerInternal
	{
		void RaiseOnSerializeEvent(IDSSerialize stream);
		void RaiseOnDeserializeEvent(IDSSerialize stream);
	}
}
