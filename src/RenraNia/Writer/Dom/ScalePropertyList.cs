using System;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The marks of a ruler's scale, in order along the ruler.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ScalePropertyList : System.Collections.Generic.List<ScaleProperty>
    {
    }
}
