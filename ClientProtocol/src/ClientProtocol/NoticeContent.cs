/*
 * Protobuf-net message for a single entry: a required 64-bit unsigned id and two required strings,
 * numbered 1 to 3, with extension storage for undeclared fields.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"NoticeContent")]

    public class NoticeContent : IExtensible

    {
        /// <summary>
        /// Has the same ulong type as the entries of NoticeList.id, so values from that list can be
        /// compared with this field directly.
        /// </summary>
        private ulong _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]

        public ulong id

        {

            get { return _id; }

            set { _id = value; }

        }

        private string _title;
        [ProtoMember(2, IsRequired = true, Name = @"title", DataFormat = DataFormat.Default)]

        public string title

        {

            get { return _title; }

            set { _title = value; }

        }

        /// <summary>
        /// Free text; no length limit is enforced here.
        /// </summary>
        private string _content;
        [ProtoMember(3, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]

        public string content

        {

            get { return _content; }

            set { _content = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
