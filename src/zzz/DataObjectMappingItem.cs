/*
 * Holds one column mapping: a public name and expression, plus state that RefreshContent writes
 * (position, resolved field index, ignore flag and binding mode). That state is exposed read-only
 * through Index and Ignore, so it reflects only the latest refresh.
 */
namespace zzz;


/// <summary>
/// 数据字段映射项目对象
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public class DataObjectMappingItem
{
    /// <summary>
    /// 标记_：忽略的属性
    /// </summary>
    internal bool IgnoreFlag = false;
    /// <summary>
    /// 标记_：对象属性名称
    /// </summary>
    private string _name = null;
    /// <summary>
    /// 标记_：数据源类型
    /// </summary>
    internal DataObjectContent.DataContentType BindingMode = DataObjectContent.DataContentType.FieldID;
    /// <summary>
    /// 标记_：数据源字段名称
    /// </summary>
    private string _expression = null;
    /// <summary>
    /// 标记_：索引号
    /// </summary>
    internal int IndexValue = 0;
    /// <summary>
    /// Reader ordinal or DataTable column index found during refresh, with -1 when the name was not
    /// found; XML and enumerable sources leave it unchanged, and it is 0 before any refresh.
    /// </summary>
    internal int FieldIndex = 0;
    public DataObjectMappingItem()
    {
    }
    /// <summary>
    /// name of property
    /// </summary>
    internal string GetName()
    {
        return _name;
    }
    internal bool GetIgnore()
    {
        return IgnoreFlag;
    }

    public string Name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
        }
    }

    public string Expression
    {
        get
        {
            return _expression;
        }
        set
        {
            _expression = value;
        }
    }

    public int Index
    {
        get
        {
            return IndexValue;
        }
    }

    /// <summary>
    /// False until a refresh marks this mapping as unresolved or unnamed.
    /// </summary>
    public bool Ignore
    {
        get
        {
            return IgnoreFlag;
        }
    }
}
