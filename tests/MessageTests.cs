/*
 * Checks with xUnit that Header, Column, RowData and Pair keep their fields through byte round
 * trips, cloning, equality, hashing and merging. The builders return a new message on each call,
 * so a test can change one and compare it with an untouched twin. Write is the shared serializer:
 * it goes through WriteTo and also asserts that CalculateSize and ToByteArray agree with those
 * bytes. Several tests turn on explicit presence, where setting Version, SourceType, EventType or
 * IsNull to zero or false still marks the field as set and changes bytes, equality and hash.
 */
using System;
using System.IO;
using System.Linq;
using CanalSharp.Protocol;
using Google.Protobuf;
using Xunit;

public class MessageTests {
  static Header NewHeader() {
    // Version, SourceType and EventType are left unset, so their presence cases start at None and
    // a test that sets them to zero sees a real difference.
    var header = new Header {
      LogfileName = "binlog.000042", LogfileOffset = 1234567890123L, ServerId = 7,
      ServerenCode = "utf8mb4", ExecuteTime = 1700000000000L, SchemaName = "shop",
      TableName = "orders", EventLength = 321, Gtid = "3e11fa47-71ca-11e1-9e33-c80aa9429562:23",
    };
    header.Props.Add(new Pair { Key = "rowsCount", Value = "2" });
    header.Props.Add(new Pair { Key = "source", Value = "test" });
    return header;
  }

  static Column NewColumn(int index, string name, string value) {
    // IsNull is not set, so a fresh column has IsNullPresentCase None; the single charset entry
    // gives the Clone test a nested Pair to change.
    var column = new Column { Index = index, SqlType = 12, Name = name, Value = value, Length = 32, MysqlType = "varchar(32)" };
    column.Props.Add(new Pair { Key = "charset", Value = "utf8" });
    return column;
  }

  static RowData NewRow() {
    var row = new RowData();
    // Both lists have the same two column names and differ only in the status value, new before
    // and paid after.
    row.BeforeColumns.Add(NewColumn(0, "id", "1"));
    row.BeforeColumns.Add(NewColumn(1, "status", "new"));
    row.AfterColumns.Add(NewColumn(0, "id", "1"));
    row.AfterColumns.Add(NewColumn(1, "status", "paid"));
    row.Props.Add(new Pair { Key = "k", Value = "v" });
    return row;
  }

  // Writes through WriteTo and checks that CalculateSize counts the same bytes as ToByteArray.
  static byte[] Write(IMessage message) {
    var stream = new MemoryStream();
    var output = new CodedOutputStream(stream);
    message.WriteTo(output);
    // CodedOutputStream buffers its output, so without Flush the MemoryStream could still be short
    // and both assertions would fail.
    output.Flush();
    Assert.Equal(message.CalculateSize(), stream.Length);
    Assert.Equal(message.ToByteArray(), stream.ToArray());
    return stream.ToArray();
  }

  [Fact]
  public void HeaderRoundTripKeepsFieldsAndZeroOneofs() {
    var header = NewHeader();
    // Zero is the default value, yet assigning it marks the oneof case, so the field is written
    // and the parsed copy reports the Version case.
    header.Version = 0;
    header.SourceType = CanalSharp.Protocol.Type.Compatibleproto2;
    header.EventType = EventType.Compatibleproto2;

    var parsed = Header.Parser.ParseFrom(Write(header));

    Assert.Equal(header, parsed);
    Assert.Equal("binlog.000042", parsed.LogfileName);
    Assert.Equal(1234567890123L, parsed.LogfileOffset);
    Assert.Equal(new[] { "rowsCount", "source" }, parsed.Props.Select(p => p.Key));
    Assert.Equal(Header.VersionPresentOneofCase.Version, parsed.VersionPresentCase);
    Assert.Equal(Header.SourceTypePresentOneofCase.SourceType, parsed.SourceTypePresentCase);
    Assert.Equal(Header.EventTypePresentOneofCase.EventType, parsed.EventTypePresentCase);
  }

  [Fact]
  public void HeaderKeepsEnumNumbersItDoesNotKnow() {
    // Field 7 (tag 56) and field 11 (tag 88) carrying the value 5, which no member names.
    var bytes = new byte[] { 56, 5, 88, 5 };
    // No member has the number 5, yet parsing keeps it as the enum value instead of moving it to
    // unknown fields, and Write gives back the same four bytes.
    var parsed = Header.Parser.ParseFrom(bytes);

    Assert.Equal(5, (int) parsed.SourceType);
    Assert.Equal(5, (int) parsed.EventType);
    Assert.Equal(bytes, Write(parsed));
  }

  [Fact]
  public void ColumnRoundTripKeepsExplicitFalseIsNull() {
    var column = NewColumn(3, "status", "paid");
    column.IsKey = true;
    column.Updated = true;
    // False is the default, but setting it explicitly marks the IsNull case; the unset column
    // parsed below differs only in that presence, and the two are not equal.
    column.IsNull = false;

    var parsed = Column.Parser.ParseFrom(Write(column));
    var unset = Column.Parser.ParseFrom(Write(NewColumn(3, "status", "paid")));

    Assert.Equal(column, parsed);
    Assert.Equal(Column.IsNullPresentOneofCase.IsNull, parsed.IsNullPresentCase);
    Assert.Equal(Column.IsNullPresentOneofCase.None, unset.IsNullPresentCase);
    Assert.NotEqual(parsed, unset);
  }

