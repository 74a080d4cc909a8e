/*
 * Protobuf-net message wrapping a repeated list of MatchRankingList messages. The list is created
 * up front and has no setter, so decoded entries are appended to it, and an empty list writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "RankingList")]
	public class RankingList : IExtensible
	{
		private IExtension extensionObject;

		private readonly List<MatchRankingList> _element = new List<MatchRankingList>();

		[ProtoMember(1, Name = "element", DataFormat = DataFormat.Default)]
		public List<MatchRankingList> element
		{
			get
			{
				return _element;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
