/*
 * Protobuf-net message pairing a required unsigned seat id with a required text string, both
 * written on every serialize; unknown incoming fields are kept in the extension object so a later
 * write repeats them.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "TextData")]
	public class TextData : IExtensible
	{
		private uint _seatId;

		private string _text;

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

		[ProtoMember(2, IsRequired = true, Name = "text", DataFormat = DataFormat.Default)]
		public string text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
