/*
 * Protobuf-net message pairing a required string identifier with two required signed integers,
 * count and price. Any undeclared wire fields are preserved through the extension object.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"GetOrderNo")]

    public class GetOrderNo : IExtensible

    {
        private string _orderno;
        [ProtoMember(1, IsRequired = true, Name = @"orderno", DataFormat = DataFormat.Default)]

        public string orderno

        {

            get { return _orderno; }

            set { _orderno = value; }

        }



        /// <summary>
        /// Signed and unchecked, so zero or negative values pass through serialization untouched.
        /// Negative values cost ten bytes each as non-ZigZag varints.
        /// </summary>
        private int _count;
        [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]

        public int count

        {

            get { return _count; }

            set { _count = value; }

        }



        /// <summary>
        /// Stored independently of count; no total is derived here.
        /// </summary>
        private int _price;
        [ProtoMember(3, IsRequired = true, Name = @"price", DataFormat = DataFormat.TwosComplement)]

        public int price

        {

            get { return _price; }

            set { _price = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