  [Fact]
  public void RowDataRoundTripKeepsListOrder() {
    var row = NewRow();

    var parsed = RowData.Parser.ParseFrom(Write(row));

    Assert.Equal(row, parsed);
    // Repeated fields are checked by position, so the order of insertion must survive the write
    // and the parse.
    Assert.Equal(new[] { "id", "status" }, parsed.BeforeColumns.Select(c => c.Name));
    Assert.Equal(new[] { "1", "paid" }, parsed.AfterColumns.Select(c => c.Value));
    Assert.Equal("v", parsed.Props.Single().Value);
  }

  [Fact]
  public void CloneIsDeep() {
    var header = NewHeader();
    header.Version = 0;
    var headerCopy = header.Clone();
    // Changing a nested Pair and the list of the copy must leave the original alone, which is
    // checked by comparing it with a fresh NewHeader.
    headerCopy.Props[0].Value = "changed";
    headerCopy.Props.Add(new Pair());

    var column = NewColumn(0, "id", "1");
    column.IsNull = false;
    var columnCopy = column.Clone();
    columnCopy.Props[0].Key = "changed";

    var row = NewRow();
    var rowCopy = row.Clone();
    rowCopy.AfterColumns[1].Value = "changed";
    // Removing and clearing on the copy shows that the repeated lists of the copy are separate
    // objects.
    rowCopy.BeforeColumns.RemoveAt(0);
    rowCopy.Props.Clear();

    Assert.Equal(NewHeader().Props, header.Props);
    Assert.Equal(Header.VersionPresentOneofCase.Version, headerCopy.VersionPresentCase);
    Assert.Equal("charset", column.Props[0].Key);
    Assert.Equal(Column.IsNullPresentOneofCase.IsNull, columnCopy.IsNullPresentCase);
    Assert.Equal(NewRow(), row);
  }

  [Fact]
  public void EqualMessagesHashAlikeAndExplicitZeroOneofsDiffer() {
    Assert.Equal(NewHeader(), NewHeader());
    Assert.Equal(NewHeader().GetHashCode(), NewHeader().GetHashCode());
    Assert.Equal(NewRow().GetHashCode(), NewRow().GetHashCode());

    var version = NewHeader();
    version.Version = 0;
    var sourceType = NewHeader();
    sourceType.SourceType = CanalSharp.Protocol.Type.Compatibleproto2;
    var eventType = NewHeader();
    eventType.EventType = EventType.Compatibleproto2;
    // Each message differs from a fresh header only by one oneof set to zero; the hash check shows
    // that presence also feeds GetHashCode.
    foreach (var zero in new[] { version, sourceType, eventType }) {
      Assert.NotEqual(NewHeader(), zero);
      Assert.NotEqual(NewHeader().GetHashCode(), zero.GetHashCode());
    }

    var isNull = NewColumn(0, "id", "1");
    isNull.IsNull = false;
    Assert.NotEqual(NewColumn(0, "id", "1"), isNull);
    Assert.NotEqual(NewColumn(0, "id", "1").GetHashCode(), isNull.GetHashCode());

    var otherProps = NewRow();
    otherProps.Props[0].Value = "w";
    Assert.NotEqual(NewRow(), otherProps);
  }

  [Fact]
  public void MergeFromMessageFollowsProto3Rules() {
    var target = NewHeader();
    target.Version = 3;
    // In the source, Version and EventType are zero but present, TableName is non-empty, and every
    // other field is at its default.
    var source = new Header { TableName = "items", Version = 0, EventType = EventType.Compatibleproto2 };
    source.Props.Add(new Pair { Key = "extra", Value = "1" });

    target.MergeFrom(source);

    Assert.Equal("items", target.TableName);
    Assert.Equal("binlog.000042", target.LogfileName);
    Assert.Equal(1234567890123L, target.LogfileOffset);
    // The present zero in the source overwrote the Version of 3 in the target, while SourceType,
    // present in neither, stays None.
    Assert.Equal(0, target.Version);
    Assert.Equal(Header.VersionPresentOneofCase.Version, target.VersionPresentCase);
    Assert.Equal(Header.EventTypePresentOneofCase.EventType, target.EventTypePresentCase);
    Assert.Equal(Header.SourceTypePresentOneofCase.None, target.SourceTypePresentCase);
    // Repeated Props are appended, not replaced: two from the target plus one from the source.
    Assert.Equal(new[] { "rowsCount", "source", "extra" }, target.Props.Select(p => p.Key));

    var column = NewColumn(1, "status", "new");
    column.IsNull = true;
    // The empty Name of the update is not merged, but its present false IsNull overwrites the true
    // in the column.
    var update = new Column { Value = "paid", IsNull = false };
    column.MergeFrom(update);
    Assert.Equal("paid", column.Value);
    Assert.Equal("status", column.Name);
    Assert.False(column.IsNull);
    Assert.Equal(Column.IsNullPresentOneofCase.IsNull, column.IsNullPresentCase);

    var row = NewRow();
    // Merging a row with an equal row doubles each list: 2 + 2 = 4 columns per side and 1 + 1 = 2
    // props.
    row.MergeFrom(NewRow());
    Assert.Equal(4, row.BeforeColumns.Count);
    Assert.Equal(new[] { "id", "status", "id", "status" }, row.AfterColumns.Select(c => c.Name));
    Assert.Equal(2, row.Props.Count);
  }

