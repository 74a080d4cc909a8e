/*
 * Protobuf-net message with a single required string in field 1, plus an extension slot for any
 * fields the contract does not declare.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"ChargeInfo")]

    public class ChargeInfo : IExtensible

    {
        private string _url;
        [ProtoMember(1, IsRequired = true, Name = @"url", DataFormat = DataFormat.Default)]

        public string url

        {

            get { return _url; }

            set { _url = value; }

        }



        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject, and only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
