namespace zzz
{
    /// <summary>
    /// The state of RTF output or input at a point: the RTF writer keeps its current one and
    /// resets it when a document starts. Its fields stand in z0ZzZzxtk.CharAndParagraphFormat.cs.
    /// </summary>
    internal partial class z0ZzZzxtk
    {
    }
}
