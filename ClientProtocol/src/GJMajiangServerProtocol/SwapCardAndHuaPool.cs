/*
 * Defines two protobuf-net message contracts: a card pair sent as two required ints under tags 1
 * and 2, and a message with no declared fields whose only state is the extension store that keeps
 * unrecognized fields.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace GJMajiangServerProtocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SwapCard")]
    public class SwapCard : global::ProtoBuf.IExtensible
    {
        public SwapCard() {}
        private int _preCard;
        /// <summary>
        /// Required, so it is written even when 0; TwosComplement writes a negative card as a
        /// ten-byte varint rather than a zigzag value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"preCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int preCard
        {
            get { return _preCard; }
            set { _preCard = value; }
        }
        private int _swapCard;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"swapCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int swapCard
        {
            get { return _swapCard; }
            set { _swapCard = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Encodes to an empty body unless fields were captured into its extension object when it was
    /// read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuaPool")]
    public class HuaPool : global::ProtoBuf.IExtensible
    {
        public HuaPool() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
