/*
 * Serializes a DataTable as one object with a header array and a data array of row arrays, so
 * column names appear once instead of on every row. WriteJson builds the header itself and hands
 * the rows to DataTableUtil.WriteCondenseBody; reading back throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace SAP.JalbeVio.Cockpit
{
  // 将 DataTable 以 header + data (collection of collection) 的形式序列化
  // 使用这个转化器，最大的好处在于少传输一些冗余的数据，且数组的形式比较易于处理
  internal class DataTableCondenseConverter : JsonConverter
  {
    /// <see cref="JsonConverter.CanConvert"/>
    public override bool CanConvert(Type valueType) { return typeof(DataTable).IsAssignableFrom(valueType); }
    /// <see cref="JsonConverter.ReadJson"/>
    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) { throw new NotSupportedException(); }
    /// <see cref="JsonConverter.WriteJson"/>
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
      var table = (DataTable)value;
      // The resolver is null unless the serializer's contract resolver derives from
      // DefaultContractResolver, and then raw column names are used.
      var resolver = (serializer.ContractResolver as DefaultContractResolver);

      writer.WriteStartObject();

      var header = CreateHeader(table, resolver);
      writer.WritePropertyName("header");
      header.WriteTo(writer);

      DataTableUtil.WriteCondenseBody(writer, table, serializer, resolver);

      writer.WriteEndObject();
    }

    private JToken CreateHeader(DataTable table, DefaultContractResolver resolver)
    {
      var headers = new List<dynamic>(table.Columns.Count);

      string name, type;
      foreach (DataColumn col in table.Columns) {
        name = resolver != null ? resolver.GetResolvedPropertyName(col.ColumnName) : col.ColumnName;
        // The type is the CLR short name, such as Int32 or DateTime, not the full name.
        type = col.DataType.Name;

        headers.Add(new { name, type });
      }

      // Yields an array of {name, type} objects in column order, for example
      // [{"name":"Id","type":"Int32"}].
      return JToken.FromObject(headers);
    }
  }
}
