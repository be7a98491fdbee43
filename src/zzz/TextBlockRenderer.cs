/*
 * Draws a list of glyph lines into a box through a z0ZzZzawh writer. DrawText pairs a
 * BoxTextLineLayout with TextRunMetrics: the layout gives each line's starting x, the first line's
 * top and the clipping, and the metrics give widths and heights. DrawLines then asks a
 * LineRangeCalculator which lines to emit, positions each line, draws its glyphs and collects
 * decoration segments to draw after the text. BeginDraw, EndDraw, CreateMetrics and
 * CreateLineHeightCalculator are virtual hooks for subclasses.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
    internal abstract class TextLineLayout {
        private readonly z0ZzZzawh writer;
        protected z0ZzZzawh Writer()
        {
            return this.writer;
        }

        private readonly TextRunMetrics metrics;
        internal TextRunMetrics Metrics()
        {
            return this.metrics;
        }

        protected TextLineLayout(z0ZzZzawh writer , TextRunMetrics metrics )
        {
            this.writer = writer;
            this.metrics = metrics;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal TextRunMetrics RunMetrics()
        {
            return this.metrics;
        }
        internal abstract void ApplyClip();
        internal abstract double GetLineX(GlyphSequence text );
        internal abstract double GetTopY(int lineCount);

        internal virtual void DrawText(GlyphSequence text , bool withSpacing )
        {
            byte[] content = text.GetBytes();
            // Spacing adjustments are passed only when withSpacing is set; otherwise the writer
            // gets null.
            double[] spacing = withSpacing == true ? text.GetAdjustments() : null;
            this.writer.z0ldk(content, spacing); 
        }
    }

    internal class BoxTextLineLayout
    : TextLineLayout
    {
        private readonly bool clip;
        private readonly z0ZzZzrfh box;
        internal override void ApplyClip() {
            if (this.clip) {
                this.Writer().z0ldk(this.box);
            }
        }
#pragma warning disable
        /// <summary>
        /// Example with box.z0sdk() 700, box.z0ldk() 100 and a lines height of 40: z0jdk gives
        /// 700-30=670, z0hdk gives 700-60=640, and any other value gives 700.
        /// </summary>
        internal override double GetTopY(int lineCount) {
            var result = 0d;
            z0ZzZzmjh alignment = this.Metrics().Format().z0sdk ();
            switch (alignment) {
                case z0ZzZzmjh.z0jdk: 
                    result = (this.box.z0sdk () - (this.box.z0ldk() - this.Metrics ().GetLinesHeight(lineCount)) / 2d);
                    break; 
                case z0ZzZzmjh.z0hdk: 
                    result = (this.box.z0sdk () - (this.box.z0ldk() - this.Metrics ().GetLinesHeight(lineCount)));
                    break; 
                default: 
                    result = this.box.z0sdk ();
                    break; 
            }
            var num = result;
            return num;
        }
        #pragma warning disable
        /// <summary>
        /// Alignment here comes from Format().z0fdk(), not the z0sdk() that GetTopY uses. Example:
        /// box.z0zfk() 100, box.z0qdk() 200 and width 80 give 160 for z0jdk; z0hdk aligns the width
        /// plus Margin() against box.z0ddk().
        /// </summary>
        internal override double GetLineX(GlyphSequence src) {
            var result = 0d;
            switch (this.Metrics().Format().z0fdk()) {
                case z0ZzZzmjh.z0jdk: 
                    result = this.box.z0zfk() + (this.box.z0qdk() - this.Metrics ().GetTextWidth(src)) / 2d;
                    break; case z0ZzZzmjh.z0hdk: 
                    result = (this.box.z0ddk() - this.Metrics ().GetTextWidth(src) - this.Metrics ().Margin());
                    break; 
                default: 
                    result = (this.box.z0zfk () + this.Metrics ().OffsetX ());
                    break; 
            }
            var num = result;
            return num;
        }
        internal BoxTextLineLayout(z0ZzZzawh writer , TextRunMetrics metrics , z0ZzZzrfh box )
        : base(writer, metrics)
        {
            this.box = box;
            // Clipping is decided once, by checking the format's z0hdk() value against
            // z0ZzZzbjh.NoClip.
            this.clip = !z0ZzZzalh.z0kdk(this.Metrics().Format().z0hdk(), z0ZzZzbjh.NoClip);
        }
    }
	internal class TextBlockRenderer
	{
		private readonly z0ZzZzawh writer;
		internal TextBlockRenderer(z0ZzZzawh writer)
		{
			this.writer = writer;
		}
        #pragma warning disable
		private void DrawLines(IList<GlyphSequence> list, z0ZzZzhqh settings, TextLineLayout layout, bool withSpacing, LineRangeCalculator rangeCalculator)
		{
			var count = (list == null ? 0 : list.Count);
			// Empty or null input returns before BeginDraw, so no EndDraw is owed.
			if (count <= 0)
			{
				return;
			}
			var style = settings.z0kdk();
			var absolutePositions = style.z0ddk();
			var fontSize = settings.z0jdk();
			this.BeginDraw();
			var font = style.z0jdk();
			var lineHeight = this.CreateLineHeightCalculator(font).z0gd(fontSize);
			var ascent = font.z0zfk(fontSize);
			var top = layout.GetTopY(count);
			// The range is computed from the box top before the ascent is subtracted; subtracting
			// the ascent then turns top into the first line's baseline.
			var range = rangeCalculator.GetLineRange(top, lineHeight, count);
			top -= ascent;
			layout.ApplyClip();
			var fakeBold = style.z0sdk();
			this.writer.z0kdk();
			this.writer.z0ldk(style.z0zfk(), fontSize);
			// When style.z0sdk() is set, the writer switches to FillStroke with a stroke width of
			// fontSize/30, for example 0.4 at size 12.
			var strokeWidth = fontSize / 30d;
			if (fakeBold)
			{
				this.writer.z0kdk(strokeWidth);
				this.writer.z0ldk(z0ZzZzefh.FillStroke);
			}
			var previousX = 0d;
			var lines = new List<LineSegment>();
			var decorated = style.z0ldk() || style.z0kdk();
			var first = range.Start();
			// The first relative move goes straight to the first drawn line, skipping lineHeight
			// times first; later lines step by -lineHeight. x moves by its difference from the
			// previous line's x, so x 100 then 120 gives moves of 100 then 20.
			var offsetY = top - lineHeight * first;
			for (var index = first; index < range.End(); index++)
			{
				var text = list[index];
				var x = layout.GetLineX(text);
				// Absolute mode places each baseline at top - lineHeight*index and keeps previousX
				// at 0.
				if (absolutePositions)
				{
					this.writer.z0ldk(x, top - lineHeight * index);
				}
				else
				{
					this.writer.z0kdk(x - previousX, offsetY);
				}
				offsetY = -lineHeight;
				// Empty lines still advance the position, but they draw nothing and get no
				// decoration.
				if (!text.IsEmpty())
				{
					layout.DrawText(text, withSpacing);
					if (decorated)
					{
						var thickness = font.z0ldk(fontSize);
						var endX = x + layout.Metrics().GetTextWidth(text);
						var baseline = top - lineHeight * index;
						if (style.z0ldk())
						{
							// With baseline 500, ascent 9 and thickness 1, the style.z0ldk()
							// segment sits at 499.5 and the style.z0kdk() segment at 503.5.
							var underlineY = baseline - thickness / 2d;
							lines.Add(new LineSegment(new z0ZzZzqfh(x, underlineY), new z0ZzZzqfh(endX, underlineY)));
						}
						if (style.z0kdk())
						{
							var strikeY = baseline + ascent / 2d - thickness;
							lines.Add(new LineSegment(new z0ZzZzqfh(x, strikeY), new z0ZzZzqfh(endX, strikeY)));
						}
					}
				}
				previousX = absolutePositions ? 0d : x;
			}
			this.writer.z0ddk();
			// Segments are drawn after the writer.z0ddk call that follows the line loop, with
			// settings.z0zfk() passed to z0kdk first.
			if (lines.Count != 0)
			{
				this.writer.z0kdk(settings.z0zfk());
				foreach (LineSegment current in lines)
				{
					this.writer.z0ldk(current.Start(), current.End());
				}
			}
			this.EndDraw();
		}
#pragma warning disable
		internal void DrawText(
            IList<GlyphSequence> textContents ,
			z0ZzZzhqh settings, z0ZzZzrfh box , 
            z0ZzZznjh format , 
            bool withSpacing, LineRangeCalculator rangeCalculator)
		{
			this.DrawLines(textContents, settings, new BoxTextLineLayout(this.writer, this.CreateMetrics(settings, format), box), withSpacing, rangeCalculator);
		}
		protected virtual TextRunMetrics CreateMetrics(z0ZzZzhqh settings, z0ZzZznjh format)
		{
			return new TextRunMetrics(settings, format);
		}
		protected virtual void BeginDraw()
		{
			this.writer.z0adk();
		}
		protected virtual void EndDraw()
		{
			this.writer.z0ldk();
		}
		protected virtual z0ZzZzrsh CreateLineHeightCalculator(z0ZzZzpqh font)
		{
			return new z0ZzZztsh(font);
		}
	}
}
