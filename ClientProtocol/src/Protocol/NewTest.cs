/*
 * Defines a protobuf-net message with a required unsigned time, a repeated integer list and one
 * optional integer whose presence is tracked apart from its value. The nullable backing field, the
 * otherSpecified property and the ShouldSerializeother/Resetother pair work together, so field 3
 * is written only when it was set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace Protocol

{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewTest")]
    public class NewTest : ProtoBuf.IExtensible
    {

        private ulong _time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so decoding appends into this one list and callers use Add
        /// instead of assigning; an empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _data = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> data
        {
            get { return _data; }
        }

        private int? _other;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"other", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int other
        {
            // An unset value reads as 0, so only otherSpecified tells absence from an explicit 0.
            get { return _other ?? default(int); }
            set { _other = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }

        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool otherSpecified
        {
          get { return _other != null; }
          // Acts only when presence flips: true on an unset field stores 0, false clears it to
          // null, and repeating either leaves it alone.
          set { if (value == (_other == null)) _other = value ? this.other : (int?)null; }
        }
        private bool ShouldSerializeother() { return otherSpecified; }
        private void Resetother() { otherSpecified = false; }
    }
}
