/*
 * Tree walker that treats each node as a z0ZzZzbik, taking the parent from z0sdk() and the
 * children from z0dz(). The control passed to the constructor is stored in the inherited z0fdk
 * field.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// 列表树的枚举器
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzupk
        : TreeNodeEnumerable
    {
        /// <summary>
        /// A node that is not a z0ZzZzbik makes the as-cast yield null, so the member call throws.
        /// </summary>
        public override object GetParent(object instance)
        {
            return (instance as z0ZzZzbik).z0sdk();
        }
        public override System.Collections.IEnumerable GetChildNodes(object instance)
        {
            return (instance as z0ZzZzbik).z0dz();
        }
        [DCPublishAPI]
        public z0ZzZzupk(z0ZzZzvik parentControl)
        {
            this.z0fdk = parentControl;
        }
    }
}
