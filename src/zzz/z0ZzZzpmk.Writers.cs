using RenraNia.Writer.Data;

namespace zzz
{
    public static partial class z0ZzZzpmk
    {
        /// <summary>
        /// Writes an emit data source under the names its reader looks for, as the hand-written
        /// XML writer does: AutoClean only when true, Enabled only when false, the parameter
        /// style only when not Default, the field list only when it holds fields.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, DCEmitDataSource source)
        {
            if (source.AutoClean)
            {
                writer.z0ldk(z0ZzZzvmk.z0hij, source.AutoClean);
            }
            writer.z0ldk(z0ZzZzvmk.z0vbj, source.CommandText);
            writer.z0ldk(z0ZzZzvmk.z0rij_jiejie20250110151206, source.ConnectionName);
            writer.z0ldk(z0ZzZzvmk.z0wgj, source.DisplayFormat);
            if (!source.Enabled)
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, source.Enabled);
            }
            if ((int)source.ParameterStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gnk, z0ZzZzvmk.z0qdk(source.ParameterStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            DCEmitDataSourceFieldInfoList fields = source.FieldsForDesign;
            if (fields != null && fields.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0zrk);
                z0qdk(writer, fields);
                writer.z0fdk();
            }
        }

        /// <summary>
        /// Appends one script item for each object in the array and returns the same list.
        /// Entries that are not objects are passed over.
        /// </summary>
        internal static RenraNia.Writer.Script.VBScriptItemList z0qdk(z0ZzZznmk reader, RenraNia.Writer.Script.VBScriptItemList list)
        {
            while (reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.EndArray)
            {
                if (((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(z0qdk(reader, new RenraNia.Writer.Script.VBScriptItem()));
                }
            }
            return list;
        }

        /// <summary>
        /// Writes a script item under the names its reader looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Script.VBScriptItem item)
        {
            writer.z0ldk(z0ZzZzvmk.z0ock, item.Name);
            writer.z0ldk(z0ZzZzvmk.z0gyj, item.ScriptMethodName);
            writer.z0ldk(z0ZzZzvmk.z0rqk, item.ScriptText);
        }
    }
}
