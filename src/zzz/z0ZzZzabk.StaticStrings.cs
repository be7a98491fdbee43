namespace zzz
{
    /// <summary>
    /// The static strings of z0ZzZzabk (JSON keys, attribute and command names). Their text is
    /// hidden and their initializer is not in the code base, so each holds its own qualified
    /// name, an opaque key that stays distinct and stable.
    /// </summary>
    internal partial class z0ZzZzabk
    {
        static z0ZzZzabk()
        {
            z0bdk = "z0ZzZzabk.z0bdk";
            z0xdk = "z0ZzZzabk.z0xdk";
            z0zdk = "z0ZzZzabk.z0zdk";
            z0ksk = "z0ZzZzabk.z0ksk";
            z0hsk = "z0ZzZzabk.z0hsk";
            z0gsk = "z0ZzZzabk.z0gsk";
            z0dsk = "z0ZzZzabk.z0dsk";
            z0esk = "z0ZzZzabk.z0esk";
            z0rsk = "z0ZzZzabk.z0rsk";
            z0tsk = "z0ZzZzabk.z0tsk";
            z0usk = "z0ZzZzabk.z0usk";
            z0osk = "z0ZzZzabk.z0osk";
            z0psk = "z0ZzZzabk.z0psk";
            z0bsk = "z0ZzZzabk.z0bsk";
            z0vsk = "z0ZzZzabk.z0vsk";
            z0xsk = "z0ZzZzabk.z0xsk";
        }
    }
}
