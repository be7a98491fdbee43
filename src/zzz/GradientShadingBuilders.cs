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
    /// Builds a pattern from a brush's color function and, when one exists, its transparency
    /// function. The brush and transform are set once at construction and never replaced.
    /// </summary>
    internal abstract class GradientShadingBuilder
    {
        private readonly z0ZzZztfh transform;

        private readonly z0ZzZzkjh brush;

        protected abstract ShadingFunctionBuilder GetAlphaFunctionBuilder();

        internal static GradientShadingBuilder Create(z0ZzZzkjh p0, z0ZzZzrfh p1, z0ZzZztfh p2)
        {
            GradientShadingBuilder result;
            if (p0.z0ldk() == null)
            {
                result = new RenraNia.Writer.Pdf.TwoColorGradientPainter(p0, p2);
            }
            else
            {
                result = new RenraNia.Writer.Pdf.InterpolationGradientPainter(p0, p2);
            }
            return result;
        }

        protected GradientShadingBuilder(z0ZzZzkjh p0, z0ZzZztfh p1)
        {
            this.brush = p0;
            this.transform = p1;
        }

        internal virtual z0ZzZzyhh CreatePattern(z0ZzZzioh p0)
        {
            z0ZzZzneh document = p0.z0ldk();
            // The same bounds feed both shadings, so the color and transparency axes line up.
            z0ZzZzrfh bounds = z0ZzZzddf.z0wek(this.brush.z0jdk());
            z0ZzZzphh colorShading = this.GetColorFunctionBuilder().CreateShading(document, bounds);
            ShadingFunctionBuilder alphaBuilder = this.GetAlphaFunctionBuilder();
            z0ZzZzphh alphaShading;
            // GetAlphaFunctionBuilder may return null, and then no transparency shading is passed
            // on. GetColorFunctionBuilder has no such check and must return a builder.
            if (alphaBuilder != null)
            {
                alphaShading = alphaBuilder.CreateShading(document, bounds);
            }
            else
            {
                alphaShading = null;
            }
            return RenraNia.Writer.Pdf.PatternBuilder.Create(((z0ZzZzfjh)this.brush).z0ldk(), this.transform, bounds, colorShading, alphaShading, document, new z0ZzZztfh());
        }

        protected z0ZzZztfh Transform()
        {
            return this.transform;
        }

        protected z0ZzZzkjh GetBrush()
        {
            return this.brush;
        }

        protected abstract ShadingFunctionBuilder GetColorFunctionBuilder();

        protected z0ZzZzkjh Brush()
        {
            return this.brush;
        }

        internal abstract byte ShadingKind();
    }
    /// <summary>
    /// Turns a list of positions and per-segment functions into one shading function. colorRanges
    /// holds three ranges of 0 to 1, and singleRange holds one.
    /// </summary>
    internal abstract class ShadingFunctionBuilder
    {
        private readonly double[] positions;

        private static readonly z0ZzZzgfh[] colorRanges = new z0ZzZzgfh[]
        {
            new z0ZzZzgfh(0.0, 1.0),
            new z0ZzZzgfh(0.0, 1.0),
            new z0ZzZzgfh(0.0, 1.0)
        };

        private static readonly z0ZzZzgfh[] singleRange = new z0ZzZzgfh[]
        {
            new z0ZzZzgfh(0.0, 1.0)
        };

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        protected double[] Positions()
        {
            return this.positions;
        }

        protected ShadingFunctionBuilder(double[] p0)
        {
            this.positions = p0;
        }

        private PdfBoundedFunction CreateFunction(z0ZzZzneh p0)
        {
            PdfBoundedFunction function;
            ElementList<PdfBoundedFunction> segments = this.CreateSegmentFunctions(p0);
            if (segments.Count == 1)
            {
                // A single segment is used as it is, with no wrapping and no bounds.
                function = segments[0];
            }
            else
            {
                // Any segment count other than one, zero included, comes here. The bounds copy
                // every position except the last, so {0, 0.4, 1} gives {0, 0.4}. Positions() must
                // hold at least one value, or the array length goes negative and the allocation
                // throws.
                double[] array = new double[this.Positions().Length - 1];
                int num = 0;
                while (num < array.Length)
                {
                    array[num] = this.Positions()[num];
                    num++;
                }
                function = new PdfStitchingFunction(array, this.GetRanges(), segments, ShadingFunctionBuilder.singleRange, ShadingFunctionBuilder.colorRanges);
            }
            return function;
        }

        internal z0ZzZzphh CreateShading(z0ZzZzneh p0, z0ZzZzrfh p1)
        {
            PdfBoundedFunction function = this.CreateFunction(p0);
            // Both end points get num as their second coordinate, so the axis between them runs
            // along the first coordinate only. With z0jdk() = 10 and z0ldk() = 20, num is 20.
            double num = p1.z0jdk() + p1.z0ldk() / 2.0;
            z0ZzZzqfh p2 = new z0ZzZzqfh(p1.z0zfk(), num);
            z0ZzZzqfh p3 = new z0ZzZzqfh(p1.z0ddk(), num);
            return new z0ZzZzphh(p2, p3, new ElementList<PdfBoundedFunction>(p0.z0zfk())
            {
                function
            });
        }

        protected abstract ElementList<PdfBoundedFunction> CreateSegmentFunctions(z0ZzZzneh p0);

        protected abstract z0ZzZzgfh[] GetRanges();

        /// <summary>
        /// The arrays returned here and by SingleRange() are static and shared by every instance,
        /// so callers must not write into them.
        /// </summary>
        protected static z0ZzZzgfh[] ColorRanges()
        {
            return ShadingFunctionBuilder.colorRanges;
        }

        protected static z0ZzZzgfh[] SingleRange()
        {
            return ShadingFunctionBuilder.singleRange;
        }
    }
}
