using System;
using System.Text;

namespace RenraNia.Common
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class StringUtils
    {
        /// <summary>
        /// 依次把文本中的每个旧字符串替换为同序号的新字符串
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="oldValues">旧字符串列表</param>
        /// <param name="newValues">新字符串列表，与旧字符串列表一一对应</param>
        /// <returns>替换后的文本</returns>
        public static string ReplaceEx(string text, string[] oldValues, string[] newValues)
        {
            if (string.IsNullOrEmpty(text) || oldValues == null || newValues == null)
            {
                return text;
            }
            StringBuilder result = new StringBuilder(text);
            for (int index = 0; index < oldValues.Length && index < newValues.Length; index++)
            {
                if (string.IsNullOrEmpty(oldValues[index]) == false)
                {
                    result.Replace(oldValues[index], newValues[index]);
                }
            }
            return result.ToString();
        }
    }
}
