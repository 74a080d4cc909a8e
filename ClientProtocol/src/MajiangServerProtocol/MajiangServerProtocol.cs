/*
 * Declares the protobuf-net messages for table actions: playing a card, the gang, peng, chi, hu
 * and ting flags with their cards, a card swap, and two messages that have no fields. Every
 * optional scalar uses the same pattern: a nullable backing field, a getter that falls back to the
 * type's default, a Specified property that reports and toggles presence, and
 * ShouldSerialize/Reset methods the serializer uses to decide whether to write the field. Required
 * fields are written on every serialization, whatever their value.
 */
using System;

using System.Collections.Generic;

using ProtoBuf;

using System.ComponentModel;



namespace MajiangServerProtocol

{
  [Serializable, ProtoContract(Name=@"PlayCard")]

  public class PlayCard : IExtensible

  {

    private int _outCard;

    /// <summary>
    /// TwosComplement writes a plain varint. A negative card value therefore takes ten bytes on the
    /// wire, while non-negative values take one to five.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"outCard", DataFormat = DataFormat.TwosComplement)]

    public int outCard

    {

      get { return _outCard; }

      set { _outCard = value; }

    }

    /// <summary>
    /// Null means index was left out. The getter alone cannot tell that apart from an explicit 0.
    /// </summary>
    private int? _index;

    [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]

    public int index

    {

      get { return _index ?? default(int); }

      set { _index = value; }

    }

    [Browsable(false)]

    [System.Xml.Serialization.XmlIgnore]

    public bool indexSpecified

    {

      get { return _index != null; }

      // Acts only when the requested state differs from the current one. Setting true on an absent
      // index stores 0, the getter's fallback, and setting false clears it to null; repeating
      // either call does nothing. Example: index absent, indexSpecified set to true, then index
      // reads 0 and indexSpecified reads true.
      set { if (value == (_index == null)) _index = value ? index : default(int?); }

    }

    /// <summary>
    /// Matches the ShouldSerialize naming pattern, so the serializer omits field 2 whenever index
    /// is absent.
    /// </summary>
    private bool ShouldSerializeindex() { return indexSpecified; }

    /// <summary>
    /// Matches the Reset pattern and returns index to the absent state, not to 0.
    /// </summary>
    private void Resetindex() { indexSpecified = false; }

  

    /// <summary>
    /// Holds fields this contract does not declare, so they are kept when the message is read and
    /// written again.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


  }

  
  [Serializable, ProtoContract(Name=@"Gang")]

  public class Gang : IExtensible

  {

      /// <summary>
      /// isGang is required and always written, while gangCard may be absent. A message can
      /// therefore state false without naming a card.
      /// </summary>
      private bool _isGang;
      [ProtoMember(1, IsRequired = true, Name=@"isGang", DataFormat = DataFormat.Default)]

      public bool isGang

      {

        get { return _isGang; }

        set { _isGang = value; }

      }

      private int? _gangCard;
      [ProtoMember(2, IsRequired = false, Name=@"gangCard", DataFormat = DataFormat.TwosComplement)]

      public int gangCard

      {

        get { return _gangCard ?? default(int); }

        set { _gangCard = value; }

      }

      [Browsable(false)]

      [System.Xml.Serialization.XmlIgnore]

      public bool gangCardSpecified

      {

        get { return _gangCard != null; }

        // Works the same way as indexSpecified in PlayCard: only a change of state has an effect,
        // and turning presence on stores 0.
        set { if (value == (_gangCard == null)) _gangCard = value ? gangCard : default(int?); }

      }

      private bool ShouldSerializegangCard() { return gangCardSpecified; }

      private void ResetgangCard() { gangCardSpecified = false; }

    
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

  [Serializable, ProtoContract(Name=@"Peng")]

  public class Peng : IExtensible

  {

      private bool _isPeng;

      [ProtoMember(1, IsRequired = true, Name=@"isPeng", DataFormat = DataFormat.Default)]

      public bool isPeng

      {

        get { return _isPeng; }

        set { _isPeng = value; }

      }

