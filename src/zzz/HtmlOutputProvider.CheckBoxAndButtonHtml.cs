/*
 * Builds HTML for parts of a document: the keyword tag that stands for a check box group or input
 * field in a chain of constrained items, a styled text block gated by an object from z0ZzZzzaj,
 * and a button element with its attributes, images and size style. Writers open an element with
 * z0rdk, add attributes through the z0hdk overloads, and close through the z0ZzZzxnk interface.
 * They share this writer's state: currentCssClass, set by z0gdk(string); documentGraphicsUnit,
 * used by every pixel conversion; and the Options flags that decide which attributes appear. z0ib
 * must run first, because it reads the document's unit and view options through
 * InitializeRenderState.
 */
namespace zzz
{
    /// <summary>
    /// Writer的HTML组建输出器，生成HTML代码供Web浏览器显示
    /// </summary>
    internal partial class HtmlOutputProvider :
        zzz.z0ZzZzxnk,
        zzz.z0ZzZznsj
    {
        /// <summary>
        /// Only stores the class name in currentCssClass, where the other members of this writer
        /// can read it.
        /// </summary>
        public void z0gdk(string value)
        {
            this.currentCssClass = value;
        }

        /// <summary>
        /// 获得约束项目的关键字文本
        /// </summary>
        /// <param name="item">约束项目元素</param>
        /// <param name="chain">预期输出的文档链，如果该参数为null则表示获得当前项目的代码，否则其他其他约束项目的关键字代码</param>
        /// <returns>关键字代码</returns>
        static string z0zfk(RenraNia.Writer.Dom.XTextElement item, bool forceSingeLine, System.Collections.Generic.List<RenraNia.Writer.Dom.XTextElement> chain = null,
            string KeyWord = null, bool IsCheckBoxGO = false)
        {
            RenraNia.Writer.Dom.XTextElement element;
            RenraNia.Writer.Dom.XTextCheckBoxElementBase cb;
            RenraNia.Writer.Dom.XTextElementList elements;
            string Tag;
            string keyWORD;
            int i;
            bool needCheck;
            bool useOwnKeyword;
            bool IsTextBoxGO;

            // A null item throws at once, with the parameter name taken from a constant, before
            // z0sdk is called.
            if (item == null)
            {
                throw new System.ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            // The element tested below comes from z0sdk(item), so it may differ from item. The
            // group filter compares each member's Parent with item, not with this element.
            element = z0sdk(item);
            if (element is RenraNia.Writer.Dom.XTextCheckBoxElementBase)
            {
                cb = element as RenraNia.Writer.Dom.XTextCheckBoxElementBase;
                // Only a group of two or more members gets the group tag. A lone check box, or an
                // element that is not a check box, falls through to the per-element tag built at
                // the end.
                elements = cb.GetElementsInSameGroup();
                if (elements.z0isk() > 1)
                {
                    keyWORD = cb.GroupName;
                    // The loop runs backwards so that Remove does not shift members not yet
                    // visited. Only members whose Parent is item are kept. For example, a group of
                    // three where two are children of item keeps two and keeps GroupName as the
                    // keyword. If only one is left, that member's own z0mdk() keyword is used
                    // instead.
                    for (i = elements.z0isk() - 1; i >= 0; i--)
                    {
                        if (elements[i].Parent != item)
                        {
                            elements.Remove(elements[i]);
                        }
                    }
                    if (elements.z0isk() == 1)
                    {
                        keyWORD = elements[0].z0mdk();
                    }
                    // The box's own keyword wins in two cases: when it equals the caller's
                    // KeyWord, or when no KeyWord is given, the own keyword is non-empty and the
                    // element is a container with exactly one child. Any other KeyWord, or a null
                    // or empty own keyword, keeps the group or single-member keyword found above.
                    if (KeyWord != null && ((RenraNia.Writer.Dom.XTextElement)cb).z0mdk() == KeyWord)
                    {
                        useOwnKeyword = true;
                    }
                    else if (KeyWord != null
                        || ((RenraNia.Writer.Dom.XTextElement)cb).z0mdk() == null
                        || ((RenraNia.Writer.Dom.XTextElement)cb).z0mdk().Length <= 0)
                    {
                        useOwnKeyword = false;
                    }
                    else if (element is RenraNia.Writer.Dom.XTextContainerElement)
                    {
                        useOwnKeyword = ((RenraNia.Writer.Dom.XTextContainerElement)element).ElementsCount == 1;
                    }
                    else
                    {
                        useOwnKeyword = false;
                    }
                    if (useOwnKeyword)
                    {
                        keyWORD = ((RenraNia.Writer.Dom.XTextElement)cb).z0mdk();
                    }
                    // With a chain, a group whose first remaining member is already listed returns
                    // null, so each group is emitted once. Otherwise all kept members are added,
                    // so later calls for any of them return null.
                    needCheck = chain != null;
                    if (needCheck)
                    {
                        if (chain.Contains(elements[0]))
                        {
                            return null;
                        }
                        // 将其他处于同一组合中的元素也加入列表
                        chain.AddRange(elements);
                    }
                    // Both forms end with the same z0ZzZzrxg.z0qdk suffix and differ only in the
                    // prefix that forceSingeLine selects.
                    if (forceSingeLine)
                    {
                        Tag = z0ZzZzuff.z0eak + keyWORD + z0ZzZzrxg.z0qdk;
                    }
                    else
                    {
                        Tag = z0ZzZzmkf.z0tdk + keyWORD + z0ZzZzrxg.z0qdk;
                    }
                    return Tag;
                }
            }
            else if (item is RenraNia.Writer.Dom.XTextInputFieldElement)
            {
                RenraNia.Writer.Dom.XTextInputFieldElement TIFE = item as RenraNia.Writer.Dom.XTextInputFieldElement;
                // An input field whose settings exist and whose edit style is DropdownList is
                // switched to the single-line form when the caller did not already ask for it.
                // IsTextBoxGO only records that switch.
                IsTextBoxGO = TIFE.FieldSettings != null
                    && TIFE.FieldSettings.EditStyle
                        == RenraNia.Writer.Dom.InputFieldEditStyle.DropdownList
                    && (!forceSingeLine);
                if (IsTextBoxGO)
                {
                    forceSingeLine = true;
                }
            }
            // Three tag forms are built from element.z0tdk(). Without single line, the z0ZzZzzjf
            // prefix is used. In single-line form, IsCheckBoxGO swaps the suffix for
            // z0ZzZzrlf.z0eak. On this path the chain is neither checked nor extended.
            if (!forceSingeLine)
            {
                Tag = z0ZzZzzjf.z0jsk + element.z0tdk() + z0ZzZzrxg.z0qdk;
            }
            else if (IsCheckBoxGO)
            {
                Tag = z0ZzZzhdf.z0msk + element.z0tdk() + z0ZzZzrlf.z0eak;
            }
            else
            {
                Tag = z0ZzZzhdf.z0msk + element.z0tdk() + z0ZzZzrxg.z0qdk;
            }
            return Tag;
        }

        string z0tdk()
        {
            // Fills an int buffer from fixed z0ZzZzmvg data through z0ZzZzpvg.z0zfk, builds a
            // z0ZzZzznh from it as the format string, and formats it with the first four items of
            // the array that z0ZzZzzaj.z0hdk() returns. An array shorter than four items throws
            // IndexOutOfRangeException.
            int[] data = new int[z0ZzZzmvg.z0agj];
            z0ZzZzpvg.z0zfk(data, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0xzk), z0ZzZzmvg.z0vwj);
            z0ZzZzznh format = new z0ZzZzznh(data, false);
            object[] args = (object[])z0ZzZzzaj.z0hdk();
            return string.Format(format.z0hdk(), new object[] { args[0], args[1], args[2], args[3] });
        }

        public bool z0ddk(RenraNia.Writer.Dom.XTextElement e)
        {
            // No null check is made: a null element throws NullReferenceException when
            // RuntimeVisible is read.
            return e.RuntimeVisible;
        }

        internal void z0jdk(string value, string htmlid = null)
        {
            // The result is cast directly, so an object of another type throws
            // InvalidCastException, while a null result passes the cast and is handled below.
            z0ZzZzxvj checkBox = (z0ZzZzxvj)z0ZzZzzaj.z0zfk(false, z0wdk(), null);
            // As in the document writer's own use of this description: when the gate gives none,
            // nothing is written.
            if (checkBox == null)
            {
                return;
            }
            if (checkBox.z0wdk)
            {
                this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzwlf.z0hak);
            }
            // The colour starts as the object's z0pdk. It becomes red when XTextDocument.z0tek()
            // is false, and the branches below can set it to red again.
            System.Drawing.Color defaultColor = checkBox.z0pdk;
            if (!RenraNia.Writer.Dom.XTextDocument.z0tek())
            {
                defaultColor = System.Drawing.Color.Red;
            }
            z0rdk(z0ZzZzqjf.z0lsk);
            // The branches differ in the style prefix and the base size, 9 versus 15. Each size
            // rises to 50, with red text, when both z0tek() and z0ZzZzlsj.z0fdk() are false. For
            // example, with z0qdk set and z0tek() true, the style reads prefix, "9", separator and
            // colour.
            if (checkBox.z0qdk)
            {
                float gifPixel = 9f;
                if (!(RenraNia.Writer.Dom.XTextDocument.z0tek() || z0ZzZzlsj.z0fdk()))
                {
                    gifPixel = 50f;
                    defaultColor = System.Drawing.Color.Red;
                }
                this.z0hdk(z0ZzZzchf.z0vsk,
                    z0ZzZzhdf.z0oak + gifPixel.ToString()
                    + z0ZzZzqzg.z0fak + base.z0jdk(defaultColor));

                // Only this branch uses value: it is joined to the object's z0zfk() text with the
                // z0ZzZzmxg.z0lak separator. In the other branch value is ignored.
                string TnewValue = checkBox.z0zfk() + z0ZzZzmxg.z0lak + value;
                if (RenraNia.Writer.Dom.XTextDocument.z0tek() == false)
                {
                    TnewValue = TnewValue + z0ZzZzvdj.z0tek.z0hdk();
                }
                // The finished text always goes through XmlHelper.EncodeRandomCharacters with rate 0.6 before it
                // is written.
                TnewValue = XmlHelper.EncodeRandomCharacters(TnewValue, 0.6);
                // The separator text is written before the encoded text goes out through
                // base.z0jdk.
                z0gdk_jiejie20250110151206(z0ZzZzmxg.z0lak);
                base.z0jdk(TnewValue);
            }
            else
            {
                float TisDpi = 15f;
                if (!RenraNia.Writer.Dom.XTextDocument.z0tek() && !z0ZzZzlsj.z0fdk())
                {
                    TisDpi = 50f;
                    defaultColor = System.Drawing.Color.Red;
                }
                this.z0hdk(z0ZzZzchf.z0vsk,
                    z0ZzZzajf.z0ssk + TisDpi.ToString()
                    + z0ZzZzpjf.z0cdk + base.z0jdk(defaultColor));

                // Without z0qdk, only the object's own text is written. It is extended with the
                // same z0ZzZzvdj text when z0tek() is false, then encoded at the same 0.6 rate.
                string TnewValue = checkBox.z0zfk();
                if (!RenraNia.Writer.Dom.XTextDocument.z0tek())
                {
                    TnewValue = TnewValue + z0ZzZzvdj.z0tek.z0hdk();
                }
                TnewValue = XmlHelper.EncodeRandomCharacters(TnewValue, 0.6);
                z0gdk_jiejie20250110151206(z0ZzZzmxg.z0lak);
                base.z0jdk(TnewValue);
            }
            ((zzz.z0ZzZzxnk)this).z0mdk();
        }

