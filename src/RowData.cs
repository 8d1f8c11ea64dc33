/*
 * Holds two lists of Column messages, BeforeColumns and AfterColumns, plus a list of Pair entries,
 * as one protobuf message. Each list has its own codec whose tag matches a case in
 * InternalMergeFrom. Writing and sizing go through the lists in field order 1, 2, 3, and parsing
 * appends to whichever list a tag names. Tags the parser does not handle are kept in
 * _unknownFields and written back out after the three lists.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace CanalSharp.Protocol {
  
  public sealed class RowData : pb::IMessage<RowData>
      , pb::IBufferMessage
      
  {
    /// <summary>
    /// One shared parser; its factory supplies a new empty RowData to parse into.
    /// </summary>
    private static readonly pb::MessageParser<RowData> _parser = new pb::MessageParser<RowData>(() => new RowData());
    /// <summary>
    /// Stays null until a field with an unhandled tag is read, so hashing, writing and sizing check
    /// it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RowData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Looks the schema up as entry 3 of CanalEntryReflection's message types, so it depends on
      // the order in which messages are listed there.
      get { return CanalEntryReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RowData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RowData(RowData other) : this() {
      beforeColumns_ = other.beforeColumns_.Clone();
      afterColumns_ = other.afterColumns_.Clone();
      props_ = other.props_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RowData Clone() {
      return new RowData(this);
    }

    /// <summary>Field number for the "beforeColumns" field.</summary>
    public const int BeforeColumnsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). The after list uses 18 (2 &lt;&lt; 3
    /// | 2) and props uses 26 (3 &lt;&lt; 3 | 2). These must match the case labels in
    /// InternalMergeFrom, or entries written with them would be parsed as unknown fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::CanalSharp.Protocol.Column> _repeated_beforeColumns_codec
        = pb::FieldCodec.ForMessage(10, global::CanalSharp.Protocol.Column.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list's contents in place
    /// but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::CanalSharp.Protocol.Column> beforeColumns_ = new pbc::RepeatedField<global::CanalSharp.Protocol.Column>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CanalSharp.Protocol.Column> BeforeColumns {
      get { return beforeColumns_; }
    }

    /// <summary>Field number for the "afterColumns" field.</summary>
    public const int AfterColumnsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::CanalSharp.Protocol.Column> _repeated_afterColumns_codec
        = pb::FieldCodec.ForMessage(18, global::CanalSharp.Protocol.Column.Parser);
    private readonly pbc::RepeatedField<global::CanalSharp.Protocol.Column> afterColumns_ = new pbc::RepeatedField<global::CanalSharp.Protocol.Column>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CanalSharp.Protocol.Column> AfterColumns {
      get { return afterColumns_; }
    }

    /// <summary>Field number for the "props" field.</summary>
    public const int PropsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::CanalSharp.Protocol.Pair> _repeated_props_codec
        = pb::FieldCodec.ForMessage(26, global::CanalSharp.Protocol.Pair.Parser);
    private readonly pbc::RepeatedField<global::CanalSharp.Protocol.Pair> props_ = new pbc::RepeatedField<global::CanalSharp.Protocol.Pair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CanalSharp.Protocol.Pair> Props {
      get { return props_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RowData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RowData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!beforeColumns_.Equals(other.beforeColumns_)) return false;
      if(!afterColumns_.Equals(other.afterColumns_)) return false;
      if(!props_.Equals(other.props_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= beforeColumns_.GetHashCode();
      hash ^= afterColumns_.GetHashCode();
      hash ^= props_.GetHashCode();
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
      beforeColumns_.WriteTo(ref output, _repeated_beforeColumns_codec);
      afterColumns_.WriteTo(ref output, _repeated_afterColumns_codec);
      props_.WriteTo(ref output, _repeated_props_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += beforeColumns_.CalculateSize(_repeated_beforeColumns_codec);
      size += afterColumns_.CalculateSize(_repeated_afterColumns_codec);
      size += props_.CalculateSize(_repeated_props_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RowData other) {
      if (other == null) {
        return;
      }
      beforeColumns_.Add(other.beforeColumns_);
      afterColumns_.Add(other.afterColumns_);
      props_.Add(other.props_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            beforeColumns_.AddEntriesFrom(ref input, _repeated_beforeColumns_codec);
            break;
          }
          case 18: {
            afterColumns_.AddEntriesFrom(ref input, _repeated_afterColumns_codec);
            break;
          }
          case 26: {
            props_.AddEntriesFrom(ref input, _repeated_props_codec);
            break;
          }
        }
      }
    }
  }
}