  [Fact]
  public void MergeFromStreamMergesIntoExistingMessage() {
    var target = NewHeader();
    var source = new Header { SchemaName = "billing", Version = 2 };
    source.Props.Add(new Pair { Key = "extra", Value = "1" });

    // Parsing bytes into a message that already has fields merges by the same rules: SchemaName
    // and Version come from the source, TableName stays, and Props grow from 2 to 3.
    target.MergeFrom(new CodedInputStream(source.ToByteArray()));

    Assert.Equal("billing", target.SchemaName);
    Assert.Equal("orders", target.TableName);
    Assert.Equal(2, target.Version);
    Assert.Equal(3, target.Props.Count);
  }

  [Fact]
  public void ClearPresentDropsPresence() {
    var header = new Header { Version = 0, SourceType = CanalSharp.Protocol.Type.Compatibleproto2, EventType = EventType.Compatibleproto2 };
    // Clearing presence returns each field to the unset state, so the header equals a new one and
    // writes zero bytes.
    header.ClearVersionPresent();
    header.ClearSourceTypePresent();
    header.ClearEventTypePresent();
    var column = new Column { IsNull = true };
    // After clearing, IsNull reads false, the same as when it was never set.
    column.ClearIsNullPresent();

    Assert.Equal(new Header(), header);
    Assert.Empty(Write(header));
    Assert.False(column.IsNull);
    Assert.Equal(new Column(), column);
    Assert.Empty(Write(column));
  }

  [Fact]
  public void UnknownFieldsSurviveParseAndWrite() {
    // Field 15 as a varint (tag 120) and field 16 as a string (tag 130 1): no message has them.
    var unknown = new byte[] { 120, 99, 130, 1, 2, (byte) 'h', (byte) 'i' };
    // The unknown bytes are appended after the known fields, which is where writing puts unknown
    // fields back, so the rewritten bytes must match exactly.
    byte[] WithUnknown(IMessage message) => message.ToByteArray().Concat(unknown).ToArray();

    var header = WithUnknown(NewHeader());
    var column = WithUnknown(NewColumn(0, "id", "1"));
    var row = WithUnknown(NewRow());
    var pair = WithUnknown(new Pair { Key = "k", Value = "v" });

    Assert.Equal(header, Write(Header.Parser.ParseFrom(header)));
    Assert.Equal(column, Write(Column.Parser.ParseFrom(column)));
    Assert.Equal(row, Write(RowData.Parser.ParseFrom(row)));
    Assert.Equal(pair, Write(Pair.Parser.ParseFrom(pair)));
    // Unknown fields count in equality, so the parsed header differs from NewHeader though every
    // known field matches; Clone keeps them, so the copy still compares equal.
    Assert.NotEqual(NewHeader(), Header.Parser.ParseFrom(header));
    Assert.Equal(Header.Parser.ParseFrom(header), Header.Parser.ParseFrom(header).Clone());
  }

  [Fact]
  public void ToStringPrintsJsonUnderSchemaNames() {
    var header = new Header { LogfileName = "binlog.000001", Version = 0 };
    var column = new Column { Name = "id", IsNull = false };
    var row = new RowData();
    row.AfterColumns.Add(column);
    row.Props.Add(new Pair { Key = "k", Value = "v" });

    // The JSON uses lowerCamel names, includes the present zero version and the false isNull, and
    // leaves out fields still at their default.
    Assert.Equal("{ \"version\": 0, \"logfileName\": \"binlog.000001\" }", header.ToString());
    Assert.Equal("{ \"name\": \"id\", \"isNull\": false }", column.ToString());
    Assert.Equal("{ \"afterColumns\": [ { \"name\": \"id\", \"isNull\": false } ], \"props\": [ { \"key\": \"k\", \"value\": \"v\" } ] }", row.ToString());
    Assert.Equal("Header", Header.Descriptor.Name);
    Assert.Equal("Column", Column.Descriptor.Name);
    Assert.Equal("RowData", RowData.Descriptor.Name);
    Assert.Equal("Pair", Pair.Descriptor.Name);
  }

  [Fact]
  public void NullStringsAreRejected() {
    // Each string setter throws ArgumentNullException on null.
    Assert.Throws<ArgumentNullException>(() => new Header().LogfileName = null);
    Assert.Throws<ArgumentNullException>(() => new Column().Name = null);
    Assert.Throws<ArgumentNullException>(() => new Pair().Key = null);
  }
}
