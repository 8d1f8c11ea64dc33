/*
 * Holds one table column as a protobuf message: its position, type codes, name, flags, text value,
 * length, an optional null marker and a list of extra Pair entries. InternalWriteTo writes the
 * fields in field-number order and CalculateSize counts the same bytes under the same skip rules.
 * InternalMergeFrom reads them back by dispatching on the wire tag, and it keeps tags it does not
 * handle in _unknownFields so they are written out again. Scalar and string fields left at their
 * default (0, false or an empty string) are not written, so after a round trip they cannot be told
 * apart from unset ones. Only IsNull tracks presence, through a oneof with a single member.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace CanalSharp.Protocol {
  
  public sealed class Column : pb::IMessage<Column>
      , pb::IBufferMessage
      
  {
    /// <summary>
    /// One shared parser for the type; its factory hands back a new empty Column to parse into.
    /// </summary>
    private static readonly pb::MessageParser<Column> _parser = new pb::MessageParser<Column>(() => new Column());
    /// <summary>
    /// Holds fields read from the wire that InternalMergeFrom has no case for. It stays null until
    /// such a field arrives, which is why hashing, writing and sizing check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Column> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Looks the schema up by position, as entry 2 of the message types in CanalEntryReflection's
      // descriptor, so it depends on the order in which messages are listed there.
      get { return CanalEntryReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Column() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Column(Column other) : this() {
      index_ = other.index_;
      sqlType_ = other.sqlType_;
      name_ = other.name_;
      isKey_ = other.isKey_;
      updated_ = other.updated_;
      props_ = other.props_.Clone();
      value_ = other.value_;
      length_ = other.length_;
      mysqlType_ = other.mysqlType_;
      switch (other.IsNullPresentCase) {
        case IsNullPresentOneofCase.IsNull:
          IsNull = other.IsNull;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Column Clone() {
      return new Column(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    /// <summary>
    /// A value of 0 is not written, so index 0 reads back the same as an index that was never set.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "sqlType" field.</summary>
    public const int SqlTypeFieldNumber = 2;
    private int sqlType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SqlType {
      get { return sqlType_; }
      set {
        sqlType_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts empty and the setter rejects null, so Name is never null. This lets Equals,
    /// GetHashCode and the writers read Name.Length without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isKey" field.</summary>
    public const int IsKeyFieldNumber = 4;
    private bool isKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsKey {
      get { return isKey_; }
      set {
        isKey_ = value;
      }
    }

    /// <summary>Field number for the "updated" field.</summary>
    public const int UpdatedFieldNumber = 5;
    private bool updated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Updated {
      get { return updated_; }
      set {
        updated_ = value;
      }
    }

    /// <summary>Field number for the "isNull" field.</summary>
    public const int IsNullFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsNull {
      get { return isNullPresentCase_ == IsNullPresentOneofCase.IsNull ? (bool) isNullPresent_ : false; }
      set {
        isNullPresent_ = value;
        isNullPresentCase_ = IsNullPresentOneofCase.IsNull;
      }
    }

    /// <summary>Field number for the "props" field.</summary>
    public const int PropsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2), the length-delimited framing used for
    /// each Pair. It must match the case 58 branch in InternalMergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::CanalSharp.Protocol.Pair> _repeated_props_codec
        = pb::FieldCodec.ForMessage(58, global::CanalSharp.Protocol.Pair.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers can change the list's contents in
    /// place but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::CanalSharp.Protocol.Pair> props_ = new pbc::RepeatedField<global::CanalSharp.Protocol.Pair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CanalSharp.Protocol.Pair> Props {
      get { return props_; }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 8;
    private string value_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "length" field.</summary>
    public const int LengthFieldNumber = 9;
    private int length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    /// <summary>Field number for the "mysqlType" field.</summary>
    public const int MysqlTypeFieldNumber = 10;
    private string mysqlType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MysqlType {
      get { return mysqlType_; }
      set {
        mysqlType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Boxed storage for the oneof value. It only has meaning while isNullPresentCase_ is IsNull,
    /// and ClearIsNullPresent resets it to null together with the case.
    /// </summary>
    private object isNullPresent_;
    /// <summary>Enum of possible cases for the "isNullPresent" oneof.</summary>
    public enum IsNullPresentOneofCase {
      None = 0,
      /// <summary>
      /// The case value equals the member's field number, 6.
      /// </summary>
      IsNull = 6,
    }
    private IsNullPresentOneofCase isNullPresentCase_ = IsNullPresentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public IsNullPresentOneofCase IsNullPresentCase {
      get { return isNullPresentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearIsNullPresent() {
      isNullPresentCase_ = IsNullPresentOneofCase.None;
      isNullPresent_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Column);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Column other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (SqlType != other.SqlType) return false;
      if (Name != other.Name) return false;
      if (IsKey != other.IsKey) return false;
      if (Updated != other.Updated) return false;
      if (IsNull != other.IsNull) return false;
      if(!props_.Equals(other.props_)) return false;
      if (Value != other.Value) return false;
      if (Length != other.Length) return false;
      if (MysqlType != other.MysqlType) return false;
      if (IsNullPresentCase != other.IsNullPresentCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (SqlType != 0) hash ^= SqlType.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (IsKey != false) hash ^= IsKey.GetHashCode();
      if (Updated != false) hash ^= Updated.GetHashCode();
      if (isNullPresentCase_ == IsNullPresentOneofCase.IsNull) hash ^= IsNull.GetHashCode();
      hash ^= props_.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      if (Length != 0) hash ^= Length.GetHashCode();
      if (MysqlType.Length != 0) hash ^= MysqlType.GetHashCode();
      hash ^= (int) isNullPresentCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (SqlType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SqlType);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (IsKey != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsKey);
      }
      if (Updated != false) {
        output.WriteRawTag(40);
        output.WriteBool(Updated);
      }
      // Written whenever the oneof is set, even when the value is false, unlike the plain bool
      // fields above.
      if (isNullPresentCase_ == IsNullPresentOneofCase.IsNull) {
        output.WriteRawTag(48);
        output.WriteBool(IsNull);
      }
      props_.WriteTo(ref output, _repeated_props_codec);
      if (Value.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Value);
      }
      if (Length != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Length);
      }
      if (MysqlType.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(MysqlType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (SqlType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SqlType);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (IsKey != false) {
        size += 1 + 1;
      }
      if (Updated != false) {
        size += 1 + 1;
      }
      if (isNullPresentCase_ == IsNullPresentOneofCase.IsNull) {
        size += 1 + 1;
      }
      size += props_.CalculateSize(_repeated_props_codec);
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
      }
      if (MysqlType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MysqlType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Column other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.SqlType != 0) {
        SqlType = other.SqlType;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.IsKey != false) {
        IsKey = other.IsKey;
      }
      if (other.Updated != false) {
        Updated = other.Updated;
      }
      // Appends rather than replaces, so merging the same source twice leaves its pairs in the
      // list twice.
      props_.Add(other.props_);
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
      if (other.Length != 0) {
        Length = other.Length;
      }
      if (other.MysqlType.Length != 0) {
        MysqlType = other.MysqlType;
      }
      switch (other.IsNullPresentCase) {
        case IsNullPresentOneofCase.IsNull:
          IsNull = other.IsNull;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0 at the end of the input. A known scalar tag sets its
      // field, so a field that appears twice keeps its last value, while each tag 58 appends to
      // props. Any other tag, including a known field number sent with a different wire type,
      // falls to the default branch and is kept in _unknownFields.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 16: {
            SqlType = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            IsKey = input.ReadBool();
            break;
          }
          case 40: {
            Updated = input.ReadBool();
            break;
          }
          case 48: {
            // Goes through the property setter, so reading this tag marks the oneof as IsNull even
            // when the value read is false.
            IsNull = input.ReadBool();
            break;
          }
          case 58: {
            props_.AddEntriesFrom(ref input, _repeated_props_codec);
            break;
          }
          case 66: {
            Value = input.ReadString();
            break;
          }
          case 72: {
            Length = input.ReadInt32();
            break;
          }
          case 82: {
            MysqlType = input.ReadString();
            break;
          }
        }
      }
    }
  }
}
