/*
 * Protobuf-net message with no fields; its only state is the extension object that holds unknown
 * incoming fields.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "EnterGame")]
	public class EnterGame : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
