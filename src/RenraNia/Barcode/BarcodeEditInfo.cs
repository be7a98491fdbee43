using System;
using System.Collections.Generic;
using System.Drawing;
using RenraNia.Drawing;
using ZXing.OneD;

namespace RenraNia.Barcode
{
    /// <summary>
    /// A one-dimensional barcode to be drawn: its text and style, and the black bars it gives
    /// in a rectangle. The bars are encoded by ZXing's writers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BarcodeEditInfo
    {
        /// <summary>
        /// 条码文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 条码样式
        /// </summary>
        public BarcodeStyle BarcodeStyle { get; set; } = BarcodeStyle.Code128Auto;

        /// <summary>
        /// 是否在条码下方显示文本（条码为文本让出一行的高度）
        /// </summary>
        public bool ShowMergeBlock { get; set; }

        /// <summary>
        /// 文本字体
        /// </summary>
        public XFontValue Font { get; set; }

        /// <summary>
        /// 文本对齐方式
        /// </summary>
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;

        /// <summary>
        /// 条码是否输出为图片（由调用者设置，条的计算与之无关）
        /// </summary>
        public bool ForImageOutput { get; set; }

        /// <summary>
        /// The black bars of the barcode laid over the rectangle, adjacent black modules joined
        /// into one bar; with ShowMergeBlock and a text the bars leave the height of one line of
        /// the font free at the bottom. Null when there is no text, the style has no writer here
        /// or the text cannot be encoded in that style.
        /// </summary>
        public List<RectangleF> GetBlackRectangles(RectangleF bounds)
        {
            if (string.IsNullOrEmpty(this.Text) || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return null;
            }
            OneDimensionalCodeWriter writer = CreateWriter(this.BarcodeStyle);
            if (writer == null)
            {
                return null;
            }
            // UPC-A is EAN-13 with a leading zero.
            string text = this.BarcodeStyle == BarcodeStyle.UPCA || this.BarcodeStyle == BarcodeStyle.UCC12
                ? "0" + this.Text
                : this.Text;
            bool[] modules;
            try
            {
                modules = writer.encode(text);
            }
            catch (ArgumentException)
            {
                return null;
            }
            if (modules == null || modules.Length == 0)
            {
                return null;
            }
            float height = bounds.Height;
            if (this.ShowMergeBlock && this.Font != null)
            {
                height = Math.Max(0f, height - this.Font.GetHeight(GraphicsUnit.Pixel));
            }
            float moduleWidth = bounds.Width / modules.Length;
            List<RectangleF> result = new List<RectangleF>();
            int index = 0;
            while (index < modules.Length)
            {
                if (modules[index] == false)
                {
                    index++;
                    continue;
                }
                int start = index;
                while (index < modules.Length && modules[index])
                {
                    index++;
                }
                result.Add(new RectangleF(bounds.Left + start * moduleWidth, bounds.Top, (index - start) * moduleWidth, height));
            }
            return result;
        }

        private static OneDimensionalCodeWriter CreateWriter(BarcodeStyle style)
        {
            switch (style)
            {
                case BarcodeStyle.UPCE:
                    return new UPCEWriter();
                case BarcodeStyle.UPCA:
                case BarcodeStyle.UCC12:
                case BarcodeStyle.EAN13:
                case BarcodeStyle.BOOKLAND:
                case BarcodeStyle.ISBN:
                case BarcodeStyle.JAN13:
                case BarcodeStyle.UCC13:
                    return new EAN13Writer();
                case BarcodeStyle.EAN8:
                    return new EAN8Writer();
                case BarcodeStyle.Interleaved2of5:
                case BarcodeStyle.I2of5:
                    return new ITFWriter();
                case BarcodeStyle.Code39:
                case BarcodeStyle.Code39Extended:
                case BarcodeStyle.LOGMARS:
                    return new Code39Writer();
                case BarcodeStyle.Code93:
                    return new Code93Writer();
                case BarcodeStyle.Codabar:
                    return new CodaBarWriter();
                case BarcodeStyle.MSI_Mod10:
                case BarcodeStyle.MSI_2Mod10:
                case BarcodeStyle.MSI_Mod11:
                case BarcodeStyle.MSI_Mod11_Mod10:
                    return new MSIWriter();
                case BarcodeStyle.Modified_Plessey:
                    return new PlesseyWriter();
                case BarcodeStyle.UNSPECIFIED:
                case BarcodeStyle.Code128Auto:
                case BarcodeStyle.Code128A:
                case BarcodeStyle.Code128B:
                case BarcodeStyle.Code128C:
                    return new Code128Writer();
                default:
                    return null;
            }
        }
    }
}
