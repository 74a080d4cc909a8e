/*
 * Declares four protobuf-net message contracts that a mahjong client reads and writes. Each
 * required field is a plain int that is always written. Each optional field is backed by a
 * nullable value; its Specified property and its ShouldSerialize/Reset methods tell protobuf-net
 * whether to write the field. Repeated fields are read-only lists that are created with the object
 * and filled in place. Each class keeps an extension object so that it can hold fields it does not
 * declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace MajiangClientProtocol {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Peng")]
	public class Peng : global::ProtoBuf.IExtensible
	{
		private int _seatId;
		/// <summary>
		/// Null means field 2 is absent. An explicit value, including 0, makes it present.
		/// </summary>
		private int? _peng;
		private int _pengerSeatId;
		private int? _Order;
		/// <summary>
		/// Holds wire data for fields this class does not declare. Extensible.GetExtensionObject
		/// creates it only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public Peng() {}

		/// <summary>
		/// Because the field is required, it is written even when it is 0. TwosComplement writes a
		/// plain varint, so a negative seat id takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int seatId
		{
			get { return _seatId; }
			set { _seatId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"peng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peng
		{
			// Returns 0 when the field is absent, so this getter cannot tell an absent field from
			// an explicit 0; check pengSpecified for that.
			get { return _peng ?? default(int); }
			set { _peng = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pengSpecified
		{
			get { return _peng != null; }
			set
			{
				// Only a change of state acts. Setting true while the field is null stores 0.
				// Setting false while the field is set clears it to null. Setting true on a field
				// that is already set keeps its value.
				if (value == (_peng == null)) _peng = value ? peng : default(int?);
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize{name} and Reset{name} by their names. Renaming the
		/// property without renaming these stops the optional field from being skipped when absent.
		/// </summary>
		private bool ShouldSerializepeng() { return pengSpecified; }
		private void Resetpeng() { pengSpecified = false; }      

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pengerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pengerSeatId
		{
			get { return _pengerSeatId; }
			set { _pengerSeatId = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Order
		{
            // Same rule as peng: 0 when absent, so use OrderSpecified to tell the cases apart.
            get { return _Order ?? default(int); }
			set { _Order = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool OrderSpecified
		{
			get { return _Order != null; }
			set
			{
				if (value == (_Order == null)) _Order = value ? Order : default(int?);
			}
		}
		private bool ShouldSerializeOrder() { return OrderSpecified; }
		private void ResetOrder() { OrderSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Chi")]
	public class Chi : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is readonly and created here, so ownCards is never null. Deserializing appends
		/// to it rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ownCards = new global::System.Collections.Generic.List<int>();
		private int _seatId;
		private int? _chi;
		private int _chierSeatId;
		private int? _Order;
		private global::ProtoBuf.IExtension extensionObject;

        public Chi() { }

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int seatId
		{
			get { return _seatId; }
			set { _seatId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chi
		{
			get { return _chi ?? default(int); }
			set { _chi = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chiSpecified
		{
			get { return _chi != null; }
			set
			{
				if (value == (_chi == null)) _chi = value ? chi : default(int?);
			}
		}
		private bool ShouldSerializechi() { return chiSpecified; }
		private void Resetchi() { chiSpecified = false; }

		/// <summary>
		/// There is no setter, so callers fill the list in place. An empty list writes nothing for
		/// field 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"ownCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ownCards
		{
			get { return _ownCards; }
		}

		/// <summary>
		/// Field numbers are set per message. Here the seat of the other player is field 4, while
		/// Peng uses field 3 for it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"chierSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chierSeatId
		{
			get { return _chierSeatId; }
			set { _chierSeatId = value; }
		}

		/// <summary>
		/// Order is field 5 in Chi but field 4 in Peng. A reader must use the numbers of the same
		/// message type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Order
		{
            get { return _Order ?? default(int); }
			set { _Order = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool OrderSpecified
		{
			get { return _Order != null; }
			set
			{
				if (value == (_Order == null)) _Order = value ? Order : default(int?);
			}
		}
		private bool ShouldSerializeOrder() { return OrderSpecified; }
		private void ResetOrder() { OrderSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Carries only a required seat id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ting")]
	public class Ting : global::ProtoBuf.IExtensible
	{
		private int _seatId;
		private global::ProtoBuf.IExtension extensionObject;

		public Ting() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int seatId
		{
			get { return _seatId; }
			set { _seatId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CanTing")]
	public class CanTing : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is never null, so an empty list means no tingCards were sent or added.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _tingCards = new global::System.Collections.Generic.List<int>();
		private bool? _canTing;
		private global::ProtoBuf.IExtension extensionObject;

		public CanTing() { }

		/// <summary>
		/// DataFormat.Default writes a bool as a varint of 0 or 1. An unset value reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canTing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool canTing
		{
			get { return _canTing ?? default(bool); }
			set { _canTing = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool canTingSpecified
		{
			get { return _canTing != null; }
			set
			{
				// Same toggle as pengSpecified. Setting true while the value is unset stores false
				// and marks it present.
				if (value == (_canTing == null)) _canTing = value ? canTing : default(bool?);
			}
		}
		private bool ShouldSerializecanTing() { return canTingSpecified; }
		private void ResetcanTing() { canTingSpecified = false; }

		/// <summary>
		/// Repeated field 2. Received values are appended to tingCards in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"tingCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> tingCards
		{
			get { return _tingCards; }
		}

		/// <summary>
		/// Same lazy extension storage as the other messages.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
