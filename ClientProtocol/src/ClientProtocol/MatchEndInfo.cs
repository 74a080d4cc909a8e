/*
 * Protobuf-net message carrying a single required unsigned room number in field 1, plus extension
 * storage for undeclared fields.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"MatchEndInfo")]

    public class MatchEndInfo : IExtensible

    {
        /// <summary>
        /// Encoded as an unsigned varint: values up to 127 take one byte, and larger values grow by
        /// one byte per seven bits.
        /// </summary>
        private uint _roomId;
        [ProtoMember(1, IsRequired = true, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]

        public uint roomId

        {

            get { return _roomId; }

            set { _roomId = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
