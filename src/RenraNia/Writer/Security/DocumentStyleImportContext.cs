/*
 * Provides two static helpers for style import: one turns text into a value of the default's enum
 * type and falls back to that default on empty or unparsable text, and one copies only the font
 * name, size, color and font style into a new style object.
 */
using System;
using RenraNia.Writer.Dom;
namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 文档样式导入辅助对象
    /// </summary>
    internal partial class DocumentStyleImportContext : IDisposable
    {
        /// <summary>
        /// 解析枚举值，解析失败时返回默认值
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>枚举值</returns>
        private static object ParseEnum(string text, object defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            else
            {
                try
                {
                    // The target type comes from defaultValue's runtime type, so the default must
                    // be a non-null enum value; matching is case-sensitive.
                    return Enum.Parse(defaultValue.GetType(), text);
                }
                catch (Exception)
                {
                    // Any parse failure, such as an unknown name, yields the default rather than
                    // an exception.
                    return defaultValue;
                }
            }
        }

        /// <summary>
        /// 复制样式中的字体设置
        /// </summary>
        /// <param name="style">原始样式</param>
        /// <returns>新的样式对象</returns>
        private static DocumentContentStyle CloneFontStyle(DocumentContentStyle style)
        {
            // Only the four font settings below are carried over.
            DocumentContentStyle result = new DocumentContentStyle();
            result.SetFontName(style.GetFontName());
            result.SetFontSize(style.GetFontSize());
            result.SetColor(style.GetColor());
            result.FontStyle = style.FontStyle;
            return result;
        }
    }
}
