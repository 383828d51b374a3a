/*
 * Serializes a DataTable as an object whose only property is data, one inner array per row in
 * column order, with no names or types. A reader must already know the column order to read values
 * by position, and reading back throws NotSupportedException.
 */
using System;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace SAP.JalbeVio.Cockpit
{
  internal class DataTableCondenseWithoutHeaderConverter : JsonConverter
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

      DataTableUtil.WriteCondenseBody(writer, table, serializer, resolver);

      writer.WriteEndObject();
    }
  }
}