        public override void z0ib()
        {
            // The render state is loaded first, so documentGraphicsUnit and viewOptions are set,
            // when a document exists, before any output call converts sizes.
            this.InitializeRenderState();
            z0qdk(z0ZzZzjzg.z0aak);
            this.z0hdk(Options.IndentHtmlCode);
            // When Options.z0bdk() is true, bj is given a new z0ZzZzxek built on a z0ZzZzvek, and
            // the base start-up is skipped. Otherwise the base class starts its own output.
            if (Options.z0bdk())
            {
                bj = new z0ZzZzxek(new z0ZzZzvek());
            }
            else
            {
                base.z0ib();
            }
        }

        public string z0hdk_caldavel20250110151206(float dpi)
        {
            float f;
            // Zero or negative input returns the fixed z0ZzZzpkf.z0csk text without conversion.
            if (dpi <= 0)
            {
                return z0ZzZzpkf.z0csk;
            }
            f = RenraNia.Drawing.GraphicsUnitConvert.Convert(dpi, this.documentGraphicsUnit,
                 System.Drawing.GraphicsUnit.Pixel);
            // Unlike ToPixels, the value is not rounded and goes to z0hdk(float) as a float. Only
            // an exact zero is raised to 1, so a result of 0.4 stays 0.4.
            if (f == 0)
            {
                f = 1;
            }
            return this.z0hdk(f);
        }

