/*
 * Protobuf-net message naming a room, table and seat and a looker id, all four required, plus an
 * optional unsigned error code. errorCode has a nullable backing field, so the
 * ShouldSerializeerrorCode and ReseterrorCode conventions leave an unset code off the wire.
 * Readers of errorCode still see 0 when no code is set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "LookOn")]
	public class LookOn : IExtensible
	{
		private uint _roomId;

		private uint _tableId;

		private uint _seatId;

		private ulong _lookerId;

		/// <summary>
		/// Null while the code is unset; the errorCode getter turns that into 0, so check
		/// errorCodeSpecified to tell a sent 0 from an absent code.
		/// </summary>
		private uint? _errorCode;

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

		[ProtoMember(4, IsRequired = true, Name = "lookerId", DataFormat = DataFormat.TwosComplement)]
		public ulong lookerId
		{
			get
			{
				return _lookerId;
			}
			set
			{
				_lookerId = value;
			}
		}

		[ProtoMember(5, IsRequired = false, Name = "errorCode", DataFormat = DataFormat.TwosComplement)]
		public uint errorCode
		{
			get
			{
				uint? num = _errorCode;
				return num ?? 0;
			}
			set
			{
				_errorCode = value;
			}
		}

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool errorCodeSpecified
		{
			get
			{
				uint? num = _errorCode;
				return num.HasValue;
			}
			set
			{
				// Changes state only on a mismatch. Setting true on an unset code stores the
				// getter's 0, making the code present with value 0. Setting false drops any stored
				// code.
				if (value == !_errorCode.HasValue)
				{
					_errorCode = (value ? new uint?(errorCode) : default(uint?));
				}
			}
		}

		private bool ShouldSerializeerrorCode()
		{
			return errorCodeSpecified;
		}

		private void ReseterrorCode()
		{
			errorCodeSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
