/*
 * Protobuf-net message pairing a required signed result code with a required path string, plus
 * extension storage for fields the contract does not declare.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"ModifyPhoto")]

    public class ModifyPhoto : IExtensible

    {
        private int _retcode;
        [ProtoMember(1, IsRequired = true, Name = @"retcode", DataFormat = DataFormat.TwosComplement)]

        public int retcode

        {

            get { return _retcode; }

            set { _retcode = value; }

        }

        /// <summary>
        /// Held as an opaque string; the class neither validates nor resolves it.
        /// </summary>
        private string _photopath;
        [ProtoMember(2, IsRequired = true, Name = @"photopath", DataFormat = DataFormat.Default)]

        public string photopath

        {

            get { return _photopath; }

            set { _photopath = value; }

        }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
