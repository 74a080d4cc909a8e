/*
 * Protobuf-net message with three required fields (an unsigned count, a signed code and an
 * unsigned room number) and two optional signed values. The optional values use nullable backing
 * fields together with Specified properties and ShouldSerialize and Reset methods. As a result
 * they reach the wire only when set, and they read back as 0 when absent.
 */
using System;



using System.ComponentModel;


using System.Xml.Serialization;

using ProtoBuf;



namespace ClientProtocol

{
    [Serializable]

    [ProtoContract(Name = @"PlayerNumber")]

    public class PlayerNumber : IExtensible

    {
        private uint _playerNumber;
        [ProtoMember(1, IsRequired = true, Name = @"playerNumber", DataFormat = DataFormat.TwosComplement)]

        public uint playerNumber

        {

            get { return _playerNumber; }

            set { _playerNumber = value; }

        }



        private int _retCode;
        [ProtoMember(2, IsRequired = true, Name = @"retCode", DataFormat = DataFormat.TwosComplement)]

        public int retCode

        {

            get { return _retCode; }

            set { _retCode = value; }

        }



        private uint _roomId;
        [ProtoMember(3, IsRequired = true, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]

        public uint roomId

        {

            get { return _roomId; }

            set { _roomId = value; }

        }



        /// <summary>
        /// Null marks absence, but the getter hides it behind 0. Check issignupSpecified to tell an
        /// absent value from a real 0.
        /// </summary>
        private int? _issignup;
        [ProtoMember(4, IsRequired = false, Name = @"issignup", DataFormat = DataFormat.TwosComplement)]

        public int issignup

        {

            get { return _issignup ?? default(int); }

            set { _issignup = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool issignupSpecified

        {

            get { return _issignup != null; }

            // Changes state only on a real transition: true on an absent field stores 0, and false
            // on a present field clears it. Example: setting issignup = 5 and then
            // issignupSpecified = true keeps the value 5.
            set { if (value == (_issignup == null)) _issignup = value ? this.issignup : (int?)null; }

        }

        private bool ShouldSerializeissignup() { return issignupSpecified; }

        /// <summary>
        /// Clearing presence through the Specified setter nulls the backing field, so the next
        /// serialize omits field 4.
        /// </summary>
        private void Resetissignup() { issignupSpecified = false; }



        /// <summary>
        /// Uses the same optional scheme as issignup, applied to field 5.
        /// </summary>
        private int? _matchstate;
        [ProtoMember(5, IsRequired = false, Name = @"matchstate", DataFormat = DataFormat.TwosComplement)]

        public int matchstate

        {

            get { return _matchstate ?? default(int); }

            set { _matchstate = value; }

        }

        [XmlIgnore]

        [Browsable(false)]

        public bool matchstateSpecified

        {

            get { return _matchstate != null; }

            set { if (value == (_matchstate == null)) _matchstate = value ? this.matchstate : (int?)null; }

        }

        private bool ShouldSerializematchstate() { return matchstateSpecified; }

        private void Resetmatchstate() { matchstateSpecified = false; }



        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)

        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
