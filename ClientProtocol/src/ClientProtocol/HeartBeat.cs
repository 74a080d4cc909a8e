/*
 * Protobuf-net message with no declared fields, so it serializes to zero bytes unless extension
 * data was captured when it was read.
 */
using System;





using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"HeartBeat")]

    public class HeartBeat : IExtensible

    {

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
