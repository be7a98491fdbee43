/*
 * Subclass of z0ZzZzmbg whose constructor passes z0ZzZzsxg.z0zfk applied to z0ZzZzmvg.z0qwh into
 * z0zfk.
 */
namespace zzz
{
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible( false)]
    public class z0ZzZzvbg : z0ZzZzmbg
    {
        #region z0ZzZzvbg Constructors

        public z0ZzZzvbg()
            : base()
        {
            this.z0zfk( global::zzz.z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0qwh ) );
        }
        #endregion

    }
}
