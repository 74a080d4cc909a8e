/*
 * Protobuf-net message carrying room, table and seat ids together with a signed return code, all
 * four required.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "QuickJoin")]
	public class QuickJoin : IExtensible
	{
		private uint _roomId;

		private uint _tableId;

		private uint _seatId;

		/// <summary>
		/// Signed, unlike the three unsigned ids; with TwosComplement a negative value is written
		/// as a ten-byte varint, because no zigzag step is applied.
		/// </summary>
		private int _retCode;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "roomId", DataFormat = DataFormat.TwosComplement)]
		public uint roomId
		{
			get
			{
				return _roomId;
			}
			set
			{
				_roomId = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "tableId", DataFormat = DataFormat.TwosComplement)]
		public uint tableId
		{
			get
			{
				return _tableId;
			}
			set
			{
				_tableId = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "seatId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(4, IsRequired = true, Name = "retCode", DataFormat = DataFormat.TwosComplement)]
		public int retCode
		{
			get
			{
				return _retCode;
			}
			set
			{
				_retCode = value;
			}
		}

		/// <summary>
		/// Lazily creates the store for unknown incoming fields when createIfMissing is true and
		/// returns it, so those fields are written back on the next serialize.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
