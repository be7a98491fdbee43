namespace zzz
{
    internal partial class ObjectReferenceTable
    {
    }
}