        void z0kdk(RenraNia.Writer.Dom.XTextButtonElement element)
        {
            string src_sizeString;
            string[] names;
            bool outputAttributes;
            // The button is also handled as an XTextObjectElement, which holds the extra attribute
            // sources read below.
            RenraNia.Writer.Dom.XTextObjectElement objElement = (RenraNia.Writer.Dom.XTextObjectElement)element;

            z0rdk(z0ZzZzzhf.z0vsk);
            this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk);
            z0fdk((RenraNia.Writer.Dom.XTextElement)element);
            this.z0kdk(element.GetType());
            // Attributes are written only when z0edk() is false, Options.z0fak() is false,
            // Options.z0qsk() is true and Options.z0psk() is false.
            if (z0edk() || element == null || Options.z0fak())
            {
                outputAttributes = false;
            }
            else
            {
                outputAttributes = Options.z0qsk() && !Options.z0psk();
            }
            if (outputAttributes)
            {
                // Values at their defaults are skipped: PrintVisibility when Visible,
                // ContentReadonly when Inherit, strings when null or empty, z0rdk() when 0, and
                // WebClientSelected when false. Height and Width are always written in this block.
                if (element.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)
                {
                    this.z0hdk(z0ZzZzjzg.z0cdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rlj), element.PrintVisibility));
                }
                this.z0kdk(element.Attributes);
                if (element.CommandName != null && element.CommandName.Length > 0)
                {
                    this.z0hdk(z0ZzZzyxg.z0kdk, element.CommandName);
                }
                if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
                {
                    this.z0hdk(z0ZzZzjlf.z0ysk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qlj), element.ContentReadonly));
                }
                // The attribute is written only when z0gdk() returns false, so its value here is
                // always false. The same holds for z0ydk() below.
                if (!objElement.z0gdk())
                {
                    this.z0hdk(z0ZzZznjf.z0iak, objElement.z0gdk());
                }
                if (objElement.z0kdk() != null && objElement.z0kdk().Length > 0)
                {
                    this.z0hdk(z0ZzZzqxg.z0yak, objElement.z0kdk());
                }
                if (element.z0wdk() != null)
                {
                    this.z0hdk(z0ZzZzqlf.z0gqk, WebHtmlDocumentReader.z0gdk(element.z0wdk()));
                }
                if (!element.z0ydk())
                {
                    this.z0hdk(z0ZzZzlzg.z0bdk, element.z0ydk());
                }
                this.z0jdk(z0ZzZzdkf.z0vak, element.Height);
                if (((RenraNia.Writer.Dom.XTextElement)element).z0mdk() != null
                    && ((RenraNia.Writer.Dom.XTextElement)element).z0mdk().Length > 0)
                {
                    this.z0hdk(z0ZzZzcxg.z0ask, ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
                }
                if (element.z0sdk() != null && element.z0sdk().Length > 0)
                {
                    this.z0hdk(z0ZzZzghf.z0fdk, element.z0sdk());
                }
                if (objElement.z0fdk() != null && objElement.z0fdk().Length > 0)
                {
                    this.z0hdk(z0ZzZzkzg.z0kdk, objElement.z0fdk());
                }
                if (element.LinkInfo != null)
                {
                    this.z0hdk(z0ZzZzhdf.z0zdk_caldavel20250110151206, z0ZzZzibj.z0zfk(element.LinkInfo, true));
                }
                if (element.z0pdk() != null && element.z0pdk().Length > 0)
                {
                    this.z0hdk(z0ZzZzgjf.z0hsk, element.z0pdk());
                }
                if (element.z0edk() != null && element.z0edk().Count > 0)
                {
                    this.z0hdk(z0ZzZzulf.z0psk, ((RenraNia.Common.IVirtualObjectSerialize)element.z0edk()).DCWriteString());
                }
                if (element.ScriptTextForClick != null && element.ScriptTextForClick.Length > 0)
                {
                    // The click script is written under two attribute names. The second name,
                    // z0ZzZzjdf.z0qsk, is also passed to the z0kdk call after this block.
                    string key = element.ScriptTextForClick;
                    this.z0hdk(z0ZzZzwkf.z0kdk, key);
                    this.z0hdk(z0ZzZzjdf.z0qsk, key);
                }
                if (element.z0qdk() != null && element.z0qdk().Length > 0)
                {
                    this.z0hdk(z0ZzZzylf.z0idk, element.z0qdk());
                }
                if (element.Text != null && element.Text.Length > 0)
                {
                    this.z0hdk(z0ZzZzdjf.z0fak, element.Text);
                }
                if (element.z0rdk() != 0)
                {
                    this.z0jdk(z0ZzZzmzg.z0jdk, element.z0rdk());
                }
                if (element.z0udk() != null && element.z0udk().Length > 0)
                {
                    this.z0hdk(z0ZzZzgdf.z0nsk, element.z0udk());
                }
                if (element.WebClientSelected)
                {
                    this.z0hdk(z0ZzZzrhf.z0wqk_caldavel20250110151206, element.WebClientSelected);
                }
                this.z0jdk(z0ZzZzjgf.z0dsk, element.Width);
            }
            z0gdk(true);

            this.z0kdk(false);
            this.z0kdk((RenraNia.Writer.Dom.XTextElement)element, z0ZzZzjdf.z0qsk);
            this.z0kdk((RenraNia.Writer.Dom.XTextElement)element, z0ZzZzhdf.z0tak);
            z0edk((RenraNia.Writer.Dom.XTextElement)element);
            // Text is written here whether or not the attribute block ran, with no test for null
            // or empty.
            this.z0hdk(z0ZzZzoxg.z0dsk, element.Text);

            if (objElement.z0ldk() != null && objElement.z0ldk().Length > 0)
            {
                this.z0hdk(z0ZzZzbzg.z0ydk, objElement.z0ldk());
            }
            // Each image has z0ldk(false) called on it and is changed to PNG before its Base64
            // text is read. The main Image gets the same two calls again when the size string is
            // built.
            if (element.Image != null)
            {
                element.Image.z0ldk(false);
                element.Image.ChangeImageFormat(System.Drawing.Imaging.ImageFormat.Png);
                this.z0hdk(z0ZzZzmxg.z0fdk, element.Image.ImageDataBase64String);
            }
            if (element.z0hdk() != null)
            {
                element.z0hdk().z0ldk(false);
                element.z0hdk().ChangeImageFormat(System.Drawing.Imaging.ImageFormat.Png);
                this.z0hdk(z0ZzZzdlf.z0rsk, element.z0hdk().ImageDataBase64String);
            }
            if (element.z0jdk() != null)
            {
                element.z0jdk().z0ldk(false);
                element.z0jdk().ChangeImageFormat(System.Drawing.Imaging.ImageFormat.Png);
                this.z0hdk(z0ZzZzuxg.z0wsk, element.z0jdk().ImageDataBase64String);
            }

            names = new string[]{
                z0ZzZzmzg.z0fsk,
                z0ZzZzqxg.z0dak,
                z0ZzZzazg.z0adk,
                z0ZzZzsff.z0usk,
                z0ZzZzzjf.z0isk
            };
            int TSortedIndex;
            string name;
            // Each of the five names gets a value built from the name itself between two fixed
            // texts, so all five attributes follow one pattern.
            for (TSortedIndex = 0; TSortedIndex < names.Length; TSortedIndex++)
            {
                name = names[TSortedIndex];
                this.z0hdk(name, z0ZzZzozg.z0aak + name + z0ZzZzohf.z0ydk);
            }

            // The style string puts the optional image part first, then the width and height.
            // Because of ToPixels, a zero width writes 0, and a width under one pixel writes 1.
            src_sizeString = string.Empty;
            if (element.Image != null)
            {
                element.Image.z0ldk(false);
                element.Image.ChangeImageFormat(System.Drawing.Imaging.ImageFormat.Png);
                string imageData = element.Image.ImageDataBase64String;
                src_sizeString = src_sizeString + z0ZzZzzhf.z0xdk + imageData + z0ZzZzohf.z0ydk;
            }
            // Width and height go through ToPixels before being written into the style.
            src_sizeString = src_sizeString + z0ZzZzhjf.z0ydk + this.ToPixels(element.Width).ToString() + z0ZzZzpxg.z0kdk + this.ToPixels(element.Height).ToString() + z0ZzZzvhf.z0mak;
            // The extra z0ZzZzijf.z0vsk text is added only when Options.z0fak() is set and the
            // element's PrintVisibility is Hidden.
            if (Options.z0fak() && element.PrintVisibility == RenraNia.Writer.ElementVisibility.Hidden)
            {
                src_sizeString += z0ZzZzijf.z0vsk;
            }
            this.z0hdk(z0ZzZzchf.z0vsk, src_sizeString);
            ((zzz.z0ZzZzxnk)this).z0cdk();
        }
    }
}
