/*
 * Draws single tiles of repeating hatch fills onto a z0ZzZzawh. Most tiles sit on an 8-by-8 grid
 * whose cells are one eighth of Size. CellHatchPattern fills a fixed list of HatchCell rectangles,
 * and DotColumnHatchPattern lays one-cell dots in columns from a counts array and an offsets
 * array. Other classes override Size, LineWidth or LineCap on an existing line hatch, rotate or
 * transform the tile in their constructors, or draw polylines. Cell lists and arrays are built
 * once per type in static fields and passed by reference to every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;
using zzz;

namespace zzz
{
    /// <summary>
    /// Fills each HatchCell as one rectangle after whatever base.Draw draws. Subclasses differ only
    /// in the cell list they pass to the constructor.
    /// </summary>
    internal class CellHatchPattern : HatchPattern
    {
        /// <summary>
        /// Keeps the sequence it was given rather than a copy, so all instances of a subclass share
        /// that subclass's static array.
        /// </summary>
        private readonly IEnumerable<HatchCell> cells;

        /// <summary>
        /// Every cell becomes one z0hdk call with its edges scaled from grid units. This method
        /// does not clip, so a cell reaching past 8 or below 0 maps outside 0 to Size.
        /// </summary>
        protected override void Draw(z0ZzZzawh p0)
        {
            base.Draw(p0);
            // Cell coordinates are in eighths of Size. With Size = 16, d is 2, and the cell
            // (2, 0, 2, 2) becomes the rectangle (4, 0, 8, 4).
            double d = this.Size / 8.0;
            // cells must not be null. An empty sequence draws only what base.Draw drew. The
            // enumerator is disposed in finally even when z0hdk throws.
            IEnumerator<HatchCell> enumerator = this.cells.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    HatchCell current = enumerator.Current;
                    p0.z0hdk(new z0ZzZzrfh(current.Left() * d, current.Top() * d, current.Right() * d, current.Bottom() * d));
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        internal CellHatchPattern(z0ZzZzljh p0, IEnumerable<HatchCell> p1) : base(p0)
        {
            this.cells = p1;
        }
    }
    /// <summary>
    /// Inherits the 45 degree turn from RotatedLineHatchPattern's constructor, then adds the same
    /// LineCap and z0ldk steps as DottedLineHatchPattern.
    /// </summary>
    internal class DottedRotatedLineHatchPattern : RotatedLineHatchPattern
    {
        /// <summary>
        /// Returns the default z0ZzZzsfh instead of the base value. DottedLineHatchPattern and
        /// BrickHatchPattern repeat this override.
        /// </summary>
        protected override z0ZzZzsfh LineCap
        {
            get
            {
                return default(z0ZzZzsfh);
            }
        }

        protected override void Draw(z0ZzZzawh p0)
        {
            // The one-element array holds LineWidth read through the virtual property, so a
            // subclass that changes LineWidth changes this value too. z0ldk is called before
            // base.Draw, so it comes ahead of everything the base draws.
            p0.z0ldk(z0ZzZzdfh.z0zfk(new double[]
            {
                this.LineWidth
            }, 0.0));
            base.Draw(p0);
        }

        internal DottedRotatedLineHatchPattern(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// A CrossHatch that is turned once, by 45 degrees, in its constructor. Subclasses inherit that
    /// turn.
    /// </summary>
    internal class RotatedLineHatchPattern : CrossHatch
    {
        internal RotatedLineHatchPattern(z0ZzZzljh p0) : base(p0)
        {
            this.Rotate(45f);
        }
    }
    /// <summary>
    /// Same LineCap override and z0ldk step as DottedRotatedLineHatchPattern, but on a CrossHatch
    /// that is not rotated.
    /// </summary>
    internal class DottedLineHatchPattern : CrossHatch
    {
        protected override z0ZzZzsfh LineCap
        {
            get
            {
                return default(z0ZzZzsfh);
            }
        }

        protected override void Draw(z0ZzZzawh p0)
        {
            p0.z0ldk(z0ZzZzdfh.z0zfk(new double[]
            {
                this.LineWidth
            }, 0.0));
            base.Draw(p0);
        }

        internal DottedLineHatchPattern(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// A grid rectangle stored as origin and size, with Right and Bottom computed from them.
    /// HatchCell(6, 0, 2, 1) has Right 8 and Bottom 1. No member writes the fields after the
    /// constructor.
    /// </summary>
    internal struct HatchCell
    {
        private int x;

        private int y;

        private int width;

        private int height;

        internal int Left()
        {
            return this.x;
        }

        internal int Top()
        {
            return this.y;
        }

        internal int Right()
        {
            return this.x + this.width;
        }

        internal int Bottom()
        {
            return this.y + this.height;
        }

        /// <summary>
        /// Arguments are left, top, width and height in that order, not two corners. Nothing
        /// rejects negative or out-of-grid values.
        /// </summary>
        internal HatchCell(int p0, int p1, int p2, int p3)
        {
            this.x = p0;
            this.y = p1;
            this.width = p2;
            this.height = p3;
        }

        /// <summary>
        /// Makes a one-unit square, so HatchCell(4, 1) spans 4 to 5 across and 1 to 2 down.
        /// </summary>
        internal HatchCell(int p0, int p1) : this(p0, p1, 1, 1)
        {
        }
    }
    /// <summary>
    /// Nine cells: one-unit squares in the four corners of the grid and five 2-by-2 blocks.
    /// </summary>
    internal class ConfettiHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells = new HatchCell[]
        {
            new HatchCell(0, 0, 1, 1),
            new HatchCell(2, 0, 2, 2),
            new HatchCell(7, 0, 1, 1),
            new HatchCell(6, 2, 2, 2),
            new HatchCell(3, 3, 2, 2),
            new HatchCell(0, 7, 1, 1),
            new HatchCell(0, 4, 2, 2),
            new HatchCell(4, 6, 2, 2),
            new HatchCell(7, 7, 1, 1)
        };

        internal ConfettiHatchPattern(z0ZzZzljh p0) : base(p0, ConfettiHatchPattern.cells)
        {
        }
    }
    /// <summary>
    /// Halves only Size on ForwardDiagonalHatch. The B, C, D and E variants repeat the same
    /// override on other base hatches.
    /// </summary>
    internal class HalfSizeLineHatchPatternA : ForwardDiagonalHatch
    {
        protected override double Size
        {
            get
            {
                // Only Size is halved, so 6 becomes 3. LineWidth is left as the base returns it.
                return base.Size / 2.0;
            }
        }

        internal HalfSizeLineHatchPatternA(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class HalfSizeLineHatchPatternB : HorizontalHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 2.0;
            }
        }

        internal HalfSizeLineHatchPatternB(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class HalfSizeLineHatchPatternC : BackwardDiagonalHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 2.0;
            }
        }

        internal HalfSizeLineHatchPatternC(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class HalfSizeLineHatchPatternD : VerticalHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 2.0;
            }
        }

        internal HalfSizeLineHatchPatternD(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// Divides Size by 4 instead of 2, so 8 becomes 2. LineWidth stays as the base returns it.
    /// </summary>
    internal class QuarterSizeLineHatchPatternB : HorizontalHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 4.0;
            }
        }

        internal QuarterSizeLineHatchPatternB(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class QuarterSizeLineHatchPatternD : VerticalHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 4.0;
            }
        }

        internal QuarterSizeLineHatchPatternD(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// Draws square dots one cell wide, column by column. counts gives how many dots fall in each
    /// column, and offsets gives how many cells each column is pushed down. A cell is one eighth of
    /// Size.
    /// </summary>
    internal class DotColumnHatchPattern : HatchPattern
    {
        /// <summary>
        /// Indexed with the same column number as counts, so it needs at least as many entries as
        /// counts. Otherwise Draw throws at the first column past its end.
        /// </summary>
        private readonly int[] offsets;

        /// <summary>
        /// Its length sets the number of columns, and each column is Size / counts.Length wide.
        /// </summary>
        private readonly int[] counts;

        /// <summary>
        /// One eighth of the virtual Size, so subclasses that shrink Size shrink the dots with it.
        /// With Size = 16 this is 2.
        /// </summary>
        protected double CellSize()
        {
            return this.Size / 8.0;
        }

        protected override void Draw(z0ZzZzawh p0)
        {
            base.Draw(p0);
            double cellSize = this.CellSize();
            // With eight columns each column is exactly one cell wide, since Size / 8 equals
            // CellSize(). With two columns each is four cells wide.
            for (int column = 0; column < this.counts.Length; column++)
            {
                int count = this.counts[column];
                // The multiply happens before the divide, all in double, so nothing is truncated.
                // With Size = 8 and two columns, column 1 starts at x = 4.
                double x = column * this.Size / this.counts.Length;
                for (int row = 0; row < count; row++)
                {
                    // Rows split Size evenly and are then pushed down by whole cells. With
                    // Size = 8, SparseDot puts its dots at (0, 0) and (4, 4), and DoubleDot puts
                    // them at (0, 0), (0, 4), (4, 2) and (4, 6). A count of zero draws nothing in
                    // that column and never divides by zero.
                    double y = row * this.Size / count + this.offsets[column] * cellSize;
                    p0.z0hdk(new z0ZzZzrfh(x, y, x + cellSize, y + cellSize));
                }
            }
        }

        /// <summary>
        /// p1 is counts and p2 is offsets, in that order. Both are kept by reference.
        /// </summary>
        internal DotColumnHatchPattern(z0ZzZzljh p0, int[] p1, int[] p2) : base(p0)
        {
            this.counts = p1;
            this.offsets = p2;
        }
    }
    /// <summary>
    /// Two columns holding one dot each, the second pushed down four cells.
    /// </summary>
    internal class SparseDotHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        static SparseDotHatchPattern()
        {
            SparseDotHatchPattern.counts = new int[]
            {
                1,
                1
            };
            SparseDotHatchPattern.offsets = new int[]
            {
                0,
                4
            };
        }

        internal SparseDotHatchPattern(z0ZzZzljh p0) : base(p0, SparseDotHatchPattern.counts, SparseDotHatchPattern.offsets)
        {
        }
    }
    /// <summary>
    /// Two dots per column, with the second column pushed down two cells.
    /// </summary>
    internal class DoubleDotHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        static DoubleDotHatchPattern()
        {
            DoubleDotHatchPattern.counts = new int[]
            {
                2,
                2
            };
            DoubleDotHatchPattern.offsets = new int[]
            {
                0,
                2
            };
        }

        internal DoubleDotHatchPattern(z0ZzZzljh p0) : base(p0, DoubleDotHatchPattern.counts, DoubleDotHatchPattern.offsets)
        {
        }
    }
    /// <summary>
    /// Four columns, each two cells wide, with offsets alternating 0 and 2.
    /// </summary>
    internal class FourColumnDotHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        static FourColumnDotHatchPattern()
        {
            int[] values = new int[4];
            // The array given to z0ZzZzpvg.z0zfk is the one stored as counts, so whatever that
            // call writes into it becomes the column counts. Its length stays 4, matching offsets,
            // because a call cannot resize an array passed to it.
            z0ZzZzpvg.z0zfk(values, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0wfj), z0ZzZzmvg.z0vwj);
            FourColumnDotHatchPattern.counts = values;
            FourColumnDotHatchPattern.offsets = new int[]
            {
                0,
                2,
                0,
                2
            };
        }

        internal FourColumnDotHatchPattern(z0ZzZzljh p0) : base(p0, FourColumnDotHatchPattern.counts, FourColumnDotHatchPattern.offsets)
        {
        }
    }
    /// <summary>
    /// Same layout as FourColumnDotHatchPattern, but the offsets alternate 0 and 1, so every other
    /// column drops by one cell.
    /// </summary>
    internal class FourColumnOffsetDotHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        static FourColumnOffsetDotHatchPattern()
        {
            int[] values = new int[4];
            z0ZzZzpvg.z0zfk(values, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0muk), z0ZzZzmvg.z0vwj);
            FourColumnOffsetDotHatchPattern.counts = values;
            FourColumnOffsetDotHatchPattern.offsets = new int[]
            {
                0,
                1,
                0,
                1
            };
        }

        internal FourColumnOffsetDotHatchPattern(z0ZzZzljh p0) : base(p0, FourColumnOffsetDotHatchPattern.counts, FourColumnOffsetDotHatchPattern.offsets)
        {
        }
    }
    /// <summary>
    /// Eight one-cell columns. Both counts and offsets go through the same z0ZzZzpvg.z0zfk call
    /// shape as the four-column patterns, and each array stays eight long.
    /// </summary>
    internal class EightColumnDotHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        static EightColumnDotHatchPattern()
        {
            int[] countValues = new int[8];
            z0ZzZzpvg.z0zfk(countValues, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0xfj), z0ZzZzmvg.z0vwj);
            EightColumnDotHatchPattern.counts = countValues;
            int[] offsetValues = new int[8];
            z0ZzZzpvg.z0zfk(offsetValues, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0dhj), z0ZzZzmvg.z0vwj);
            EightColumnDotHatchPattern.offsets = offsetValues;
        }

        internal EightColumnDotHatchPattern(z0ZzZzljh p0) : base(p0, EightColumnDotHatchPattern.counts, EightColumnDotHatchPattern.offsets)
        {
        }
    }
    /// <summary>
    /// Draws eight dot columns from its arrays, then adds six extra cells in Draw.
    /// </summary>
    internal class EightColumnDotWithBarsHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        internal EightColumnDotWithBarsHatchPattern(z0ZzZzljh p0) : base(p0, EightColumnDotWithBarsHatchPattern.counts, EightColumnDotWithBarsHatchPattern.offsets)
        {
        }

        static EightColumnDotWithBarsHatchPattern()
        {
            int[] countValues = new int[8];
            z0ZzZzpvg.z0zfk(countValues, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0xkj), z0ZzZzmvg.z0vwj);
            EightColumnDotWithBarsHatchPattern.counts = countValues;
            int[] offsetValues = new int[8];
            z0ZzZzpvg.z0zfk(offsetValues, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0ppk), z0ZzZzmvg.z0vwj);
            EightColumnDotWithBarsHatchPattern.offsets = offsetValues;
        }

        /// <summary>
        /// Runs base.Draw first for the dot columns. Each loop pass then adds two cells: with Size
        /// = 8 the first lands in column 1 at rows 1, 3 and 5, and the second in column 5 at rows
        /// 5, 7 and 1.
        /// </summary>
        protected override void Draw(z0ZzZzawh p0)
        {
            base.Draw(p0);
            double cellSize = this.CellSize();
            // row takes only 1, 3 and 5, so there are three passes.
            for (int row = 1; row < 6; row += 2)
            {
                // Spans from one cell to two cells across, so it is exactly one cell wide in
                // column 1.
                p0.z0hdk(new z0ZzZzrfh(cellSize, row * cellSize, cellSize * 2.0, (row + 1) * cellSize));
                // Derived from Size rather than cellSize, but with CellSize() = Size / 8 it is
                // five cells either way. With Size = 16 it is 10.
                double x = 5.0 * this.Size / 8.0;
                // The modulo is taken on the integer row before multiplying, and it wraps past the
                // tile to the top: row 5 gives (5 + 4) % 8 = 1, not 9.
                double y = (row + 4) % 8 * cellSize;
                p0.z0hdk(new z0ZzZzrfh(x, y, x + cellSize, y + cellSize));
            }
        }
    }
    /// <summary>
    /// Eight columns whose counts and offsets both come from z0ZzZzpvg.z0zfk calls, as in
    /// EightColumnDotHatchPattern.
    /// </summary>
    internal class EightColumnAlternateDotHatchPattern : DotColumnHatchPattern
    {
        private static int[] offsets;

        private static int[] counts;

        static EightColumnAlternateDotHatchPattern()
        {
            int[] countValues = new int[8];
            z0ZzZzpvg.z0zfk(countValues, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0ekj), z0ZzZzmvg.z0vwj);
            EightColumnAlternateDotHatchPattern.counts = countValues;
            int[] offsetValues = new int[8];
            z0ZzZzpvg.z0zfk(offsetValues, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0dik), z0ZzZzmvg.z0vwj);
            EightColumnAlternateDotHatchPattern.offsets = offsetValues;
        }

        internal EightColumnAlternateDotHatchPattern(z0ZzZzljh p0) : base(p0, EightColumnAlternateDotHatchPattern.counts, EightColumnAlternateDotHatchPattern.offsets)
        {
        }
    }
    /// <summary>
    /// Draws the same columns as EightColumnDotHatchPattern. The only added step is the Transform
    /// in the constructor, whose last argument is -CellSize(), which is -1 with Size = 8.
    /// </summary>
    internal class ShiftedEightColumnDotHatchPattern : EightColumnDotHatchPattern
    {
        internal ShiftedEightColumnDotHatchPattern(z0ZzZzljh p0) : base(p0)
        {
            // CellSize() runs inside the constructor, so it calls the most derived Size before
            // any subclass constructor body has run.
            this.Transform(new z0ZzZztfh(1.0, 0.0, 0.0, 1.0, 0.0, -this.CellSize()));
        }
    }
    /// <summary>
    /// Adds no members and draws exactly as FourColumnOffsetDotHatchPattern. Only the runtime type
    /// differs.
    /// </summary>
    internal class AlternateFourColumnOffsetDotHatchPattern : FourColumnOffsetDotHatchPattern
    {
        internal AlternateFourColumnOffsetDotHatchPattern(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// Adds no members and draws exactly as FourColumnDotHatchPattern.
    /// </summary>
    internal class AlternateFourColumnDotHatchPattern : FourColumnDotHatchPattern
    {
        internal AlternateFourColumnDotHatchPattern(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class MirroredDoubleDotHatchPattern : DoubleDotHatchPattern
    {
        internal MirroredDoubleDotHatchPattern(z0ZzZzljh p0) : base(p0)
        {
            // Negates the first and fourth arguments and passes CellSize() as the last, which is 1
            // with Size = 8.
            this.Transform(new z0ZzZztfh(-1.0, 0.0, 0.0, -1.0, 0.0, this.CellSize()));
        }
    }
    /// <summary>
    /// Calls Rotate(180) first and then Transform with the first and fourth arguments negated and
    /// both offsets zero. The two calls run in that order.
    /// </summary>
    internal class RotatedSparseDotHatchPattern : SparseDotHatchPattern
    {
        internal RotatedSparseDotHatchPattern(z0ZzZzljh p0) : base(p0)
        {
            this.Rotate(180f);
            this.Transform(new z0ZzZztfh(-1.0, 0.0, 0.0, -1.0, 0.0, 0.0));
        }
    }
    /// <summary>
    /// Sixteen one-unit checker cells in the top four rows, plus a single 4-by-4 block in the lower
    /// left.
    /// </summary>
    internal class CheckerWithBlockHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells;

        internal CheckerWithBlockHatchPattern(z0ZzZzljh p0) : base(p0, CheckerWithBlockHatchPattern.cells)
        {
        }

        static CheckerWithBlockHatchPattern()
        {
            CheckerWithBlockHatchPattern.cells = new HatchCell[17];
            int index = 0;
            // Each column x gets two cells, at rows x % 2 and x % 2 + 2. Column 0 fills rows 0 and
            // 2, column 1 fills rows 1 and 3, and eight columns give 16 cells.
            for (int x = 0; x < 8; x++)
            {
                for (int y = x % 2; y < 4; y += 2)
                {
                    CheckerWithBlockHatchPattern.cells[index++] = new HatchCell(x, y);
                }
            }
            // index is 16 here, the last slot of the 17-entry array. The block spans 0 to 4 across
            // and 4 to 8 down.
            CheckerWithBlockHatchPattern.cells[index] = new HatchCell(0, 4, 4, 4);
        }
    }
    /// <summary>
    /// Two short diagonals that close in on each other, plus four extra cells, for 10 in all.
    /// </summary>
    internal class StepCellHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells;

        internal StepCellHatchPattern(z0ZzZzljh p0) : base(p0, StepCellHatchPattern.cells)
        {
        }

        static StepCellHatchPattern()
        {
            StepCellHatchPattern.cells = new HatchCell[10];
            int index = 0;
            // Each pass adds one cell to each diagonal. The left-moving run is (5, 1), (4, 2), (3,
            // 3) and the right-moving run is (0, 1), (1, 2), (2, 3).
            for (int i = 0; i < 3; i++)
            {
                StepCellHatchPattern.cells[index++] = new HatchCell(5 - i, i + 1);
                StepCellHatchPattern.cells[index++] = new HatchCell(i, i + 1);
            }
            // Covers columns 6 and 7 of row 0. The last cell, (7, 6, 1, 2), covers rows 6 and 7 of
            // column 7.
            StepCellHatchPattern.cells[index++] = new HatchCell(6, 0, 2, 1);
            StepCellHatchPattern.cells[index++] = new HatchCell(4, 4, 2, 1);
            StepCellHatchPattern.cells[index++] = new HatchCell(6, 5);
            StepCellHatchPattern.cells[index] = new HatchCell(7, 6, 1, 2);
        }
    }
    /// <summary>
    /// Halves LargeCheckerBoardHatch's Size and leaves everything else to the base.
    /// </summary>
    internal class HalfSizeLineHatchPatternE : LargeCheckerBoardHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 2.0;
            }
        }

        internal HalfSizeLineHatchPatternE(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class ScatteredCellHatchPattern : CellHatchPattern
    {
        /// <summary>
        /// Eight one-unit cells, no two sharing a row or a column. The columns are 0, 4, 1, 6, 3,
        /// 2, 7, 5, and each row from 0 to 7 appears once.
        /// </summary>
        private static HatchCell[] cells = new HatchCell[]
        {
            new HatchCell(0, 0),
            new HatchCell(4, 1),
            new HatchCell(1, 2),
            new HatchCell(6, 3),
            new HatchCell(3, 4),
            new HatchCell(2, 6),
            new HatchCell(7, 5),
            new HatchCell(5, 7)
        };

        internal ScatteredCellHatchPattern(z0ZzZzljh p0) : base(p0, ScatteredCellHatchPattern.cells)
        {
        }
    }
    /// <summary>
    /// A CrossHatch with Size halved and no rotation.
    /// </summary>
    internal class HalfSizeDiagonalHatchPattern : CrossHatch
    {
        protected override double Size
        {
            get
            {
                return base.Size / 2.0;
            }
        }

        internal HalfSizeDiagonalHatchPattern(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// LargeCheckerBoardHatch turned by -45 degrees in the constructor, the opposite direction from
    /// RotatedLineHatchPattern.
    /// </summary>
    internal class ReverseRotatedLineHatchPattern : LargeCheckerBoardHatch
    {
        internal ReverseRotatedLineHatchPattern(z0ZzZzljh p0) : base(p0)
        {
            this.Rotate(-45f);
        }
    }
    internal class WeaveHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells;

        internal WeaveHatchPattern(z0ZzZzljh p0) : base(p0, WeaveHatchPattern.cells)
        {
        }

        static WeaveHatchPattern()
        {
            WeaveHatchPattern.cells = new HatchCell[12];
            int index = 0;
            // i picks position 0 or 4 and j picks offset 1 or 5. Each pass adds a vertical 1-by-3
            // bar at x = position and a horizontal 3-by-1 bar at y = position, for eight bars. For
            // example, i = 0 and j = 1 give (0, 5, 1, 3) and (5, 0, 3, 1).
            for (int i = 0; i < 2; i++)
            {
                int position = i * 4;
                for (int j = 0; j < 2; j++)
                {
                    int offset = 1 + 4 * j;
                    WeaveHatchPattern.cells[index++] = new HatchCell(position, offset, 1, 3);
                    WeaveHatchPattern.cells[index++] = new HatchCell(offset, position, 3, 1);
                }
            }
            // The four remaining cells fill slots 8 to 11, completing the 12-entry array.
            WeaveHatchPattern.cells[index++] = new HatchCell(1, 6, 2, 2);
            WeaveHatchPattern.cells[index++] = new HatchCell(3, 5, 1, 3);
            WeaveHatchPattern.cells[index++] = new HatchCell(4, 2, 3, 2);
            WeaveHatchPattern.cells[index++] = new HatchCell(7, 1, 1, 3);
        }
    }
    /// <summary>
    /// Four rows, each with one full-width line and eight 2-by-1 pieces, for 4 × 9 = 36 cells.
    /// </summary>
    internal class BrickHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells;

        static BrickHatchPattern()
        {
            BrickHatchPattern.cells = new HatchCell[36];
            int index = 0;
            for (int row = 0; row < 4; row++)
            {
                // Full-width line at y = 0, 2, 4 and 6, running from 0 to 8 across.
                BrickHatchPattern.cells[index++] = new HatchCell(0, row * 2, 8, 1);
                for (int column = 0; column < 4; column++)
                {
                    int x = column * 2;
                    int y = row * 2;
                    BrickHatchPattern.cells[index++] = new HatchCell(x + 1, y + 1, 2, 1);
                    // For column 0, x - 1 is -1, and for row 3, y + 3 is 9. These pieces therefore
                    // extend past the 0 to 8 grid, and CellHatchPattern draws them as given.
                    BrickHatchPattern.cells[index++] = new HatchCell(x - 1, y + 3, 2, 1);
                }
            }
        }

        internal BrickHatchPattern(z0ZzZzljh p0) : base(p0, BrickHatchPattern.cells)
        {
        }

        /// <summary>
        /// Returns the default z0ZzZzsfh, like the dotted patterns.
        /// </summary>
        protected override z0ZzZzsfh LineCap
        {
            get
            {
                return default(z0ZzZzsfh);
            }
        }
    }
    internal class DashRowCellHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells;

        internal DashRowCellHatchPattern(z0ZzZzljh p0) : base(p0, DashRowCellHatchPattern.cells)
        {
        }

        static DashRowCellHatchPattern()
        {
            DashRowCellHatchPattern.cells = new HatchCell[10];
            int index = 0;
            // Each pass adds two 2-by-1 dashes and three single cells. The second pass repeats
            // them four rows lower, for 10 cells.
            for (int i = 0; i < 2; i++)
            {
                int offset = 4 * i;
                DashRowCellHatchPattern.cells[index++] = new HatchCell(3, 1 + offset, 2, 1);
                DashRowCellHatchPattern.cells[index++] = new HatchCell(0, 3 + offset, 2, 1);
                DashRowCellHatchPattern.cells[index++] = new HatchCell(2, 2 + offset, 1, 1);
                DashRowCellHatchPattern.cells[index++] = new HatchCell(5, 2 + offset, 1, 1);
                DashRowCellHatchPattern.cells[index++] = new HatchCell(7, 2 + offset, 1, 1);
            }
        }
    }
    internal class DiagonalStepCellHatchPattern : CellHatchPattern
    {
        private static HatchCell[] cells;

        internal DiagonalStepCellHatchPattern(z0ZzZzljh p0) : base(p0, DiagonalStepCellHatchPattern.cells)
        {
        }

        static DiagonalStepCellHatchPattern()
        {
            DiagonalStepCellHatchPattern.cells = new HatchCell[19];
            int index = 0;
            // Builds two parallel diagonals rising to the right: (0, 4) up to (4, 0), and (1, 7)
            // up to (5, 3).
            for (int i = 0; i < 5; i++)
            {
                DiagonalStepCellHatchPattern.cells[index++] = new HatchCell(i, 4 - i);
                DiagonalStepCellHatchPattern.cells[index++] = new HatchCell(1 + i, 7 - i);
            }
            // Adds (5, 1), (6, 2), (7, 3) and the falling run (7, 7), (6, 6), (5, 5).
            for (int i = 0; i < 3; i++)
            {
                DiagonalStepCellHatchPattern.cells[index++] = new HatchCell(5 + i, 1 + i);
                DiagonalStepCellHatchPattern.cells[index++] = new HatchCell(7 - i, 7 - i);
            }
            // Adds (0, 0) and (1, 1). The final (3, 7) then fills index 18, the last of 19 slots.
            for (int i = 0; i < 2; i++)
            {
                DiagonalStepCellHatchPattern.cells[index++] = new HatchCell(i, i);
            }
            DiagonalStepCellHatchPattern.cells[index] = new HatchCell(3, 7);
        }
    }
    /// <summary>
    /// The C variant repeats this override on BackwardDiagonalHatch.
    /// </summary>
    internal class TripleWidthLineHatchPatternA : ForwardDiagonalHatch
    {
        protected override double LineWidth
        {
            get
            {
                // Only LineWidth is tripled, so 1 becomes 3. Size stays as the base returns it.
                return base.LineWidth * 3.0;
            }
        }

        internal TripleWidthLineHatchPatternA(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    internal class TripleWidthLineHatchPatternC : BackwardDiagonalHatch
    {
        protected override double LineWidth
        {
            get
            {
                return base.LineWidth * 3.0;
            }
        }

        internal TripleWidthLineHatchPatternC(z0ZzZzljh p0) : base(p0)
        {
        }
    }
    /// <summary>
    /// Draws two bent polylines per tile instead of cells, after base.Draw.
    /// </summary>
    internal class ZigZagHatchPattern : HatchPattern
    {
        protected override void Draw(z0ZzZzawh p0)
        {
            base.Draw(p0);
            // num sets the ends down and the bend up by half a line width. With Size = 8 and
            // LineWidth = 2, each centre line stays between 1 and 3 inside its 0 to 4 band.
            double num = this.LineWidth / 2.0;
            double num2 = this.Size / 2.0;
            // Draws two polylines half a tile apart, each bent at the middle. With Size = 8 and
            // LineWidth = 2, the first runs (0, 1), (4, 3), (8, 1) and the second runs (0, 5), (4,
            // 7), (8, 5). Both ends of a line sit at the same height, so it joins the copy in the
            // next tile.
            for (int num3 = 0; num3 < 2; num3++)
            {
                double y = num + num2 * num3;
                p0.z0ldk(new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(0.0, y),
                    new z0ZzZzqfh(num2, num2 * (num3 + 1) - num),
                    new z0ZzZzqfh(this.Size, y)
                });
            }
        }

        internal ZigZagHatchPattern(z0ZzZzljh p0) : base(p0)
        {
        }
    }
}
