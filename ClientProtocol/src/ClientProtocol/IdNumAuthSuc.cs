/*
 * Has the same layout as IdNumAuth, one required signed code in field 1, but under its own
 * contract name, so the two remain distinct types.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"IdNumAuthSuc")]

    public class IdNumAuthSuc : IExtensible

    {
        private int _retcode;
        [ProtoMember(1, IsRequired = true, Name = @"retcode", DataFormat = DataFormat.TwosComplement)]

        public int retcode

        {

            get { return _retcode; }

            set { _retcode = value; }

        }



        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject when unknown fields need to be stored.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
