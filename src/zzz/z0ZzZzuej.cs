using System;
using RenraNia.Writer.Data;

namespace zzz
{
    /// <summary>
    /// 数据源写入工具。Writes a value into a data source object at a binding's path.
    /// </summary>
    internal static class z0ZzZzuej
    {
        /// <summary>
        /// Writes <paramref name="value"/> into <paramref name="source"/> (a data set, table, row,
        /// XML node, dictionary or object) at the binding's path; whether it was written.
        /// </summary>
        /// <param name="binding">the binding whose path is followed</param>
        /// <param name="source">the data source object</param>
        /// <param name="value">the value to write</param>
        /// <param name="ignoreCase">whether names are matched without regard to case</param>
        public static bool z0zfk(XDataBinding binding, object source, object value, bool ignoreCase)
        {
            if (binding == null || source == null)
            {
                return false;
            }
            DataSourceTreeDocument tree = new DataSourceTreeDocument();
            tree.z0zfk("source", source);
            DataSourceTreeNode root = tree.z0adk()[0];
            DataSourceTreeNode node = root.z0ldk(tree.z0ldk(binding.BindingPath), ignoreCase);
            if (node == null || object.ReferenceEquals(node, root))
            {
                return false;
            }
            return node.z0zfk(value);
        }
    }
}
