/*
 * Protobuf-net message naming a table and a seat, plus a repeated list of SeatInfo entries;
 * tableId and seatId are required, while the list may be empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "CallRobot")]
	public class CallRobot : IExtensible
	{
		private int _tableId;

		private int _seatId;

		private IExtension extensionObject;

		/// <summary>
		/// Read-only list created up front, so protobuf-net appends decoded entries into it and the
		/// getter never returns null; callers add to it rather than replace it.
		/// </summary>
		private readonly List<SeatInfo> _seatinfo = new List<SeatInfo>();

		[ProtoMember(1, IsRequired = true, Name = "tableId", DataFormat = DataFormat.TwosComplement)]
		public int tableId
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

		[ProtoMember(2, IsRequired = true, Name = "seatId", DataFormat = DataFormat.TwosComplement)]
		public int seatId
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

		[ProtoMember(3, Name = "seatinfo", DataFormat = DataFormat.Default)]
		public List<SeatInfo> seatinfo
		{
			get
			{
				return _seatinfo;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
