/*
 * Protobuf-net message with one required room number and a repeated list of 64-bit player ids. Any
 * fields read from the wire that the contract does not declare are kept in the extension object,
 * so they are written back out on the next serialize.
 */
using System;


using System.Collections.Generic;



using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"AllPlayerExitRoom")]

    public class AllPlayerExitRoom : IExtensible

    {
        private uint _roomid;
        [ProtoMember(1, IsRequired = true, Name = @"roomid", DataFormat = DataFormat.TwosComplement)]

        public uint roomid

        {

            get { return _roomid; }

            set { _roomid = value; }

        }



        /// <summary>
        /// Getter-only and readonly, so decoding appends into this same list. An empty list writes
        /// nothing for field 2.
        /// </summary>
        private readonly List<ulong> _playerid = new List<ulong>();
        [ProtoMember(2, Name = @"playerid", DataFormat = DataFormat.TwosComplement)]

        public List<ulong> playerid

        {

            get { return _playerid; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
