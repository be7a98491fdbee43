namespace zzz
{
    /// <summary>
    /// Visitor over the brush descriptions (z0ZzZzckh): solid, linear gradient, path gradient and
    /// hatch. Each description calls the one method of its own kind.
    /// </summary>
    internal interface z0ZzZzsjh
    {
        void z0ph(z0ZzZzljh brush);
        void z0oh(z0ZzZzkjh brush);
        void z0ih(z0ZzZzhjh brush);
        void z0mh(z0ZzZzgjh brush);
    }
}
