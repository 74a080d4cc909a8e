/*
 * Defines a protobuf-net message carrying two required strings under field numbers 1 and 2. It
 * also keeps an extension slot, so fields this class does not declare survive a decode and
 * re-encode.
 */
using System;
using ProtoBuf;
namespace Protocol

{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LuaTest")]
    public class LuaTest : ProtoBuf.IExtensible
    {

        private string _name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }

        /// <summary>
        /// Filled lazily by the helper below; stays null until an unknown field arrives or
        /// createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
