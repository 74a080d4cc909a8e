/*
 * Protobuf-net message tying a required player id to a required attrsJson string. The class only
 * stores and transports that string and does not parse it. Unknown incoming fields stay in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "UpdateAttrs")]
	public class UpdateAttrs : IExtensible
	{
		private ulong _playerId;

		private string _attrsJson;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
		public ulong playerId
		{
			get
			{
				return _playerId;
			}
			set
			{
				_playerId = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "attrsJson", DataFormat = DataFormat.Default)]
		public string attrsJson
		{
			get
			{
				return _attrsJson;
			}
			set
			{
				_attrsJson = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
