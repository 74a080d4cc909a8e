/*
 * Defines five protobuf-net messages; three of them share names with client-side classes but have
 * no seatId, so their remaining fields sit one tag lower. PlayCard is the largest: two required
 * scalars, an optional pattern and showCard tracked through nullable backing fields and Specified
 * flags, and three repeated int lists. The lists are read-only properties over readonly instances,
 * so callers and the deserializer add to the existing list rather than replacing it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace LandThreeProtocol
{
  /// <summary>
  /// A single required score at tag 1; 0 is written like any other value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CallScore")]
  public class CallScore : global::ProtoBuf.IExtensible
  {
    private int _score;
    private global::ProtoBuf.IExtension extensionObject;

    public CallScore() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
  }

  /// <summary>
  /// trust and operateType are required and always written; the other members are optional or
  /// repeated and may be absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayCard")]
  public class PlayCard : global::ProtoBuf.IExtensible
  {
    private bool _trust;
    private int _operateType;
    /// <summary>
    /// Null means pattern was never set and is left off the wire; the public getter maps null to 0.
    /// </summary>
    private int? _pattern;
    /// <summary>
    /// Readonly and initialized here so the getters never return null; protobuf-net appends decoded
    /// elements to these same instances.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    private readonly List<int> _wildCards = new List<int>();
    private readonly List<int> _replaceCards = new List<int>();
    private bool? _showCard;
    private global::ProtoBuf.IExtension extensionObject;

    public PlayCard() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"trust", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool trust
    {
      get { return _trust; }
      set { _trust = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int operateType
    {
      get { return _operateType; }
      set { _operateType = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pattern
    {
      get { return _pattern ?? default(int); }
      set { _pattern = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool patternSpecified
    {
      get { return _pattern != null; }
      // Toggles presence only when the request differs from the current state: setting true while
      // unset stores 0, and setting false drops any value to null.
      set { if (value == (_pattern == null)) _pattern = value ? pattern : (int?)null; }
    }

    /// <summary>
    /// Found by protobuf-net through the ShouldSerialize naming convention, so tag 3 is written
    /// only while _pattern holds a value.
    /// </summary>
    private bool ShouldSerializepattern() { return patternSpecified; }
    private void Resetpattern() { patternSpecified = false; }

    /// <summary>
    /// Repeated field without IsPacked, so each element is written with its own tag 4 header and a
    /// varint; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"wildCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> wildCards
    {
      get { return _wildCards; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"replaceCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> replaceCards
    {
      get { return _replaceCards; }
    }

    /// <summary>
    /// Optional like pattern: false is returned while unset, so showCardSpecified distinguishes an
    /// absent flag from an explicit false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool showCard
    {
      get { return _showCard ?? default(bool); }
      set { _showCard = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool showCardSpecified
    {
      get { return _showCard != null; }
      set { if (value == (_showCard == null)) _showCard = value ? showCard : (bool?)null; }
    }

    /// <summary>
    /// Keeps tag 7 off the wire while _showCard is null; ResetshowCard returns it to that state.
    /// </summary>
    private bool ShouldSerializeshowCard() { return showCardSpecified; }
    private void ResetshowCard() { showCardSpecified = false; }
  }

  /// <summary>
  /// Lacks the client form's seatId, so show is tag 1 and the optional count is tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowCards")]
  public class ShowCards : global::ProtoBuf.IExtensible
  {
    private bool _show;
    private int? _count;
    private global::ProtoBuf.IExtension extensionObject;

    public ShowCards() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool show
    {
      get { return _show; }
      set { _show = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count ?? default(int); }
      set { _count = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool countSpecified
    {
      get { return _count != null; }
      // Same presence toggle as PlayCard.patternSpecified: true on an unset count makes it present
      // as 0, false clears it.
      set { if (value == (_count == null)) _count = value ? count : (int?)null; }
    }

    private bool ShouldSerializecount() { return countSpecified; }
    private void Resetcount() { countSpecified = false; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobLander")]
  public class RobLander : global::ProtoBuf.IExtensible
  {
    private bool _isRob;
    private global::ProtoBuf.IExtension extensionObject;

    public RobLander() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isRob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isRob
    {
      get { return _isRob; }
      set { _isRob = value; }
    }
  }
  /// <summary>
  /// count is required at tag 1 here, versus tag 2 in the client-side IncreaseCount.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IncreaseCount")]
  public class IncreaseCount : global::ProtoBuf.IExtensible
  {
    private int _count;
    private global::ProtoBuf.IExtension extensionObject;

    public IncreaseCount() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
  }
}
