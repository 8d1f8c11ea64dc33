/*
 * Defines Header, a protocol buffer message carrying a log file name and offset, a server id, an
 * execute time, schema and table names, an event length, a gtid string and a list of Pair
 * properties, plus three values whose presence is tracked. Bytes come in through the static Parser
 * or MergeFrom(CodedInputStream), which hand off to the tag loop in InternalMergeFrom. Bytes go
 * out through WriteTo, which hands off to InternalWriteTo, and CalculateSize must report exactly
 * the byte count InternalWriteTo produces. Version, SourceType and EventType each sit in a
 * one-member oneof, so an explicitly set default can be told apart from an unset value. Hashing,
 * writing, sizing and merging share one rule: plain fields count only when non-default, and oneof
 * fields count whenever their case is set.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using st = global::System.Threading;
namespace CanalSharp.Protocol {

  #region Messages
  /// <summary>
  /// Implementing IBufferMessage is what lets WriteTo and MergeFrom(CodedInputStream) delegate,
  /// through WriteRawMessage and ReadRawMessage, to InternalWriteTo and InternalMergeFrom.
  /// </summary>
  public sealed class Header : pb::IMessage<Header>, pb::IBufferMessage {
    /// <summary>
    /// Shared by all parse calls; its factory yields a fresh empty Header each time, which the
    /// parser then fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Header> _parser = new pb::MessageParser<Header>(() => new Header());
    /// <summary>
    /// Stays null until a parse meets a tag with no case below or a merge brings unknown fields in;
    /// every use either checks for null or passes it to UnknownFieldSet.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Header> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks the second message type registered in CanalEntryReflection's file
      // descriptor; reflection on this type depends on that position matching.
      get { return global::CanalSharp.Protocol.CanalEntryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Header() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Header(Header other) : this() {
      logfileName_ = other.logfileName_;
      logfileOffset_ = other.logfileOffset_;
      serverId_ = other.serverId_;
      serverenCode_ = other.serverenCode_;
      executeTime_ = other.executeTime_;
      schemaName_ = other.schemaName_;
      tableName_ = other.tableName_;
      eventLength_ = other.eventLength_;
      // Clone gives the copy its own RepeatedField, so adding or removing Pair entries on one
      // Header leaves the other's list unchanged.
      props_ = other.props_.Clone();
      gtid_ = other.gtid_;
      // Oneof values are copied only when other has them set, and going through the setters also
      // sets the case, so an explicit 0 on other stays an explicit 0 here.
      switch (other.VersionPresentCase) {
        case VersionPresentOneofCase.Version:
          Version = other.Version;
          break;
      }

      switch (other.SourceTypePresentCase) {
        case SourceTypePresentOneofCase.SourceType:
          SourceType = other.SourceType;
          break;
      }

      switch (other.EventTypePresentCase) {
        case EventTypePresentOneofCase.EventType:
          EventType = other.EventType;
          break;
      }

      // Carries over fields this class could not decode, so InternalWriteTo writes them back out.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Header Clone() {
      return new Header(this);
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version {
      // Unset reads as 0, the same as an explicit 0; only VersionPresentCase tells the two apart.
      // Setting any value, 0 included, marks the case as Version.
      get { return versionPresentCase_ == VersionPresentOneofCase.Version ? (int) versionPresent_ : 0; }
      set {
        versionPresent_ = value;
        versionPresentCase_ = VersionPresentOneofCase.Version;
      }
    }

    /// <summary>Field number for the "logfileName" field.</summary>
    public const int LogfileNameFieldNumber = 2;
    private string logfileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LogfileName {
      get { return logfileName_; }
      set {
        // Null is refused with an ArgumentNullException; every string setter has this guard, so
        // the Length checks in hashing, writing, sizing and merging never meet null.
        logfileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "logfileOffset" field.</summary>
    public const int LogfileOffsetFieldNumber = 3;
    private long logfileOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LogfileOffset {
      get { return logfileOffset_; }
      set {
        logfileOffset_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 4;
    private long serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "serverenCode" field.</summary>
    public const int ServerenCodeFieldNumber = 5;
    private string serverenCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerenCode {
      get { return serverenCode_; }
      set {
        serverenCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "executeTime" field.</summary>
    public const int ExecuteTimeFieldNumber = 6;
    private long executeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ExecuteTime {
      get { return executeTime_; }
      set {
        executeTime_ = value;
      }
    }

    /// <summary>Field number for the "sourceType" field.</summary>
    public const int SourceTypeFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CanalSharp.Protocol.Type SourceType {
      // Unset falls back to Type.Compatibleproto2 rather than reading the stored object, so only
      // SourceTypePresentCase shows whether a value was actually set.
      get { return sourceTypePresentCase_ == SourceTypePresentOneofCase.SourceType ? (global::CanalSharp.Protocol.Type) sourceTypePresent_ : global::CanalSharp.Protocol.Type.Compatibleproto2; }
      set {
        sourceTypePresent_ = value;
        sourceTypePresentCase_ = SourceTypePresentOneofCase.SourceType;
      }
    }

    /// <summary>Field number for the "schemaName" field.</summary>
    public const int SchemaNameFieldNumber = 8;
    private string schemaName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SchemaName {
      get { return schemaName_; }
      set {
        schemaName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tableName" field.</summary>
    public const int TableNameFieldNumber = 9;
    private string tableName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TableName {
      get { return tableName_; }
      set {
        tableName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "eventLength" field.</summary>
    public const int EventLengthFieldNumber = 10;
    private long eventLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EventLength {
      get { return eventLength_; }
      set {
        eventLength_ = value;
      }
    }

    /// <summary>Field number for the "eventType" field.</summary>
    public const int EventTypeFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CanalSharp.Protocol.EventType EventType {
      // Same pattern as SourceType: unset reads as EventType.Compatibleproto2, and the setter
      // marks the case even when given that default.
      get { return eventTypePresentCase_ == EventTypePresentOneofCase.EventType ? (global::CanalSharp.Protocol.EventType) eventTypePresent_ : global::CanalSharp.Protocol.EventType.Compatibleproto2; }
      set {
        eventTypePresent_ = value;
        eventTypePresentCase_ = EventTypePresentOneofCase.EventType;
      }
    }

    /// <summary>Field number for the "props" field.</summary>
    public const int PropsFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 times 8 (96) plus wire type 2 for length-delimited, so each Pair is
    /// written and read as a nested message under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::CanalSharp.Protocol.Pair> _repeated_props_codec
        = pb::FieldCodec.ForMessage(98, global::CanalSharp.Protocol.Pair.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place and it is
    /// never null; Equals, GetHashCode and the writers use it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::CanalSharp.Protocol.Pair> props_ = new pbc::RepeatedField<global::CanalSharp.Protocol.Pair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CanalSharp.Protocol.Pair> Props {
      get { return props_; }
    }

    /// <summary>Field number for the "gtid" field.</summary>
    public const int GtidFieldNumber = 13;
    private string gtid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Gtid {
      get { return gtid_; }
      set {
        gtid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private object versionPresent_;
    /// <summary>Enum of possible cases for the "VersionPresent" oneof.</summary>
    public enum VersionPresentOneofCase {
      None = 0,
      Version = 1,
    }
    /// <summary>
    /// The case values equal the field numbers they record: 1 here, 7 for SourceType and 11 for
    /// EventType.
    /// </summary>
    private VersionPresentOneofCase versionPresentCase_ = VersionPresentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VersionPresentOneofCase VersionPresentCase {
      get { return versionPresentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearVersionPresent() {
      // After this Version reads 0 and InternalWriteTo skips field 1 entirely.
      versionPresentCase_ = VersionPresentOneofCase.None;
      versionPresent_ = null;
    }

    private object sourceTypePresent_;
    /// <summary>Enum of possible cases for the "SourceTypePresent" oneof.</summary>
    public enum SourceTypePresentOneofCase {
      None = 0,
      SourceType = 7,
    }
    private SourceTypePresentOneofCase sourceTypePresentCase_ = SourceTypePresentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SourceTypePresentOneofCase SourceTypePresentCase {
      get { return sourceTypePresentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSourceTypePresent() {
      sourceTypePresentCase_ = SourceTypePresentOneofCase.None;
      sourceTypePresent_ = null;
    }

    private object eventTypePresent_;
    /// <summary>Enum of possible cases for the "EventTypePresent" oneof.</summary>
    public enum EventTypePresentOneofCase {
      None = 0,
      EventType = 11,
    }
    private EventTypePresentOneofCase eventTypePresentCase_ = EventTypePresentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventTypePresentOneofCase EventTypePresentCase {
      get { return eventTypePresentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEventTypePresent() {
      eventTypePresentCase_ = EventTypePresentOneofCase.None;
      eventTypePresent_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a Header becomes null through the as-cast, which Equals(Header)
      // reports as unequal.
      return Equals(other as Header);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Header other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Oneof getters compare by value, so here unset and an explicit default look the same; the
      // three PresentCase checks below separate them.
      if (Version != other.Version) return false;
      if (LogfileName != other.LogfileName) return false;
      if (LogfileOffset != other.LogfileOffset) return false;
      if (ServerId != other.ServerId) return false;
      if (ServerenCode != other.ServerenCode) return false;
      if (ExecuteTime != other.ExecuteTime) return false;
      if (SourceType != other.SourceType) return false;
      if (SchemaName != other.SchemaName) return false;
      if (TableName != other.TableName) return false;
      if (EventLength != other.EventLength) return false;
      if (EventType != other.EventType) return false;
      // RepeatedField equality goes element by element in order, so the same Pairs in a different
      // order make two headers unequal.
      if(!props_.Equals(other.props_)) return false;
      if (Gtid != other.Gtid) return false;
      // Example: a Header with Version set to 0 and one never given a Version both pass the
      // Version check above, but their cases are Version and None, so Equals returns false.
      if (VersionPresentCase != other.VersionPresentCase) return false;
      if (SourceTypePresentCase != other.SourceTypePresentCase) return false;
      if (EventTypePresentCase != other.EventTypePresentCase) return false;
      // The static object.Equals accepts nulls, so two Headers that both lack unknown fields
      // compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each field is XORed in only when InternalWriteTo would write it, so default values leave
      // the hash unchanged.
      int hash = 1;
      if (versionPresentCase_ == VersionPresentOneofCase.Version) hash ^= Version.GetHashCode();
      if (LogfileName.Length != 0) hash ^= LogfileName.GetHashCode();
      if (LogfileOffset != 0L) hash ^= LogfileOffset.GetHashCode();
      if (ServerId != 0L) hash ^= ServerId.GetHashCode();
      if (ServerenCode.Length != 0) hash ^= ServerenCode.GetHashCode();
      if (ExecuteTime != 0L) hash ^= ExecuteTime.GetHashCode();
      if (sourceTypePresentCase_ == SourceTypePresentOneofCase.SourceType) hash ^= SourceType.GetHashCode();
      if (SchemaName.Length != 0) hash ^= SchemaName.GetHashCode();
      if (TableName.Length != 0) hash ^= TableName.GetHashCode();
      if (EventLength != 0L) hash ^= EventLength.GetHashCode();
      if (eventTypePresentCase_ == EventTypePresentOneofCase.EventType) hash ^= EventType.GetHashCode();
      hash ^= props_.GetHashCode();
      if (Gtid.Length != 0) hash ^= Gtid.GetHashCode();
      // Case values are mixed in too: Version set to 0 XORs in 0 above, but the case adds 1, so it
      // hashes differently from a Header with no Version.
      hash ^= (int) versionPresentCase_;
      hash ^= (int) sourceTypePresentCase_;
      hash ^= (int) eventTypePresentCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number times 8 plus the wire type: 8 is field 1 as a varint, 18 is
      // field 2 length-delimited, 56 is field 7 as a varint. Oneof members are written whenever
      // their case is set, even when the value is 0.
      if (versionPresentCase_ == VersionPresentOneofCase.Version) {
        output.WriteRawTag(8);
        output.WriteInt32(Version);
      }
      // Plain fields are skipped when empty or zero, so they read back as defaults and a receiver
      // cannot tell them from absent ones.
      if (LogfileName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LogfileName);
      }
      if (LogfileOffset != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(LogfileOffset);
      }
      if (ServerId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ServerId);
      }
      if (ServerenCode.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ServerenCode);
      }
      if (ExecuteTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(ExecuteTime);
      }
      if (sourceTypePresentCase_ == SourceTypePresentOneofCase.SourceType) {
        output.WriteRawTag(56);
        output.WriteEnum((int) SourceType);
      }
      if (SchemaName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(SchemaName);
      }
      if (TableName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(TableName);
      }
      if (EventLength != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(EventLength);
      }
      if (eventTypePresentCase_ == EventTypePresentOneofCase.EventType) {
        output.WriteRawTag(88);
        output.WriteEnum((int) EventType);
      }
      // An empty list writes nothing; otherwise each Pair goes out under tag 98, placed between
      // fields 11 and 13 so output stays in field-number order.
      props_.WriteTo(ref output, _repeated_props_codec);
      if (Gtid.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Gtid);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror InternalWriteTo condition for condition; a mismatch would make the length
      // prefix of an enclosing message disagree with the bytes actually written.
      int size = 0;
      if (versionPresentCase_ == VersionPresentOneofCase.Version) {
        // The 1 counts the tag byte: every field number here is at most 15, so each tag fits in
        // one varint byte (106, the largest, is below 128).
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      if (LogfileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LogfileName);
      }
      if (LogfileOffset != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LogfileOffset);
      }
      if (ServerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerId);
      }
      if (ServerenCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerenCode);
      }
      if (ExecuteTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExecuteTime);
      }
      if (sourceTypePresentCase_ == SourceTypePresentOneofCase.SourceType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
      }
      if (SchemaName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SchemaName);
      }
      if (TableName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TableName);
      }
      if (EventLength != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EventLength);
      }
      if (eventTypePresentCase_ == EventTypePresentOneofCase.EventType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventType);
      }
      // The codec counts each Pair's tag, length prefix and body itself, so no extra 1 is added.
      size += props_.CalculateSize(_repeated_props_codec);
      if (Gtid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gtid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Header other) {
      // A null source is ignored, leaving this message as it was.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a Header with an empty LogfileName keeps
      // this one's name; a merge never resets a plain field to its default.
      if (other.LogfileName.Length != 0) {
        LogfileName = other.LogfileName;
      }
      if (other.LogfileOffset != 0L) {
        LogfileOffset = other.LogfileOffset;
      }
      if (other.ServerId != 0L) {
        ServerId = other.ServerId;
      }
      if (other.ServerenCode.Length != 0) {
        ServerenCode = other.ServerenCode;
      }
      if (other.ExecuteTime != 0L) {
        ExecuteTime = other.ExecuteTime;
      }
      if (other.SchemaName.Length != 0) {
        SchemaName = other.SchemaName;
      }
      if (other.TableName.Length != 0) {
        TableName = other.TableName;
      }
      if (other.EventLength != 0L) {
        EventLength = other.EventLength;
      }
      // Pairs are appended, not replaced: merging a Header with two props into one with three
      // leaves five.
      props_.Add(other.props_);
      if (other.Gtid.Length != 0) {
        Gtid = other.Gtid;
      }
      // Oneofs copy whenever other's case is set, so an explicit 0 in other does overwrite a
      // non-zero Version here, unlike the plain fields above.
      switch (other.VersionPresentCase) {
        case VersionPresentOneofCase.Version:
          Version = other.Version;
          break;
      }

      switch (other.SourceTypePresentCase) {
        case SourceTypePresentOneofCase.SourceType:
          SourceType = other.SourceType;
          break;
      }

      switch (other.EventTypePresentCase) {
        case EventTypePresentOneofCase.EventType:
          EventType = other.EventType;
          break;
      }

      // Combines other's unknown fields with this one's, creating the set if this had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom, so parsing into a non-empty Header merges: fields
      // the input carries overwrite, and props append.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; a repeated tag for a scalar or
      // string field overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case, including a known field number with an unexpected wire type, are
            // kept in _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Version = input.ReadInt32();
            break;
          }
          case 18: {
            LogfileName = input.ReadString();
            break;
          }
          case 24: {
            LogfileOffset = input.ReadInt64();
            break;
          }
          case 32: {
            ServerId = input.ReadInt64();
            break;
          }
          case 42: {
            ServerenCode = input.ReadString();
            break;
          }
          case 48: {
            ExecuteTime = input.ReadInt64();
            break;
          }
          case 56: {
            // The raw int read is stored without checking it against the enum's members, and the
            // case is set directly instead of through the SourceType setter.
            sourceTypePresent_ = input.ReadEnum();
            sourceTypePresentCase_ = SourceTypePresentOneofCase.SourceType;
            break;
          }
          case 66: {
            SchemaName = input.ReadString();
            break;
          }
          case 74: {
            TableName = input.ReadString();
            break;
          }
          case 80: {
            EventLength = input.ReadInt64();
            break;
          }
          case 88: {
            eventTypePresent_ = input.ReadEnum();
            eventTypePresentCase_ = EventTypePresentOneofCase.EventType;
            break;
          }
          case 98: {
            // Parses one Pair per tag-98 occurrence and appends it, so props spread across several
            // places in the input all end up in the list.
            props_.AddEntriesFrom(ref input, _repeated_props_codec);
            break;
          }
          case 106: {
            // Field 13, length-delimited: 13 times 8 plus 2 gives 106.
            Gtid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}
