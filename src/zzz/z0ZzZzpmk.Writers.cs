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
    }
}
