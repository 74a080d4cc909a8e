/*
 * Protobuf-net message carrying one required signed target seat id as a plain varint; unknown
 * incoming fields are kept in the extension object for round-tripping.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "SyncSceneReq")]
	public class SyncSceneReq : IExtensible
	{
		private int _toSeatId;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "toSeatId", DataFormat = DataFormat.TwosComplement)]
		public int toSeatId
		{
			get
			{
				return _toSeatId;
			}
			set
			{
				_toSeatId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
