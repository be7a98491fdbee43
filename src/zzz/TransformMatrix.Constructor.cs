namespace zzz
{
	public partial class TransformMatrix
	{
		/// <summary>
		/// A matrix of the given elements, in the order of System.Drawing.Drawing2D.Matrix: m11,
		/// m12, m21, m22, dx, dy.
		/// </summary>
		public TransformMatrix(float m11, float m12, float m21, float m22, float dx, float dy)
		{
			this.m11 = m11;
			this.m12 = m12;
			this.m21 = m21;
			this.m22 = m22;
			this.dx = dx;
			this.dy = dy;
		}
	}
}
