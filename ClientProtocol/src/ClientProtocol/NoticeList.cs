/*
 * Protobuf-net message carrying only a repeated list of 64-bit unsigned ids in field 1, with
 * extension storage for undeclared fields.
 */
using System;


using System.Collections.Generic;



using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"NoticeList")]

    public class NoticeList : IExtensible

    {
        /// <summary>
        /// Readonly and getter-only. Decoding appends to this list, duplicates are kept, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<ulong> _id = new List<ulong>();
        [ProtoMember(1, Name = @"id", DataFormat = DataFormat.TwosComplement)]

        public List<ulong> id

        {

            get { return _id; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
