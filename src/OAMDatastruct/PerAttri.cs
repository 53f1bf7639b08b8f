/*
 * Defines a message type whose fields are a numeric id, a second numeric id, several text fields,
 * three enum-typed comparison parts with two string operands, a monitoring number, an alarm level,
 * two alarm texts and a creation timestamp, and converts it to and from the Protocol Buffers wire
 * format. Callers parse bytes through the static Parser, which builds an empty instance and fills
 * it through InternalMergeFrom. They serialize through WriteTo, which reaches InternalWriteTo, and
 * CalculateSize must report the exact byte count that InternalWriteTo produces. Fields left at
 * their default value are never written, so a decoded default and a value that was never sent look
 * the same. Tags the parser does not recognize are kept in _unknownFields and written back out
 * unchanged.
 */
using pb = global::Google.Protobuf;

namespace OAMDatastruct {
/// <summary>
/// Mutable message with value equality. Equals, GetHashCode, the copy constructor, MergeFrom,
/// InternalWriteTo, CalculateSize and InternalMergeFrom each list every field, so adding a field
/// means editing all seven.
/// </summary>
public sealed class PerAttri : Google.Protobuf.IMessage<PerAttri>, Google.Protobuf.IMessage, System.IEquatable<PerAttri>, Google.Protobuf.IDeepCloneable<PerAttri>, Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty PerAttri for each parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<PerAttri> _parser = new Google.Protobuf.MessageParser<PerAttri>(() => new PerAttri());
    /// <summary>
    /// Stays null until the parser meets a tag it does not know or a merge brings unknown fields
    /// in. Equals, GetHashCode, CalculateSize and InternalWriteTo all accept null here.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    /// <summary>
    /// Field numbers on the wire. Each tag in InternalWriteTo and InternalMergeFrom is derived from
    /// one of these numbers, so renumbering a constant without changing those tags breaks
    /// compatibility with existing data.
    /// </summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    public const int PerIDFieldNumber = 2;
    private uint perID_;
    public const int DataCatlogFieldNumber = 3;
    public const int FieldNameFieldNumber = 4;
    public const int PerDescriptionCHNFieldNumber = 5;
    public const int PerDescriptionENGFieldNumber = 6;
    public const int FieldTypeFieldNumber = 7;
    public const int FieldUnitFieldNumber = 8;
    public const int Operator1FieldNumber = 9;
    public const int Operand1FieldNumber = 10;
    public const int RelationFieldNumber = 11;
    public const int Operator2FieldNumber = 12;
    public const int Operand2FieldNumber = 13;
    public const int IsMonFieldNumber = 14;
    private uint isMon_;
    public const int PerAlarmLevelFieldNumber = 15;
    public const int AlarmDesCHNFieldNumber = 16;
    public const int AlarmDesENGFieldNumber = 17;
    public const int CreateTimeFieldNumber = 18;
    /// <summary>
    /// Null means the timestamp is absent. Unlike the string fields, null is allowed here, and it
    /// is the only field whose presence can be told apart from a default value.
    /// </summary>
    private Google.Protobuf.WellKnownTypes.Timestamp createTime_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static Google.Protobuf.MessageParser<PerAttri> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position (index 4) in the reflection class's message
      // list, so the index has to follow the order of messages in that descriptor.
      get { return global::OAMDatastruct.OAMDatastructReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// These defaults are the same values that InternalWriteTo and CalculateSize skip and that
    /// MergeFrom refuses to copy. An empty string or the named default enum member therefore counts
    /// as unset.
    /// </summary>
    private string dataCatlog_ = "";
    private string fieldName_ = "";
    private string perDescriptionCHN_ = "";
    private string perDescriptionENG_ = "";
    private global::OAMDatastruct.OperandType fieldType_ = global::OAMDatastruct.OperandType.Default;
    private string fieldUnit_ = "";
    private global::OAMDatastruct.Operator operator1_ = global::OAMDatastruct.Operator.DefaultOperator;
    private string operand1_ = "";
    private global::OAMDatastruct.RelationOperator relation_ = global::OAMDatastruct.RelationOperator.DefaultRelationOperator;
    private global::OAMDatastruct.Operator operator2_ = global::OAMDatastruct.Operator.DefaultOperator;
    private string operand2_ = "";
    private global::OAMDatastruct.Level perAlarmLevel_ = global::OAMDatastruct.Level.DefaulLevel;
    private string alarmDesCHN_ = "";
    private string alarmDesENG_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PerAttri() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PerAttri(PerAttri other) : this() {
      id_ = other.id_;
      perID_ = other.perID_;
      dataCatlog_ = other.dataCatlog_;
      fieldName_ = other.fieldName_;
      perDescriptionCHN_ = other.perDescriptionCHN_;
      perDescriptionENG_ = other.perDescriptionENG_;
      fieldType_ = other.fieldType_;
      fieldUnit_ = other.fieldUnit_;
      operator1_ = other.operator1_;
      operand1_ = other.operand1_;
      relation_ = other.relation_;
      operator2_ = other.operator2_;
      operand2_ = other.operand2_;
      isMon_ = other.isMon_;
      perAlarmLevel_ = other.perAlarmLevel_;
      alarmDesCHN_ = other.alarmDesCHN_;
      alarmDesENG_ = other.alarmDesENG_;
      createTime_ = other.createTime_ != null ? other.createTime_.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PerAttri Clone() {
      return new PerAttri(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PerID {
      get { return perID_; }
      set {
        perID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DataCatlog {
      get { return dataCatlog_; }
      set {
        // Null is rejected with an exception rather than stored, which keeps the rule that string
        // fields are never null. GetHashCode, InternalWriteTo and CalculateSize call .Length on
        // these strings without any null check. The other string setters follow the same rule.
        dataCatlog_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FieldName {
      get { return fieldName_; }
      set {
        fieldName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PerDescriptionCHN {
      get { return perDescriptionCHN_; }
      set {
        perDescriptionCHN_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PerDescriptionENG {
      get { return perDescriptionENG_; }
      set {
        perDescriptionENG_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::OAMDatastruct.OperandType FieldType {
      get { return fieldType_; }
      set {
        fieldType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FieldUnit {
      get { return fieldUnit_; }
      set {
        fieldUnit_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::OAMDatastruct.Operator Operator1 {
      get { return operator1_; }
      set {
        operator1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Operand1 {
      get { return operand1_; }
      set {
        operand1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::OAMDatastruct.RelationOperator Relation {
      get { return relation_; }
      set {
        relation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::OAMDatastruct.Operator Operator2 {
      get { return operator2_; }
      set {
        operator2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Operand2 {
      get { return operand2_; }
      set {
        operand2_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint IsMon {
      get { return isMon_; }
      set {
        isMon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::OAMDatastruct.Level PerAlarmLevel {
      get { return perAlarmLevel_; }
      set {
        perAlarmLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AlarmDesCHN {
      get { return alarmDesCHN_; }
      set {
        alarmDesCHN_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string AlarmDesENG {
      get { return alarmDesENG_; }
      set {
        alarmDesENG_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Google.Protobuf.WellKnownTypes.Timestamp CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a PerAttri, including null, becomes null through the as cast and
      // compares unequal.
      return Equals(other as PerAttri);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PerAttri other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // After the null and same-reference shortcuts, fields are compared in field-number order.
      // Strings compare by content, so two separately parsed messages with the same text are
      // equal.
      if (Id != other.Id) return false;
      if (PerID != other.PerID) return false;
      if (DataCatlog != other.DataCatlog) return false;
      if (FieldName != other.FieldName) return false;
      if (PerDescriptionCHN != other.PerDescriptionCHN) return false;
      if (PerDescriptionENG != other.PerDescriptionENG) return false;
      if (FieldType != other.FieldType) return false;
      if (FieldUnit != other.FieldUnit) return false;
      if (Operator1 != other.Operator1) return false;
      if (Operand1 != other.Operand1) return false;
      if (Relation != other.Relation) return false;
      if (Operator2 != other.Operator2) return false;
      if (Operand2 != other.Operand2) return false;
      if (IsMon != other.IsMon) return false;
      if (PerAlarmLevel != other.PerAlarmLevel) return false;
      if (AlarmDesCHN != other.AlarmDesCHN) return false;
      if (AlarmDesENG != other.AlarmDesENG) return false;
      // object.Equals treats two null timestamps as equal and a null against a non-null as
      // unequal, before comparing the timestamp values.
      if (!object.Equals(CreateTime, other.CreateTime)) return false;
      // Unknown fields take part in equality. Two messages that agree on every known field but
      // were parsed from inputs with different extra tags are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field. Fields at their default
      // contribute nothing, which matches Equals treating them as equal to an unset field.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PerID != 0) hash ^= PerID.GetHashCode();
      if (DataCatlog.Length != 0) hash ^= DataCatlog.GetHashCode();
      if (FieldName.Length != 0) hash ^= FieldName.GetHashCode();
      if (PerDescriptionCHN.Length != 0) hash ^= PerDescriptionCHN.GetHashCode();
      if (PerDescriptionENG.Length != 0) hash ^= PerDescriptionENG.GetHashCode();
      if (FieldType != global::OAMDatastruct.OperandType.Default) hash ^= FieldType.GetHashCode();
      if (FieldUnit.Length != 0) hash ^= FieldUnit.GetHashCode();
      if (Operator1 != global::OAMDatastruct.Operator.DefaultOperator) hash ^= Operator1.GetHashCode();
      if (Operand1.Length != 0) hash ^= Operand1.GetHashCode();
      if (Relation != global::OAMDatastruct.RelationOperator.DefaultRelationOperator) hash ^= Relation.GetHashCode();
      if (Operator2 != global::OAMDatastruct.Operator.DefaultOperator) hash ^= Operator2.GetHashCode();
      if (Operand2.Length != 0) hash ^= Operand2.GetHashCode();
      if (IsMon != 0) hash ^= IsMon.GetHashCode();
      if (PerAlarmLevel != global::OAMDatastruct.Level.DefaulLevel) hash ^= PerAlarmLevel.GetHashCode();
      if (AlarmDesCHN.Length != 0) hash ^= AlarmDesCHN.GetHashCode();
      if (AlarmDesENG.Length != 0) hash ^= AlarmDesENG.GetHashCode();
      if (createTime_ != null) hash ^= CreateTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for display through the library's diagnostic formatter.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls InternalWriteTo below through the
      // IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes fields in ascending field-number order and skips each field equal to its default,
      // so a freshly constructed message with no timestamp and no unknown fields writes zero
      // bytes.
      if (Id != 0) {
        // A tag is the field number shifted left by three, OR-ed with the wire type. Field 1 with
        // varint type 0 gives 1<<3|0 = 8.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (PerID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PerID);
      }
      if (DataCatlog.Length != 0) {
        // Field 3 with length-delimited type 2 gives 3<<3|2 = 26, followed by the UTF-8 length and
        // the bytes of the string.
        output.WriteRawTag(26);
        output.WriteString(DataCatlog);
      }
      if (FieldName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FieldName);
      }
      if (PerDescriptionCHN.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PerDescriptionCHN);
      }
      if (PerDescriptionENG.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PerDescriptionENG);
      }
      if (FieldType != global::OAMDatastruct.OperandType.Default) {
        // Enums go out as varints of their integer value. Field 7 with type 0 gives 7<<3 = 56.
        output.WriteRawTag(56);
        output.WriteEnum((int) FieldType);
      }
      if (FieldUnit.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(FieldUnit);
      }
      if (Operator1 != global::OAMDatastruct.Operator.DefaultOperator) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Operator1);
      }
      if (Operand1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Operand1);
      }
      if (Relation != global::OAMDatastruct.RelationOperator.DefaultRelationOperator) {
        output.WriteRawTag(88);
        output.WriteEnum((int) Relation);
      }
      if (Operator2 != global::OAMDatastruct.Operator.DefaultOperator) {
        output.WriteRawTag(96);
        output.WriteEnum((int) Operator2);
      }
      if (Operand2.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Operand2);
      }
      if (IsMon != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(IsMon);
      }
      if (PerAlarmLevel != global::OAMDatastruct.Level.DefaulLevel) {
        output.WriteRawTag(120);
        output.WriteEnum((int) PerAlarmLevel);
      }
      if (AlarmDesCHN.Length != 0) {
        // Field 16 gives 16<<3|2 = 130, which does not fit in one 7-bit varint byte. It is written
        // as 130 (low bits 2 plus the continuation bit 128) followed by 1 (130>>7).
        output.WriteRawTag(130, 1);
        output.WriteString(AlarmDesCHN);
      }
      if (AlarmDesENG.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(AlarmDesENG);
      }
      if (createTime_ != null) {
        output.WriteRawTag(146, 1);
        // The timestamp is written as a nested length-delimited message. Field 18 gives tag 146,
        // sent as the bytes 146, 1.
        output.WriteMessage(CreateTime);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, exactly as they were read, so passing
        // a message through this type keeps fields this code does not understand.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Mirrors InternalWriteTo condition for condition. Any field written there but not counted
      // here, or the reverse, makes the declared length disagree with the bytes produced.
      int size = 0;
      if (Id != 0) {
        // 1 is the tag byte, and ComputeUInt32Size adds the varint length of the value. For
        // example, Id = 300 takes 2 bytes, so the field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (PerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PerID);
      }
      if (DataCatlog.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataCatlog);
      }
      if (FieldName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FieldName);
      }
      if (PerDescriptionCHN.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PerDescriptionCHN);
      }
      if (PerDescriptionENG.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PerDescriptionENG);
      }
      if (FieldType != global::OAMDatastruct.OperandType.Default) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FieldType);
      }
      if (FieldUnit.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FieldUnit);
      }
      if (Operator1 != global::OAMDatastruct.Operator.DefaultOperator) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Operator1);
      }
      if (Operand1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Operand1);
      }
      if (Relation != global::OAMDatastruct.RelationOperator.DefaultRelationOperator) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Relation);
      }
      if (Operator2 != global::OAMDatastruct.Operator.DefaultOperator) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Operator2);
      }
      if (Operand2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Operand2);
      }
      if (IsMon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IsMon);
      }
      if (PerAlarmLevel != global::OAMDatastruct.Level.DefaulLevel) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PerAlarmLevel);
      }
      if (AlarmDesCHN.Length != 0) {
        // Tags for fields 16 to 18 need two varint bytes (130,1 / 138,1 / 146,1), hence 2 instead
        // of 1. ComputeStringSize already includes the length prefix.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AlarmDesCHN);
      }
      if (AlarmDesENG.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AlarmDesENG);
      }
      if (createTime_ != null) {
        // ComputeMessageSize counts the nested timestamp's length prefix plus its own encoded
        // size.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PerAttri other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this message. Merging therefore cannot reset a
      // field to 0, an empty string or a default enum member, and those values in other are
      // ignored.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PerID != 0) {
        PerID = other.PerID;
      }
      if (other.DataCatlog.Length != 0) {
        DataCatlog = other.DataCatlog;
      }
      if (other.FieldName.Length != 0) {
        FieldName = other.FieldName;
      }
      if (other.PerDescriptionCHN.Length != 0) {
        PerDescriptionCHN = other.PerDescriptionCHN;
      }
      if (other.PerDescriptionENG.Length != 0) {
        PerDescriptionENG = other.PerDescriptionENG;
      }
      if (other.FieldType != global::OAMDatastruct.OperandType.Default) {
        FieldType = other.FieldType;
      }
      if (other.FieldUnit.Length != 0) {
        FieldUnit = other.FieldUnit;
      }
      if (other.Operator1 != global::OAMDatastruct.Operator.DefaultOperator) {
        Operator1 = other.Operator1;
      }
      if (other.Operand1.Length != 0) {
        Operand1 = other.Operand1;
      }
      if (other.Relation != global::OAMDatastruct.RelationOperator.DefaultRelationOperator) {
        Relation = other.Relation;
      }
      if (other.Operator2 != global::OAMDatastruct.Operator.DefaultOperator) {
        Operator2 = other.Operator2;
      }
      if (other.Operand2.Length != 0) {
        Operand2 = other.Operand2;
      }
      if (other.IsMon != 0) {
        IsMon = other.IsMon;
      }
      if (other.PerAlarmLevel != global::OAMDatastruct.Level.DefaulLevel) {
        PerAlarmLevel = other.PerAlarmLevel;
      }
      if (other.AlarmDesCHN.Length != 0) {
        AlarmDesCHN = other.AlarmDesCHN;
      }
      if (other.AlarmDesENG.Length != 0) {
        AlarmDesENG = other.AlarmDesENG;
      }
      if (other.createTime_ != null) {
        // The timestamp is merged field by field into an existing instance rather than replaced. A
        // timestamp is created first when this message has none.
        if (createTime_ == null) {
          CreateTime = new Google.Protobuf.WellKnownTypes.Timestamp();
        }
        CreateTime.MergeFrom(other.CreateTime);
      }
      // Unknown fields from both messages are combined, and this message keeps its own.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to the library, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current message limit, which ends the
      // loop. For a field that appears more than once, the last scalar value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is stored as an unknown field instead of failing the parse.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            PerID = input.ReadUInt32();
            break;
          }
          case 26: {
            DataCatlog = input.ReadString();
            break;
          }
          case 34: {
            FieldName = input.ReadString();
            break;
          }
          case 42: {
            PerDescriptionCHN = input.ReadString();
            break;
          }
          case 50: {
            PerDescriptionENG = input.ReadString();
            break;
          }
          case 56: {
            // The integer is cast without a range check, so a number outside the enum's named
            // members is kept as that number and is written back out by InternalWriteTo.
            FieldType = (global::OAMDatastruct.OperandType) input.ReadEnum();
            break;
          }
          case 66: {
            FieldUnit = input.ReadString();
            break;
          }
          case 72: {
            Operator1 = (global::OAMDatastruct.Operator) input.ReadEnum();
            break;
          }
          case 82: {
            Operand1 = input.ReadString();
            break;
          }
          case 88: {
            Relation = (global::OAMDatastruct.RelationOperator) input.ReadEnum();
            break;
          }
          case 96: {
            Operator2 = (global::OAMDatastruct.Operator) input.ReadEnum();
            break;
          }
          case 106: {
            Operand2 = input.ReadString();
            break;
          }
          case 112: {
            IsMon = input.ReadUInt32();
            break;
          }
          case 120: {
            PerAlarmLevel = (global::OAMDatastruct.Level) input.ReadEnum();
            break;
          }
          // ReadTag returns the decoded tag value, so the two-byte sequence 130, 1 written for
          // field 16 arrives here as the single value 130.
          case 130: {
            AlarmDesCHN = input.ReadString();
            break;
          }
          case 138: {
            AlarmDesENG = input.ReadString();
            break;
          }
          case 146: {
            // A repeated timestamp field is merged into the one already read rather than replacing
            // it, matching MergeFrom(PerAttri).
            if (createTime_ == null) {
              CreateTime = new Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreateTime);
            break;
          }
        }
      }
    }
  }
}
