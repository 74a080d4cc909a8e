/*
 * Protobuf-net message pairing a required unsigned seat id with a required file name string; both
 * are written on every serialize, and unknown incoming fields are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "FaceData")]
	public class FaceData : IExtensible
	{
		private uint _seatId;

		private string _filename;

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

		[ProtoMember(2, IsRequired = true, Name = "filename", DataFormat = DataFormat.Default)]
		public string filename
		{
			get
			{
				return _filename;
			}
			set
			{
				_filename = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
