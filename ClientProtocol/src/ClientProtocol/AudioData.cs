/*
 * Protobuf-net message that carries one chunk of a player's audio: the sender id, an end flag,
 * channel, frequency and sample counts, a size value and the raw payload bytes. Every member is
 * marked required, so each one is written on every serialize.
 */
using System;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "AudioData")]
	public class AudioData : IExtensible
	{
		private ulong _playerId;

		private bool _isEnd;

		private int _channel;

		private int _frequency;

		private int _samples;

		private int _zipSize;

		private byte[] _data;

		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement here means a plain varint with no zigzag step applied.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired = true, Name = "isEnd", DataFormat = DataFormat.Default)]
		public bool isEnd
		{
			get
			{
				return _isEnd;
			}
			set
			{
				_isEnd = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "channel", DataFormat = DataFormat.TwosComplement)]
		public int channel
		{
			get
			{
				return _channel;
			}
			set
			{
				_channel = value;
			}
		}

		[ProtoMember(4, IsRequired = true, Name = "frequency", DataFormat = DataFormat.TwosComplement)]
		public int frequency
		{
			get
			{
				return _frequency;
			}
			set
			{
				_frequency = value;
			}
		}

		[ProtoMember(5, IsRequired = true, Name = "samples", DataFormat = DataFormat.TwosComplement)]
		public int samples
		{
			get
			{
				return _samples;
			}
			set
			{
				_samples = value;
			}
		}

		[ProtoMember(6, IsRequired = true, Name = "zipSize", DataFormat = DataFormat.TwosComplement)]
		public int zipSize
		{
			get
			{
				return _zipSize;
			}
			set
			{
				_zipSize = value;
			}
		}

		/// <summary>
		/// Raw bytes written as one length-delimited field; the class keeps zipSize as a separate
		/// value and does not relate the two itself.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = "data", DataFormat = DataFormat.Default)]
		public byte[] data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		/// <summary>
		/// Keeps unknown incoming fields in extensionObject, which is created only when
		/// createIfMissing is true, so those fields survive a read-then-write round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
