/*
 * Measures how wide a text will be when drawn. The text is split into alternating runs of
 * number-like and other characters. In each run the digits 0 to 4 are replaced from a five-entry
 * list. The runs are then measured in turn as main and sub text, and their widths are added up.
 * The class also keeps an expression style, a value list, a font and a border color, each behind
 * get or set methods.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using RenraNia.Writer.MedicalExpression;
using RenraNia.Drawing;

namespace zzz
{
    /// <summary>
    /// 日期
    /// </summary>
    internal partial class z0ZzZzpnk
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public z0ZzZzpnk()
        { 
            // These assignments repeat the field initializers, so a new instance starts with the
            // FourValues style, an empty value list, a new font and a black border color.
            this.m24Style = DCMedicalExpressionStyle.FourValues;
            this.m36Values = new MedicalExpressionValueList();
            this.m37Font = new XFontValue();
            this.isBindText = false;
            this.MaxSameCount = - 1;
            this.StyleValueMemberBorderColor = System.Drawing.Color.Black;
        }

        RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle m24Style = DCMedicalExpressionStyle.FourValues;

        [System.Runtime.CompilerServices.SpecialName]
        public void set_MedicalExpressionStyle( DCMedicalExpressionStyle v)
        {
            this.m24Style= v;
        }

        RenraNia.Writer.MedicalExpression.MedicalExpressionValueList m36Values = new MedicalExpressionValueList();


        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.MedicalExpression.MedicalExpressionValueList get_ValueList()
        {
            // The list is rebuilt when the field is null, so callers never get null back. The same
            // instance is returned on every later call.
            if (m36Values == null)
            {
                m36Values = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
            }
            return m36Values;
        }

        RenraNia.Drawing.XFontValue m37Font = new XFontValue();

        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Drawing.XFontValue get_Font()
        {
            return this.m37Font;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle get_MedicalExpressionStyle()
        {
            return m24Style;
        }


        private bool isBindText = false;

        private int MaxSameCount = -1;

        [System.Runtime.CompilerServices.SpecialName]
        public System.Drawing.Color get_StyleValueMemberBorderColor()
        {
            return this.StyleValueMemberBorderColor;
        }

        System.Drawing.Color StyleValueMemberBorderColor = System.Drawing.Color.Black;

        /// <summary>
        /// Returns the runs of text after substitution, in their original order. Empty text gives
        /// an empty list.
        /// </summary>
        private  System.Collections.Generic.List<string> ParseNumberAndLetters(
            string text ,
            string originLetter = "A,B,C,D,E" )
        {
            System.Collections.Generic.List<string> letters = new List<string>();
            char[] items = text.ToCharArray();
            string currentItem = string.Empty;
            // Starts as true, so a first number-like character joins the empty run. A first other
            // character starts a new run, and because the empty run is never added, index 0 then
            // holds a non-number run.
            bool currentIsNumber = true;
            foreach (char chItem in items)
            {
                // Besides digits and '.', four character constants also count as number-like, so
                // they stay in the same run as the digits next to them.
                bool isNumber = char.IsNumber(chItem) || (chItem == '.')
                    || chItem == z0ZzZzmvg.z0ewk
                    || chItem == z0ZzZzmvg.z0ddj
                    || chItem == z0ZzZzmvg.z0ssk
                    || chItem == z0ZzZzmvg.z0jrj;
                // A run keeps growing while the kind of character stays the same. When the kind
                // changes, the finished run is stored and a new run begins. For example, "12AB3"
                // becomes "12", "AB" and "3".
                if (isNumber == currentIsNumber)
                {
                    currentItem += chItem.ToString();
                }
                else
                {
                    if (currentItem.Length > 0)
                    {
                        letters.Add(currentItem);
                    }
                    currentItem = chItem.ToString();
                }
                currentIsNumber = isNumber;
            }
            // The last run has no kind change after it, so it is added here.
            if (currentItem.Length > 0)
            {
                letters.Add(currentItem);
            }
            List<string> list2 = new List<string>();
            // Only a comma list with exactly five entries is used. A null list, or one with any
            // other count, falls back to the five Chinese numerals.
            string[] strArray = (originLetter != null && originLetter.Split(new char[] { ',' }).Length == 5) ? originLetter.Split(new char[] { ',' }) : ("零,一,二,三,四").Split(new char[] { ',' });
            for (int i = 0; i < letters.Count; i++)
            {
                string s = letters[i];
                // The replacements run in order from 0 to 4. With the default list, "12" becomes
                // "BC" and "3" becomes "D". Digits 5 to 9 are left unchanged.
                s = s.Replace("0", strArray[0]).Replace("1", strArray[1]).Replace("2", strArray[2]).Replace("3", strArray[3]).Replace("4", strArray[4]);
                // When the run contains this marker, the marker is removed and a second constant
                // is appended to the end of the run.
                if (s.Contains(z0ZzZzgzg.z0ask))
                {
                    s = s.Replace(z0ZzZzgzg.z0ask, string.Empty) + z0ZzZzmlf.z0ddk;
                }
                list2.Add(s);
            }
            return list2;
        }

        #region Draw

        /// <summary>
        /// 测量日期信息的宽度
        /// </summary>
        /// <param name="text">要测量的信息</param>
        /// <param name="g">绘图画面</param>
        /// <param name="originalNumberText">是否需要转换为数字</param>
        /// <returns></returns>
        private float MeasureDateString(
            string text ,
            RenraNia.Drawing.DCGraphics g ,
            bool originalNumberText = false )
        {
            float totalWidth = 0f;
            // When originalNumberText is false, the default letters A to E replace the digits.
            // When it is true, the Chinese numerals replace them.
            System.Collections.Generic.List<string> letters = originalNumberText == false ? ParseNumberAndLetters(text) : ParseNumberAndLetters(text , "零,一,二,三,四");
            int index = 0;
            foreach (string letter in letters)
            {
                // Even-indexed runs are measured as main text and odd ones as sub text, as in
                // MeasureTextWidth; only the widths are summed.
                if ((index % 2) == 0)
                {
                    System.Drawing.SizeF sizetemp = MeasureMainText(letter, g);
                    totalWidth += sizetemp.Width;
                }
                else
                {
                    System.Drawing.SizeF sizef = MeasureSubText(letter, g);
                    totalWidth += sizef.Width;
                }
                index++;
            }
            // Tracing "12AB3" with the default letters gives the width of "BC" as main text, plus
            // "AB" as sub text, plus "D" as main text.
            return totalWidth;
        }
        #endregion 
    }
}
