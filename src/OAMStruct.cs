/*
 * Two protobuf messages, StationDevID and AlarmAttri, which follow the same pattern: private
 * fields behind properties, a static Parser that makes a fresh instance for each parse, and
 * descriptors fetched by index from OAMDatastructReflection. Writing goes from WriteTo through
 * WriteRawMessage into InternalWriteTo, which emits the fields in field-number order and skips
 * every field that holds its default value. Reading goes from MergeFrom(CodedInputStream) or
 * Parser into InternalMergeFrom, which switches on the wire tag. Tags it does not recognise are
 * kept in _unknownFields, so they survive a read and write round trip. CalculateSize must predict
 * exactly the bytes that InternalWriteTo produces.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

/// <summary>
/// Message holding two unsigned numbers, field 1 StationID and field 2 DeviceID. A value of 0 is
/// never written, so a zero field and a missing field parse to the same object.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class StationDevID : pb::IMessage<StationDevID>, pb::IBufferMessage {
  /// <summary>
  /// Shared by every caller; the factory lambda makes each parse fill a new StationDevID rather
  /// than reuse one.
  /// </summary>
  private static readonly pb::MessageParser<StationDevID> _parser = new pb::MessageParser<StationDevID>(() => new StationDevID());
  /// <summary>
  /// Stays null until a tag with no matching case is read or merged in; every method that touches
  /// it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<StationDevID> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is this message's position among the message types of
    // OAMDatastructReflection.Descriptor, so reordering the types there changes which descriptor
    // is returned.
    get { return global::OAMDatastructReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public StationDevID() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public StationDevID(StationDevID other) : this() {
    stationID_ = other.stationID_;
    deviceID_ = other.deviceID_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public StationDevID Clone() {
    return new StationDevID(this);
  }

  /// <summary>Field number for the "stationID" field.</summary>
  public const int StationIDFieldNumber = 1;
  private uint stationID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint StationID {
    get { return stationID_; }
    set {
      stationID_ = value;
    }
  }

  /// <summary>Field number for the "deviceID" field.</summary>
  public const int DeviceIDFieldNumber = 2;
  private uint deviceID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint DeviceID {
    get { return deviceID_; }
    set {
      deviceID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The as cast turns a null or a differently typed argument into null, which the typed Equals
    // then reports as not equal.
    return Equals(other as StationDevID);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(StationDevID other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (StationID != other.StationID) return false;
    if (DeviceID != other.DeviceID) return false;
    // Unknown fields count as well, so two instances with the same StationID and DeviceID still
    // differ if one carried an unrecognised field when parsed.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Zero fields are left out, so equal objects hash the same. Example: StationID 5 and DeviceID
    // 0 give 1 ^ 5 = 4, because UInt32.GetHashCode returns the value itself.
    int hash = 1;
    if (StationID != 0) hash ^= StationID.GetHashCode();
    if (DeviceID != 0) hash ^= DeviceID.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // The buffer path calls back into IBufferMessage.InternalWriteTo below, so that method is
    // where the bytes are produced.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (StationID != 0) {
      // Tag 8 is (field 1 << 3) | wire type 0 (varint). StationID 300 is written as 08 AC 02.
      output.WriteRawTag(8);
      output.WriteUInt32(StationID);
    }
    if (DeviceID != 0) {
      // Tag 16 is (field 2 << 3) | wire type 0 (varint).
      output.WriteRawTag(16);
      output.WriteUInt32(DeviceID);
    }
    // Unknown fields are written last, after the known ones, in the form they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Each test here mirrors a test in InternalWriteTo; changing one without the other gives a
    // size that does not match the written bytes.
    int size = 0;
    if (StationID != 0) {
      // One byte for the tag, because field numbers up to 15 fit in a single tag byte, plus the
      // varint length. Example: StationID 300 needs 2 varint bytes, so it adds 3; with DeviceID 0
      // the total is 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StationID);
    }
    if (DeviceID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DeviceID);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(StationDevID other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so merging can never reset a field back to 0; to clear a
    // field, set the property directly.
    if (other.StationID != 0) {
      StationID = other.StationID;
    }
    if (other.DeviceID != 0) {
      DeviceID = other.DeviceID;
    }
    // Adds the other instance's unknown fields to this one's, creating the set if it is still
    // null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag other than 8 or 16, including a known field number arriving with a different
          // wire type, is kept as an unknown field rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If the same tag appears twice, the later value replaces the earlier one.
          StationID = input.ReadUInt32();
          break;
        }
        case 16: {
          DeviceID = input.ReadUInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Alarm record with seven fields: Id, AlarmID, an IsMon number, an AlarmLevel enum, two strings
/// and a CreateTime Timestamp. The scalar fields follow the StationDevID rules: 0,
/// Level.DefaulLevel and the empty string are treated as absent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class AlarmAttri : pb::IMessage<AlarmAttri>, pb::IBufferMessage {
  /// <summary>
  /// Static and shared; every parse starts from a new AlarmAttri.
  /// </summary>
  private static readonly pb::MessageParser<AlarmAttri> _parser = new pb::MessageParser<AlarmAttri>(() => new AlarmAttri());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<AlarmAttri> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 is this message's position among the message types of
    // OAMDatastructReflection.Descriptor.
    get { return global::OAMDatastructReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AlarmAttri() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AlarmAttri(AlarmAttri other) : this() {
    id_ = other.id_;
    alarmID_ = other.alarmID_;
    alarmLevel_ = other.alarmLevel_;
    alarmDescriptionCHN_ = other.alarmDescriptionCHN_;
    alarmDescriptionENG_ = other.alarmDescriptionENG_;
    isMon_ = other.isMon_;
    // The Timestamp is cloned, so the copy and the source never share a mutable nested message.
    // The strings can be shared because they are immutable.
    createTime_ = other.createTime_ != null ? other.createTime_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public AlarmAttri Clone() {
    return new AlarmAttri(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "alarmID" field.</summary>
  public const int AlarmIDFieldNumber = 2;
  private uint alarmID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint AlarmID {
    get { return alarmID_; }
    set {
      alarmID_ = value;
    }
  }

  /// <summary>Field number for the "alarmLevel" field.</summary>
  public const int AlarmLevelFieldNumber = 3;
  /// <summary>
  /// Level.DefaulLevel counts as unset and is skipped by hashing, writing and merging.
  /// </summary>
  private global::Level alarmLevel_ = global::Level.DefaulLevel;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Level AlarmLevel {
    get { return alarmLevel_; }
    set {
      alarmLevel_ = value;
    }
  }

  /// <summary>Field number for the "alarmDescriptionCHN" field.</summary>
  public const int AlarmDescriptionCHNFieldNumber = 4;
  /// <summary>
  /// Starts as an empty string, and the setter rejects null, so the Length checks below never see
  /// null.
  /// </summary>
  private string alarmDescriptionCHN_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string AlarmDescriptionCHN {
    get { return alarmDescriptionCHN_; }
    set {
      // CheckNotNull throws ArgumentNullException for null; an empty string is the way to mark the
      // text as absent.
      alarmDescriptionCHN_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "alarmDescriptionENG" field.</summary>
  public const int AlarmDescriptionENGFieldNumber = 5;
  private string alarmDescriptionENG_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public string AlarmDescriptionENG {
    get { return alarmDescriptionENG_; }
    set {
      alarmDescriptionENG_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "isMon" field.</summary>
  public const int IsMonFieldNumber = 6;
  private uint isMon_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public uint IsMon {
    get { return isMon_; }
    set {
      isMon_ = value;
    }
  }

  /// <summary>Field number for the "createTime" field.</summary>
  public const int CreateTimeFieldNumber = 7;
  /// <summary>
  /// Null means no creation time; only this field can be missing, not just zero.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp createTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Google.Protobuf.WellKnownTypes.Timestamp CreateTime {
    get { return createTime_; }
    set {
      // The given Timestamp is stored by reference, so later changes the caller makes to it, or a
      // MergeFrom on this instance, show up in both places.
      createTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AlarmAttri);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(AlarmAttri other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (AlarmID != other.AlarmID) return false;
    if (AlarmLevel != other.AlarmLevel) return false;
    // String != compares ordinally, character by character, so texts differing only in case are
    // not equal.
    if (AlarmDescriptionCHN != other.AlarmDescriptionCHN) return false;
    if (AlarmDescriptionENG != other.AlarmDescriptionENG) return false;
    if (IsMon != other.IsMon) return false;
    // object.Equals treats two nulls as equal and null against a Timestamp as unequal before
    // comparing the Timestamps' contents.
    if (!object.Equals(CreateTime, other.CreateTime)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (AlarmID != 0) hash ^= AlarmID.GetHashCode();
    // Each field is folded in only when it holds a non-default value, which keeps the hash the
    // same for instances that Equals finds equal.
    if (AlarmLevel != global::Level.DefaulLevel) hash ^= AlarmLevel.GetHashCode();
    if (AlarmDescriptionCHN.Length != 0) hash ^= AlarmDescriptionCHN.GetHashCode();
    if (AlarmDescriptionENG.Length != 0) hash ^= AlarmDescriptionENG.GetHashCode();
    if (IsMon != 0) hash ^= IsMon.GetHashCode();
    if (createTime_ != null) hash ^= CreateTime.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (AlarmID != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(AlarmID);
    }
    if (AlarmLevel != global::Level.DefaulLevel) {
      output.WriteRawTag(24);
      // Written as the enum's underlying int varint under tag 24, which is (field 3 << 3) | wire
      // type 0.
      output.WriteEnum((int) AlarmLevel);
    }
    if (AlarmDescriptionCHN.Length != 0) {
      // Tag 34 is (field 4 << 3) | wire type 2 (length-delimited): a byte-length varint followed
      // by the UTF-8 bytes of the text.
      output.WriteRawTag(34);
      output.WriteString(AlarmDescriptionCHN);
    }
    if (AlarmDescriptionENG.Length != 0) {
      // Tag 42 is (field 5 << 3) | wire type 2.
      output.WriteRawTag(42);
      output.WriteString(AlarmDescriptionENG);
    }
    if (IsMon != 0) {
      // Tag 48 is (field 6 << 3) | wire type 0.
      output.WriteRawTag(48);
      output.WriteUInt32(IsMon);
    }
    if (createTime_ != null) {
      // Tag 58 is (field 7 << 3) | wire type 2; WriteMessage writes the Timestamp's size and then
      // its fields.
      output.WriteRawTag(58);
      output.WriteMessage(CreateTime);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    // Must follow InternalWriteTo field for field; every term is one tag byte plus the encoded
    // value.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (AlarmID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AlarmID);
    }
    if (AlarmLevel != global::Level.DefaulLevel) {
      // ComputeEnumSize works on the int value, so a negative enum value takes 10 bytes, like any
      // negative varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AlarmLevel);
    }
    if (AlarmDescriptionCHN.Length != 0) {
      // ComputeStringSize counts the length prefix and the UTF-8 byte count, not the character
      // count. Example: a 2-character text of 3-byte UTF-8 characters adds 1 + (1 + 6) = 8.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AlarmDescriptionCHN);
    }
    if (AlarmDescriptionENG.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AlarmDescriptionENG);
    }
    if (IsMon != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IsMon);
    }
    if (createTime_ != null) {
      // ComputeMessageSize includes the nested length prefix, so an empty but non-null Timestamp
      // still adds 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreateTime);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(AlarmAttri other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.AlarmID != 0) {
      AlarmID = other.AlarmID;
    }
    if (other.AlarmLevel != global::Level.DefaulLevel) {
      AlarmLevel = other.AlarmLevel;
    }
    if (other.AlarmDescriptionCHN.Length != 0) {
      AlarmDescriptionCHN = other.AlarmDescriptionCHN;
    }
    if (other.AlarmDescriptionENG.Length != 0) {
      AlarmDescriptionENG = other.AlarmDescriptionENG;
    }
    if (other.IsMon != 0) {
      IsMon = other.IsMon;
    }
    // A present Timestamp is merged field by field into the current one instead of replacing it; a
    // null here creates an empty one first so the merge has a target.
    if (other.createTime_ != null) {
      if (createTime_ == null) {
        createTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CreateTime.MergeFrom(other.CreateTime);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Id = input.ReadUInt32();
          break;
        }
        case 16: {
          AlarmID = input.ReadUInt32();
          break;
        }
        case 24: {
          // The number is cast to Level without checking it, so a value with no named Level member
          // is still kept.
          AlarmLevel = (global::Level) input.ReadEnum();
          break;
        }
        case 34: {
          // The setter's null check is never triggered here, because ReadString returns an empty
          // string for zero length.
          AlarmDescriptionCHN = input.ReadString();
          break;
        }
        case 42: {
          AlarmDescriptionENG = input.ReadString();
          break;
        }
        case 48: {
          IsMon = input.ReadUInt32();
          break;
        }
        case 58: {
          // Repeated occurrences of field 7 are merged into the same Timestamp rather than
          // replacing it, so the nested fields of a later occurrence win only where that
          // occurrence sets them.
          if (createTime_ == null) {
            createTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(createTime_);
          break;
        }
      }
    }
  }
}
