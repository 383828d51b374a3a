/*
 * Writes the data property shared by both condensed converters: one inner array per row, values in
 * column index order. The writer must already be inside an object, and an empty table gives an
 * empty data array.
 */
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace SAP.JalbeVio.Cockpit
{
  internal class DataTableUtil
  {
    public static void WriteCondenseBody(JsonWriter writer, DataTable table, JsonSerializer serializer, DefaultContractResolver resolver)
    {
      writer.WritePropertyName("data");
      var colCount = table.Columns.Count;

      writer.WriteStartArray();

      foreach (DataRow dr in table.Rows) {
        writer.WriteStartArray();
        for (var i = 0; i < colCount; i++) {
          serializer.Serialize(writer, dr[i]);
        }

        writer.WriteEndArray();
      }

      writer.WriteEndArray();
    }
  }
}
