// Builds a header and a row of an update, writes both to bytes, parses them back and prints them.
using System;
using CanalSharp.Protocol;
using Google.Protobuf;

// Parsing goes through each type's static Parser, and each printed line ends with True only when
// every field, list entry and property came back from the bytes unchanged.
var header = new Header {
  LogfileName = "binlog.000001",
  LogfileOffset = 4,
  ServerId = 1,
  SchemaName = "shop",
  TableName = "orders",
};
// Props is a repeated list, so its entries keep the order in which they are added.
header.Props.Add(new Pair { Key = "rowsCount", Value = "1" });
header.Props.Add(new Pair { Key = "source", Value = "example" });

var row = new RowData();
row.BeforeColumns.Add(new Column { Index = 0, Name = "id", IsKey = true, Value = "7" });
row.BeforeColumns.Add(new Column { Index = 1, Name = "status", Value = "new" });
row.AfterColumns.Add(new Column { Index = 0, Name = "id", IsKey = true, Value = "7" });
// Only the status value differs between the before and after lists, and only that after column is
// marked as updated.
row.AfterColumns.Add(new Column { Index = 1, Name = "status", Value = "paid", Updated = true });

Header parsedHeader = Header.Parser.ParseFrom(header.ToByteArray());
RowData parsedRow = RowData.Parser.ParseFrom(row.ToByteArray());
Console.WriteLine($"{parsedHeader} equal: {parsedHeader.Equals(header)}");
Console.WriteLine($"{parsedRow} equal: {parsedRow.Equals(row)}");
