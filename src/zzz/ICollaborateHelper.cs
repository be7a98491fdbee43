using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 协同编辑操作助手接口（CollaborateHelper 实现它；调用方还没有要求其成员）
    /// </summary>
    [ComVisible(false)]
    internal interface ICollaborateHelper
    {
    }
}
