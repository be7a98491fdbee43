namespace zzz
{
    /// <summary>
    /// Gives the value of a named parameter when z0ZzZzddf.z0eak turns the variables of a SQL text
    /// into command parameters.
    /// </summary>
    /// <param name="name">the variable's name</param>
    internal delegate object z0ZzZzfph(string name);
}
