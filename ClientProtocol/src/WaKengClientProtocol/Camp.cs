/*
 * Defines a protobuf-net message naming one required seat id and a repeated list of further seat
 * ids, with an extension slot so unrecognised fields round-trip. Both use plain varint encoding,
 * so a negative seat id costs ten bytes on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace WaKengClientProtocol

{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Camp")]
    public class Camp : ProtoBuf.IExtensible
    {

        private int _landerSeatId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"landerSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int landerSeatId
        {
            get { return _landerSeatId; }
            set { _landerSeatId = value; }
        }
        /// <summary>
        /// Getter-only list filled in place by the deserializer; callers add to it rather than
        /// assign, and an empty list is not written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _peasantSeatIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"peasantSeatIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> peasantSeatIds
        {
            get { return _peasantSeatIds; }
        }

        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
}
