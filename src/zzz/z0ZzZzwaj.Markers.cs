using System;
using System.Runtime.InteropServices;

namespace zzz
{
    // The marker attributes of z0ZzZzwaj's fields that no file declared. Two are found by the
    // licence code: the licence level z0tdk (set through z0ZzZzbbh) and the feature id list z0udk
    // (set through z0ZzZzlvh), which the feature check z0ZzZzeaj.z0ldk(int) reads; their ToString()
    // gives that lookup's key. For the others nothing in this library gives a key, so ToString()
    // stays the type name and no lookup matches them.

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzhxh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzbvh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzfbh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzhbh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzoch : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZznvh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzvbh : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            return "z0ZzZzbbh";
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzabh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzzbh : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            return "z0ZzZzlvh";
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzvch : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzlxh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzjxh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzavh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzyvh : System.Attribute
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZznch : System.Attribute
    {
    }
}
