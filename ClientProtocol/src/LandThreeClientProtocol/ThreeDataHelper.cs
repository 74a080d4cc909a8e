/*
 * Groups eight small protobuf-net messages; most carry the seatId of the player concerned as
 * required field 1, followed by that message's own data. TurnToCallCount declares no fields at
 * all, and PlayCardSuccess carries only retCode. ShowCards is the one class with an optional
 * member: its count uses a nullable backing field and a Specified flag so that an unset count is
 * left off the wire rather than sent as 0. Each class keeps unrecognized fields in its own
 * extension object for round-tripping.
 */
namespace LandThreeClientProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TurnToCallScore")]
  public class TurnToCallScore : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    private int _maxScoreCalled;
    private global::ProtoBuf.IExtension extensionObject;

    public TurnToCallScore() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"maxScoreCalled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxScoreCalled
    {
      get { return _maxScoreCalled; }
      set { _maxScoreCalled = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TurnToShowCards")]
  public class TurnToShowCards : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    private global::ProtoBuf.IExtension extensionObject;

    public TurnToShowCards() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }
  }
        
  /// <summary>
  /// Client-side ShowCards numbers seatId as tag 1, show as 2 and the optional count as 3; the
  /// LandThreeProtocol ShowCards numbers show as 1 and count as 2, so bytes of one do not decode as
  /// the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShowCards")]
  public class ShowCards : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    private bool _show;
    /// <summary>
    /// Nullable so the class can tell never-set apart from set-to-0; null means the field is
    /// absent.
    /// </summary>
    private int? _count;
    private global::ProtoBuf.IExtension extensionObject;

    public ShowCards() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"show", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool show
    {
      get { return _show; }
      set { _show = value; }
    }

    /// <summary>
    /// Optional tag 3: the getter returns 0 while unset, so check countSpecified to tell an absent
    /// count from an explicit 0; any assignment, 0 included, marks it present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count ?? default(int); }
      set { _count = value; }
    }

    /// <summary>
    /// Hidden from XmlSerializer and property grids; it only reports or toggles whether _count
    /// holds a value.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool countSpecified
    {
      get { return _count != null; }
      // Acts only when the request differs from the current state: setting true on an unset field
      // stores the getter's fallback 0, making it present as 0; setting false clears it to null;
      // any other call leaves the stored value alone, so setting true while count is 7 keeps 7.
      set { if (value == (_count == null)) _count = value ? count : (int?)null; }
    }

    /// <summary>
    /// protobuf-net checks this by naming convention before writing tag 3, so the field is omitted
    /// whenever _count is null; Resetcount clears it back to that state.
    /// </summary>
    private bool ShouldSerializecount() { return countSpecified; }
    private void Resetcount() { countSpecified = false; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TurnToRobLander")]
  public class TurnToRobLander : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    private global::ProtoBuf.IExtension extensionObject;

    public TurnToRobLander() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }
  }

  /// <summary>
  /// Client-side form carrying the seat as tag 1 and the rob choice as tag 2; the LandThreeProtocol
  /// class of the same name has isRob at tag 1, so the two layouts differ on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RobLander")]
  public class RobLander : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    private bool _isRob;
    private global::ProtoBuf.IExtension extensionObject;

    public RobLander() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isRob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isRob
    {
      get { return _isRob; }
      set { _isRob = value; }
    }
  }
  /// <summary>
  /// Here count is required and non-nullable, unlike ShowCards.count, so it is always written, 0
  /// included.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IncreaseCount")]
  public class IncreaseCount : global::ProtoBuf.IExtensible
  {
    private int _seatId;
    private int _count;
    private global::ProtoBuf.IExtension extensionObject;

    public IncreaseCount() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seatId
    {
      get { return _seatId; }
      set { _seatId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
  }

  /// <summary>
  /// Declares no members, so serializing it writes no bytes beyond any retained extension fields;
  /// only its type distinguishes it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TurnToCallCount")]
  public class TurnToCallCount : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    public TurnToCallCount() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayCardSuccess")]
  public class PlayCardSuccess : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// retCode is a bare int here, not an enum, so any value decodes without a range check.
    /// </summary>
    private int _retCode;
    private global::ProtoBuf.IExtension extensionObject;

    public PlayCardSuccess() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"retCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retCode
    {
      get { return _retCode; }
      set { _retCode = value; }
    }
  }
}
