using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Two-dimensional barcode element
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTDBarcode")]
    public class XTextTDBarcodeElement : XTextLabelElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextTDBarcodeElement()
        {
        }

        private DCTDBarcodeType _BarcodeType = DCTDBarcodeType.QR;
        /// <summary>
        /// Kind of the barcode
        /// </summary>
        [DefaultValue(DCTDBarcodeType.QR)]
        public DCTDBarcodeType BarcodeType
        {
            get
            {
                return this._BarcodeType;
            }
            set
            {
                this._BarcodeType = value;
            }
        }

        private DCTBErroeCorrectionLevelType _ErroeCorrectionLevel = DCTBErroeCorrectionLevelType.M;
        /// <summary>
        /// Error correction level
        /// </summary>
        [DefaultValue(DCTBErroeCorrectionLevelType.M)]
        public DCTBErroeCorrectionLevelType ErroeCorrectionLevel
        {
            get
            {
                return this._ErroeCorrectionLevel;
            }
            set
            {
                this._ErroeCorrectionLevel = value;
            }
        }

        private RenraNia.Drawing.VerticalAlignStyle _VAlign = RenraNia.Drawing.VerticalAlignStyle.Bottom;
        /// <summary>
        /// Vertical alignment of the barcode in its line
        /// </summary>
        [DefaultValue(RenraNia.Drawing.VerticalAlignStyle.Bottom)]
        public RenraNia.Drawing.VerticalAlignStyle VAlign
        {
            get
            {
                return this._VAlign;
            }
            set
            {
                this._VAlign = value;
            }
        }

        private string _Text = null;
        /// <summary>
        /// Text the barcode encodes
        /// </summary>
        [DefaultValue(null)]
        public override string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        /// <summary>
        /// Encode text as a two-dimensional barcode. The result is the module matrix, one sbyte
        /// array per row, 1 for a dark module and 0 for a light one, with the quiet zone of
        /// margin modules around it. width and height receive the matrix's size in modules.
        /// Returns null for empty text.
        /// </summary>
        /// <param name="type">Kind of the barcode</param>
        /// <param name="level">Error correction level</param>
        /// <param name="text">Text to encode</param>
        /// <param name="width">Gets the number of modules across</param>
        /// <param name="height">Gets the number of modules down</param>
        /// <param name="margin">Width of the quiet zone in modules</param>
        public static object CreateBarcode2DAsBytes(
            DCTDBarcodeType type,
            DCTBErroeCorrectionLevelType level,
            string text,
            ref int width,
            ref int height,
            int margin)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            global::ZXing.QrCode.Internal.ErrorCorrectionLevel ec = global::ZXing.QrCode.Internal.ErrorCorrectionLevel.M;
            switch (level)
            {
                case DCTBErroeCorrectionLevelType.L:
                    ec = global::ZXing.QrCode.Internal.ErrorCorrectionLevel.L;
                    break;
                case DCTBErroeCorrectionLevelType.Q:
                    ec = global::ZXing.QrCode.Internal.ErrorCorrectionLevel.Q;
                    break;
                case DCTBErroeCorrectionLevelType.H:
                    ec = global::ZXing.QrCode.Internal.ErrorCorrectionLevel.H;
                    break;
            }
            System.Collections.Generic.Dictionary<global::ZXing.EncodeHintType, object> hints = new System.Collections.Generic.Dictionary<global::ZXing.EncodeHintType, object>();
            hints[global::ZXing.EncodeHintType.CHARACTER_SET] = "UTF-8";
            global::ZXing.QrCode.Internal.QRCode code = global::ZXing.QrCode.Internal.Encoder.encode(text, ec, hints);
            global::ZXing.QrCode.Internal.ByteMatrix matrix = code.Matrix;
            if (margin < 0)
            {
                margin = 0;
            }
            width = matrix.Width + margin * 2;
            height = matrix.Height + margin * 2;
            sbyte[][] result = new sbyte[height][];
            for (int y = 0; y < height; y++)
            {
                result[y] = new sbyte[width];
                int my = y - margin;
                if (my < 0 || my >= matrix.Height)
                {
                    continue;
                }
                for (int x = 0; x < matrix.Width; x++)
                {
                    result[y][x + margin] = (sbyte)(matrix[x, my] == 1 ? 1 : 0);
                }
            }
            return result;
        }

        /// <summary>
        /// Turn a module matrix into colours: a dark module becomes 0 (black) and a light one
        /// 0xFFFFFF (white).
        /// </summary>
        public static int[][] ConvertByteMatrixToIntger(sbyte[][] matrix)
        {
            if (matrix == null)
            {
                return null;
            }
            int[][] result = new int[matrix.Length][];
            for (int y = 0; y < matrix.Length; y++)
            {
                result[y] = new int[matrix[y].Length];
                for (int x = 0; x < matrix[y].Length; x++)
                {
                    result[y][x] = matrix[y][x] == 1 ? 0 : 0xFFFFFF;
                }
            }
            return result;
        }

        #region accessors the serializers use
        /// <summary>
        /// PropertyExpressions (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Dom.PropertyExpressionInfoList z0edk()
        {
            return this.PropertyExpressions;
        }

        /// <summary>
        /// JavaScriptForDoubleClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fdk()
        {
            return this.JavaScriptForDoubleClick;
        }

        /// <summary>
        /// Set JavaScriptForClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0fdk(string value)
        {
            this.JavaScriptForClick = value;
        }

        /// <summary>
        /// Deleteable (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0gdk()
        {
            return this.Deleteable;
        }

        /// <summary>
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Set ToolTip (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this.ToolTip = value;
        }

        /// <summary>
        /// Set JavaScriptForDoubleClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this.JavaScriptForDoubleClick = value;
        }

        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }

        /// <summary>
        /// UserFlags (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0rdk()
        {
            return this.UserFlags;
        }

        /// <summary>
        /// JavaScriptForClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0sdk()
        {
            return this.JavaScriptForClick;
        }

        /// <summary>
        /// ValueExpression (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0udk()
        {
            return this.ValueExpression;
        }

        /// <summary>
        /// EmitDataSource (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Data.DCEmitDataSource z0wdk()
        {
            return this.EmitDataSource;
        }
        #endregion accessors the serializers use

    }
}
