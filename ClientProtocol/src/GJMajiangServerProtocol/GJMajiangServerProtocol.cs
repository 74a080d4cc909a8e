/*
 * Defines protobuf-net contracts for mahjong play actions. PlayCard carries one required card
 * value. Gang and Peng each pair a required flag with an optional card. Chi pairs a required flag
 * with an optional card and adds a repeated ownCards list of ints. Hu carries a required flag,
 * TingPai an optional flag, and Swapp no fields. Optional members use nullable backing fields with
 * Specified flags and ShouldSerialize methods, and each message keeps an extension object for
 * unknown fields.
 */
using pb = global::ProtoBuf;
namespace GJMajiangServerProtocol {
  
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"PlayCard")]
  [global::System.Serializable]
  public class PlayCard : pb::IExtensible {
    /// <summary>
    /// Required, so outCard is written even when it is 0.
    /// </summary>
    private int _outCard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"outCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int outCard {
      get { return _outCard; }
      set { _outCard = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Gang")]
  [global::System.Serializable]
  public class Gang : pb::IExtensible {
    private bool _isGang;
    /// <summary>
    /// Null means absent. gangCard then reads as 0, so check gangCardSpecified before using the
    /// card value.
    /// </summary>
    private int? _gangCard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isGang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isGang {
      get { return _isGang; }
      set { _isGang = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gangCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gangCard {
      get { return _gangCard ?? default(int); }
      set { _gangCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool gangCardSpecified {
      get { return _gangCard != null; }
      // Setting the flag to true on an absent card stores 0 and makes it present. Setting it false
      // drops any held value. When the flag already matches, nothing changes.
      set { if (value == (_gangCard == null)) _gangCard = value ? this.gangCard : default(int?); }
    }
    private bool ShouldSerializegangCard() { return gangCardSpecified; }
    private void ResetgangCard() { gangCardSpecified = false; }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Peng")]
  [global::System.Serializable]
  public class Peng : pb::IExtensible {
    private bool _isPeng;
    /// <summary>
    /// Uses the same presence pattern as gangCard: pengCard reads 0 when absent, and only
    /// pengCardSpecified tells whether a card was sent.
    /// </summary>
    private int? _pengCard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isPeng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPeng {
      get { return _isPeng; }
      set { _isPeng = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pengCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pengCard {
      get { return _pengCard ?? default(int); }
      set { _pengCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pengCardSpecified {
      get { return _pengCard != null; }
      set { if (value == (_pengCard == null)) _pengCard = value ? this.pengCard : default(int?); }
    }
    private bool ShouldSerializepengCard() { return pengCardSpecified; }
    private void ResetpengCard() { pengCardSpecified = false; }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Chi")]
  [global::System.Serializable]
  public class Chi : pb::IExtensible {
    /// <summary>
    /// Tag numbers, not declaration order, fix the layout: isPeng is tag 1, chiCard tag 2 and
    /// ownCards tag 3, even though ownCards is declared second.
    /// </summary>
    private bool _isPeng;
    private readonly global::System.Collections.Generic.List<int> _ownCards = new global::System.Collections.Generic.List<int>();
    private int? _chiCard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isPeng", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPeng {
      get { return _isPeng; }
      set { _isPeng = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chiCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chiCard {
      get { return _chiCard ?? default(int); }
      set { _chiCard = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chiCardSpecified {
      get { return _chiCard != null; }
      set { if (value == (_chiCard == null)) _chiCard = value ? this.chiCard : default(int?); }
    }
    private bool ShouldSerializechiCard() { return chiCardSpecified; }
    private void ResetchiCard() { chiCardSpecified = false; }
  
    /// <summary>
    /// This list is not packed, so each int is written as its own tag-3 varint entry. Decoded
    /// entries are appended to the read-only list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"ownCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ownCards {
      get { return _ownCards; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Hu")]
  [global::System.Serializable]
  public class Hu : pb::IExtensible {
    private bool _isHu;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isHu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isHu {
      get { return _isHu; }
      set { _isHu = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"TingPai")]
  [global::System.Serializable]
  public class TingPai : pb::IExtensible {
    /// <summary>
    /// This is the only optional flag in these messages, so it has three states: absent, false and
    /// true. isTingPai alone cannot tell absent from false; isTingPaiSpecified can.
    /// </summary>
    private bool? _isTingPai;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isTingPai", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isTingPai {
      get { return _isTingPai ?? default(bool); }
      set { _isTingPai = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isTingPaiSpecified {
      get { return _isTingPai != null; }
      set { if (value == (_isTingPai == null)) _isTingPai = value ? this.isTingPai : default(bool?); }
    }
    private bool ShouldSerializeisTingPai() { return isTingPaiSpecified; }
    private void ResetisTingPai() { isTingPaiSpecified = false; }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// With no fields, an instance encodes to an empty payload unless extension data is held.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Swapp")]
  [global::System.Serializable]
  public class Swapp : pb::IExtensible {
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
}
