using System.Xml.Serialization;

namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 意见签署语言信息
    /// </summary>
    public partial class SignLanguageInfo
    {
    }
}
