using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 注册信息：注册码是否通过验证，以及注册的公司名称和产品名称
    /// </summary>
    [ComVisible(false)]
    public class RegisterInfo
    {
        /// <summary>
        /// 注册码是否通过验证
        /// </summary>
        public bool IsValidated { get; set; }

        /// <summary>
        /// 注册的公司名称
        /// </summary>
        public List<string> CompanyNames { get; set; }

        /// <summary>
        /// 注册的产品名称
        /// </summary>
        public List<string> ProductNames { get; set; }
    }
}
