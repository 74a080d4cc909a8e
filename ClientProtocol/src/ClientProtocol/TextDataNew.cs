/*
 * Protobuf-net message carrying a player id, a text string and a mode number, all required, plus
 * two optional strings, nickname and time. Each optional string uses null in its backing field to
 * mean "not sent", and its getter turns that into an empty string. The Specified, ShouldSerialize
 * and Reset members let protobuf-net skip the field when it is unset.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "TextDataNew")]
	public class TextDataNew : IExtensible
	{
		private ulong _playerId;

		private string _text;

		/// <summary>
		/// Null means unset; an empty string counts as a sent value and is still written.
		/// </summary>
		private string _nickname;

		private string _time;

		private uint _mode;

		private IExtension extensionObject;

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

		[ProtoMember(2, IsRequired = true, Name = "text", DataFormat = DataFormat.Default)]
		public string text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "nickname", DataFormat = DataFormat.Default)]
		public string nickname
		{
			get
			{
				return _nickname ?? "";
			}
			set
			{
				_nickname = value;
			}
		}

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool nicknameSpecified
		{
			get
			{
				return _nickname != null;
			}
			set
			{
				// Changes state only on a mismatch. Setting true on a null nickname stores the
				// getter's empty string, so the field becomes present but empty. Setting false
				// sets it back to null.
				if (value == (_nickname == null))
				{
					_nickname = (value ? nickname : null);
				}
			}
		}

		private bool ShouldSerializenickname()
		{
			return nicknameSpecified;
		}

		private void Resetnickname()
		{
			nicknameSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = "time", DataFormat = DataFormat.Default)]
		public string time
		{
			get
			{
				return _time ?? "";
			}
			set
			{
				_time = value;
			}
		}

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public bool timeSpecified
		{
			get
			{
				return _time != null;
			}
			set
			{
				// Follows the same rule as nicknameSpecified, applied to time.
				if (value == (_time == null))
				{
					_time = (value ? time : null);
				}
			}
		}

		private bool ShouldSerializetime()
		{
			return timeSpecified;
		}

		private void Resettime()
		{
			timeSpecified = false;
		}

		[ProtoMember(5, IsRequired = true, Name = "mode", DataFormat = DataFormat.TwosComplement)]
		public uint mode
		{
			get
			{
				return _mode;
			}
			set
			{
				_mode = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
