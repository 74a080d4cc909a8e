/*
 * Protobuf-net message carrying one required signed return code as a varint; unknown incoming
 * fields are kept in the extension object so a re-serialize keeps them.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "SignInAck")]
	public class SignInAck : IExtensible
	{
		private int _retcode;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "retcode", DataFormat = DataFormat.TwosComplement)]
		public int retcode
		{
			get
			{
				return _retcode;
			}
			set
			{
				_retcode = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
