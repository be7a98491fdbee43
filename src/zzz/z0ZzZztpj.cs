namespace zzz
{
    /// <summary>
    /// JSON 输出接口: objects, arrays and named values written in order (implemented by
    /// z0ZzZzvij).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface z0ZzZztpj
    {
        /// <summary>
        /// 开始对象
        /// </summary>
        void z0lw(string p0 = null);

        /// <summary>
        /// 结束对象
        /// </summary>
        void z0kw();

        /// <summary>
        /// 写入名称-字符串值
        /// </summary>
        void z0jw(string p0, string p1);

        /// <summary>
        /// 开始一个命名的值，由 z0gw 结束
        /// </summary>
        void z0fw(string data);

        /// <summary>
        /// 结束命名的值
        /// </summary>
        void z0gw();

        /// <summary>
        /// 开始数组
        /// </summary>
        void z0hw();

        /// <summary>
        /// 结束数组
        /// </summary>
        void z0zq();
    }
}
