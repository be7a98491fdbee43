/*
 * Holds a chart palette: a list of base colors plus a shade count and a light correction factor,
 * and maps any series index to a color. Choosing a preset ThemeType parses that preset's
 * semicolon-separated string into Colors, while Custom leaves the list as it is; ColorStringList
 * and ComSetColorStringList replace the list from such a string directly. GetColor cycles through
 * all base colors first and then through shade levels, handing each base color and level to
 * ColorUtils.GetGradientColor. Cloning sets the theme type before the color list, so the preset
 * load does not overwrite the copied colors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace RenraNia.Chart
{
    /// <summary>
    /// 配色方案
    /// </summary>
    [Serializable()]
    public partial class ColorTheme : ICloneable
    {
        /// <summary>
        /// 复合
        /// </summary>
        private static readonly string Compose = zzz.z0ZzZzalf.z0fsk;
        /// <summary>
        /// 能源
        /// </summary>
        private static readonly string Energy = zzz.z0ZzZztzg.z0vsk;
        /// <summary>
        /// 舞动
        /// </summary>
        private static readonly string Dance = zzz.z0ZzZzegf.z0gsk;

        /// <summary>
        /// Preset color strings, one per preset ColorThemeType; ThemeType hands them to
        /// ParseColors, so each must be a semicolon-separated list that ColorTranslator.FromHtml
        /// can read item by item.
        /// </summary>
        private static readonly string Wave = zzz.z0ZzZztkf.z0vak;
        private static readonly string City = zzz.z0ZzZzglf.z0oak;
        private static readonly string Pin = zzz.z0ZzZzxzg.z0gqk;
        private static readonly string Air = zzz.z0ZzZzsff.z0msk;
        private static readonly string Through = zzz.z0ZzZziff.z0ask;
        private static readonly string Summer = zzz.z0ZzZzqzg.z0sdk;
        private static readonly string Default = zzz.z0ZzZzpjf.z0idk;

        /// <summary>
        /// The initializer bypasses the ThemeType setter, so a theme made by the parameterless
        /// constructor reports Default yet has an empty color list until ThemeType, Colors or
        /// ColorStringList is assigned; until then GetColor returns Black.
        /// </summary>
        private ColorThemeType themeType = ColorThemeType.Default;
        private string colorText;
        private int shadeCount = 1 ;
        private float lightCorrectionFactor = 0.5f ;
        private List<RenraNia.Drawing.XColorValue> colors = new List<RenraNia.Drawing.XColorValue>() ;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ColorTheme()
        {
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="type">主题类型</param>
        public ColorTheme(ColorThemeType type)
        {
            // Assigning through the property rather than the field makes a preset type load its
            // colors at once.
            this.ThemeType = type;
        }

        internal int GetShadeCount()
        {
            return shadeCount;
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by the caller change the theme; Clone
        /// relies on this to fill the list it has just assigned.
        /// </summary>
        internal List<RenraNia.Drawing.XColorValue> GetColors()
        {
            return colors;
        }

        internal float GetLightCorrectionFactor()
        {
            return lightCorrectionFactor;
        }

        /// <summary>
        /// 解析以分号分隔的颜色字符串
        /// </summary>
        /// <param name="text">颜色字符串</param>
        /// <returns>颜色列表</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static List<RenraNia.Drawing.XColorValue> ParseColors(string text)
        {
            // Only the whole string is trimmed, and text must not be null; ColorStringList checks
            // for null and empty before calling. ColorTranslator.FromHtml throws on an item it
            // cannot read, so one bad entry aborts the whole parse.
            string[] items = text.Trim().Split(';');
            List<RenraNia.Drawing.XColorValue> result = new List<RenraNia.Drawing.XColorValue>();
            for (int i = 0; i < items.Length; i++)
            {
                result.Add(new RenraNia.Drawing.XColorValue(ColorTranslator.FromHtml(items[i])));
            }
            return result;
        }

        /// <summary>
        /// 返回指定主题类型的颜色字符串
        /// </summary>
        /// <param name="type">主题类型</param>
        /// <returns>颜色字符串</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetThemeColorString(ColorThemeType type)
        {
            // Custom and any value not listed give an empty string rather than a preset list.
            switch (type)
            {
                case ColorThemeType.Compose:
                    return Compose;
                case ColorThemeType.Energy:
                    return Energy;
                case ColorThemeType.Dance:
                    return Dance;
                case ColorThemeType.Custom:
                    return string.Empty;
                case ColorThemeType.Default:
                    return Default;
                case ColorThemeType.Air:
                    return Air;
                case ColorThemeType.Through:
                    return Through;
                case ColorThemeType.Summer:
                    return Summer;
                case ColorThemeType.Pin:
                    return Pin;
                case ColorThemeType.Wave:
                    return Wave;
                case ColorThemeType.City:
                    return City;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 生成颜色数组
        /// </summary>
        /// <returns>颜色数组</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color[] GetColorArray()
        {
            // One entry per base color, not Count times ShadeCount: for i below Count the modulo
            // in GetColor leaves i unchanged and the shade level is 0, so only the first shade is
            // returned.
            Color[] result = new Color[this.GetColors().Count ];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = this.GetColor(i);
            }
            return result;
        }

        /// <summary>
        /// 颜色主题类型
        /// </summary>
        [DefaultValue(ColorThemeType.Default)]
        [Category("Appearance")]
        public ColorThemeType ThemeType
        {
            get { return themeType; }
            set
            {
                themeType = value;
                // Custom has no case, so choosing it keeps whatever Colors already holds, such as
                // the previous preset's list.
                switch (themeType )
                {
                    case ColorThemeType.Compose :
                        this.Colors = ParseColors(Compose);
                        break;
                    case ColorThemeType.Energy :
                        this.Colors = ParseColors(Energy);
                        break;
                    case ColorThemeType.Dance  :
                        this.Colors = ParseColors(Dance );
                        break;
                    case ColorThemeType.Default :
                        this.Colors = ParseColors(Default);
                        break;
                    case ColorThemeType.Air  :
                        this.Colors = ParseColors(Air );
                        break;
                    case ColorThemeType.Through :
                        this.Colors = ParseColors(Through);
                        break;
                    case ColorThemeType.Summer  :
                        this.Colors = ParseColors(Summer );
                        break;
                    case ColorThemeType.Pin  :
                        this.Colors = ParseColors(Pin );
                        break;
                    case ColorThemeType.Wave  :
                        this.Colors = ParseColors(Wave );
                        break;
                    case ColorThemeType.City  :
                        this.Colors = ParseColors(City );
                        break;
                }
            }
        }

        /// <summary>
        /// 返回指定下标位置的颜色
        /// </summary>
        /// <param name="index">颜色下标</param>
        /// <returns>颜色值</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color GetColor(int index)
        {
            // An empty list yields Black, and this also keeps the modulo below from working with a
            // zero color count.
            if (GetColors() == null || GetColors().Count == 0)
            {
                return Color.Black;
            }
            // With 3 colors and ShadeCount 2, index 4 gives 4 % 6 = 4, shade 4 / 3 = 1, base color
            // 4 % 3 = 1; index 7 wraps to 1, giving shade 0 and base color 1. Abs keeps negative
            // input in range: -1 gives shade 0 and base color 1.
            index = index % (this.GetColors().Count * ShadeCount);
            int shadeIndex = System.Math.Abs(index / this.GetColors().Count);
            index = System.Math.Abs(index % (this.GetColors().Count));
            RenraNia.Drawing.XColorValue xColor = this.GetColors()[index] ;
            // How the shading looks is decided entirely by ColorUtils.GetGradientColor from the
            // base color, the factor, the shade count and the level.
            Color color = zzz.ColorUtils.GetGradientColor(
                xColor.Value ,
                this.GetLightCorrectionFactor(),
                this.ShadeCount ,
                shadeIndex );
            return color ;
        }

        /// <summary>
        /// 深度克隆
        /// </summary>
        /// <returns>当前对象的深度克隆</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ColorTheme Clone()
        {
            // Delegates to the explicit ICloneable implementation, which always builds a
            // ColorTheme, so the cast holds.
            return (ColorTheme)((ICloneable)this).Clone() ;
        }

        #region ICloneable 成员

        object ICloneable.Clone()
        {
            ColorTheme result = new ColorTheme();
            // ThemeType goes first because its setter loads the preset colors; the Colors
            // assignment after it replaces them, so a list edited after choosing a preset survives
            // in the copy.
            result.ThemeType = this.ThemeType;
            // The Colors setter stores this new list as the field, so GetColors below adds into
            // it; each entry is cloned, so the copy shares no XColorValue with the source.
            result.Colors = new List<RenraNia.Drawing.XColorValue>();
            if (GetColors() != null)
            {
                foreach (RenraNia.Drawing.XColorValue e in GetColors())
                {
                    result.GetColors().Add(e.Clone());
                }
            }
            result.ShadeCount = this.GetShadeCount();
            result.LightCorrectionFactor = this.GetLightCorrectionFactor();
            return result;
        }
        #endregion

        /// <summary>
        /// A string view of the list, hidden from the property grid and skipped by XML
        /// serialization, where Colors is written instead. Each entry is the prefix z0ZzZzxlf.z0rsk
        /// followed by ToArgb in hex; ToArgb carries alpha in the top byte, so opaque red gives
        /// FFFF0000.
        /// </summary>
        [System.ComponentModel.Browsable ( false )]
        [System.Xml.Serialization.XmlIgnore ( )]
        [System.Runtime.InteropServices.ComVisible ( true )]
        public string ColorStringList
        {
            get
            {
                StringBuilder result = new StringBuilder();
                foreach (RenraNia.Drawing.XColorValue c in this.GetColors() )
                {
                    if (result.Length > 0)
                    {
                        result.Append(";");
                    }
                    result.Append( zzz.z0ZzZzxlf.z0rsk + c.Value.ToArgb().ToString("X6"));
                }
                return result.ToString() ;
            }
            set
            {
                // The list is reset first, so null or empty text leaves no colors; other text
                // replaces the list with the parsed result.
                colors = new List<RenraNia.Drawing.XColorValue>();
                if( value != null && value.Length > 0)
                {
                    colors = ParseColors(value);
                }
            }
        }

        [System.Runtime.InteropServices.ComVisible ( true )]
        public void ComSetColorStringList( string str)
        {
            this.ColorStringList = str;
        }

        /// <summary>
        /// 颜色列表
        /// </summary>
        [XmlArrayItem("Color", typeof(RenraNia.Drawing.XColorValue))]
        public List<RenraNia.Drawing.XColorValue> Colors
        {
            get { return colors; }
            set
            {
                // A null assignment becomes an empty list, so this setter never leaves Colors
                // null.
                colors = value ;
                if (colors == null)
                {
                    colors = new List<RenraNia.Drawing.XColorValue>();
                }
                colorText = string.Empty ;
                foreach (RenraNia.Drawing.XColorValue c in colors)
                {
                    colorText += c.Value.ToString() + ";";
                }
                colorText.Trim(';');
            }
        }

        /// <summary>
        /// 明暗修正系数。 取值为负数会将颜色变暗，取值为正数会将颜色变亮。
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(0.5f)]
        public float LightCorrectionFactor
        {
            get { return lightCorrectionFactor; }
            set { lightCorrectionFactor = value; }
        }

        /// <summary>
        /// 色阶数量
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(1)]
        public int ShadeCount
        {
            // Stored as given; GetColor multiplies it by the color count to get the cycle length,
            // so 5 colors with ShadeCount 3 repeat every 15 indexes, and the default of 1 just
            // repeats the list.
            get { return shadeCount; }
            set { shadeCount = value; }
        }
    }
}
