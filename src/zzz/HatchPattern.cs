/*
 * Turns a GDI+ hatch brush into a repeating fill pattern. Create picks a subclass from the brush's
 * HatchStyle, and the constructor stores the brush's two colors, a line width of 0.7 and a cell
 * size of 6. Subclass constructors adjust the shared matrix with Rotate or Transform, and these
 * calls accumulate along a constructor chain. CreatePattern then builds a z0ZzZzohh from that
 * matrix and the virtual Size and LineWidth, and runs Draw. The base Draw sets colors, opacity,
 * line width and cap before the subclass overrides add their geometry.
 */
using System;
using System.Windows.Forms;

namespace zzz
{
	internal abstract class HatchPattern
	{
		private readonly System.Drawing.Color foreColor;

		private readonly System.Drawing.Color backColor;

		private readonly double size;

		/// <summary>
		/// Starts as a new z0ZzZztfh and is replaced by each Rotate or Transform call.
		/// </summary>
		private z0ZzZztfh matrix;

		private readonly double lineWidth;

        /// <summary>
        /// CreatePattern and Draw read this getter rather than the field, so an override changes
        /// both the drawn cell and the pattern step.
        /// </summary>
        protected virtual double Size
        {
            get
            {
                return this.size;
            }
        }

        /// <summary>
        /// Square by default; DashedHorizontalHatch overrides it with Butt.
        /// </summary>
        protected virtual z0ZzZzsfh LineCap
        {
            get
            {
                return z0ZzZzsfh.Square;
            }
        }

