/*
 * Holds one protobuf message of optional device and app fields for protobuf-net to read and write.
 * Every field follows the same pattern: a nullable backing field where null means "absent", a
 * public property that reads the type's default when absent, a companion Specified flag that
 * reports or toggles presence, and private ShouldSerialize/Reset methods that protobuf-net and
 * System.ComponentModel find by name through reflection. Only fields whose backing value is
 * non-null are written, so an explicit 0, false or empty string still travels on the wire, while
 * an unset one does not. Fields this class does not declare are kept in a lazily created extension
 * object.
 */
namespace AccountProtocol {

  /// <summary>
  /// Serializable and ProtoContract are independent: the first lets .NET formatters copy the
  /// private fields, the second makes the class a protobuf contract whose members are picked by the
  /// ProtoMember tags, not by member order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInfo")]
  public class DeviceInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every backing field null, so each Specified flag starts false and a fresh instance
    /// with no extension data serializes to an empty message.
    /// </summary>
    public DeviceInfo() {}
    
    /// <summary>
    /// Null here is the only record of "appId absent"; the public property cannot tell absent from
    /// zero, so presence checks must go through appIdSpecified.
    /// </summary>
    private uint? _appId;
    /// <summary>
    /// Tag 1 as a plain varint; for example appId = 300 is written as key byte 0x08 then 0xAC 0x02,
    /// because 300 splits into the 7-bit groups 0x2C and 0x02 with a continuation bit on the first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"appId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint appId
    {
      // Absent reads as 0u, so a caller that sees 0 cannot know whether the sender sent 0 or left
      // the field out.
      get { return _appId ?? default(uint); }
      // Any assignment, even 0, makes the field present and it will be serialized; the only way
      // back to absent is appIdSpecified = false or Reset.
      set { _appId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool appIdSpecified
    {
      // Presence is derived from the backing field rather than stored, so the flag can never drift
      // out of step with the value.
      get { return _appId != null; }
      set
      {
        // Acts only when the request changes presence: value == (field is null) is true exactly
        // for "set true while absent" or "set false while present"; for example, true on an
        // already-present field compares true with false and does nothing, keeping the stored
        // value.
        if(value == (_appId == null))
          _appId = value ? this.appId : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net calls this by name before writing tag 1 and skips the field when it returns
    /// false.
    /// </summary>
    private bool ShouldSerializeappId() { return appIdSpecified; }
    /// <summary>
    /// Name-matched reset hook; clearing the flag sets the backing field to null, the same state a
    /// new instance has.
    /// </summary>
    private void ResetappId() { appIdSpecified = false; }

    /// <summary>
    /// Null marks appVersionCode absent, as with every nullable backing field in this class.
    /// </summary>
    private int? _appVersionCode;
    /// <summary>
    /// TwosComplement on a signed int is a plain varint, so a negative value such as -1 is
    /// sign-extended and takes ten bytes after the key; non-negative values stay short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"appVersionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int appVersionCode
    {
      // Reads 0 when absent, the same value an explicit 0 gives.
      get { return _appVersionCode ?? default(int); }
      set { _appVersionCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool appVersionCodeSpecified
    {
      get { return _appVersionCode != null; }
      set
      {
        // Same transition guard as every Specified setter: it only acts when the requested
        // presence differs from the current one.
        if(value == (_appVersionCode == null))
          _appVersionCode = value ? this.appVersionCode : (int?)null;
      }
    }
    private bool ShouldSerializeappVersionCode() { return appVersionCodeSpecified; }
    private void ResetappVersionCode() { appVersionCodeSpecified = false; }

    /// <summary>
    /// String fields use a null reference, not a separate flag, to mean absent.
    /// </summary>
    private string _appVersionName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"appVersionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string appVersionName
    {
      // Absent reads as string.Empty, so callers never get null from this getter.
      get { return _appVersionName ?? string.Empty; }
      // Assigning null makes the field absent again, while assigning "" keeps it present and
      // writes a zero-length string under tag 3.
      set { _appVersionName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool appVersionNameSpecified
    {
      get { return _appVersionName != null; }
      set
      {
        // Turning presence on for an absent string stores string.Empty, because that is what the
        // getter returns at that moment.
        if(value == (_appVersionName == null))
          _appVersionName = value ? this.appVersionName : (string)null;
      }
    }
    private bool ShouldSerializeappVersionName() { return appVersionNameSpecified; }
    private void ResetappVersionName() { appVersionNameSpecified = false; }

    /// <summary>
    /// Backing store for tag 4; the tag numbers jump from 4 to 7 after this field.
    /// </summary>
    private string _platform;
    /// <summary>
    /// DataFormat.Default for a string means UTF-8 bytes with a length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string platform
    {
      get { return _platform ?? string.Empty; }
      // Like the other string setters, null here clears presence.
      set { _platform = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool platformSpecified
    {
      get { return _platform != null; }
      set
      {
        if(value == (_platform == null))
          _platform = value ? this.platform : (string)null;
      }
    }
    private bool ShouldSerializeplatform() { return platformSpecified; }
    private void Resetplatform() { platformSpecified = false; }

    /// <summary>
    /// Tags 5 and 6 have no member in this class, so if incoming data carries them protobuf-net
    /// keeps them in the extension object instead of any property.
    /// </summary>
    private string _operatingSystem;
    /// <summary>
    /// Tag 7 is read and written independently of declaration order; the number, not the position,
    /// ties this property to the wire field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"operatingSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string operatingSystem
    {
      get { return _operatingSystem ?? string.Empty; }
      set { _operatingSystem = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool operatingSystemSpecified
    {
      get { return _operatingSystem != null; }
      set
      {
        if(value == (_operatingSystem == null))
          _operatingSystem = value ? this.operatingSystem : (string)null;
      }
    }
    private bool ShouldSerializeoperatingSystem() { return operatingSystemSpecified; }
    private void ResetoperatingSystem() { operatingSystemSpecified = false; }

    /// <summary>
    /// Free-text value; the class does no validation or trimming of any string field.
    /// </summary>
    private string _processorType;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"processorType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string processorType
    {
      get { return _processorType ?? string.Empty; }
      set { _processorType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool processorTypeSpecified
    {
      get { return _processorType != null; }
      set
      {
        if(value == (_processorType == null))
          _processorType = value ? this.processorType : (string)null;
      }
    }
    private bool ShouldSerializeprocessorType() { return processorTypeSpecified; }
    private void ResetprocessorType() { processorTypeSpecified = false; }

    /// <summary>
    /// Absent and an explicit 0 both read as 0 here; use processorCountSpecified to tell them
    /// apart.
    /// </summary>
    private int? _processorCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"processorCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int processorCount
    {
      // Returns 0 when absent, so code that divides by or allocates from this value needs its own
      // guard.
      get { return _processorCount ?? default(int); }
      set { _processorCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool processorCountSpecified
    {
      get { return _processorCount != null; }
      set
      {
        if(value == (_processorCount == null))
          _processorCount = value ? this.processorCount : (int?)null;
      }
    }
    private bool ShouldSerializeprocessorCount() { return processorCountSpecified; }
    private void ResetprocessorCount() { processorCountSpecified = false; }

    /// <summary>
    /// Stored as a 32-bit signed int, so anything above 2147483647 cannot be represented by this
    /// field.
    /// </summary>
    private int? _systemMemorySize;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"systemMemorySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int systemMemorySize
    {
      // Reads 0 when the sender left the field out.
      get { return _systemMemorySize ?? default(int); }
      set { _systemMemorySize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool systemMemorySizeSpecified
    {
      get { return _systemMemorySize != null; }
      set
      {
        if(value == (_systemMemorySize == null))
          _systemMemorySize = value ? this.systemMemorySize : (int?)null;
      }
    }
    private bool ShouldSerializesystemMemorySize() { return systemMemorySizeSpecified; }
    private void ResetsystemMemorySize() { systemMemorySizeSpecified = false; }

    /// <summary>
    /// Same 32-bit signed range and absent-means-0 reading as systemMemorySize.
    /// </summary>
    private int? _graphicsMemorySize;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"graphicsMemorySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int graphicsMemorySize
    {
      get { return _graphicsMemorySize ?? default(int); }
      set { _graphicsMemorySize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsMemorySizeSpecified
    {
      get { return _graphicsMemorySize != null; }
      set
      {
        if(value == (_graphicsMemorySize == null))
          _graphicsMemorySize = value ? this.graphicsMemorySize : (int?)null;
      }
    }
    private bool ShouldSerializegraphicsMemorySize() { return graphicsMemorySizeSpecified; }
    private void ResetgraphicsMemorySize() { graphicsMemorySizeSpecified = false; }

    /// <summary>
    /// String backing for tag 12; tags from 16 upward need a two-byte key on the wire.
    /// </summary>
    private string _graphicsDeviceName;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"graphicsDeviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string graphicsDeviceName
    {
      get { return _graphicsDeviceName ?? string.Empty; }
      set { _graphicsDeviceName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsDeviceNameSpecified
    {
      get { return _graphicsDeviceName != null; }
      set
      {
        if(value == (_graphicsDeviceName == null))
          _graphicsDeviceName = value ? this.graphicsDeviceName : (string)null;
      }
    }
    private bool ShouldSerializegraphicsDeviceName() { return graphicsDeviceNameSpecified; }
    private void ResetgraphicsDeviceName() { graphicsDeviceNameSpecified = false; }

    /// <summary>
    /// Null means absent; an explicit empty string is still sent.
    /// </summary>
    private string _graphicsDeviceVendor;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"graphicsDeviceVendor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string graphicsDeviceVendor
    {
      get { return _graphicsDeviceVendor ?? string.Empty; }
      set { _graphicsDeviceVendor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsDeviceVendorSpecified
    {
      get { return _graphicsDeviceVendor != null; }
      set
      {
        if(value == (_graphicsDeviceVendor == null))
          _graphicsDeviceVendor = value ? this.graphicsDeviceVendor : (string)null;
      }
    }
    private bool ShouldSerializegraphicsDeviceVendor() { return graphicsDeviceVendorSpecified; }
    private void ResetgraphicsDeviceVendor() { graphicsDeviceVendorSpecified = false; }

    /// <summary>
    /// Signed int carried as a plain varint; a negative value would cost ten bytes.
    /// </summary>
    private int? _graphicsDeviceID;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"graphicsDeviceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int graphicsDeviceID
    {
      get { return _graphicsDeviceID ?? default(int); }
      set { _graphicsDeviceID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsDeviceIDSpecified
    {
      get { return _graphicsDeviceID != null; }
      set
      {
        if(value == (_graphicsDeviceID == null))
          _graphicsDeviceID = value ? this.graphicsDeviceID : (int?)null;
      }
    }
    private bool ShouldSerializegraphicsDeviceID() { return graphicsDeviceIDSpecified; }
    private void ResetgraphicsDeviceID() { graphicsDeviceIDSpecified = false; }

    /// <summary>
    /// Absent reads as 0, the same as an explicit 0.
    /// </summary>
    private int? _graphicsDeviceVendorID;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"graphicsDeviceVendorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int graphicsDeviceVendorID
    {
      get { return _graphicsDeviceVendorID ?? default(int); }
      set { _graphicsDeviceVendorID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsDeviceVendorIDSpecified
    {
      get { return _graphicsDeviceVendorID != null; }
      set
      {
        if(value == (_graphicsDeviceVendorID == null))
          _graphicsDeviceVendorID = value ? this.graphicsDeviceVendorID : (int?)null;
      }
    }
    private bool ShouldSerializegraphicsDeviceVendorID() { return graphicsDeviceVendorIDSpecified; }
    private void ResetgraphicsDeviceVendorID() { graphicsDeviceVendorIDSpecified = false; }

    /// <summary>
    /// First field whose tag (16) needs a two-byte key: (16 &lt;&lt; 3) | 2 = 130, which does not
    /// fit in seven bits.
    /// </summary>
    private string _graphicsDeviceVersion;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"graphicsDeviceVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string graphicsDeviceVersion
    {
      get { return _graphicsDeviceVersion ?? string.Empty; }
      set { _graphicsDeviceVersion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsDeviceVersionSpecified
    {
      get { return _graphicsDeviceVersion != null; }
      set
      {
        if(value == (_graphicsDeviceVersion == null))
          _graphicsDeviceVersion = value ? this.graphicsDeviceVersion : (string)null;
      }
    }
    private bool ShouldSerializegraphicsDeviceVersion() { return graphicsDeviceVersionSpecified; }
    private void ResetgraphicsDeviceVersion() { graphicsDeviceVersionSpecified = false; }

    /// <summary>
    /// Absent reads as 0, so a reader cannot tell a reported 0 from no report without the Specified
    /// flag.
    /// </summary>
    private int? _graphicsShaderLevel;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"graphicsShaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int graphicsShaderLevel
    {
      get { return _graphicsShaderLevel ?? default(int); }
      set { _graphicsShaderLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsShaderLevelSpecified
    {
      get { return _graphicsShaderLevel != null; }
      set
      {
        if(value == (_graphicsShaderLevel == null))
          _graphicsShaderLevel = value ? this.graphicsShaderLevel : (int?)null;
      }
    }
    private bool ShouldSerializegraphicsShaderLevel() { return graphicsShaderLevelSpecified; }
    private void ResetgraphicsShaderLevel() { graphicsShaderLevelSpecified = false; }

    /// <summary>
    /// Signed int, 0 when absent, varint on the wire.
    /// </summary>
    private int? _graphicsPixelFillrate;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"graphicsPixelFillrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int graphicsPixelFillrate
    {
      get { return _graphicsPixelFillrate ?? default(int); }
      set { _graphicsPixelFillrate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool graphicsPixelFillrateSpecified
    {
      get { return _graphicsPixelFillrate != null; }
      set
      {
        if(value == (_graphicsPixelFillrate == null))
          _graphicsPixelFillrate = value ? this.graphicsPixelFillrate : (int?)null;
      }
    }
    private bool ShouldSerializegraphicsPixelFillrate() { return graphicsPixelFillrateSpecified; }
    private void ResetgraphicsPixelFillrate() { graphicsPixelFillrateSpecified = false; }

    /// <summary>
    /// A nullable bool gives three states: absent, false and true; only the last two are written.
    /// </summary>
    private bool? _supportsShadows;
    /// <summary>
    /// DataFormat.Default writes a bool as a varint of 0 or 1 after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"supportsShadows", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsShadows
    {
      // Absent reads as false, so "not reported" and "reported false" look the same through this
      // property.
      get { return _supportsShadows ?? default(bool); }
      set { _supportsShadows = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsShadowsSpecified
    {
      get { return _supportsShadows != null; }
      set
      {
        // Turning presence on for an absent bool stores false, the getter's default.
        if(value == (_supportsShadows == null))
          _supportsShadows = value ? this.supportsShadows : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsShadows() { return supportsShadowsSpecified; }
    private void ResetsupportsShadows() { supportsShadowsSpecified = false; }

    /// <summary>
    /// Same three-state bool pattern as supportsShadows, under tag 20.
    /// </summary>
    private bool? _supportsRenderTextures;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"supportsRenderTextures", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsRenderTextures
    {
      get { return _supportsRenderTextures ?? default(bool); }
      set { _supportsRenderTextures = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsRenderTexturesSpecified
    {
      get { return _supportsRenderTextures != null; }
      set
      {
        if(value == (_supportsRenderTextures == null))
          _supportsRenderTextures = value ? this.supportsRenderTextures : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsRenderTextures() { return supportsRenderTexturesSpecified; }
    private void ResetsupportsRenderTextures() { supportsRenderTexturesSpecified = false; }

    /// <summary>
    /// Absent, false and true are distinct in the backing field but not through the getter.
    /// </summary>
    private bool? _supportsImageEffects;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"supportsImageEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsImageEffects
    {
      get { return _supportsImageEffects ?? default(bool); }
      set { _supportsImageEffects = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsImageEffectsSpecified
    {
      get { return _supportsImageEffects != null; }
      set
      {
        if(value == (_supportsImageEffects == null))
          _supportsImageEffects = value ? this.supportsImageEffects : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsImageEffects() { return supportsImageEffectsSpecified; }
    private void ResetsupportsImageEffects() { supportsImageEffectsSpecified = false; }

    /// <summary>
    /// Three-state bool under tag 22; check supports3DTexturesSpecified before trusting a false.
    /// </summary>
    private bool? _supports3DTextures;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"supports3DTextures", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supports3DTextures
    {
      get { return _supports3DTextures ?? default(bool); }
      set { _supports3DTextures = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supports3DTexturesSpecified
    {
      get { return _supports3DTextures != null; }
      set
      {
        if(value == (_supports3DTextures == null))
          _supports3DTextures = value ? this.supports3DTextures : (bool?)null;
      }
    }
    private bool ShouldSerializesupports3DTextures() { return supports3DTexturesSpecified; }
    private void Resetsupports3DTextures() { supports3DTexturesSpecified = false; }

    /// <summary>
    /// Absent reads as false, like every bool property here.
    /// </summary>
    private bool? _supportsComputeShaders;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"supportsComputeShaders", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsComputeShaders
    {
      get { return _supportsComputeShaders ?? default(bool); }
      set { _supportsComputeShaders = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsComputeShadersSpecified
    {
      get { return _supportsComputeShaders != null; }
      set
      {
        if(value == (_supportsComputeShaders == null))
          _supportsComputeShaders = value ? this.supportsComputeShaders : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsComputeShaders() { return supportsComputeShadersSpecified; }
    private void ResetsupportsComputeShaders() { supportsComputeShadersSpecified = false; }

    /// <summary>
    /// Same nullable-bool pattern, under tag 24.
    /// </summary>
    private bool? _supportsInstancing;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"supportsInstancing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsInstancing
    {
      get { return _supportsInstancing ?? default(bool); }
      set { _supportsInstancing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsInstancingSpecified
    {
      get { return _supportsInstancing != null; }
      set
      {
        if(value == (_supportsInstancing == null))
          _supportsInstancing = value ? this.supportsInstancing : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsInstancing() { return supportsInstancingSpecified; }
    private void ResetsupportsInstancing() { supportsInstancingSpecified = false; }

    /// <summary>
    /// Signed int under tag 25; 0 when absent.
    /// </summary>
    private int? _supportedRenderTargetCount;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"supportedRenderTargetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int supportedRenderTargetCount
    {
      get { return _supportedRenderTargetCount ?? default(int); }
      set { _supportedRenderTargetCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportedRenderTargetCountSpecified
    {
      get { return _supportedRenderTargetCount != null; }
      set
      {
        if(value == (_supportedRenderTargetCount == null))
          _supportedRenderTargetCount = value ? this.supportedRenderTargetCount : (int?)null;
      }
    }
    private bool ShouldSerializesupportedRenderTargetCount() { return supportedRenderTargetCountSpecified; }
    private void ResetsupportedRenderTargetCount() { supportedRenderTargetCountSpecified = false; }

    /// <summary>
    /// Stored and sent as plain text; the class gives it no meaning beyond the string.
    /// </summary>
    private string _npotSupport;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"npotSupport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string npotSupport
    {
      get { return _npotSupport ?? string.Empty; }
      set { _npotSupport = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool npotSupportSpecified
    {
      get { return _npotSupport != null; }
      set
      {
        if(value == (_npotSupport == null))
          _npotSupport = value ? this.npotSupport : (string)null;
      }
    }
    private bool ShouldSerializenpotSupport() { return npotSupportSpecified; }
    private void ResetnpotSupport() { npotSupportSpecified = false; }

    /// <summary>
    /// String under tag 27; null clears it, while "" keeps it present and sends an empty value.
    /// </summary>
    private string _deviceUniqueIdentifier;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"deviceUniqueIdentifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceUniqueIdentifier
    {
      get { return _deviceUniqueIdentifier ?? string.Empty; }
      set { _deviceUniqueIdentifier = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceUniqueIdentifierSpecified
    {
      get { return _deviceUniqueIdentifier != null; }
      set
      {
        if(value == (_deviceUniqueIdentifier == null))
          _deviceUniqueIdentifier = value ? this.deviceUniqueIdentifier : (string)null;
      }
    }
    private bool ShouldSerializedeviceUniqueIdentifier() { return deviceUniqueIdentifierSpecified; }
    private void ResetdeviceUniqueIdentifier() { deviceUniqueIdentifierSpecified = false; }

    /// <summary>
    /// Null means absent; the getter hides that by returning string.Empty.
    /// </summary>
    private string _deviceName;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceName
    {
      get { return _deviceName ?? string.Empty; }
      set { _deviceName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceNameSpecified
    {
      get { return _deviceName != null; }
      set
      {
        if(value == (_deviceName == null))
          _deviceName = value ? this.deviceName : (string)null;
      }
    }
    private bool ShouldSerializedeviceName() { return deviceNameSpecified; }
    private void ResetdeviceName() { deviceNameSpecified = false; }

    /// <summary>
    /// String under tag 29; the same null-versus-empty rule as the other strings.
    /// </summary>
    private string _deviceModel;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceModel
    {
      get { return _deviceModel ?? string.Empty; }
      set { _deviceModel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceModelSpecified
    {
      get { return _deviceModel != null; }
      set
      {
        if(value == (_deviceModel == null))
          _deviceModel = value ? this.deviceModel : (string)null;
      }
    }
    private bool ShouldSerializedeviceModel() { return deviceModelSpecified; }
    private void ResetdeviceModel() { deviceModelSpecified = false; }

    /// <summary>
    /// Three-state bool under tag 30; absent reads as false.
    /// </summary>
    private bool? _supportsAccelerometer;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"supportsAccelerometer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsAccelerometer
    {
      get { return _supportsAccelerometer ?? default(bool); }
      set { _supportsAccelerometer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsAccelerometerSpecified
    {
      get { return _supportsAccelerometer != null; }
      set
      {
        if(value == (_supportsAccelerometer == null))
          _supportsAccelerometer = value ? this.supportsAccelerometer : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsAccelerometer() { return supportsAccelerometerSpecified; }
    private void ResetsupportsAccelerometer() { supportsAccelerometerSpecified = false; }

    /// <summary>
    /// Absent and false both read as false through this property.
    /// </summary>
    private bool? _supportsGyroscope;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"supportsGyroscope", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsGyroscope
    {
      get { return _supportsGyroscope ?? default(bool); }
      set { _supportsGyroscope = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsGyroscopeSpecified
    {
      get { return _supportsGyroscope != null; }
      set
      {
        if(value == (_supportsGyroscope == null))
          _supportsGyroscope = value ? this.supportsGyroscope : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsGyroscope() { return supportsGyroscopeSpecified; }
    private void ResetsupportsGyroscope() { supportsGyroscopeSpecified = false; }

    /// <summary>
    /// Nullable bool under tag 32; serialized only when non-null.
    /// </summary>
    private bool? _supportsLocationService;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"supportsLocationService", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsLocationService
    {
      get { return _supportsLocationService ?? default(bool); }
      set { _supportsLocationService = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsLocationServiceSpecified
    {
      get { return _supportsLocationService != null; }
      set
      {
        if(value == (_supportsLocationService == null))
          _supportsLocationService = value ? this.supportsLocationService : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsLocationService() { return supportsLocationServiceSpecified; }
    private void ResetsupportsLocationService() { supportsLocationServiceSpecified = false; }

    /// <summary>
    /// Same bool pattern, under tag 33.
    /// </summary>
    private bool? _supportsVibration;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"supportsVibration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool supportsVibration
    {
      get { return _supportsVibration ?? default(bool); }
      set { _supportsVibration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool supportsVibrationSpecified
    {
      get { return _supportsVibration != null; }
      set
      {
        if(value == (_supportsVibration == null))
          _supportsVibration = value ? this.supportsVibration : (bool?)null;
      }
    }
    private bool ShouldSerializesupportsVibration() { return supportsVibrationSpecified; }
    private void ResetsupportsVibration() { supportsVibrationSpecified = false; }

    /// <summary>
    /// Free text under tag 34; no set of allowed values is enforced here.
    /// </summary>
    private string _deviceType;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"deviceType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceType
    {
      get { return _deviceType ?? string.Empty; }
      set { _deviceType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceTypeSpecified
    {
      get { return _deviceType != null; }
      set
      {
        if(value == (_deviceType == null))
          _deviceType = value ? this.deviceType : (string)null;
      }
    }
    private bool ShouldSerializedeviceType() { return deviceTypeSpecified; }
    private void ResetdeviceType() { deviceTypeSpecified = false; }

    /// <summary>
    /// Highest tag in the class; its key (35 &lt;&lt; 3) | 0 = 280 takes two varint bytes, 0x98
    /// 0x02.
    /// </summary>
    private int? _maxTextureSize;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"maxTextureSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxTextureSize
    {
      // Reads 0 when absent.
      get { return _maxTextureSize ?? default(int); }
      set { _maxTextureSize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxTextureSizeSpecified
    {
      get { return _maxTextureSize != null; }
      set
      {
        if(value == (_maxTextureSize == null))
          _maxTextureSize = value ? this.maxTextureSize : (int?)null;
      }
    }
    private bool ShouldSerializemaxTextureSize() { return maxTextureSizeSpecified; }
    private void ResetmaxTextureSize() { maxTextureSizeSpecified = false; }

    /// <summary>
    /// Starts null and holds fields from the wire that match no declared tag, so they can be
    /// written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to protobuf-net, which creates and stores the extension in the field only when
    /// createIfMissing is true; with false on an instance that never received unknown fields it
    /// hands back the still-null field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
