/*
 * Protobuf-net message holding a list of items, each a nested ItemInfo with a url and a name
 * string, plus an int currentDay and a bool isSignIned. Field 1 is the repeated item list, which
 * may be empty. currentDay and isSignIned are required and always written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ClientProtocol
{
	[Serializable]
	[ProtoContract(Name = "SignInItemList")]
	public class SignInItemList : IExtensible
	{
		/// <summary>
		/// Both of its string fields are required, and it keeps its own store for unknown fields,
		/// apart from the outer message's.
		/// </summary>
		[Serializable]
		[ProtoContract(Name = "ItemInfo")]
		public class ItemInfo : IExtensible
		{
			private string _url;

			private string _name;

			private IExtension extensionObject;

			[ProtoMember(1, IsRequired = true, Name = "url", DataFormat = DataFormat.Default)]
			public string url
			{
				get
				{
					return _url;
				}
				set
				{
					_url = value;
				}
			}

			[ProtoMember(2, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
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

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}

		private int _currentDay;

		private bool _isSignIned;

		private IExtension extensionObject;

		/// <summary>
		/// Read-only list, so protobuf-net fills this instance during decode; callers add items
		/// rather than assign a new list.
		/// </summary>
		private readonly List<ItemInfo> _item = new List<ItemInfo>();

		[ProtoMember(1, Name = "item", DataFormat = DataFormat.Default)]
		public List<ItemInfo> item
		{
			get
			{
				return _item;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "currentDay", DataFormat = DataFormat.TwosComplement)]
		public int currentDay
		{
			get
			{
				return _currentDay;
			}
			set
			{
				_currentDay = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "isSignIned", DataFormat = DataFormat.Default)]
		public bool isSignIned
		{
			get
			{
				return _isSignIned;
			}
			set
			{
				_isSignIned = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
