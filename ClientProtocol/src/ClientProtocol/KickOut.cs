/*
 * Protobuf-net message with one required unsigned seat id, written as a varint; unknown incoming
 * fields are kept in the extension object for a later write.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "KickOut")]
	public class KickOut : IExtensible
	{
		private uint _seatId;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "seatId", DataFormat = DataFormat.TwosComplement)]
		public uint seatId
		{
			get
			{
				return _seatId;
			}
			set
			{
				_seatId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
