using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// What the editor control asks of its document: running all value expressions, the caret by
    /// position, the current time, the auto-save file, and element properties and methods reached
    /// by reflection.
    /// </summary>
    public partial class XTextDocument
    {
        /// <summary>
        /// 执行文档中所有的数值表达式
        /// </summary>
        /// <returns>whether any element's text changed</returns>
        public bool ExecuteAllValueExpression()
        {
            return this.GetExpressionExecuter().Execute(true);
        }

        /// <summary>
        /// Position of the element in the current content; -1 when it is not there.
        /// </summary>
        public int IndexOf(XTextElement element)
        {
            return this.Content.IndexOf(element);
        }

        /// <summary>
        /// Moves the caret to the position in the current content.
        /// </summary>
        public bool MoveToPosition(int index)
        {
            return this.Content.MoveToPosition(index);
        }

        [NonSerialized]
        private DCStdImageList _StdImages = null;

        /// <summary>
        /// 标准图片: the images of the editing marks (check boxes, line breaks ...) this document
        /// is drawn with; a list of its own, so images set for one document leave the others.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, Browsable(false)]
        public DCStdImageList StdImages
        {
            get
            {
                if (this._StdImages == null)
                {
                    this._StdImages = new DCStdImageList();
                }
                return this._StdImages;
            }
        }

        /// <summary>
        /// The images the layout draws editing marks with (StdImages under the name the web
        /// pages use).
        /// </summary>
        public DCStdImageList GetLayoutOptions()
        {
            return this.StdImages;
        }

        private int _SearchStartIndex = -1;

        /// <summary>
        /// Where the current search session started; -1 outside a session (a new selection ends
        /// it).
        /// </summary>
        internal int z0uqk()
        {
            return this._SearchStartIndex;
        }

        /// <summary>
        /// Sets where the search session started.
        /// </summary>
        internal void z0sdk(int startIndex)
        {
            this._SearchStartIndex = startIndex;
        }

        /// <summary>
        /// Runs the document's script handler with the name for an event with the arguments;
        /// whether a handler ran. Without showError a failing handler counts as not run (its
        /// error stays in the engine's ScriptErrors).
        /// </summary>
        internal bool z0hi(string methodName, object eventArgs, bool showError)
        {
            RenraNia.Writer.Script.IDocumentScriptEngine engine = this.ScriptEngine;
            if (engine == null || string.IsNullOrEmpty(methodName))
            {
                return false;
            }
            engine.EventArgs = eventArgs;
            try
            {
                return engine.ExecuteSub(this, methodName);
            }
            catch (Exception) when (showError == false)
            {
                return false;
            }
            finally
            {
                engine.EventArgs = null;
            }
        }

        /// <summary>
        /// Calls the document's script method with the name and parameters; its result, null
        /// without a script engine.
        /// </summary>
        internal object z0ddk(string methodName, object[] parameters)
        {
            RenraNia.Writer.Script.IDocumentScriptEngine engine = this.ScriptEngine;
            if (engine == null || string.IsNullOrEmpty(methodName))
            {
                return null;
            }
            return engine.Execute(methodName, parameters, false);
        }

        /// <summary>
        /// Whether the content changed after the pages were laid out, so they need laying out
        /// again.
        /// </summary>
        internal bool z0qtk()
        {
            return this._PagesLayoutVersion != this._ContentVersion;
        }

        /// <summary>
        /// 设置输入域的内部值: the value of the input field with the ID (its text stays); false
        /// when there is no such field.
        /// </summary>
        public bool SetInputFieldInnerValue(string id, string newValue)
        {
            XTextInputFieldElementBase field = this.GetElementById(id) as XTextInputFieldElementBase;
            if (field == null)
            {
                return false;
            }
            field.InnerValue = newValue;
            field.InvalidateView();
            this.Modified = true;
            return true;
        }

        private DocumentOutlineNodeList _OutlineNodes = null;

        /// <summary>
        /// 文档大纲: the headings of the body (paragraphs whose style has an outline level), built
        /// on first use and again by ResetOutlineNodes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, Browsable(false)]
        public DocumentOutlineNodeList OutlineNodes
        {
            get
            {
                if (this._OutlineNodes == null)
                {
                    this.ResetOutlineNodes();
                }
                return this._OutlineNodes;
            }
        }

        /// <summary>
        /// Builds the outline again from the body: each heading goes under the nearest heading
        /// before it with a lower outline level.
        /// </summary>
        public void ResetOutlineNodes()
        {
            XTextParagraphFlagElement root = new XTextParagraphFlagElement();
            System.Collections.Generic.List<XTextParagraphFlagElement> path = new System.Collections.Generic.List<XTextParagraphFlagElement>();
            System.Collections.Generic.List<int> levels = new System.Collections.Generic.List<int>();
            XTextDocumentBodyElement body = this.Body;
            if (body != null && body.Content != null)
            {
                foreach (XTextElement element in body.Content)
                {
                    XTextParagraphFlagElement flag = element as XTextParagraphFlagElement;
                    if (flag == null || flag.RuntimeStyle == null)
                    {
                        continue;
                    }
                    int outlineLevel = flag.RuntimeStyle.ParagraphOutlineLevel;
                    if (outlineLevel < 0)
                    {
                        continue;
                    }
                    flag.Children.Clear();
                    while (levels.Count > 0 && levels[levels.Count - 1] >= outlineLevel)
                    {
                        levels.RemoveAt(levels.Count - 1);
                        path.RemoveAt(path.Count - 1);
                    }
                    XTextParagraphFlagElement parent = path.Count > 0 ? path[path.Count - 1] : root;
                    parent.Children.Add(flag);
                    path.Add(flag);
                    levels.Add(outlineLevel);
                }
            }
            DocumentOutlineNodeList nodes = new DocumentOutlineNodeList();
            nodes.Fill(root, string.Empty);
            this._OutlineNodes = nodes;
        }

        /// <summary>
        /// The outline node of the heading the caret is under; null before the first heading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, Browsable(false)]
        public DocumentOutlineNode CurrentOutlineNode
        {
            get
            {
                XTextElement current = this.CurrentElement;
                return current == null ? null : this.OutlineNodes.Search(current.ViewIndex);
            }
        }

        /// <summary>
        /// All elements whose type name (short or full) is the given name, in document order.
        /// </summary>
        public XTextElementList GetElementsByTypeName(string typeName)
        {
            XTextElementList result = new XTextElementList();
            if (string.IsNullOrEmpty(typeName))
            {
                return result;
            }
            foreach (XTextElement element in this.GetAllElements())
            {
                Type type = element.GetType();
                if (string.Equals(type.Name, typeName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(type.FullName, typeName, StringComparison.OrdinalIgnoreCase))
                {
                    result.Add(element);
                }
            }
            return result;
        }

        /// <summary>
        /// 数据源绑定描述信息: the bound elements as the API extension lists them; null without an
        /// extension or when it lists none.
        /// </summary>
        public DataSourceBindingDescriptionList GetDataSourceBindingDescriptions()
        {
            zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
            return ext == null ? null : ext.GetDataSourceBindingList(this);
        }

        /// <summary>
        /// The data source binding descriptions as XML text; null when there are none.
        /// </summary>
        public string GetDataSourceBindingDescriptionsXML()
        {
            DataSourceBindingDescriptionList list = this.GetDataSourceBindingDescriptions();
            if (list == null)
            {
                return null;
            }
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(DataSourceBindingDescriptionList));
            using (System.IO.StringWriter writer = new System.IO.StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize(writer, list);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Whether the document was modified (Modified).
        /// </summary>
        public bool GetModified()
        {
            return this.Modified;
        }

        /// <summary>
        /// Whether the document's content is read-only.
        /// </summary>
        public bool GetReadonly()
        {
            return this.RuntimeContentReadonly;
        }

        /// <summary>
        /// Whether editing may start from the user interface: not while the content is read-only.
        /// </summary>
        public bool UIStartEditContent()
        {
            return this.GetReadonly() == false;
        }

        /// <summary>
        /// The container at the root of the document's element tree: the document itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, Browsable(false)]
        public XTextContainerElement RootContainer
        {
            get { return this; }
        }

        /// <summary>
        /// The document's options (Options under the name the web engine uses).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, Browsable(false)]
        public DocumentOptions DocumentOptions
        {
            get { return this.Options; }
        }

        /// <summary>
        /// Styles changed from outside: cached style data is dropped (InvalidateCache).
        /// </summary>
        internal void z0ri()
        {
            this.InvalidateCache();
            // The deleted flag of each content style (z0muk), read by the document merger: a
            // style with a deleter marks content deleted in revision.
            RenraNia.Drawing.ContentStyleList styles = this.ContentStyles.Styles;
            bool[] flags = new bool[styles.Count];
            for (int index = 0; index < flags.Length; index++)
            {
                DocumentContentStyle style = styles[index] as DocumentContentStyle;
                flags[index] = style != null && style.DeleterIndex >= 0;
            }
            this.z0muk = flags;
        }

        /// <summary>
        /// The first element after the start element, in document order, whose type name (short
        /// or full) is the given name; null when there is none.
        /// </summary>
        public XTextElement GetNextElementByTypeName(XTextElement startElement, string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            bool passed = startElement == null;
            foreach (XTextElement element in this.GetAllElements())
            {
                if (passed == false)
                {
                    passed = element == startElement;
                    continue;
                }
                Type type = element.GetType();
                if (string.Equals(type.Name, typeName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(type.FullName, typeName, StringComparison.OrdinalIgnoreCase))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// 当前时间: the time the document stamps on what it creates.
        /// </summary>
        public virtual DateTime GetNowDateTime()
        {
            return DateTime.Now;
        }

        private string _AutoSaveFileID = null;

        /// <summary>
        /// Sets the ID the document's automatic copies are saved under.
        /// </summary>
        public void SetAutoSaveFileID(string fileID)
        {
            this._AutoSaveFileID = fileID;
        }

        /// <summary>
        /// The name an automatic copy of the document is saved under: the auto-save ID, else the
        /// file name.
        /// </summary>
        public string GetAutoSaveFileSystemName()
        {
            return string.IsNullOrEmpty(this._AutoSaveFileID) ? this.FileName : this._AutoSaveFileID;
        }

        /// <summary>
        /// Follows the property path ("A.B.C") from the element with the ID; the object holding
        /// the last property and that property, or null when a step is missing.
        /// </summary>
        private object ResolvePropertyPath(string id, string path, out PropertyInfo property)
        {
            property = null;
            object instance = this.GetElementById(id);
            if (instance == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            string[] names = path.Split('.');
            for (int index = 0; index < names.Length; index++)
            {
                PropertyInfo item = GetPublicProperty(instance, names[index].Trim());
                if (item == null)
                {
                    return null;
                }
                if (index == names.Length - 1)
                {
                    property = item;
                    return instance;
                }
                instance = item.GetValue(instance, null);
                if (instance == null)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 通过反射设置元素的属性值: the text is converted to the type of the property at the end of
        /// the path; false when the element, a step of the path or a setter is missing.
        /// </summary>
        public bool ReflectionSetElementPropertyValue(string id, string path, string newValue)
        {
            PropertyInfo property = null;
            object instance = this.ResolvePropertyPath(id, path, out property);
            if (instance == null || property == null || property.CanWrite == false)
            {
                return false;
            }
            object value = null;
            if (newValue != null)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                value = converter.ConvertFromInvariantString(newValue);
            }
            property.SetValue(instance, value, null);
            XTextElement element = this.GetElementById(id);
            if (element != null)
            {
                element.InvalidateView();
            }
            this.Modified = true;
            return true;
        }

        /// <summary>
        /// 通过反射调用元素的方法: the public method named by the path (after the last dot; the
        /// part before it leads to the object) that takes as many parameters as non-null texts are
        /// given, each text converted to its parameter's type. The result as text; null when there
        /// is no such element or method, or the method returns nothing.
        /// </summary>
        public string ReflectionCallElementMethod(
            string id,
            string path,
            string parameter1,
            string parameter2,
            string parameter3,
            string parameter4,
            string parameter5,
            string parameter6)
        {
            object instance = this.GetElementById(id);
            if (instance == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            string methodName = path;
            int dot = path.LastIndexOf('.');
            if (dot >= 0)
            {
                PropertyInfo property = null;
                object owner = this.ResolvePropertyPath(id, path.Substring(0, dot), out property);
                if (owner == null || property == null)
                {
                    return null;
                }
                instance = property.GetValue(owner, null);
                if (instance == null)
                {
                    return null;
                }
                methodName = path.Substring(dot + 1);
            }
            string[] all = new string[] { parameter1, parameter2, parameter3, parameter4, parameter5, parameter6 };
            int count = all.Length;
            while (count > 0 && all[count - 1] == null)
            {
                count--;
            }
            foreach (MethodInfo method in instance.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (string.Compare(method.Name, methodName, true, CultureInfo.InvariantCulture) != 0)
                {
                    continue;
                }
                ParameterInfo[] ps = method.GetParameters();
                if (ps.Length != count)
                {
                    continue;
                }
                object[] args = new object[count];
                for (int index = 0; index < count; index++)
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(ps[index].ParameterType);
                    args[index] = converter.ConvertFromInvariantString(all[index]);
                }
                object result = method.Invoke(instance, args);
                if (result == null)
                {
                    return null;
                }
                TypeConverter resultConverter = TypeDescriptor.GetConverter(result.GetType());
                return resultConverter.ConvertToInvariantString(result);
            }
            return null;
        }
    }
}
