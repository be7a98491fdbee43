/*
 * Lists column mappings in order, with helpers that append a mapping built from a name and find
 * one by name ignoring case.
 */
namespace zzz;

/// <summary>
/// 数据字段映射项目对象集合对象
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public class DataObjectMappingItems : global::System.Collections.Generic.List<DataObjectMappingItem>
{
    /// <summary>
    /// Duplicate names are not rejected; the name indexer returns the first of them.
    /// </summary>
    public DataObjectMappingItem Add(string name, string expression)
    {
        DataObjectMappingItem item = new DataObjectMappingItem();
        item.Name = name;
        item.Expression = expression;
        // Resolves to List<T>.Add, so the new item is appended and positions follow insertion
        // order.
        Add(item);
        return item;
    }
    /// <summary>
    /// 添加一个数据字段映射关系对象
    /// </summary>
    /// <param name="name">数据属性名称</param>
    /// <returns>映射关系对象</returns>
    public DataObjectMappingItem Add(string name)
    {
        DataObjectMappingItem item = new DataObjectMappingItem();
        item.Name = name;

        Add(item);
        return item;
    }

    /// <summary>
    /// Item 属性的定义
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public DataObjectMappingItem this[string name]
    {
        get
        {
            // The match ignores case, so "ID" finds a mapping named "id"; a name with no match
            // returns null instead of throwing.
            foreach (DataObjectMappingItem? item in this)
            {
                if (string.Compare(item.GetName(), name, ignoreCase: true) == 0)
                {
                    return item;
                }
            }
            return null;
        }
    }

}
