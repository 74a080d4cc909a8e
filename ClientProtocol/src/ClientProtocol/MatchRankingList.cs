/*
 * Protobuf-net message for one match's ranking: a required match id, a repeated list of nested
 * Element rows each holding a name and a signed 64-bit score, and the selfRank and selfScore
 * values. The element list may be empty on the wire, while matchId, selfRank and selfScore are
 * always written. RankingList nests a list of these messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "MatchRankingList")]
	public class MatchRankingList : IExtensible
	{
		/// <summary>
		/// One ranking row; its name and score are both required, and it keeps an extension object
		/// separate from the outer message's.
		/// </summary>
		[Serializable]
		[ProtoContract(Name = "Element")]
		public class Element : IExtensible
		{
			private string _name;

			private long _score;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
			public string name
			{
				get
				{
					return _name;
				}
				set
				{
					_name = value;
				}
			}

			[ProtoMember(2, IsRequired = true, Name = "score", DataFormat = DataFormat.TwosComplement)]
			public long score
			{
				get
				{
					return _score;
				}
				set
				{
					_score = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		private uint _matchId;

		private int _selfRank;

		private long _selfScore;

		private IExtension extensionObject;

		/// <summary>
		/// Created once and exposed without a setter, so deserialization adds rows to this same
		/// list.
		/// </summary>
		private readonly List<Element> _element = new List<Element>();

		[ProtoMember(1, IsRequired = true, Name = "matchId", DataFormat = DataFormat.TwosComplement)]
		public uint matchId
		{
			get
			{
				return _matchId;
			}
			set
			{
				_matchId = value;
			}
		}

		[ProtoMember(2, Name = "element", DataFormat = DataFormat.Default)]
		public List<Element> element
		{
			get
			{
				return _element;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "selfRank", DataFormat = DataFormat.TwosComplement)]
		public int selfRank
		{
			get
			{
				return _selfRank;
			}
			set
			{
				_selfRank = value;
			}
		}

		[ProtoMember(4, IsRequired = true, Name = "selfScore", DataFormat = DataFormat.TwosComplement)]
		public long selfScore
		{
			get
			{
				return _selfScore;
			}
			set
			{
				_selfScore = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
