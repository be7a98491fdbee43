/*
 * Holds four settings, each with getter and setter methods: an enabled flag that starts true, a
 * script mark and a style mark that start null, and a z0ZzZzxbk reference that starts null. The
 * two marks and the z0ZzZzxbk value each have an internal getter and a public getter that return
 * the same field. ToString joins the two marks with a comma.
 */
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 表示扩展DorriTra设置项
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzcbk
    {
        /// <summary>
        /// 原始字符串
        /// </summary>
        public override string ToString()
        {
            // With both marks null the result is just ","; with script mark "a" and style mark "b"
            // it is "a,b".
            return this.z0zfk() + "," + this.z0kdk() ;
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZzcbk()
        {

        }

        /// <summary>
        /// Starts true, so a new instance counts as enabled until z0zfk(false) is called.
        /// </summary>
        private bool enabled = true;
        /// <summary>
        /// 是否已启用？
        /// </summary>
        public bool z0jdk()
        {
            return this.enabled;
        }
        /// <summary>
        /// 是否已启用？
        /// </summary>
        public void z0zfk(bool value)
        {
            this.enabled = value;
        }

        /// <summary>
        /// Read by z0zfk() and z0hdk() and written by z0ldk(string); the overloads named z0zfk and
        /// z0ldk differ only by their parameter types, so the argument type decides which field a
        /// call touches.
        /// </summary>
        private string scriptMark = null;
        /// <summary>
        /// 来自JavaScript脚本的标记
        /// </summary>
        /// <returns>JavaScript脚本的标记</returns>
        internal string z0zfk()
        {
            return this.scriptMark;
        }
        /// <summary>
        /// 来自JavaScript脚本的标记
        /// </summary>
        /// <returns>JavaScript脚本的标记</returns>
        public string z0hdk()
        {
            return this.scriptMark;
        }
        /// <summary>
        /// 来自JavaScript脚本的标记
        /// </summary>
        public void z0ldk(string value)
        {
            this.scriptMark = value;
        }

        /// <summary>
        /// Written by the z0zfk(string) overload, not by z0ldk(string), which sets the script mark
        /// instead.
        /// </summary>
        private string styleMark = null;
        /// <summary>
        /// 来自CSS脚本的标记
        /// </summary>
        /// <returns>CSS脚本的标记</returns>
        internal string z0kdk()
        {
            return this.styleMark;
        }
        /// <summary>
        /// 来自CSS脚本的标记
        /// </summary>
        /// <returns>CSS脚本的标记</returns>
        public string z0gdk()
        {
            return this.styleMark;
        }
        /// <summary>
        /// 来自CSS脚本的标记
        /// </summary>
        public void z0zfk(string value)
        {
            this.styleMark = value;
        }

        /// <summary>
        /// Read by z0ldk() and z0fdk() and written by the z0zfk(z0ZzZzxbk) overload.
        /// </summary>
        private z0ZzZzxbk scriptController = null;
        /// <summary>
        /// 当前脚本控制器
        /// </summary>
        /// <returns>当前脚本控制器</returns>
        internal z0ZzZzxbk z0ldk()
        {
            return this.scriptController;
        }
        /// <summary>
        /// 当前脚本控制器
        /// </summary>
        /// <returns>当前脚本控制器</returns>
        public z0ZzZzxbk z0fdk()
        {
            return this.scriptController;
        }
        /// <summary>
        /// 当前脚本控制器
        /// </summary>
        public void z0zfk(z0ZzZzxbk value)
        {
            this.scriptController = value;
        }
    }
}
