/*
 * Protobuf-net message holding one required unsigned error code, encoded as a varint, with unknown
 * incoming fields kept in the extension object for round-tripping.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "ErrorMsg")]
	public class ErrorMsg : IExtensible
	{
		private uint _errorCode;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "errorCode", DataFormat = DataFormat.TwosComplement)]
		public uint errorCode
		{
			get
			{
				return _errorCode;
			}
			set
			{
				_errorCode = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
