namespace zzz
{
    internal partial class z0ZzZzbnk : z0ZzZzxnk, z0ZzZznsj
    {
    }
}
