/*
 * Protobuf-net message with one required signed error code; unlike ErrorMsg the code is an int, so
 * negative values are allowed and are encoded as long varints.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "Ready")]
	public class Ready : IExtensible
	{
		private int _errorCode;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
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
