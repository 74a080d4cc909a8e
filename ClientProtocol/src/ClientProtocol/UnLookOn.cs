/*
 * Protobuf-net message with required lookerId and beLookerId player ids and a required LeaveType
 * value that distinguishes Active from Passive.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "UnLookOn")]
	public class UnLookOn : IExtensible
	{
		/// <summary>
		/// Values 1 and 2 are sent as their numbers. There is no 0 member, so _leaveType starts at
		/// 0, which matches neither member, until leaveType is assigned.
		/// </summary>
		[ProtoContract(Name = "LeaveType")]
		public enum LeaveType
		{
			[ProtoEnum(Name = "Active", Value = 1)]
			Active = 1,
			[ProtoEnum(Name = "Passive", Value = 2)]
			Passive = 2
		}

		private ulong _lookerId;

		private ulong _beLookerId;

		private LeaveType _leaveType;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "lookerId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired = true, Name = "beLookerId", DataFormat = DataFormat.TwosComplement)]
		public ulong beLookerId
		{
			get
			{
				return _beLookerId;
			}
			set
			{
				_beLookerId = value;
			}
		}

		/// <summary>
		/// Written as the enum's numeric value in a plain varint.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "leaveType", DataFormat = DataFormat.TwosComplement)]
		public LeaveType leaveType
		{
			get
			{
				return _leaveType;
			}
			set
			{
				_leaveType = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
