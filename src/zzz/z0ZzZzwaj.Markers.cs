using System;
using System.Runtime.InteropServices;

namespace zzz
{
    // The marker attributes of z0ZzZzwaj's fields that no file declared. Nothing in this library
    // gives their lookup keys, so ToString() stays the type name and no field lookup matches them.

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