        /// <summary>
        /// Every named HatchStyle member has a case, and LargeGrid shares Cross's value, so it
        /// yields CrossHatch. A value that matches no member reaches the final return and gives
        /// null, which callers must handle.
        /// </summary>
        internal static HatchPattern Create(z0ZzZzljh brush)
        {
            switch (brush.z0ldk())
            {
                case System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal:
                    return new TripleWidthLineHatchPatternA(brush);
                case System.Drawing.Drawing2D.HatchStyle.SolidDiamond:
                    return new ReverseRotatedLineHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.DiagonalCross:
                    return new DiagonalCrossHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.DashedHorizontal:
                    return new DashedHorizontalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.DashedVertical:
                    return new DashedVerticalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal:
                    return new DashedDownwardDiagonalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal:
                    return new DashedUpwardDiagonalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond:
                    return new RotatedLineHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.DarkHorizontal:
                    return new DarkHorizontalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.SmallGrid:
                    return new HalfSizeDiagonalHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.LightHorizontal:
                    return new HalfSizeLineHatchPatternB(brush);
                case System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal:
                    return new QuarterSizeLineHatchPatternB(brush);
                case System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal:
                    return new DarkUpwardDiagonalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal:
                    return new HalfSizeLineHatchPatternC(brush);
                case System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal:
                    return new TripleWidthLineHatchPatternC(brush);
                case System.Drawing.Drawing2D.HatchStyle.Vertical:
                    return new VerticalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.DottedDiamond:
                    return new DottedRotatedLineHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Plaid:
                    return new CheckerWithBlockHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Divot:
                    return new DivotHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.Sphere:
                    return new DiagonalStepCellHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Wave:
                    return new DashRowCellHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Trellis:
                    return new BrickHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.LargeConfetti:
                    return new ConfettiHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.DarkVertical:
                    return new DarkVerticalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.LightVertical:
                    return new HalfSizeLineHatchPatternD(brush);
                case System.Drawing.Drawing2D.HatchStyle.NarrowVertical:
                    return new QuarterSizeLineHatchPatternD(brush);
                case System.Drawing.Drawing2D.HatchStyle.DiagonalBrick:
                    return new DiagonalBrickHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal:
                    return new ForwardDiagonalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal:
                    return new DarkDownwardDiagonalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal:
                    return new HalfSizeLineHatchPatternA(brush);
                case System.Drawing.Drawing2D.HatchStyle.ZigZag:
                    return new ZigZagHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard:
                    return new HalfSizeLineHatchPatternE(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent05:
                    return new SparseDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent10:
                    return new DoubleDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent20:
                    return new FourColumnDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent25:
                    return new FourColumnOffsetDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent30:
                    return new EightColumnDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.SmallConfetti:
                    return new ScatteredCellHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Weave:
                    return new WeaveHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Shingle:
                    return new StepCellHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal:
                    return new BackwardDiagonalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.Cross:
                    return new CrossHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.Horizontal:
                    return new HorizontalHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard:
                    return new LargeCheckerBoardHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.HorizontalBrick:
                    return new HorizontalBrickHatch(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent40:
                    return new EightColumnDotWithBarsHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent50:
                    return new EightColumnAlternateDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent60:
                    return new ShiftedEightColumnDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent70:
                    return new AlternateFourColumnOffsetDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent75:
                    return new AlternateFourColumnDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent80:
                    return new MirroredDoubleDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.Percent90:
                    return new RotatedSparseDotHatchPattern(brush);
                case System.Drawing.Drawing2D.HatchStyle.DottedGrid:
                    return new DottedLineHatchPattern(brush);
            }
            return null;
        }

        /// <summary>
        /// 0.699999988079071 is 0.7 as stored in a float, and size is the cell edge in the same
        /// units. Subclasses reach these only through the virtual Size and LineWidth, so overrides
        /// such as the Dark patterns' halving and doubling apply everywhere.
        /// </summary>
        protected HatchPattern(z0ZzZzljh brush)
		{
			this.foreColor = brush.z0kdk();
			this.backColor = brush.z0zfk();
			this.lineWidth = 0.699999988079071;
			this.size = 6.0;
			this.matrix = new z0ZzZztfh();
		}

		/// <summary>
		/// Converts degrees to radians and combines a rotation with the current matrix. For 90
		/// degrees, cos is about zero and sin is 1, which gives (0, -1, 1, 0, 0, 0). The calls add
		/// up: DashedUpwardDiagonalHatch gets 45 degrees from its parent and then 90 more.
		/// </summary>
		protected void Rotate(float degrees)
		{
			double radians = 3.1415926535897931 * (double)degrees / 180.0;
			double cos = System.Math.Cos(radians);
			double sin = System.Math.Sin(radians);
            this.matrix = z0ZzZztfh.z0ldk(this.matrix, new z0ZzZztfh(cos, -sin, sin, cos, 0.0, 0.0));
		}

		/// <summary>
		/// Combines any matrix with the current one in the same way Rotate does, so it also
		/// accumulates.
		/// </summary>
		protected void Transform(z0ZzZztfh transform)
		{
            this.matrix = z0ZzZztfh.z0ldk(this.matrix, transform);
		}

		/// <summary>
		/// Size and LineWidth are read once here, through their virtual getters. With the defaults,
		/// the rectangle is (-0.35, -0.35, 6.35, 6.35) and both step values are 6. The first matrix
		/// uses the same six-value affine layout as Rotate: 1, 0, 0, -1 mirrors y, bounds.z0ldk()
		/// shifts it, and the result is combined with the pattern's own matrix.
		/// </summary>
		internal z0ZzZzyhh CreatePattern(z0ZzZzrfh bounds, z0ZzZzneh context)
		{
			double size = this.Size;
			double halfWidth = this.LineWidth / 2.0;
			z0ZzZzohh pattern = new z0ZzZzohh(z0ZzZztfh.z0ldk(new z0ZzZztfh(1.0, 0.0, 0.0, -1.0, 0.0, bounds.z0ldk()), this.matrix), new z0ZzZzrfh(-halfWidth, -halfWidth, size + halfWidth, size + halfWidth), size, size, context);
			// Draw writes into pattern.z0ldk(). The writer's z0hdk() output is handed to the
			// pattern before the writer is disposed at the end of the block.
			using (z0ZzZzawh patternWriter = new z0ZzZzawh(pattern.z0ldk()))
			{
				this.Draw(patternWriter);
				pattern.z0zfk(patternWriter.z0hdk());
			}
			return pattern;
		}

        /// <summary>
        /// Subclasses call this first, so their strokes use the fore color, alpha, width and cap
        /// set here. The back color and its alpha are applied to a Size-square rectangle before any
        /// lines are drawn. Alpha is scaled to 0..1, so an A of 255 gives 1.0 and an A of 0 gives
        /// 0.0. The fore alpha is passed twice, through z0zfk and z0ldk of one state object.
        /// </summary>
        protected virtual void Draw(z0ZzZzawh writer)
		{
			writer.z0kdk(z0ZzZzddf.z0eek(this.backColor));
            z0ZzZzffh backState = new z0ZzZzffh();
            backState.z0zfk(new double?((double)(backColor.A / 255f)));
            writer.z0ldk(backState);
			writer.z0hdk(new z0ZzZzrfh(new z0ZzZzqfh(0.0, 0.0), new z0ZzZzqfh(this.Size, this.Size)));
			writer.z0kdk(z0ZzZzddf.z0eek(this.foreColor));
			// Each channel is divided by 255, so 255 gives 1.0 and 128 gives about 0.502.
			writer.z0ldk(new z0ZzZzojh(foreColor.R / 255f, foreColor.G / 255f, foreColor.B / 255f));
			z0ZzZzffh foreState = new z0ZzZzffh();
			foreState.z0zfk(new double?(foreColor.A / 255.0));
			foreState.z0ldk(new double?(foreColor.A / 255.0));
			writer.z0ldk(foreState);
			writer.z0kdk(this.LineWidth);
            writer.z0ldk(this.LineCap);
		}

        protected virtual double LineWidth
        {
            get
            {
                return this.lineWidth;
            }
        }
	}
}
