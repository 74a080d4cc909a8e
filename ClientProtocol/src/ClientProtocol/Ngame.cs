/*
 * Defines protobuf-net message contracts for seat-and-card game traffic: a lobby login, system
 * notices, turn and play events, flee, offline and managed-play notices, and a player profile.
 * Each class only holds data, which protobuf-net reads and writes by the field numbers in its
 * ProtoMember attributes. The classes refer to each other only through nesting: SystemAffiche
 * holds Target items, and three classes carry nested enums. Required scalars sit in plain fields,
 * while optional ones sit in nullable fields whose presence is exposed through a paired Specified
 * property and the private ShouldSerialize and Reset methods protobuf-net looks for. Repeated
 * fields are read-only lists filled in place, and every class keeps an extension object so
 * unrecognised fields survive a read and re-write.
 */
namespace ClientProtocol
{
    /// <summary>
    /// Login message with four required fields (account name, auth code, result code, login kind)
    /// as tags 1 to 4, and two optional ones, a gate id and a password, as tags 5 and 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientFromLobbyLogin")]
    public class ClientFromLobbyLogin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor when reading, so it
        /// must stay public and argument-free.
        /// </summary>
        public ClientFromLobbyLogin() {}
        
        private string _accountName;
        /// <summary>
        /// Unlike the optional strings further down, this getter returns the raw field, so a
        /// freshly constructed message reports null here until a value is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        private int _authCode;
        /// <summary>
        /// TwosComplement writes a plain varint, not zigzag, so a negative value costs ten bytes on
        /// the wire; IsRequired makes protobuf-net write the field even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"authCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int authCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }

        private int _retCode;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int retCode
        {
            get { return _retCode; }
            set { _retCode = value; }
        }

        private LoginType _loginType;
        /// <summary>
        /// The backing field starts at 0, so a new message carries LoginType.Normal unless
        /// loginType is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"loginType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LoginType loginType
        {
            get { return _loginType; }
            set { _loginType = value; }
        }

