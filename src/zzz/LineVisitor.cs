/*
 * Abstract per-line callback bound to a TextLineWrapper: subclasses implement Enter, Leave,
 * CanProcess and Process for IndentedText lines.
 */
namespace zzz
{
    internal abstract class LineVisitor
    {
        internal LineVisitor(TextLineWrapper owner)
        {
            this.owner = owner;
        }

        protected TextLineWrapper owner;

        internal abstract void Enter(IndentedText line);

        internal abstract void Leave(IndentedText line);

        internal abstract bool CanProcess(z0ZzZzrkh item);

        internal abstract bool Process(IndentedText line);
    }
}
