/*
 * Declares the protobuf-net contracts for room, match, seat and relay messages; each class is a
 * plain data holder that protobuf-net fills on read and walks on write through its ProtoMember
 * tags. Required members are plain fields that are written even at zero, while each optional
 * member keeps a nullable backing field whose null state means absent. The getter hides that null
 * behind a default, the matching Specified property exposes and toggles it, and the
 * ShouldSerialize and Reset methods let serializers that follow that naming convention skip or
 * clear it. Every class also keeps an extension object, so fields with unknown tag numbers survive
 * a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
namespace GameProtocol
{
    /// <summary>
    /// Carries three required uint ids at tags 1 to 3, always encoded, and one optional int at tag
    /// 4 that is encoded only while set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ready")]
    public class Ready : global::ProtoBuf.IExtensible
    {
        public Ready() {}
        
        private uint _roomid;
        /// <summary>
        /// TwosComplement on a uint is a plain varint: 300 takes two bytes and 0 takes one, and a
        /// required field is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        private uint _tableid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tableid
        {
            get { return _tableid; }
            set { _tableid = value; }
        }
        private uint _seatid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"seatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seatid
        {
            get { return _seatid; }
            set { _seatid = value; }
        }
        /// <summary>
        /// Null means tag 4 was not received or was cleared; a set value of 0 is still written, and
        /// the getter alone cannot tell that apart from absent.
        /// </summary>
        private int? _playerType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerType
        {
            // Returns 0 when absent, so code that must tell a sent 0 from no value reads
            // playerTypeSpecified instead.
            get { return _playerType ?? default(int); }
            set { _playerType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool playerTypeSpecified
        {
            get { return _playerType != null; }
            // Acts only when the request changes the state. Setting true on a null field stores
            // this.playerType, which is 0 at that moment, and setting false on a set field stores
            // null. Setting true on a field holding 5 leaves the 5 untouched.
            set { if (value == (_playerType == null))
            _playerType = value ? this.playerType : (int?)null; }
        }
        /// <summary>
        /// protobuf-net and XmlSerializer look up ShouldSerialize plus the member name by
        /// convention, so tag 4 is left out of the output while the field is unset.
        /// </summary>
        private bool ShouldSerializeplayerType() { return playerTypeSpecified; }
        /// <summary>
        /// Reset plus the member name is the ComponentModel convention for restoring a default;
        /// here it empties the field by clearing the Specified flag.
        /// </summary>
        private void ResetplayerType() { playerTypeSpecified = false; }
        
        /// <summary>
        /// Holds values for tag numbers this class doesn't declare; it stays null until
        /// protobuf-net calls GetExtensionObject with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference and not as a public member of the message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no declared fields; its encoded body is empty unless extension data was captured on
    /// read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnReady")]
    public class UnReady : global::ProtoBuf.IExtensible
    {
        public UnReady() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same three required ids as Ready at the same tags, followed by two optional members at tags
    /// 5 and 6 that are written only while present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestGameStart")]
    public class RequestGameStart : global::ProtoBuf.IExtensible
    {
        public RequestGameStart() {}
        
        private uint _roomid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        private uint _tableid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tableid
        {
            get { return _tableid; }
            set { _tableid = value; }
        }
        private uint _seatid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"seatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seatid
        {
            get { return _seatid; }
            set { _seatid = value; }
        }
        /// <summary>
        /// Optional int at tag 4; both absent and an explicit 0 read back as 0 through the getter.
        /// </summary>
        private int? _newrelaymode;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newrelaymode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newrelaymode
        {
            get { return _newrelaymode ?? default(int); }
            set { _newrelaymode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool newrelaymodeSpecified
        {
            get { return _newrelaymode != null; }
            set { if (value == (_newrelaymode == null))
            _newrelaymode = value ? this.newrelaymode : (int?)null; }
        }
        private bool ShouldSerializenewrelaymode() { return newrelaymodeSpecified; }
        private void Resetnewrelaymode() { newrelaymodeSpecified = false; }
        
        private bool? _cardvisible;
        /// <summary>
        /// DataFormat.Default encodes a bool as a varint of 0 or 1 under tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardvisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool cardvisible
        {
            get { return _cardvisible ?? default(bool); }
            set { _cardvisible = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cardvisibleSpecified
        {
            get { return _cardvisible != null; }
            // Setting true on an absent field stores false, the getter's current value, so the
            // field becomes present and a false is written on the wire.
            set { if (value == (_cardvisible == null))
            _cardvisible = value ? this.cardvisible : (bool?)null; }
        }
        private bool ShouldSerializecardvisible() { return cardvisibleSpecified; }
        private void Resetcardvisible() { cardvisibleSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Required authCode and roomid at tags 1 and 2, then four optional members at tags 3 to 6; the
    /// same layout is used by EnterMatch.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterRoom")]
    public class EnterRoom : global::ProtoBuf.IExtensible
    {
        public EnterRoom() {}
        
        private int _authCode;
        /// <summary>
        /// A signed int with TwosComplement: a negative code is written as ten bytes, a small
        /// positive one as one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"authCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int authCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }
        private uint _roomid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        private uint? _gameid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gameid
        {
            get { return _gameid ?? default(uint); }
            set { _gameid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameidSpecified
        {
            get { return _gameid != null; }
            set { if (value == (_gameid == null))
            _gameid = value ? this.gameid : (uint?)null; }
        }
        private bool ShouldSerializegameid() { return gameidSpecified; }
        private void Resetgameid() { gameidSpecified = false; }
        
        /// <summary>
        /// Optional uint at tag 4; unlike the required ids it is absent from the output until
        /// assigned or flagged as specified.
        /// </summary>
        private uint? _scoreType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint scoreType
        {
            get { return _scoreType ?? default(uint); }
            set { _scoreType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreTypeSpecified
        {
            get { return _scoreType != null; }
            set { if (value == (_scoreType == null))
            _scoreType = value ? this.scoreType : (uint?)null; }
        }
        private bool ShouldSerializescoreType() { return scoreTypeSpecified; }
        private void ResetscoreType() { scoreTypeSpecified = false; }
        
        /// <summary>
        /// Null means absent; an empty string is a present value and is written as a zero-length
        /// field.
        /// </summary>
        private string _ip;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ip
        {
            // Never returns null: absent reads as string.Empty, so ipSpecified is the only way to
            // tell an absent ip from an empty one.
            get { return _ip ?? string.Empty; }
            set { _ip = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ipSpecified
        {
            get { return _ip != null; }
            // Setting true on an absent ip stores string.Empty so the field becomes present;
            // setting false drops any text held.
            set { if (value == (_ip == null))
            _ip = value ? this.ip : (string)null; }
        }
        private bool ShouldSerializeip() { return ipSpecified; }
        private void Resetip() { ipSpecified = false; }
        
        /// <summary>
        /// Optional int at tag 6; reading it when absent yields 0, the same as a sent 0.
        /// </summary>
        private int? _isrobot;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isrobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isrobot
        {
            get { return _isrobot ?? default(int); }
            set { _isrobot = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isrobotSpecified
        {
            get { return _isrobot != null; }
            set { if (value == (_isrobot == null))
            _isrobot = value ? this.isrobot : (int?)null; }
        }
        private bool ShouldSerializeisrobot() { return isrobotSpecified; }
        private void Resetisrobot() { isrobotSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// gameid sits at tag 2 and isrobot at tag 3 here, while EnterRoom uses tags 3 and 6 for them,
    /// so one message's bytes do not decode as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitRoom")]
    public class ExitRoom : global::ProtoBuf.IExtensible
    {
        public ExitRoom() {}
        
        private uint _roomid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        private uint? _gameid;
        /// <summary>
        /// Optional uint; while gameidSpecified is false, nothing under tag 2 is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gameid
        {
            get { return _gameid ?? default(uint); }
            set { _gameid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameidSpecified
        {
            get { return _gameid != null; }
            set { if (value == (_gameid == null))
            _gameid = value ? this.gameid : (uint?)null; }
        }
        private bool ShouldSerializegameid() { return gameidSpecified; }
        private void Resetgameid() { gameidSpecified = false; }
        
        private int? _isrobot;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isrobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isrobot
        {
            get { return _isrobot ?? default(int); }
            set { _isrobot = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isrobotSpecified
        {
            get { return _isrobot != null; }
            set { if (value == (_isrobot == null))
            _isrobot = value ? this.isrobot : (int?)null; }
        }
        private bool ShouldSerializeisrobot() { return isrobotSpecified; }
        private void Resetisrobot() { isrobotSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same tags, types and optional handling as EnterRoom, so bytes of either decode into the
    /// other with the same field values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterMatch")]
    public class EnterMatch : global::ProtoBuf.IExtensible
    {
        public EnterMatch() {}
        
        private int _authCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"authCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int authCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }
        private uint _roomid;
        /// <summary>
        /// Required, so a 0 roomid is still written under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        private uint? _gameid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gameid
        {
            get { return _gameid ?? default(uint); }
            set { _gameid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameidSpecified
        {
            get { return _gameid != null; }
            set { if (value == (_gameid == null))
            _gameid = value ? this.gameid : (uint?)null; }
        }
        private bool ShouldSerializegameid() { return gameidSpecified; }
        private void Resetgameid() { gameidSpecified = false; }
        
        private uint? _scoreType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint scoreType
        {
            get { return _scoreType ?? default(uint); }
            set { _scoreType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreTypeSpecified
        {
            get { return _scoreType != null; }
            set { if (value == (_scoreType == null))
            _scoreType = value ? this.scoreType : (uint?)null; }
        }
        private bool ShouldSerializescoreType() { return scoreTypeSpecified; }
        private void ResetscoreType() { scoreTypeSpecified = false; }
        
        private string _ip;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ip
        {
            get { return _ip ?? string.Empty; }
            set { _ip = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ipSpecified
        {
            get { return _ip != null; }
            set { if (value == (_ip == null))
            _ip = value ? this.ip : (string)null; }
        }
        private bool ShouldSerializeip() { return ipSpecified; }
        private void Resetip() { ipSpecified = false; }
        
        private int? _isrobot;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isrobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isrobot
        {
            get { return _isrobot ?? default(int); }
            set { _isrobot = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isrobotSpecified
        {
            get { return _isrobot != null; }
            set { if (value == (_isrobot == null))
            _isrobot = value ? this.isrobot : (int?)null; }
        }
        private bool ShouldSerializeisrobot() { return isrobotSpecified; }
        private void Resetisrobot() { isrobotSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same tag layout as ExitRoom: required roomid at tag 1, optional gameid at tag 2 and optional
    /// isrobot at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitMatch")]
    public class ExitMatch : global::ProtoBuf.IExtensible
    {
        public ExitMatch() {}
        
        private uint _roomid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint roomid
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        private uint? _gameid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gameid
        {
            get { return _gameid ?? default(uint); }
            set { _gameid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameidSpecified
        {
            get { return _gameid != null; }
            set { if (value == (_gameid == null))
            _gameid = value ? this.gameid : (uint?)null; }
        }
        private bool ShouldSerializegameid() { return gameidSpecified; }
        private void Resetgameid() { gameidSpecified = false; }
        
        private int? _isrobot;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isrobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isrobot
        {
            get { return _isrobot ?? default(int); }
            set { _isrobot = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isrobotSpecified
        {
            get { return _isrobot != null; }
            set { if (value == (_isrobot == null))
            _isrobot = value ? this.isrobot : (int?)null; }
        }
        private bool ShouldSerializeisrobot() { return isrobotSpecified; }
        private void Resetisrobot() { isrobotSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// One required uint at tag 1 and an optional string at tag 2; with ip unset, the encoded body
    /// holds only the matchid field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignUp")]
    public class SignUp : global::ProtoBuf.IExtensible
    {
        public SignUp() {}
        
        private uint _matchid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"matchid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint matchid
        {
            get { return _matchid; }
            set { _matchid = value; }
        }
        private string _ip;
        /// <summary>
        /// Tag 2 here, unlike tag 5 in EnterRoom and EnterMatch.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ip
        {
            get { return _ip ?? string.Empty; }
            set { _ip = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ipSpecified
        {
            get { return _ip != null; }
            set { if (value == (_ip == null))
            _ip = value ? this.ip : (string)null; }
        }
        private bool ShouldSerializeip() { return ipSpecified; }
        private void Resetip() { ipSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Two required uint ids at tags 1 and 2, both always written, including a seat or table id of
    /// 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterSeat")]
    public class EnterSeat : global::ProtoBuf.IExtensible
    {
        public EnterSeat() {}
        
        private uint _tableid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tableid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tableid
        {
            get { return _tableid; }
            set { _tableid = value; }
        }
        private uint _seatid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seatid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seatid
        {
            get { return _seatid; }
            set { _seatid = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has no declared fields; a read keeps any received tags in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitSeat")]
    public class ExitSeat : global::ProtoBuf.IExtensible
    {
        public ExitSeat() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Wraps an opaque payload with a required mode at tag 1, an optional playerId at tag 2 and a
    /// required byte payload at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Relay")]
    public class Relay : global::ProtoBuf.IExtensible
    {
        public Relay() {}
        
        /// <summary>
        /// The enum is written as its integer value in a varint; a new instance holds 0, which
        /// matches none of the named Mode members.
        /// </summary>
        private GameProtocol.Relay.Mode _mode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameProtocol.Relay.Mode mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private ulong? _playerId;
        /// <summary>
        /// A ulong varint takes up to ten bytes; while it is absent the getter returns 0 and tag 2
        /// is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId ?? default(ulong); }
            set { _playerId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool playerIdSpecified
        {
            get { return _playerId != null; }
            set { if (value == (_playerId == null))
            _playerId = value ? this.playerId : (ulong?)null; }
        }
        private bool ShouldSerializeplayerId() { return playerIdSpecified; }
        private void ResetplayerId() { playerIdSpecified = false; }
        
        /// <summary>
        /// Length-delimited bytes under tag 3; the getter returns the stored array itself, so
        /// changes to that array show up in the message, and it is null until assigned.
        /// </summary>
        private byte[] _data;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Nested in Relay, so Relay.Mode and RelayNew.Mode are distinct types even though their
        /// values match; ProtoEnum maps each member to a wire value equal to its C# value, 1 to 4.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mode")]
        public enum Mode
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER", Value=1)]
            PLAYER = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TABLE", Value=2)]
            TABLE = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"ROOM", Value=3)]
            ROOM = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"GAME", Value=4)]
            GAME = 4
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Uses the same tags and wire types as Relay, but the tag 3 payload is a string, so a Relay
    /// whose data is valid UTF-8 decodes as a RelayNew with that text.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelayNew")]
    public class RelayNew : global::ProtoBuf.IExtensible
    {
        public RelayNew() {}
        
        private GameProtocol.RelayNew.Mode _mode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameProtocol.RelayNew.Mode mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private ulong? _playerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong playerId
        {
            get { return _playerId ?? default(ulong); }
            set { _playerId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool playerIdSpecified
        {
            get { return _playerId != null; }
            set { if (value == (_playerId == null))
            _playerId = value ? this.playerId : (ulong?)null; }
        }
        private bool ShouldSerializeplayerId() { return playerIdSpecified; }
        private void ResetplayerId() { playerIdSpecified = false; }
        
        /// <summary>
        /// Strings go on the wire as UTF-8 with a length prefix; unlike ip, the getter has no
        /// fallback and returns null until data is set.
        /// </summary>
        private string _data;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Same names and values as Relay.Mode, but moving a mode between the two messages needs a
        /// cast through its integer value or the enum type.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mode")]
        public enum Mode
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"PLAYER", Value=1)]
            PLAYER = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TABLE", Value=2)]
            TABLE = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"ROOM", Value=3)]
            ROOM = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"GAME", Value=4)]
            GAME = 4
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