        /// <summary>
        /// Null means field 5 is absent; any non-null value, 0 included, counts as present and is
        /// written.
        /// </summary>
        private uint? _gateId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gateId
        {
            // Falls back to 0 when absent, so reading gateId alone cannot tell an absent gate from
            // gate 0; check gateIdSpecified for that.
            get { return _gateId ?? default(uint); }
            // Assigning through this setter always marks the field present, even when the value is
            // 0.
            set { _gateId = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool gateIdSpecified
        {
            get { return _gateId != null; }
            set
            {
                bool notNull = value;
                // Acts only when the requested state differs from the current one. Example: with
                // _gateId null, setting true stores the getter's fallback, so _gateId becomes 0
                // and field 5 is written as 0; with _gateId = 5, setting true leaves 5 in place,
                // and setting false clears it to null.
                if (notNull == (_gateId == null)) _gateId = notNull ? gateId : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializegateId to decide whether to write tag 5, and
        /// ResetgateId to clear the member, both through gateIdSpecified, so presence is judged in
        /// one place.
        /// </summary>
        private bool ShouldSerializegateId() { return gateIdSpecified; }
        private void ResetgateId() { gateIdSpecified = false; }
        
        private string _pwd;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pwd
        {
            // Absent passwords read back as an empty string, so callers cannot use this getter to
            // tell an empty password from a missing one.
            get { return _pwd ?? string.Empty; }
            set { _pwd = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool pwdSpecified
        {
            get { return _pwd != null; }
            set
            {
                bool notNull = value;
                // Turning the flag on for an absent password stores the getter's fallback, so an
                // empty tag 6 is written afterwards. Turning it off discards any password held.
                if (notNull == (_pwd == null)) _pwd = notNull ? pwd : null;
            }
        }
        private bool ShouldSerializepwd() { return pwdSpecified; }
        private void Resetpwd() { pwdSpecified = false; }
        
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember here.
        /// Extensible.GetExtensionObject creates it lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference, not as a public member of the class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        /// <summary>
        /// Nested enum stored in tag 4 as its integer value. Normal is 0 and so is also the default
        /// of a new login.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"LoginType")]
        public enum LoginType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
            Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Visitor", Value=1)]
            Visitor = 1
        }
        
    }
    
    /// <summary>
    /// Notice message with two repeated fields, a list of Target addressees (tag 1) and a list of
    /// text strings (tag 2). The code places no rule on how the two lists relate or how long they
    /// are.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemAffiche")]
    public class SystemAffiche : global::ProtoBuf.IExtensible
    {
        public SystemAffiche() {}
        
        /// <summary>
        /// The list is created once and has no setter, so callers fill it with Add. protobuf-net
        /// also appends into this same instance when reading, so reusing an object for a second
        /// read adds to the old items unless the list is cleared first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Target> _target = new global::System.Collections.Generic.List<Target>();
        /// <summary>
        /// No IsPacked is set, so each Target is written as its own length-prefixed tag-1 record,
        /// in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Target> target
        {
            get { return _target; }
        }

        /// <summary>
        /// Each string becomes its own tag-2 entry, so list order is the wire order and duplicates
        /// are kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _text = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> text
        {
            get { return _text; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One addressee of a notice: a required TargetType plus two optional name strings with the
        /// same presence rules as the optional fields above.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Target")]
        public class Target : global::ProtoBuf.IExtensible
        {
            public Target() {}
            
            private TargetType _type;
            /// <summary>
            /// TargetType starts at 1, so the default 0 held by a new Target names no declared
            /// member; assign type before sending.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public TargetType type
            {
                get { return _type; }
                set { _type = value; }
            }

            private string _name1;
            /// <summary>
            /// Optional tag 2. Null means absent, and the getter then reads back as an empty
            /// string.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name1
            {
                get { return _name1 ?? string.Empty; }
                set { _name1 = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool name1Specified
            {
                get { return _name1 != null; }
                set
                {
                    bool notNull = value;
                    // Same toggle as the other Specified setters: setting true on an absent name
                    // stores the getter's fallback, setting false clears it, and a request that
                    // matches the current state changes nothing.
                    if (notNull == (_name1 == null)) _name1 = notNull ? name1 : null;
                }
            }
            private bool ShouldSerializename1() { return name1Specified; }
            private void Resetname1() { name1Specified = false; }

            private string _name2;
            /// <summary>
            /// Optional tag 3, handled exactly like name1 but stored independently, so either name
            /// may be present without the other.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name2
            {
                get { return _name2 ?? string.Empty; }
                set { _name2 = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool name2Specified
            {
                get { return _name2 != null; }
                set
                {
                    bool notNull = value;
                    if (notNull == (_name2 == null)) _name2 = notNull ? name2 : null;
                }
            }
            private bool ShouldSerializename2() { return name2Specified; }
            private void Resetname2() { name2Specified = false; }
            
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Numbered 1 to 4 with no zero member, unlike LoginType.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"TargetType")]
        public enum TargetType
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Global", Value=1)]
            Global = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Game", Value=2)]
            Game = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Room", Value=3)]
            Room = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"Player", Value=4)]
            Player = 4
        }
        
    }
    
    /// <summary>
    /// Turn notice with two required fields: the seat id as a varint and a force flag as a bool.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TurnToPlay")]
    public class TurnToPlay : global::ProtoBuf.IExtensible
    {
        public TurnToPlay() {}
        
        private int _seatId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seatId
        {
            get { return _seatId; }
            set { _seatId = value; }
        }

        private bool _force;
        /// <summary>
        /// DataFormat.Default writes the bool as a varint 0 or 1, and IsRequired makes it appear
        /// even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool force
        {
            get { return _force; }
            set { _force = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Play message: the acting seat, a pattern code, three repeated card lists, the next seat, and
    /// an optional force-out flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayCard")]
    public class PlayCard : global::ProtoBuf.IExtensible
    {
        public PlayCard() {}
        
        private int _seatId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seatId
        {
            get { return _seatId; }
            set { _seatId = value; }
        }

        private int _pattern;
        /// <summary>
        /// A plain int with no enum behind it, so any value passes through unchecked by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pattern
        {
            get { return _pattern; }
            set { _pattern = value; }
        }

        /// <summary>
        /// Each card is written as its own tag-3 varint, not packed, so the list costs at least two
        /// bytes per card; order and duplicates are kept as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cards
        {
            get { return _cards; }
        }

        /// <summary>
        /// A separate tag-4 list; nothing in this class ties its length or contents to cards or
        /// replaceCards.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _wildCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"wildCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> wildCards
        {
            get { return _wildCards; }
        }

        /// <summary>
        /// Tag-5 list, filled and read the same way as the other two card lists, including
        /// appending on repeated reads into one object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _replaceCards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"replaceCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> replaceCards
        {
            get { return _replaceCards; }
        }

        /// <summary>
        /// Required tag 6 follows the repeated tags in number, and protobuf-net writes in
        /// field-number order, so it appears on the wire after all card entries.
        /// </summary>
        private int _nextSeatId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"nextSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextSeatId
        {
            get { return _nextSeatId; }
            set { _nextSeatId = value; }
        }

        /// <summary>
        /// Nullable bool so that false and absent stay distinct: null means tag 7 is not written.
        /// </summary>
        private bool? _forceOut;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"forceOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool forceOut
        {
            get { return _forceOut ?? default(bool); }
            set { _forceOut = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool forceOutSpecified
        {
            get { return _forceOut != null; }
            set
            {
                bool notNull = value;
                // Setting forceOutSpecified true on an absent flag stores false, so tag 7 is then
                // written as false.
                if (notNull == (_forceOut == null)) _forceOut = notNull ? forceOut : (bool?)null;
            }
        }
        private bool ShouldSerializeforceOut() { return forceOutSpecified; }
        private void ResetforceOut() { forceOutSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Single-field message carrying only the required seat id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flee")]
    public class Flee : global::ProtoBuf.IExtensible
    {
        public Flee() {}
        
        private int _seatId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seatId
        {
            get { return _seatId; }
            set { _seatId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Both fields are required ints; type is a raw int rather than an enum, so its values are not
    /// constrained by this class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserOffline")]
    public class UserOffline : global::ProtoBuf.IExtensible
    {
        public UserOffline() {}
        
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _seatId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seatId
        {
            get { return _seatId; }
            set { _seatId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Managed-play notice with four required fields: an on/off flag, the seat, a count and a State
    /// reason.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeManaged")]
    public class BeManaged : global::ProtoBuf.IExtensible
    {
        public BeManaged() {}
        
        private bool _trustFlag;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"trustFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool trustFlag
        {
            get { return _trustFlag; }
            set { _trustFlag = value; }
        }

        private int _seatId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seatId
        {
            get { return _seatId; }
            set { _seatId = value; }
        }

        private int _managedCount;
        /// <summary>
        /// Plain required int; the class keeps no link between this count and trustFlag or flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"managedCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int managedCount
        {
            get { return _managedCount; }
            set { _managedCount = value; }
        }

        private State _flag;
        /// <summary>
        /// State has no zero member, so the default 0 held by a new BeManaged is not a declared
        /// reason until flag is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public State flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        /// <summary>
        /// Reason codes numbered 1 to 3, written as their integer values in tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"State")]
        public enum State
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Initiative", Value=1)]
            Initiative = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Timeout", Value=2)]
            Timeout = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"Quitgame", Value=3)]
            Quitgame = 3
        }
        
    }
    
    /// <summary>
    /// Profile message in which only the id (tag 1) is required; tags 2 to 12 are all optional and
    /// each has its own Specified, ShouldSerialize and Reset trio.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfo")]
    public class PlayerInfo : global::ProtoBuf.IExtensible
    {
        public PlayerInfo() {}

        private ulong _id;
        /// <summary>
        /// A ulong in TwosComplement format is written as an unsigned varint, so values above
        /// long.MaxValue still round-trip, at up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _acctname;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acctname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acctname
        {
            get { return _acctname ?? string.Empty; }
            set { _acctname = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool acctnameSpecified
        {
            get { return _acctname != null; }
            set
            {
                bool notNull = value;
                // Turning presence on for an absent account name stores an empty string, which is
                // then written; turning it off drops the stored name.
                if (notNull == (_acctname == null)) _acctname = notNull ? acctname : null;
            }
        }
        private bool ShouldSerializeacctname() { return acctnameSpecified; }
        private void Resetacctname() { acctnameSpecified = false; }
        
        private string _nickname;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nickname
        {
            get { return _nickname ?? string.Empty; }
            set { _nickname = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool nicknameSpecified
        {
            get { return _nickname != null; }
            set
            {
                bool notNull = value;
                // Same rule as acctname: presence follows whether _nickname is null, not whether
                // it is empty.
                if (notNull == (_nickname == null)) _nickname = notNull ? nickname : null;
            }
        }
        private bool ShouldSerializenickname() { return nicknameSpecified; }
        private void Resetnickname() { nicknameSpecified = false; }

        /// <summary>
        /// Null means absent; the getter falls back to 0, so a reader needs stateSpecified to tell
        /// an unset state from state 0.
        /// </summary>
        private int? _state;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state ?? default(int); }
            set { _state = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool stateSpecified
        {
            get { return _state != null; }
            set
            {
                bool notNull = value;
                // Setting true on an absent state stores 0 and marks it present; setting false
                // discards the held value.
                if (notNull == (_state == null)) _state = notNull ? state : (int?)null;
            }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        /// <summary>
        /// Nullable bool so that a profile can omit tag 5 entirely instead of sending false.
        /// </summary>
        private bool? _isMan;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isMan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMan
        {
            get { return _isMan ?? default(bool); }
            set { _isMan = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool isManSpecified
        {
            get { return _isMan != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_isMan == null)) _isMan = notNull ? isMan : (bool?)null;
            }
        }
        private bool ShouldSerializeisMan() { return isManSpecified; }
        private void ResetisMan() { isManSpecified = false; }

        /// <summary>
        /// Nullable ulong; any assignment, 0 included, marks tag 6 present, and only coinSpecified
        /// = false or ResetCoin clears it.
        /// </summary>
        private ulong? _coin;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong coin
        {
            get { return _coin ?? default(ulong); }
            set { _coin = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool coinSpecified
        {
            get { return _coin != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_coin == null)) _coin = notNull ? coin : (ulong?)null;
            }
        }
        private bool ShouldSerializecoin() { return coinSpecified; }
        private void Resetcoin() { coinSpecified = false; }

        /// <summary>
        /// Same pattern as coin but stored independently in tag 7, so one may be present without
        /// the other.
        /// </summary>
        private ulong? _bean;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bean", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong bean
        {
            get { return _bean ?? default(ulong); }
            set { _bean = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool beanSpecified
        {
            get { return _bean != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_bean == null)) _bean = notNull ? bean : (ulong?)null;
            }
        }
        private bool ShouldSerializebean() { return beanSpecified; }
        private void Resetbean() { beanSpecified = false; }

        /// <summary>
        /// Optional tag 8 in plain varint form; a negative level would take ten bytes on the wire.
        /// </summary>
        private int? _vipLevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vipLevel
        {
            get { return _vipLevel ?? default(int); }
            set { _vipLevel = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool vipLevelSpecified
        {
            get { return _vipLevel != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_vipLevel == null)) _vipLevel = notNull ? vipLevel : (int?)null;
            }
        }
        private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
        private void ResetvipLevel() { vipLevelSpecified = false; }

        /// <summary>
        /// Optional tag 9, independent of vipLevel: the class does not require the two to be
        /// present together.
        /// </summary>
        private int? _leftVipTime;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"leftVipTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftVipTime
        {
            get { return _leftVipTime ?? default(int); }
            set { _leftVipTime = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool leftVipTimeSpecified
        {
            get { return _leftVipTime != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_leftVipTime == null)) _leftVipTime = notNull ? leftVipTime : (int?)null;
            }
        }
        private bool ShouldSerializeleftVipTime() { return leftVipTimeSpecified; }
        private void ResetleftVipTime() { leftVipTimeSpecified = false; }

        /// <summary>
        /// Optional string in tag 10; absent reads back as an empty string, and an empty value set
        /// explicitly is still written.
        /// </summary>
        private string _headerPhoto;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"headerPhoto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string headerPhoto
        {
            get { return _headerPhoto ?? string.Empty; }
            set { _headerPhoto = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool headerPhotoSpecified
        {
            get { return _headerPhoto != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_headerPhoto == null)) _headerPhoto = notNull ? headerPhoto : null;
            }
        }
        private bool ShouldSerializeheaderPhoto() { return headerPhotoSpecified; }
        private void ResetheaderPhoto() { headerPhotoSpecified = false; }

        /// <summary>
        /// Optional string in tag 11, stored and written as given with no format check in this
        /// class.
        /// </summary>
        private string _phoneNumber;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"phoneNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phoneNumber
        {
            get { return _phoneNumber ?? string.Empty; }
            set { _phoneNumber = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool phoneNumberSpecified
        {
            get { return _phoneNumber != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_phoneNumber == null)) _phoneNumber = notNull ? phoneNumber : null;
            }
        }
        private bool ShouldSerializephoneNumber() { return phoneNumberSpecified; }
        private void ResetphoneNumber() { phoneNumberSpecified = false; }

        /// <summary>
        /// Optional ulong in tag 12 with the same presence toggling as coin and bean.
        /// </summary>
        private ulong? _ticketCount;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ticketCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong ticketCount
        {
            get { return _ticketCount ?? default(ulong); }
            set { _ticketCount = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ticketCountSpecified
        {
            get { return _ticketCount != null; }
            set
            {
                bool notNull = value;
                if (notNull == (_ticketCount == null)) _ticketCount = notNull ? ticketCount : (ulong?)null;
            }
        }
        private bool ShouldSerializeticketCount() { return ticketCountSpecified; }
        private void ResetticketCount() { ticketCountSpecified = false; }
        
        /// <summary>
        /// Each message keeps its own extension store, so unknown fields read into one instance are
        /// not shared with any other instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
