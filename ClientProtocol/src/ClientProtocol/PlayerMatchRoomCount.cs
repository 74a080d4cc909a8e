/*
 * Protobuf-net message of four required fields: an unsigned room number, a 64-bit unsigned player
 * id and two signed counts. Because every field is required, each one is written even when zero.
 * Unknown fields are kept in the extension object.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"PlayerMatchRoomCount")]

    public class PlayerMatchRoomCount : IExtensible

    {
        private uint _roomId;
        [ProtoMember(1, IsRequired = true, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]

        public uint roomId

        {

            get { return _roomId; }

            set { _roomId = value; }

        }



        private ulong _playerId;
        [ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]

        public ulong playerId

        {

            get { return _playerId; }

            set { _playerId = value; }

        }



        /// <summary>
        /// Independent of totalcount: nothing here keeps count at or below totalcount, and either
        /// value may be negative.
        /// </summary>
        private int _count;
        [ProtoMember(3, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]

        public int count

        {

            get { return _count; }

            set { _count = value; }

        }



        /// <summary>
        /// A signed int with TwosComplement encoding, so a negative total would take ten bytes on
        /// the wire.
        /// </summary>
        private int _totalcount;
        [ProtoMember(4, IsRequired = true, Name = @"totalcount", DataFormat = DataFormat.TwosComplement)]

        public int totalcount

        {

            get { return _totalcount; }

            set { _totalcount = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
