using System;

namespace RenraNia.DrawText
{
    /// <summary>
    /// 字符数据。数据成员选择器在成员路径的空段之后按这个类型查找下一段；它没有可以选择的属性
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CharData
    {
    }
}
