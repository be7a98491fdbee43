/*
 * Contract for file input and output: it opens new input and output streams, wraps streams
 * supplied by the caller in either direction, exposes a read-only context object, and has a Close
 * method.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 文件输入输出助手接口
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public interface IFileIOHelper
    {
         z0ZzZzayj Context
         {
			get;
         }

         Stream WrapInputStream(Stream stream);

         Stream OpenInputStream();

         Stream WrapOutputStream(Stream stream);

         void Close();

         Stream OpenOutputStream();
    }
}