      /// <summary>
      /// pengCard pairs with the required isPeng flag in the same way gangCard pairs with isGang.
      /// </summary>
      private int? _pengCard;
      [ProtoMember(2, IsRequired = false, Name=@"pengCard", DataFormat = DataFormat.TwosComplement)]

      public int pengCard

      {

        get { return _pengCard ?? default(int); }

        set { _pengCard = value; }

      }

      [Browsable(false)]

      [System.Xml.Serialization.XmlIgnore]

      public bool pengCardSpecified

      {

        get { return _pengCard != null; }

        set { if (value == (_pengCard == null)) _pengCard = value ? pengCard : default(int?); }

      }

      private bool ShouldSerializepengCard() { return pengCardSpecified; }

      private void ResetpengCard() { pengCardSpecified = false; }

    
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

  [Serializable, ProtoContract(Name=@"Chi")]

  public class Chi : IExtensible

  {

    private bool _isChi;

    [ProtoMember(1, IsRequired = true, Name=@"isChi", DataFormat = DataFormat.Default)]

    public bool isChi

    {

      get { return _isChi; }

      set { _isChi = value; }

    }

    /// <summary>
    /// Packing is not requested, so each card is written as its own tagged varint. An empty list
    /// writes nothing for field 2.
    /// </summary>
    private readonly List<int> _chiCard = new List<int>();

    [ProtoMember(2, Name=@"chiCard", DataFormat = DataFormat.TwosComplement)]

    public List<int> chiCard

    {

      get { return _chiCard; }

    }

  

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

  [Serializable, ProtoContract(Name=@"Hu")]

  public class Hu : IExtensible

  {

    /// <summary>
    /// The only payload is the required flag, which is written even when false.
    /// </summary>
    private bool _isHu;

    [ProtoMember(1, IsRequired = true, Name=@"isHu", DataFormat = DataFormat.Default)]

    public bool isHu

    {

      get { return _isHu; }

      set { _isHu = value; }

    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

    [Serializable, ProtoContract(Name=@"TingPai")]

  public class TingPai : IExtensible

  {

      /// <summary>
      /// Unlike the other flags in this file, isTingPai is optional. An absent value reads as
      /// false, so use isTingPaiSpecified to tell an absent value from an explicit false.
      /// </summary>
      private bool? _isTingPai;
      [ProtoMember(1, IsRequired = false, Name=@"isTingPai", DataFormat = DataFormat.Default)]

      public bool isTingPai

      {

        get { return _isTingPai ?? default(bool); }

        set { _isTingPai = value; }

      }

      [Browsable(false)]

      [System.Xml.Serialization.XmlIgnore]

      public bool isTingPaiSpecified

      {

        get { return _isTingPai != null; }

        set { if (value == (_isTingPai == null)) _isTingPai = value ? isTingPai : default(bool?); }

      }

      private bool ShouldSerializeisTingPai() { return isTingPaiSpecified; }

      private void ResetisTingPai() { isTingPaiSpecified = false; }

    
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

  /// <summary>
  /// Declares no fields, so it serializes to an empty body. Any fields found in received data are
  /// stored in the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Swapp")]
  public class Swapp : IExtensible

  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  [Serializable, ProtoContract(Name=@"SwapCard")]
  public class SwapCard : IExtensible

  {
    /// <summary>
    /// Both cards are required, so a SwapCard always carries preCard and swapCard as a pair, each
    /// written as a varint.
    /// </summary>
    private int _preCard;

    [ProtoMember(1, IsRequired = true, Name=@"preCard", DataFormat = DataFormat.TwosComplement)]

    public int preCard

    {

      get { return _preCard; }

      set { _preCard = value; }

    }
    private int _swapCard;
    [ProtoMember(2, IsRequired = true, Name=@"swapCard", DataFormat = DataFormat.TwosComplement)]

    public int swapCard

    {

      get { return _swapCard; }

      set { _swapCard = value; }

    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Shares the contract name HuaPool with MajiangClientProtocol.HuaPool but declares no fields. If
  /// bytes written from that type are read into this one, field 1 is kept only as unknown data in
  /// the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name = @"HuaPool")]

  public class HuaPool : IExtensible

  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)

      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


}
}
