namespace zzz{internal partial class z0ZzZzbnk{
/// <summary>
/// Stores the value unchanged; negative and zero values are accepted.
/// </summary>
public void z0gdk(int p0){z0jak=p0;}
public bool z0rdk(){return z0yak;}}}
