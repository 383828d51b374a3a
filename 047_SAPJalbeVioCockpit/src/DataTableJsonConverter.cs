/*
 * Serializes a DataTable as an object whose data property holds one JSON object per row, keyed by
 * column name, so each row repeats the names. Cell values go through the serializer, so their form
 * follows its settings and converters.
 */
using System;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace SAP.JalbeVio.Cockpit
{
  // 使用这个转化器，会有一些自定义处理项，但是数据项还是View项，请注意（如日期，数值）
  internal class DataTableJsonConverter : JsonConverter
  {
    /// <see cref="JsonConverter.CanConvert"/>
    public override bool CanConvert(Type valueType) { return typeof(DataTable).IsAssignableFrom(valueType); }
    /// <see cref="JsonConverter.ReadJson"/>
    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) { throw new NotSupportedException(); }
    /// <see cref="JsonConverter.WriteJson"/>
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
      var table = (DataTable)value;
      var resolver = (serializer.ContractResolver as DefaultContractResolver);

      writer.WriteStartObject();

      writer.WritePropertyName("data");
      writer.WriteStartArray();

      foreach (DataRow dr in table.Rows) {
        writer.WriteStartObject();

        foreach (DataColumn col in dr.Table.Columns) {
          // When NullValueHandling is Ignore, null and DBNull cells are dropped and rows can end
          // up with different keys; under the default Include they are written as JSON null.
          if (serializer.NullValueHandling == NullValueHandling.Ignore && (dr[col] == null || dr[col] == DBNull.Value)) {
            continue;
          }

          writer.WritePropertyName(resolver != null ? resolver.GetResolvedPropertyName(col.ColumnName) : col.ColumnName);
          serializer.Serialize(writer, dr[col]);
        }

        writer.WriteEndObject();
      }

      writer.WriteEndArray();
      writer.WriteEndObject();
    }
  }
}
