/*
 * Defines two protocol-buffer messages for moving table records. TDSData names a table by string
 * and by TableId, carries a dispatch flag and two split counters, and holds a list of
 * TDSDataPayload entries. Each entry carries an operation, a result code, a text message and a
 * list of Any-packed data items. Writing runs WriteTo, then the library's buffer writer, then
 * InternalWriteTo, which emits each field only when it differs from its default. Reading runs
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which switches on wire tags and parses each
 * entry through TDSDataPayload's Parser; both classes keep unrecognised fields in _unknownFields
 * so they survive a parse and re-write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Satllite.Protobuf.Datastruct {

#region Messages
/// <summary>
/// Outer record message: one table, one dispatch mode and split position, and any number of payload
/// entries. Scalar fields follow proto3 rules, so on the wire a field at its default looks the same
/// as one never set.
/// </summary>
public sealed class TDSData : pb::IMessage<TDSData>, pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory makes a fresh empty TDSData for each parse, which
  /// InternalMergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<TDSData> _parser = new pb::MessageParser<TDSData>(() => new TDSData());
  /// <summary>
  /// Holds fields read from the wire whose tags this class does not know. It stays null until the
  /// first such field arrives, which is why writing, sizing and hashing check it for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TDSData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message type in the file descriptor, and TDSDataPayload
    // uses index 1, so reordering the message types in the schema would point each class at the
    // wrong descriptor.
    get { return global::Satllite.Protobuf.Datastruct.DatastructReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TDSData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TDSData(TDSData other) : this() {
    // Strings and enums need only plain assignment. The payload list is cloned so that adding or
    // removing entries on the copy leaves the source list unchanged.
    table_ = other.table_;
    tableId_ = other.tableId_;
    flags_ = other.flags_;
    payload_ = other.payload_.Clone();
    pDsSplitNum_ = other.pDsSplitNum_;
    pDsSplitIndex_ = other.pDsSplitIndex_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TDSData Clone() {
    return new TDSData(this);
  }

  /// <summary>Field number for the "table" field.</summary>
  public const int TableFieldNumber = 1;
  /// <summary>
  /// Never null: it starts empty and the setter rejects null, so the Length checks in writing,
  /// sizing and hashing never see null.
  /// </summary>
  private string table_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Table {
    get { return table_; }
    set {
      // Throws ArgumentNullException for null; to clear the field, assign an empty string instead.
      table_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "table_id" field.</summary>
  public const int TableIdFieldNumber = 2;
  /// <summary>
  /// Defaults to TableId.None, the zero value, which is never written. A parsed number with no name
  /// in TableId is still stored as that raw number.
  /// </summary>
  private global::Satllite.Protobuf.Datastruct.TableId tableId_ = global::Satllite.Protobuf.Datastruct.TableId.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Satllite.Protobuf.Datastruct.TableId TableId {
    get { return tableId_; }
    set {
      tableId_ = value;
    }
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 3;
  /// <summary>
  /// NormalDispatch is 0, so it is also what a reader sees when the flag was never sent; only
  /// FullDispatch costs bytes on the wire.
  /// </summary>
  private global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags flags_ = global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags.NormalDispatch;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags Flags {
    get { return flags_; }
    set {
      flags_ = value;
    }
  }

  /// <summary>Field number for the "payload" field.</summary>
  public const int PayloadFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 shifted left three bits (32) plus wire type 2 for length-delimited data. The
  /// same number appears in the parse switch, and both must change together.
  /// </summary>
  private static readonly pb::FieldCodec<global::Satllite.Protobuf.Datastruct.TDSDataPayload> _repeated_payload_codec
      = pb::FieldCodec.ForMessage(34, global::Satllite.Protobuf.Datastruct.TDSDataPayload.Parser);
  /// <summary>
  /// Read-only reference with no setter: callers add, remove or clear entries on the list itself,
  /// and MergeFrom appends to it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Satllite.Protobuf.Datastruct.TDSDataPayload> payload_ = new pbc::RepeatedField<global::Satllite.Protobuf.Datastruct.TDSDataPayload>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Satllite.Protobuf.Datastruct.TDSDataPayload> Payload {
    get { return payload_; }
  }

  /// <summary>Field number for the "p_DsSplitNum" field.</summary>
  public const int PDsSplitNumFieldNumber = 5;
  /// <summary>
  /// No range check here; zero means unset and is omitted on the wire. A negative value is written
  /// as a ten-byte varint.
  /// </summary>
  private int pDsSplitNum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int PDsSplitNum {
    get { return pDsSplitNum_; }
    set {
      pDsSplitNum_ = value;
    }
  }

  /// <summary>Field number for the "p_DsSplitIndex" field.</summary>
  public const int PDsSplitIndexFieldNumber = 6;
  /// <summary>
  /// An index of 0 is never sent, so a reader sees 0 both for a zero index and for a missing one.
  /// </summary>
  private int pDsSplitIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int PDsSplitIndex {
    get { return pDsSplitIndex_; }
    set {
      pDsSplitIndex_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TDSData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TDSData other) {
    // A null argument is simply unequal rather than an error.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares field by field and stops at the first difference; string == compares ordinally.
    if (Table != other.Table) return false;
    if (TableId != other.TableId) return false;
    if (Flags != other.Flags) return false;
    // Payload lists are equal only with the same count and equal entries in the same order, each
    // compared with TDSDataPayload.Equals.
    if(!payload_.Equals(other.payload_)) return false;
    if (PDsSplitNum != other.PDsSplitNum) return false;
    if (PDsSplitIndex != other.PDsSplitIndex) return false;
    // Static object.Equals treats two null unknown-field sets as equal and calls
    // UnknownFieldSet.Equals otherwise.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, matching what is written. XOR ignores
    // order, so PDsSplitNum 3 with PDsSplitIndex 1 hashes the same as 1 with 3, while Equals still
    // tells them apart.
    int hash = 1;
    if (Table.Length != 0) hash ^= Table.GetHashCode();
    if (TableId != global::Satllite.Protobuf.Datastruct.TableId.None) hash ^= TableId.GetHashCode();
    if (Flags != global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags.NormalDispatch) hash ^= Flags.GetHashCode();
    hash ^= payload_.GetHashCode();
    if (PDsSplitNum != 0) hash ^= PDsSplitNum.GetHashCode();
    if (PDsSplitIndex != 0) hash ^= PDsSplitIndex.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON for logs; Any entries in the payload are shown without their
    // types needing to be registered.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Goes through the library's buffer writer, which calls InternalWriteTo below, where the
    // actual field logic lives.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in field-number order. Tag 10 is field 1 with wire type 2, so a Table of "abc"
    // becomes 10, 3, then the three bytes.
    if (Table.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Table);
    }
    if (TableId != global::Satllite.Protobuf.Datastruct.TableId.None) {
      // Tag 16 is field 2 with wire type 0 (varint).
      output.WriteRawTag(16);
      output.WriteEnum((int) TableId);
    }
    if (Flags != global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags.NormalDispatch) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Flags);
    }
    // Each entry is written as tag 34, its length, then its own bytes; an empty list writes
    // nothing.
    payload_.WriteTo(ref output, _repeated_payload_codec);
    if (PDsSplitNum != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(PDsSplitNum);
    }
    if (PDsSplitIndex != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(PDsSplitIndex);
    }
    // Unknown fields are appended after the known ones, so a message parsed from a sender with a
    // newer schema is re-sent with those fields kept.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must count exactly what InternalWriteTo writes, using the same default checks, because the
    // buffer writer relies on this size for the length prefix of nested messages.
    int size = 0;
    if (Table.Length != 0) {
      // Every tag here fits in one byte because all field numbers are below 16. For example, Table
      // "abc" costs 1 + (1 length byte + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Table);
    }
    if (TableId != global::Satllite.Protobuf.Datastruct.TableId.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TableId);
    }
    if (Flags != global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags.NormalDispatch) {
      // FullDispatch costs 2 bytes: tag 24 and the value 1.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Flags);
    }
    size += payload_.CalculateSize(_repeated_payload_codec);
    if (PDsSplitNum != 0) {
      // For example, PDsSplitNum 300 costs 1 + 2 = 3 bytes, since 300 needs two seven-bit varint
      // groups.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PDsSplitNum);
    }
    if (PDsSplitIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PDsSplitIndex);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TDSData other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite. A merge can therefore never reset Table to empty, TableId
    // to None or Flags to NormalDispatch; assign those directly instead.
    if (other.Table.Length != 0) {
      Table = other.Table;
    }
    if (other.TableId != global::Satllite.Protobuf.Datastruct.TableId.None) {
      TableId = other.TableId;
    }
    if (other.Flags != global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags.NormalDispatch) {
      Flags = other.Flags;
    }
    // Entries are appended, not replaced: merging a message with 2 entries into one with 3 leaves
    // 5.
    payload_.Add(other.payload_);
    if (other.PDsSplitNum != 0) {
      PDsSplitNum = other.PDsSplitNum;
    }
    if (other.PDsSplitIndex != 0) {
      PDsSplitIndex = other.PDsSplitIndex;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads until the input ends and merges into the current values. Call it on a fresh instance,
    // or use Parser, to get exactly what was sent.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A later occurrence of a
    // scalar field overwrites an earlier one.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are kept rather than skipped, so they can be written out again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Table = input.ReadString();
          break;
        }
        case 16: {
          // Stored directly without a range check, so a number outside TableId becomes an unnamed
          // enum value rather than an error.
          tableId_ = (global::Satllite.Protobuf.Datastruct.TableId) input.ReadEnum();
          break;
        }
        case 24: {
          Flags = (global::Satllite.Protobuf.Datastruct.TDSData.Types.Flags) input.ReadEnum();
          break;
        }
        case 34: {
          // Parses one length-delimited entry per occurrence and appends it, so entries spread
          // across the input accumulate in the order read.
          payload_.AddEntriesFrom(ref input, _repeated_payload_codec);
          break;
        }
        case 40: {
          PDsSplitNum = input.ReadInt32();
          break;
        }
        case 48: {
          PDsSplitIndex = input.ReadInt32();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the TDSData message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static class Types {
    /// <summary>
    /// Dispatch mode. NormalDispatch is 0, so it is the value assumed whenever the field is absent.
    /// </summary>
    public enum Flags {
      [pbr::OriginalName("NORMAL_DISPATCH")] NormalDispatch = 0,
      [pbr::OriginalName("FULL_DISPATCH")] FullDispatch = 1,
    }

  }
  #endregion

}

/// <summary>
/// One operation on the named table: what was asked, whether it succeeded, a text message and any
/// number of packed data items.
/// </summary>
public sealed class TDSDataPayload : pb::IMessage<TDSDataPayload>, pb::IBufferMessage {
  private static readonly pb::MessageParser<TDSDataPayload> _parser = new pb::MessageParser<TDSDataPayload>(() => new TDSDataPayload());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TDSDataPayload> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 must stay aligned with the second message type in the file descriptor.
    get { return global::Satllite.Protobuf.Datastruct.DatastructReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TDSDataPayload() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TDSDataPayload(TDSDataPayload other) : this() {
    operation_ = other.operation_;
    ret_ = other.ret_;
    msg_ = other.msg_;
    // Only the Any list is cloned; the other fields are enum values or immutable strings.
    data_ = other.data_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TDSDataPayload Clone() {
    return new TDSDataPayload(this);
  }

  /// <summary>Field number for the "operation" field.</summary>
  public const int OperationFieldNumber = 1;
  /// <summary>
  /// Add is the zero value, so an entry that asks for Add is sent with no operation field at all,
  /// and a reader that sees none assumes Add.
  /// </summary>
  private global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation operation_ = global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation.Add;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation Operation {
    get { return operation_; }
    set {
      operation_ = value;
    }
  }

  /// <summary>Field number for the "ret" field.</summary>
  public const int RetFieldNumber = 2;
  /// <summary>
  /// OperationSucceed is the zero default, so a reply that never sets Ret reads as success; a
  /// failure must set OperationFailed explicitly.
  /// </summary>
  private global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret ret_ = global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret.OperationSucceed;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret Ret {
    get { return ret_; }
    set {
      ret_ = value;
    }
  }

  /// <summary>Field number for the "msg" field.</summary>
  public const int MsgFieldNumber = 3;
  /// <summary>
  /// Never null, like Table in TDSData; the setter throws on null.
  /// </summary>
  private string msg_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Msg {
    get { return msg_; }
    set {
      msg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "data" field.</summary>
  public const int DataFieldNumber = 4;
  /// <summary>
  /// Tag 34 here is field 4 of this message. It matches TDSData's payload tag only because both
  /// fields are number 4 and length-delimited.
  /// </summary>
  private static readonly pb::FieldCodec<global::Google.Protobuf.WellKnownTypes.Any> _repeated_data_codec
      = pb::FieldCodec.ForMessage(34, global::Google.Protobuf.WellKnownTypes.Any.Parser);
  /// <summary>
  /// Each Any carries a type URL and packed bytes, and a reader must unpack it with the type it
  /// expects. This class does not check which types are present.
  /// </summary>
  private readonly pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.Any> data_ = new pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.Any>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.Any> Data {
    get { return data_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TDSDataPayload);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TDSDataPayload other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Uses the same scheme as TDSData.Equals: fields in order, then Any items compared element by
    // element in order.
    if (Operation != other.Operation) return false;
    if (Ret != other.Ret) return false;
    if (Msg != other.Msg) return false;
    if(!data_.Equals(other.data_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Default operation and result are left out of the hash just as they are left out of the
    // bytes.
    if (Operation != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation.Add) hash ^= Operation.GetHashCode();
    if (Ret != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret.OperationSucceed) hash ^= Ret.GetHashCode();
    if (Msg.Length != 0) hash ^= Msg.GetHashCode();
    hash ^= data_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // For example, an entry with Add, OperationSucceed, an empty Msg and no data writes zero
    // bytes, while Query with a failure writes 8, 3, 16, 1.
    if (Operation != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation.Add) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Operation);
    }
    if (Ret != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret.OperationSucceed) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Ret);
    }
    if (Msg.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Msg);
    }
    // Each Any is written as tag 34, its length, then its type URL and value as a nested message.
    data_.WriteTo(ref output, _repeated_data_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Mirrors InternalWriteTo field for field, so a change to either needs the same change in the
    // other.
    if (Operation != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation.Add) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Operation);
    }
    if (Ret != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret.OperationSucceed) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Ret);
    }
    if (Msg.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Msg);
    }
    size += data_.CalculateSize(_repeated_data_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TDSDataPayload other) {
    if (other == null) {
      return;
    }
    // Same rule as TDSData.MergeFrom: a source holding Add or OperationSucceed cannot override a
    // different value already here, because those are the defaults.
    if (other.Operation != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation.Add) {
      Operation = other.Operation;
    }
    if (other.Ret != global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret.OperationSucceed) {
      Ret = other.Ret;
    }
    if (other.Msg.Length != 0) {
      Msg = other.Msg;
    }
    // Data items are appended to the existing list, never replacing it.
    data_.Add(other.data_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // Unchecked cast: an operation number above 3 is kept as an unnamed value, so a switch
          // on Operation needs a default branch.
          operation_ = (global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Operation) input.ReadEnum();
          break;
        }
        case 16: {
          ret_ = (global::Satllite.Protobuf.Datastruct.TDSDataPayload.Types.Opera_ret) input.ReadEnum();
          break;
        }
        case 26: {
          // Goes through the Msg setter; ReadString returns an empty string, not null, for a
          // zero-length field.
          Msg = input.ReadString();
          break;
        }
        case 34: {
          // Each occurrence adds one Any to the end of the list.
          data_.AddEntriesFrom(ref input, _repeated_data_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the TDSDataPayload message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static class Types {
    /// <summary>
    /// Operation codes starting at 0; Add also serves as the value when the field is absent.
    /// </summary>
    public enum Operation {
      [pbr::OriginalName("OPERATION_ADD")] Add = 0,
      [pbr::OriginalName("OPERATION_DEL")] Del = 1,
      [pbr::OriginalName("OPERATION_UPDATE")] Update = 2,
      [pbr::OriginalName("OPERATION_QUERY")] Query = 3,
    }

    /// <summary>
    /// Result code; OperationSucceed also serves as the value when the field is absent.
    /// </summary>
    public enum Opera_ret {
      [pbr::OriginalName("OPERATION_SUCCEED")] OperationSucceed = 0,
      [pbr::OriginalName("OPERATION_FAILED")] OperationFailed = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
