/*
 * Protobuf-net message that names a seat by game, room, table and seat ids plus a player id, all
 * required, and carries one optional boolean flag. The flag has a nullable backing field so the
 * class can tell "unset" from "false". The ShouldSerializeflag and Resetflag conventions use that
 * state so protobuf-net writes the field only when it was set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "ExitSeat")]
	public class ExitSeat : IExtensible
	{
		private uint _gameId;

		private uint _roomId;

		private uint _tableId;

		private uint _seatId;

		private ulong _playerId;

		/// <summary>
		/// Null means the optional flag was never set or was reset; the flag getter reads that as
		/// false.
		/// </summary>
		private bool? _flag;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "gameId", DataFormat = DataFormat.TwosComplement)]
		public uint gameId
		{
			get
			{
				return _gameId;
			}
			set
			{
				_gameId = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "roomId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired = true, Name = "tableId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(4, IsRequired = true, Name = "seatId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(5, IsRequired = true, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(6, IsRequired = false, Name = "flag", DataFormat = DataFormat.Default)]
		public bool flag
		{
			get
			{
				bool? flag = _flag;
				return flag ?? false;
			}
			set
			{
				_flag = value;
			}
		}

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool flagSpecified
		{
			get
			{
				bool? flag = _flag;
				return flag.HasValue;
			}
			set
			{
				// Acts only when the requested state differs from the current one. Setting true on
				// an unset flag stores the getter's false, so the flag becomes specified with
				// value false. Setting false clears it to null.
				if (value == !_flag.HasValue)
				{
					_flag = (value ? new bool?(flag) : default(bool?));
				}
			}
		}

		private bool ShouldSerializeflag()
		{
			return flagSpecified;
		}

		private void Resetflag()
		{
			flagSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
