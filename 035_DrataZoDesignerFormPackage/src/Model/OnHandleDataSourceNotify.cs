/*
 * Applies a data source notification to a bound item by writing its private m_tableName,
 * m_dataSource, m_alias and m_dataBound fields through reflection. The event's Property name picks
 * which change to apply. Writing the fields directly bypasses the item's property setters, so no
 * bind or unbind call runs as a side effect.
 */
using System.Reflection;

namespace DrataZo.Designer.FormPackage.Model
{
    public abstract class OnHandleDataSourceNotify
    {
        public static void OnHandleDataSourceEvent(object source, object handler, DataSourceEventArgs e)
        {
            // Each field is found by exact name on the handler's runtime type. A handler lacking
            // one gets null here and fails only when a case writes that field.
            FieldInfo m_tableName = handler.GetType().GetField("m_tableName", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            FieldInfo m_dataSource = handler.GetType().GetField("m_dataSource", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            FieldInfo m_alias = handler.GetType().GetField("m_alias", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            FieldInfo m_dataBound = handler.GetType().GetField("m_dataBound", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy);

            switch (e.Property)
            {
                case "TableName":
                    // The TableName, Alias and AliasRestore cases call ToString on Value, so they
                    // need a non-null value.
                    m_tableName.SetValue(handler, e.Value.ToString());
                    break;
                case "UniqueID":
                    m_dataSource.SetValue(handler, e.Value);
                    break;
                case "Alias":
                    m_alias.SetValue(handler, e.Value.ToString());
                    break;
                // Delete clears the bound flag, table name and alias, but stores e.Value as the
                // data source tag.
                case "Delete":
                    m_dataSource.SetValue(handler, e.Value);
                    m_dataBound.SetValue(handler, false);
                    m_tableName.SetValue(handler, string.Empty);
                    m_alias.SetValue(handler, string.Empty);
                    break;
                case "Restore":
                    m_dataBound.SetValue(handler, true);
                    m_dataSource.SetValue(handler, e.Value);
                    // Restore names the item after the source: a DB source's UniqueID goes to the
                    // table name, a user source's to the alias. Any other source sets only the
                    // bound flag and the tag.
                    if (source is DBDataSourceModel)
                    {
                        m_tableName.SetValue(handler, (source as DBDataSourceModel).UniqueID);
                        break;
                    }
                    if (source is UserDataSourceModel)
                    {
                        m_alias.SetValue(handler, (source as UserDataSourceModel).UniqueID);
                        break;
                    }
                    break;
                case "AliasDelete":
                    m_alias.SetValue(handler, string.Empty);
                    break;
                case "AliasRestore":
                    m_alias.SetValue(handler, e.Value.ToString());
                    break;
                // Unknown property names change nothing.
                default:
                    break;
            }
        }
    }
}
