namespace RenraNia
{
    /// <summary>
    /// A function with no argument that returns a value.
    /// </summary>
    public delegate TResult DCFunc<TResult>();

    /// <summary>
    /// A function with one argument that returns a value.
    /// </summary>
    public delegate TResult DCFunc<T, TResult>(T arg);

    /// <summary>
    /// A function with two arguments that returns a value.
    /// </summary>
    public delegate TResult DCFunc<T1, T2, TResult>(T1 arg1, T2 arg2);
}
