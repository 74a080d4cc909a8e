/*
 * Protobuf-net message holding one required signed result code in field 1, with an extension slot
 * for unrecognized fields.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"ClearUserData")]

    public class ClearUserData : IExtensible

    {
        /// <summary>
        /// TwosComplement is a plain varint, not ZigZag, so a negative code such as -1 takes ten
        /// bytes on the wire.
        /// </summary>
        private int _retCode;
        [ProtoMember(1, IsRequired = true, Name = @"retCode", DataFormat = DataFormat.TwosComplement)]

        public int retCode

        {

            get { return _retCode; }

            set { _retCode = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
