/*
 * Holds rendering settings and two shared instances built once by the static constructor.
 * CreateDefault and Clone hand out new objects, built from the defaults or from the current
 * instance, rather than the shared ones.
 */
namespace zzz
{
    internal partial class RenderOptions
    {
        internal double GetValue()
        {
            return value;
        }

        internal void SetValue(double newValue)
        {
            value = newValue;
        }

        internal double GetFirstRatio()
        {
            return firstRatio;
        }

        internal double GetSecondRatio()
        {
            return secondRatio;
        }

        internal bool IsEnabled()
        {
            return enabled;
        }

        internal void SetEnabled(bool newValue)
        {
            enabled = newValue;
        }

        internal RenderOptions()
        {
        }

        internal RenderOptions(z0ZzZzbjh kind)
        {
            this.kind = kind;
        }

        internal z0ZzZzbjh GetKind()
        {
            return kind;
        }

        internal z0ZzZzmjh GetFirstItem()
        {
            return firstItem;
        }

        internal void SetFirstItem(z0ZzZzmjh item)
        {
            firstItem = item;
        }

        internal z0ZzZzmjh GetSecondItem()
        {
            return secondItem;
        }

        internal void SetSecondItem(z0ZzZzmjh item)
        {
            secondItem = item;
        }

        /// <summary>
        /// Returns a fresh object on each call rather than defaultOptions itself.
        /// </summary>
        internal static RenderOptions CreateDefault()
        {
            return new RenderOptions(defaultOptions);
        }

        public object Clone()
        {
            return new RenderOptions(this);
        }

        /// <summary>
        /// Field initialisers run before the constructor, so both shared instances start with
        /// ratios of 1/6 and mode 1. Only defaultOptions is then reset to mode 0 and ratios of 0,
        /// while emptyOptions keeps the initial values.
        /// </summary>
        static RenderOptions()
        {
            emptyOptions = new RenderOptions();
            defaultOptions = new RenderOptions((z0ZzZzbjh)z0ZzZzmvg.z0kqk_jiejie20250110151206);
            defaultOptions.mode = default(z0ZzZzvjh);
            defaultOptions.secondRatio = 0.0;
            defaultOptions.firstRatio = 0.0;
        }

        private bool enabled;
        private z0ZzZzbjh kind;

        private static readonly RenderOptions emptyOptions;
        private double value;
        private static readonly RenderOptions defaultOptions;

        /// <summary>
        /// This value is 1/6, the ratio every new instance starts with.
        /// </summary>
        private double firstRatio = 0.16666666666666666;
        private z0ZzZzvjh mode = (z0ZzZzvjh)1;
        private z0ZzZzpjh style;
        private double secondRatio = 0.16666666666666666;
        private z0ZzZzmjh firstItem;
        private z0ZzZzmjh secondItem;
    }
}
