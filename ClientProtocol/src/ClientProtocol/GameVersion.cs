/*
 * Protobuf-net message of three required strings in fields 1 to 3, kept as raw text. The class
 * does no parsing or comparison of them, leaving that to callers.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"GameVersion")]

    public class GameVersion : IExtensible

    {
        /// <summary>
        /// Plain string; nothing here checks its format or orders it against lowestVer.
        /// </summary>
        private string _latestVer;
        [ProtoMember(1, IsRequired = true, Name = @"latestVer", DataFormat = DataFormat.Default)]

        public string latestVer

        {

            get { return _latestVer; }

            set { _latestVer = value; }

        }



        private string _lowestVer;
        [ProtoMember(2, IsRequired = true, Name = @"lowestVer", DataFormat = DataFormat.Default)]

        public string lowestVer

        {

            get { return _lowestVer; }

            set { _lowestVer = value; }

        }



        private string _url;
        [ProtoMember(3, IsRequired = true, Name = @"url", DataFormat = DataFormat.Default)]

        public string url

        {

            get { return _url; }

            set { _url = value; }

        }



        /// <summary>
        /// Holds fields that arrive without a matching ProtoMember, so they are written back out
        /// unchanged.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
