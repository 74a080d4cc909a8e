/*
 * Protobuf-net message made only of five repeated fields: 64-bit unsigned player ids and four
 * lists of signed integers. The lists are stored and decoded independently. Nothing in the class
 * keeps their lengths equal or links entries by index, so any pairing across lists is up to the
 * caller.
 */
using System;


using System.Collections.Generic;



using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"TableDetailInfo")]

    public class TableDetailInfo : IExtensible

    {
        /// <summary>
        /// A readonly list that is filled by appending during decode. None of the five fields is
        /// packed, so each element is written as its own tagged entry.
        /// </summary>
        private readonly List<ulong> _playerid = new List<ulong>();
        [ProtoMember(1, Name = @"playerid", DataFormat = DataFormat.TwosComplement)]

        public List<ulong> playerid

        {

            get { return _playerid; }

        }



        private readonly List<int> _landercount = new List<int>();
        [ProtoMember(2, Name = @"landercount", DataFormat = DataFormat.TwosComplement)]

        public List<int> landercount

        {

            get { return _landercount; }

        }



        private readonly List<int> _landersucccount = new List<int>();
        [ProtoMember(3, Name = @"landersucccount", DataFormat = DataFormat.TwosComplement)]

        public List<int> landersucccount

        {

            get { return _landersucccount; }

        }



        private readonly List<int> _showcardcount = new List<int>();
        [ProtoMember(4, Name = @"showcardcount", DataFormat = DataFormat.TwosComplement)]

        public List<int> showcardcount

        {

            get { return _showcardcount; }

        }



        /// <summary>
        /// A signed int here, while ContinueGame.currentSeatId is unsigned.
        /// </summary>
        private readonly List<int> _seatid = new List<int>();
        [ProtoMember(5, Name = @"seatid", DataFormat = DataFormat.TwosComplement)]

        public List<int> seatid

        {

            get { return _seatid; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
