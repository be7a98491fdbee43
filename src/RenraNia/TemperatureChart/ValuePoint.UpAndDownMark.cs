namespace RenraNia.TemperatureChart
{
    public partial class ValuePoint
    {
        private int _z0mrj = 0;
        /// <summary>
        /// The rise or fall mark (a ValuePointUpAndDown number, 0 when not set) the storage formats keep
        /// under the attribute key z0mrj
        /// </summary>
        public int z0adk()
        {
            return this._z0mrj;
        }

        /// <summary>
        /// Set the rise or fall mark kept under the attribute key z0mrj
        /// </summary>
        public void z0ldk(int value)
        {
            this._z0mrj = value;
        }
    }
}
