/*
 * Protobuf-net message of four required fields, two strings and two signed integer codes, numbered
 * 1 to 4. Undeclared fields received on the wire are kept in the extension object.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"ConfirmOrder")]

    public class ConfirmOrder : IExtensible

    {
        private string _orderno;
        [ProtoMember(1, IsRequired = true, Name = @"orderno", DataFormat = DataFormat.Default)]

        public string orderno

        {

            get { return _orderno; }

            set { _orderno = value; }

        }



        /// <summary>
        /// Because the field is required, a value of 0 is still written, so a reader cannot use the
        /// field's presence to tell an unset code from 0.
        /// </summary>
        private int _requestCode;
        [ProtoMember(2, IsRequired = true, Name = @"requestCode", DataFormat = DataFormat.TwosComplement)]

        public int requestCode

        {

            get { return _requestCode; }

            set { _requestCode = value; }

        }



        private int _resultCode;
        [ProtoMember(3, IsRequired = true, Name = @"resultCode", DataFormat = DataFormat.TwosComplement)]

        public int resultCode

        {

            get { return _resultCode; }

            set { _resultCode = value; }

        }



        /// <summary>
        /// Members are identified on the wire by field number, not by property name, so renumbering
        /// breaks compatibility with existing peers.
        /// </summary>
        private string _result;
        [ProtoMember(4, IsRequired = true, Name = @"result", DataFormat = DataFormat.Default)]

        public string result

        {

            get { return _result; }

            set { _result = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
