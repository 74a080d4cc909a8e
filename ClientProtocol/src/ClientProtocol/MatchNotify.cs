/*
 * Protobuf-net message whose only declared field is a required unsigned room number. Extra wire
 * fields are held in the extension object.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"MatchNotify")]

    public class MatchNotify : IExtensible

    {
        /// <summary>
        /// The Name differs in case from roomId in MatchEndInfo; the binary encoding uses only
        /// field number 1.
        /// </summary>
        private uint _roomid;
        [ProtoMember(1, IsRequired = true, Name = @"roomid", DataFormat = DataFormat.TwosComplement)]

        public uint roomid

        {

            get { return _roomid; }

            set { _roomid = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
