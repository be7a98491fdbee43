/*
 * Carries a control point's position (_x, _y), a size type and two compensation values, all
 * through plain accessors. Several accessors share a field: z0hdk and z0gdk both return _x, and
 * z0jdk and z0fdk both return _H.
 */
namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzzbg
    {
        /// <summary>
        /// The int is cast to z0ZzZzlvg without a range check, so any number is stored;
        /// ShapeLineElement.z0ik writes 2 here.
        /// </summary>
        internal void z0zfk( int p0 )
        {
            this._SizeType = ( z0ZzZzlvg ) p0;
        }

        /// <summary>
        /// 控制点横坐标
        /// </summary>
        private float _x = 0;

        /// <summary>
        /// 控制点纵坐标
        /// </summary>
        private float _y = 0;

        /// <summary>
        /// 尺寸类型
        /// </summary>
        private z0ZzZzlvg _SizeType = z0ZzZzlvg.z0gpk;

        /// <summary>
        /// 水平方向额外补偿
        /// </summary>
        private float _W = 0;

        /// <summary>
        /// 垂直方向额外补偿
        /// </summary>
        private float _H = 0;

        public z0ZzZzlvg z0zfk()
        {
            return _SizeType;
        }

        public void z0zfk( float p0 )
        {
            _y = p0;
        }

        public float z0ldk()
        {
            return _y;
        }

        public float z0kdk()
        {
            return _W;
        }

        internal float z0jdk()
        {
            return _H;
        }

        /// <summary>
        /// 补偿Y轴坐标
        /// </summary>
        public void z0ldk( float p0 )
        {
            _H = p0;
        }

        public void z0kdk( float p0 )
        {
            _x = p0;
        }

        internal float z0hdk()
        {
            return _x;
        }

        public void z0jdk( float p0 )
        {
            _W = p0;
        }

        public void z0zfk( z0ZzZzlvg p0 )
        {
            _SizeType = p0;
        }

        public float z0gdk()
        {
            return _x;
        }

        public float z0fdk()
        {
            return _H;
        }
    }
}
