using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;

namespace RenraNia.RTF
{
    /// <summary>
    /// RTF文档对象模型：读取RTF文本，生成段落、文本、表格、图片、域、页眉页脚等元素
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfDomDocument : RtfDomElement
    {
        public RtfDomDocument()
        {
        }

        #region document properties

        private readonly RtfDocumentInfo _Info = new RtfDocumentInfo();
        /// <summary>
        /// 文档信息
        /// </summary>
        public RtfDocumentInfo Info
        {
            get { return _Info; }
        }

        private readonly Dictionary<int, Dictionary<string, string>> _ExtendedAttributes = new Dictionary<int, Dictionary<string, string>>();
        /// <summary>
        /// 按样式编号保存的扩展属性
        /// </summary>
        public Dictionary<int, Dictionary<string, string>> ExtendedAttributes
        {
            get { return _ExtendedAttributes; }
        }

        private readonly RtfListTable _ListTable = new RtfListTable();
        public RtfListTable ListTable
        {
            get { return _ListTable; }
        }

        private readonly RtfListOverrideTable _ListOverrideTable = new RtfListOverrideTable();
        public RtfListOverrideTable ListOverrideTable
        {
            get { return _ListOverrideTable; }
        }

        /// <summary>
        /// 纸张宽度，单位缇
        /// </summary>
        public int PaperWidth = 12240;
        /// <summary>
        /// 纸张高度，单位缇
        /// </summary>
        public int PaperHeight = 15840;
        public int LeftMargin = 1800;
        public int TopMargin = 1440;
        public int RightMargin = 1800;
        public int BottomMargin = 1440;
        public int HeaderDistance = 720;
        public int FooterDistance = 720;
        public bool Landscape = false;

        /// <summary>
        /// 纸张类型，由纸张大小判断
        /// </summary>
        public PaperKind PaperKind
        {
            get
            {
                int width = Math.Min(PaperWidth, PaperHeight);
                int height = Math.Max(PaperWidth, PaperHeight);
                if (Math.Abs(width - 11906) < 20 && Math.Abs(height - 16838) < 20)
                {
                    return PaperKind.A4;
                }
                if (Math.Abs(width - 12240) < 20 && Math.Abs(height - 15840) < 20)
                {
                    return PaperKind.Letter;
                }
                if (Math.Abs(width - 16838) < 20 && Math.Abs(height - 23811) < 20)
                {
                    return PaperKind.A3;
                }
                return PaperKind.Custom;
            }
        }

        private readonly Dictionary<int, string> fontNames = new Dictionary<int, string>();
        private readonly Dictionary<int, int> fontCharsets = new Dictionary<int, int>();
        private readonly List<Color> colors = new List<Color>();
        private int defaultFont = -1;
        private int codePage = 1252;

        /// <summary>
        /// 字体表：编号对应的字体名称
        /// </summary>
        public Dictionary<int, string> FontTable
        {
            get { return fontNames; }
        }

        /// <summary>
        /// 颜色表
        /// </summary>
        public List<Color> ColorTable
        {
            get { return colors; }
        }

        #endregion

        #region reading state

        private enum Dest
        {
            Content,
            Skip,
            FontTable,
            ColorTable,
            Info,
            InfoText,
            InfoTime,
            Pict,
            FieldInstruction,
            ListTable,
            List,
            ListLevel,
            LevelText,
            ListOverrideTable,
            ListOverride,
            ObjectClass,
            ObjectData
        }

        /// <summary>
        /// 内容写入的位置：一个容器，其中的当前段落和正在生成的表格
        /// </summary>
        private class ContentTarget
        {
            public RtfDomElement Container;
            /// <summary>
            /// 文本直接放入容器而不建段落（域结果、对象结果）
            /// </summary>
            public bool Inline;
            public RtfDomParagraph Paragraph;
            public RtfDomTable Table;
            public List<RtfDomElement> CellContent = new List<RtfDomElement>();
            public List<RtfDomTableCell> RowCells = new List<RtfDomTableCell>();
            public List<RtfDomTableCell> CellDefinitions = new List<RtfDomTableCell>();
            public RtfDomTableCell NextCellDefinition = new RtfDomTableCell();
            public int RowHeight = 0;
            public Color RowBackColor = Color.Empty;
        }

        private class Group
        {
            public RtfFormatInfo Format;
            public Dest Dest;
            public int UnicodeSkip = 1;
            public ContentTarget Target;
            public StringBuilder Text;
            public object Data;
            public bool InTable;

            public Group Clone()
            {
                Group g = (Group)MemberwiseClone();
                // Text collected for a destination belongs to the group that opened it.
                return g;
            }
        }

        private RtfReader reader;
        private Group state;
        private Stack<Group> stack;
        private readonly List<byte> pendingBytes = new List<byte>();
        private int skipChars = 0;
        private string pendingBorderSide = null;

        #endregion

        /// <summary>
        /// 读取RTF文本
        /// </summary>
        public void Load(TextReader textReader)
        {
            if (textReader == null)
            {
                throw new ArgumentNullException("textReader");
            }
            this.Elements.Clear();
            reader = new RtfReader(textReader);
            stack = new Stack<Group>();
            state = new Group();
            state.Format = new RtfFormatInfo();
            state.Dest = Dest.Content;
            state.Target = new ContentTarget();
            state.Target.Container = this;
            ContentTarget root = state.Target;
            while (reader.ReadToken())
            {
                switch (reader.TokenType)
                {
                    case RtfTokenType.GroupStart:
                        FlushBytes();
                        skipChars = 0;
                        stack.Push(state);
                        state = state.Clone();
                        if (state.Dest == Dest.LevelText || state.Dest == Dest.InfoText || state.Dest == Dest.FieldInstruction || state.Dest == Dest.ObjectClass)
                        {
                            // Nested groups in a text destination add to the same text.
                        }
                        else
                        {
                            state.Text = null;
                        }
                        break;
                    case RtfTokenType.GroupEnd:
                        FlushBytes();
                        skipChars = 0;
                        EndGroup();
                        if (stack.Count == 0)
                        {
                            // The closing brace of the document.
                            state = new Group();
                            state.Format = new RtfFormatInfo();
                            state.Dest = Dest.Skip;
                            state.Target = root;
                        }
                        else
                        {
                            state = stack.Pop();
                        }
                        break;
                    case RtfTokenType.Keyword:
                        FlushBytes();
                        HandleKeyword(reader.Keyword, reader.HasParameter, reader.Parameter);
                        break;
                    case RtfTokenType.Control:
                        HandleControl(reader.Keyword, reader.Parameter);
                        break;
                    case RtfTokenType.Text:
                        FlushBytes();
                        string text = reader.Keyword;
                        if (skipChars > 0)
                        {
                            int skip = Math.Min(skipChars, text.Length);
                            text = text.Substring(skip);
                            skipChars -= skip;
                        }
                        AddText(text);
                        break;
                }
            }
            FlushBytes();
            CloseTarget(root);
        }

        #region groups and destinations

        /// <summary>
        /// Completes what the group being closed collected.
        /// </summary>
        private void EndGroup()
        {
            Group parent = stack.Count > 0 ? stack.Peek() : null;
            bool parentShares = parent != null && parent.Dest == state.Dest && parent.Text == state.Text;
            switch (state.Dest)
            {
                case Dest.FontTable:
                    if (state.Data is int[] && state.Text != null)
                    {
                        int[] font = (int[])state.Data;
                        string name = state.Text.ToString().Trim().TrimEnd(';').Trim();
                        if (name.Length > 0 && !fontNames.ContainsKey(font[0]))
                        {
                            fontNames[font[0]] = name;
                            fontCharsets[font[0]] = font[1];
                        }
                    }
                    break;
                case Dest.InfoText:
                    if (!parentShares && state.Text != null && state.Data is string)
                    {
                        SetInfoText((string)state.Data, state.Text.ToString());
                    }
                    break;
                case Dest.InfoTime:
                    if (state.Data is InfoTime)
                    {
                        ((InfoTime)state.Data).Apply(_Info);
                    }
                    break;
                case Dest.Pict:
                    if (parent == null || parent.Dest != Dest.Pict)
                    {
                        AddPicture((PictData)state.Data);
                    }
                    break;
                case Dest.FieldInstruction:
                    if (!parentShares && state.Data is RtfDomField && state.Text != null)
                    {
                        ((RtfDomField)state.Data).Instruction = state.Text.ToString().Trim();
                    }
                    break;
                case Dest.LevelText:
                    if (!parentShares && state.Data is RtfListLevel && state.Text != null)
                    {
                        string text = state.Text.ToString();
                        // The first character holds the length of the level text.
                        if (text.Length > 0)
                        {
                            text = text.Substring(1);
                        }
                        ((RtfListLevel)state.Data).Text = text.TrimEnd(';');
                    }
                    break;
                case Dest.ObjectClass:
                    if (!parentShares && state.Data is RtfDomObject && state.Text != null)
                    {
                        ((RtfDomObject)state.Data).ClassName = state.Text.ToString().Trim();
                    }
                    break;
                case Dest.ObjectData:
                    if (state.Data is ObjectData && (parent == null || parent.Dest != Dest.ObjectData))
                    {
                        ObjectData data = (ObjectData)state.Data;
                        data.Owner.Content = data.Bytes.ToArray();
                    }
                    break;
                case Dest.Content:
                    if (parent != null && parent.Target != state.Target)
                    {
                        // A header, footer, field result or object result ends.
                        CloseTarget(state.Target);
                    }
                    break;
            }
        }

        private void SetInfoText(string name, string text)
        {
            switch (name)
            {
                case "title": _Info.Title = text; break;
                case "subject": _Info.Subject = text; break;
                case "author": _Info.Author = text; break;
                case "doccomm": _Info.Comment = text; break;
                case "operator": _Info.Operator = text; break;
            }
        }

        private class InfoTime
        {
            public string Name;
            public int Year, Month = 1, Day = 1, Hour, Minute, Second;

            public void Apply(RtfDocumentInfo info)
            {
                if (Year <= 0)
                {
                    return;
                }
                DateTime time;
                try
                {
                    time = new DateTime(Year, Math.Max(1, Month), Math.Max(1, Day), Hour, Minute, Second);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return;
                }
                switch (Name)
                {
                    case "creatim": info.CreationTime = time; break;
                    case "revtim": info.RevisionTime = time; break;
                    case "printim": info.PrintTime = time; break;
                    case "buptim": info.BackupTime = time; break;
                }
            }
        }

        private class PictData
        {
            public StringBuilder Hex = new StringBuilder();
            public byte[] Binary;
            public int Width, Height, GoalWidth, GoalHeight;
            public int ScaleX = 100, ScaleY = 100;
            public RtfFormatInfo Format;
        }

        private class ObjectData
        {
            public RtfDomObject Owner;
            public List<byte> Bytes = new List<byte>();
            public int HighNibble = -1;
        }

        private void StartDestination(Dest dest, object data)
        {
            state.Dest = dest;
            state.Data = data;
            state.Text = new StringBuilder();
        }

        #endregion

        #region keywords

        private void HandleControl(string symbol, int parameter)
        {
            if (symbol == "'")
            {
                if (skipChars > 0)
                {
                    skipChars--;
                    return;
                }
                if (state.Dest == Dest.Pict || state.Dest == Dest.ObjectData)
                {
                    return;
                }
                pendingBytes.Add((byte)parameter);
                return;
            }
            FlushBytes();
            switch (symbol)
            {
                case "*":
                    // An ignorable destination: skipped unless its keyword is one this reader knows.
                    state.Data = "*";
                    break;
                case "~":
                    AddText("\u00a0");
                    break;
                case "_":
                    AddText("\u2011");
                    break;
                case "-":
                    break;
                case "\\":
                case "{":
                case "}":
                    AddText(symbol);
                    break;
                case "|":
                case ":":
                    break;
            }
        }

        private void HandleKeyword(string keyword, bool hasParam, int param)
        {
            bool ignorable = "*".Equals(state.Data);
            if (ignorable)
            {
                state.Data = null;
            }
            if (state.Dest == Dest.Skip)
            {
                return;
            }
            // Destinations
            switch (keyword)
            {
                case "fonttbl": StartDestination(Dest.FontTable, null); return;
                case "colortbl": StartDestination(Dest.ColorTable, new int[] { 0, 0, 0, 0 }); return;
                case "info": StartDestination(Dest.Info, null); return;
                case "title":
                case "subject":
                case "author":
                case "doccomm":
                case "operator":
                    if (state.Dest == Dest.Info)
                    {
                        StartDestination(Dest.InfoText, keyword);
                        return;
                    }
                    break;
                case "creatim":
                case "revtim":
                case "printim":
                case "buptim":
                    if (state.Dest == Dest.Info)
                    {
                        InfoTime time = new InfoTime();
                        time.Name = keyword;
                        StartDestination(Dest.InfoTime, time);
                        return;
                    }
                    break;
                case "yr": if (state.Data is InfoTime) ((InfoTime)state.Data).Year = param; return;
                case "mo": if (state.Data is InfoTime) ((InfoTime)state.Data).Month = param; return;
                case "dy": if (state.Data is InfoTime) ((InfoTime)state.Data).Day = param; return;
                case "hr": if (state.Data is InfoTime) ((InfoTime)state.Data).Hour = param; return;
                case "min": if (state.Data is InfoTime) ((InfoTime)state.Data).Minute = param; return;
                case "sec": if (state.Data is InfoTime) ((InfoTime)state.Data).Second = param; return;
                case "edmins": _Info.EditMinute = param; return;
                case "stylesheet":
                case "pntext":
                case "pntxta":
                case "pntxtb":
                case "listtext":
                case "nonshppict":
                case "xe":
                case "tc":
                case "bkmkstart":
                case "bkmkend":
                case "generator":
                case "themedata":
                case "colorschememapping":
                case "latentstyles":
                case "datastore":
                case "xmlnstbl":
                case "rsidtbl":
                case "mmathPr":
                case "panose":
                case "falt":
                case "fname":
                case "listname":
                case "levelnumbers":
                case "sp":
                case "wgrffmtfilter":
                case "pgdsctbl":
                case "defchp":
                case "defpap":
                case "userprops":
                case "docvar":
                case "objalias":
                case "objsect":
                case "objname":
                case "objtime":
                case "comment":
                case "annotation":
                case "atnid":
                case "atnauthor":
                case "footnote":
                    state.Dest = Dest.Skip;
                    return;
                case "pict":
                    {
                        PictData pict = new PictData();
                        pict.Format = state.Format;
                        StartDestination(Dest.Pict, pict);
                        return;
                    }
                case "shppict":
                    return;
                case "field":
                    {
                        RtfDomField field = new RtfDomField();
                        AddInline(field);
                        state.Data = field;
                        return;
                    }
                case "fldinst":
                    if (state.Data is RtfDomField || (stack.Count > 0 && stack.Peek().Data is RtfDomField))
                    {
                        RtfDomField field = state.Data as RtfDomField ?? (RtfDomField)stack.Peek().Data;
                        StartDestination(Dest.FieldInstruction, field);
                        return;
                    }
                    state.Dest = Dest.Skip;
                    return;
                case "fldrslt":
                    if (state.Data is RtfDomField || (stack.Count > 0 && stack.Peek().Data is RtfDomField))
                    {
                        RtfDomField field = state.Data as RtfDomField ?? (RtfDomField)stack.Peek().Data;
                        RtfDomElementContainer result = new RtfDomElementContainer(ContainerNames.Result);
                        result.Parent = field;
                        field.Result = result;
                        string instruction = field.Instruction;
                        if (instruction != null && instruction.StartsWith("HYPERLINK", StringComparison.OrdinalIgnoreCase))
                        {
                            state.Format = state.Format.Clone();
                            state.Format.Link = GetHyperlink(instruction);
                        }
                        StartInlineTarget(result);
                        return;
                    }
                    state.Dest = Dest.Skip;
                    return;
                case "object":
                    {
                        RtfDomObject obj = new RtfDomObject();
                        AddInline(obj);
                        state.Data = obj;
                        return;
                    }
                case "objclass":
                    if (FindData<RtfDomObject>() != null)
                    {
                        StartDestination(Dest.ObjectClass, FindData<RtfDomObject>());
                        return;
                    }
                    state.Dest = Dest.Skip;
                    return;
                case "objdata":
                    if (FindData<RtfDomObject>() != null)
                    {
                        ObjectData data = new ObjectData();
                        data.Owner = FindData<RtfDomObject>();
                        StartDestination(Dest.ObjectData, data);
                        return;
                    }
                    state.Dest = Dest.Skip;
                    return;
                case "result":
                    if (FindData<RtfDomObject>() != null)
                    {
                        RtfDomObject obj = FindData<RtfDomObject>();
                        RtfDomElementContainer result = new RtfDomElementContainer(ContainerNames.Result);
                        obj.AppendChild(result);
                        StartInlineTarget(result);
                        return;
                    }
                    state.Dest = Dest.Skip;
                    return;
                case "shp":
                    {
                        RtfDomShape shape = new RtfDomShape();
                        AddInline(shape);
                        state.Data = shape;
                        StartInlineTarget(shape);
                        return;
                    }
                case "shpleft":
                case "shpright":
                case "shptop":
                case "shpbottom":
                    {
                        RtfDomShape shape = FindData<RtfDomShape>();
                        if (shape != null)
                        {
                            int[] bounds = shape.Tag ?? (shape.Tag = new int[4]);
                            bounds[keyword == "shpleft" ? 0 : keyword == "shptop" ? 1 : keyword == "shpright" ? 2 : 3] = param;
                            shape.Width = Math.Abs(bounds[2] - bounds[0]);
                            shape.Height = Math.Abs(bounds[3] - bounds[1]);
                        }
                        return;
                    }
                case "shptxt":
                    return;
                case "shpgrp":
                    {
                        RtfDomShapeGroup group = new RtfDomShapeGroup();
                        AddInline(group);
                        StartInlineTarget(group);
                        return;
                    }
                case "header":
                case "headerl":
                case "headerr":
                case "headerf":
                    {
                        RtfDomHeader header = new RtfDomHeader();
                        header.Style = keyword == "headerf" ? RtfHeaderFooterStyle.FirstPage : keyword == "headerl" ? RtfHeaderFooterStyle.LeftPages : keyword == "headerr" ? RtfHeaderFooterStyle.RightPages : RtfHeaderFooterStyle.AllPages;
                        AppendChild(header);
                        StartBlockTarget(header);
                        return;
                    }
                case "footer":
                case "footerl":
                case "footerr":
                case "footerf":
                    {
                        RtfDomFooter footer = new RtfDomFooter();
                        footer.Style = keyword == "footerf" ? RtfHeaderFooterStyle.FirstPage : keyword == "footerl" ? RtfHeaderFooterStyle.LeftPages : keyword == "footerr" ? RtfHeaderFooterStyle.RightPages : RtfHeaderFooterStyle.AllPages;
                        AppendChild(footer);
                        StartBlockTarget(footer);
                        return;
                    }
                case "listtable": StartDestination(Dest.ListTable, null); return;
                case "list":
                    if (state.Dest == Dest.ListTable)
                    {
                        RtfList list = new RtfList();
                        _ListTable.Add(list);
                        StartDestination(Dest.List, list);
                        return;
                    }
                    break;
                case "listlevel":
                    if (state.Dest == Dest.List)
                    {
                        RtfListLevel level = new RtfListLevel();
                        ((RtfList)state.Data).Levels.Add(level);
                        StartDestination(Dest.ListLevel, level);
                        return;
                    }
                    break;
                case "leveltext":
                    if (state.Dest == Dest.ListLevel)
                    {
                        StartDestination(Dest.LevelText, state.Data);
                        return;
                    }
                    break;
                case "levelnfc":
                case "levelnfcn":
                    if (state.Data is RtfListLevel)
                    {
                        ((RtfListLevel)state.Data).NumberType = param;
                    }
                    return;
                case "levelstartat":
                    if (state.Data is RtfListLevel)
                    {
                        ((RtfListLevel)state.Data).Start = param;
                    }
                    return;
                case "listid":
                    if (state.Data is RtfList)
                    {
                        ((RtfList)state.Data).ListID = param;
                    }
                    else if (state.Data is RtfListOverride)
                    {
                        ((RtfListOverride)state.Data).ListId = param;
                    }
                    return;
                case "listoverridetable": StartDestination(Dest.ListOverrideTable, null); return;
                case "listoverride":
                    if (state.Dest == Dest.ListOverrideTable)
                    {
                        RtfListOverride item = new RtfListOverride();
                        _ListOverrideTable.Add(item);
                        StartDestination(Dest.ListOverride, item);
                        return;
                    }
                    break;
                case "ls":
                    if (state.Data is RtfListOverride)
                    {
                        ((RtfListOverride)state.Data).ID = param;
                        return;
                    }
                    break;
            }
            if (ignorable && state.Dest != Dest.Pict && state.Dest != Dest.ObjectData)
            {
                // An unknown ignorable destination.
                state.Dest = Dest.Skip;
                return;
            }
            switch (state.Dest)
            {
                case Dest.FontTable:
                    if (keyword == "f")
                    {
                        state.Data = new int[] { param, 0 };
                        state.Text = new StringBuilder();
                    }
                    else if (keyword == "fcharset" && state.Data is int[])
                    {
                        ((int[])state.Data)[1] = param;
                    }
                    return;
                case Dest.ColorTable:
                    {
                        int[] rgb = (int[])state.Data;
                        if (keyword == "red") { rgb[0] = param; rgb[3] = 1; }
                        else if (keyword == "green") { rgb[1] = param; rgb[3] = 1; }
                        else if (keyword == "blue") { rgb[2] = param; rgb[3] = 1; }
                        return;
                    }
                case Dest.Pict:
                    {
                        PictData pict = (PictData)state.Data;
                        switch (keyword)
                        {
                            case "picw": pict.Width = param; break;
                            case "pich": pict.Height = param; break;
                            case "picwgoal": pict.GoalWidth = param; break;
                            case "pichgoal": pict.GoalHeight = param; break;
                            case "picscalex": pict.ScaleX = param; break;
                            case "picscaley": pict.ScaleY = param; break;
                            case "bin": pict.Binary = reader.ReadBinary(param); break;
                        }
                        return;
                    }
                case Dest.ObjectData:
                    if (keyword == "bin")
                    {
                        ((ObjectData)state.Data).Bytes.AddRange(reader.ReadBinary(param));
                    }
                    return;
                case Dest.Content:
                    break;
                default:
                    if (keyword == "u" && state.Text != null)
                    {
                        AppendUnicode(param);
                    }
                    else if (keyword == "uc")
                    {
                        state.UnicodeSkip = param;
                    }
                    return;
            }
            HandleContentKeyword(keyword, hasParam, param);
        }

        private T FindData<T>() where T : class
        {
            if (state.Data is T)
            {
                return (T)state.Data;
            }
            foreach (Group g in stack)
            {
                if (g.Data is T)
                {
                    return (T)g.Data;
                }
            }
            return null;
        }

        private static string GetHyperlink(string instruction)
        {
            int start = instruction.IndexOf('"');
            if (start >= 0)
            {
                int end = instruction.IndexOf('"', start + 1);
                if (end > start)
                {
                    return instruction.Substring(start + 1, end - start - 1);
                }
            }
            string[] parts = instruction.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length > 1 ? parts[1] : null;
        }

        private RtfFormatInfo EditFormat()
        {
            state.Format = state.Format.Clone();
            return state.Format;
        }

        private void HandleContentKeyword(string keyword, bool hasParam, int param)
        {
            bool on = !hasParam || param != 0;
            switch (keyword)
            {
                // document
                case "ansicpg": codePage = param; return;
                case "deff": defaultFont = param; return;
                case "paperw": PaperWidth = param; return;
                case "paperh": PaperHeight = param; return;
                case "margl": LeftMargin = param; return;
                case "margr": RightMargin = param; return;
                case "margt": TopMargin = param; return;
                case "margb": BottomMargin = param; return;
                case "landscape": Landscape = true; return;
                case "headery": HeaderDistance = param; return;
                case "footery": FooterDistance = param; return;
                case "uc": state.UnicodeSkip = param; return;
                case "u":
                    AppendUnicode(param);
                    return;
                // characters
                case "plain":
                    EditFormat().ResetText();
                    ApplyFont(defaultFont);
                    return;
                case "b": EditFormat().Bold = on; return;
                case "i": EditFormat().Italic = on; return;
                case "ul": EditFormat().Underline = on; return;
                case "uld":
                case "uldb":
                case "ulw":
                case "ulth":
                case "uldash":
                case "ulwave":
                    EditFormat().Underline = on; return;
                case "ulnone": EditFormat().Underline = false; return;
                case "strike":
                case "striked":
                    EditFormat().Strikeout = on; return;
                case "v": EditFormat().Hidden = on; return;
                case "fs": EditFormat().FontSize = param / 2f; return;
                case "f": ApplyFont(param); return;
                case "cf": EditFormat().TextColor = GetColor(param, Color.Black); return;
                case "cb":
                case "highlight":
                case "chcbpat":
                    EditFormat().BackColor = GetColor(param, Color.Empty); return;
                case "expndtw": EditFormat().CharacterSpacing = param; return;
                case "expnd": EditFormat().CharacterSpacing = param * 5; return;
                // paragraphs
                case "pard":
                    EditFormat().ResetParagraph();
                    state.InTable = false;
                    pendingBorderSide = null;
                    return;
                case "intbl": state.InTable = true; return;
                case "ql": EditFormat().Alignment = RtfAlignment.Left; return;
                case "qc": EditFormat().Alignment = RtfAlignment.Center; return;
                case "qr": EditFormat().Alignment = RtfAlignment.Right; return;
                case "qj":
                case "qd":
                    EditFormat().Alignment = RtfAlignment.Justify; return;
                case "li": EditFormat().LeftIndent = param; return;
                case "ri": EditFormat().RightIndent = param; return;
                case "fi": EditFormat().FirstLineIndent = param; return;
                case "sb": EditFormat().SpacingBefore = param; return;
                case "sa": EditFormat().SpacingAfter = param; return;
                case "sl": EditFormat().LineSpacing = param; return;
                case "slmult": EditFormat().LineSpacingMultiple = on; return;
                case "s": EditFormat().NativeStyleIndex = param; return;
                case "ls": EditFormat().ListOverrideIndex = param; return;
                case "ilvl": EditFormat().ListLevel = param; return;
                case "box": EditFormat().Border = true; pendingBorderSide = "box"; return;
                case "brdrt": EditFormat().BorderTop = true; pendingBorderSide = keyword; return;
                case "brdrl": EditFormat().BorderLeft = true; pendingBorderSide = keyword; return;
                case "brdrb": EditFormat().BorderBottom = true; pendingBorderSide = keyword; return;
                case "brdrr": EditFormat().BorderRight = true; pendingBorderSide = keyword; return;
                case "brdrth": EditFormat().BorderThick = true; return;
                case "brdrw": EditFormat().BorderWidth = param; return;
                case "brdrcf": EditFormat().BorderColor = GetColor(param, Color.Black); return;
                case "brdrdot": EditFormat().BorderStyle = DashStyle.Dot; return;
                case "brdrdash": EditFormat().BorderStyle = DashStyle.Dash; return;
                case "brdrdashd": EditFormat().BorderStyle = DashStyle.DashDot; return;
                case "brdrdashdd": EditFormat().BorderStyle = DashStyle.DashDotDot; return;
                case "brdrs": EditFormat().BorderStyle = DashStyle.Solid; return;
                case "brsp": EditFormat().BorderSpacing = param; return;
                case "par":
                    EndParagraph(false);
                    return;
                case "line":
                    AddInline(new RtfDomLineBreak());
                    return;
                case "page":
                    AddInline(new RtfDomPageBreak());
                    return;
                case "tab": AddText("\t"); return;
                case "emdash": AddText("\u2014"); return;
                case "endash": AddText("\u2013"); return;
                case "emspace": AddText("\u2003"); return;
                case "enspace": AddText("\u2002"); return;
                case "qmspace": AddText("\u2005"); return;
                case "bullet": AddText("\u2022"); return;
                case "lquote": AddText("\u2018"); return;
                case "rquote": AddText("\u2019"); return;
                case "ldblquote": AddText("\u201c"); return;
                case "rdblquote": AddText("\u201d"); return;
                // tables
                case "trowd":
                    {
                        ContentTarget target = state.Target;
                        target.CellDefinitions.Clear();
                        target.NextCellDefinition = new RtfDomTableCell();
                        target.RowHeight = 0;
                        target.RowBackColor = Color.Empty;
                        return;
                    }
                case "trrh": state.Target.RowHeight = Math.Abs(param); return;
                case "trcbpat": state.Target.RowBackColor = GetColor(param, Color.Empty); return;
                case "clvmgf": state.Target.NextCellDefinition.VerticalMergeFirst = true; return;
                case "clvmrg": state.Target.NextCellDefinition.VerticalMerged = true; return;
                case "clmgf": state.Target.NextCellDefinition.HorizontalMergeFirst = true; return;
                case "clmrg": state.Target.NextCellDefinition.HorizontalMerged = true; return;
                case "clvertalt": state.Target.NextCellDefinition.VerticalAlignment = RtfVerticalAlignment.Top; return;
                case "clvertalc": state.Target.NextCellDefinition.VerticalAlignment = RtfVerticalAlignment.Middle; return;
                case "clvertalb": state.Target.NextCellDefinition.VerticalAlignment = RtfVerticalAlignment.Bottom; return;
                case "clpadl": state.Target.NextCellDefinition.PaddingLeft = param; return;
                case "clpadt": state.Target.NextCellDefinition.PaddingTop = param; return;
                case "clpadr": state.Target.NextCellDefinition.PaddingRight = param; return;
                case "clpadb": state.Target.NextCellDefinition.PaddingBottom = param; return;
                case "clcbpat": state.Target.NextCellDefinition.Format.BackColor = GetColor(param, Color.Empty); return;
                case "clbrdrt": state.Target.NextCellDefinition.Format.BorderTop = true; return;
                case "clbrdrl": state.Target.NextCellDefinition.Format.BorderLeft = true; return;
                case "clbrdrb": state.Target.NextCellDefinition.Format.BorderBottom = true; return;
                case "clbrdrr": state.Target.NextCellDefinition.Format.BorderRight = true; return;
                case "cellx":
                    {
                        ContentTarget target = state.Target;
                        RtfDomTableCell definition = target.NextCellDefinition;
                        definition.Right = param;
                        target.CellDefinitions.Add(definition);
                        target.NextCellDefinition = new RtfDomTableCell();
                        return;
                    }
                case "cell":
                case "nestcell":
                    EndCell();
                    return;
                case "row":
                case "nestrow":
                    EndRow();
                    return;
            }
        }

        private void ApplyFont(int index)
        {
            string name;
            if (index >= 0 && fontNames.TryGetValue(index, out name))
            {
                RtfFormatInfo format = EditFormat();
                format.FontName = name;
                format.FontIndex = index;
            }
            else
            {
                EditFormat().FontIndex = index;
            }
        }

        private Color GetColor(int index, Color defaultColor)
        {
            if (index >= 0 && index < colors.Count && colors[index] != Color.Empty)
            {
                return colors[index];
            }
            return defaultColor;
        }

        #endregion

        #region text

        private void AppendUnicode(int value)
        {
            if (value < 0)
            {
                value += 65536;
            }
            FlushBytes();
            skipChars = 0;
            AddText(((char)value).ToString());
            skipChars = state.UnicodeSkip;
        }

        private Encoding GetEncoding()
        {
            int page = codePage;
            int charset;
            if (state.Format.FontIndex >= 0 && fontCharsets.TryGetValue(state.Format.FontIndex, out charset))
            {
                int fontPage = CharsetToCodePage(charset);
                if (fontPage > 0)
                {
                    page = fontPage;
                }
            }
            try
            {
                return Encoding.GetEncoding(page);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(1252);
            }
        }

        private static int CharsetToCodePage(int charset)
        {
            switch (charset)
            {
                case 128: return 932;
                case 129: return 949;
                case 134: return 936;
                case 136: return 950;
                case 161: return 1253;
                case 162: return 1254;
                case 177: return 1255;
                case 178: return 1256;
                case 186: return 1257;
                case 204: return 1251;
                case 222: return 874;
                case 238: return 1250;
                default: return 0;
            }
        }

        private void FlushBytes()
        {
            if (pendingBytes.Count == 0)
            {
                return;
            }
            byte[] bytes = pendingBytes.ToArray();
            pendingBytes.Clear();
            AddText(GetEncoding().GetString(bytes));
        }

        private void AddText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            switch (state.Dest)
            {
                case Dest.Content:
                    break;
                case Dest.ColorTable:
                    foreach (char c in text)
                    {
                        if (c == ';')
                        {
                            int[] rgb = (int[])state.Data;
                            colors.Add(rgb[3] == 0 ? Color.Empty : Color.FromArgb(rgb[0], rgb[1], rgb[2]));
                            rgb[0] = rgb[1] = rgb[2] = rgb[3] = 0;
                        }
                    }
                    return;
                case Dest.Pict:
                    ((PictData)state.Data).Hex.Append(text);
                    return;
                case Dest.ObjectData:
                    {
                        ObjectData data = (ObjectData)state.Data;
                        foreach (char c in text)
                        {
                            int v = HexDigit(c);
                            if (v < 0)
                            {
                                continue;
                            }
                            if (data.HighNibble < 0)
                            {
                                data.HighNibble = v;
                            }
                            else
                            {
                                data.Bytes.Add((byte)(data.HighNibble * 16 + v));
                                data.HighNibble = -1;
                            }
                        }
                        return;
                    }
                case Dest.FontTable:
                    if (state.Text != null)
                    {
                        state.Text.Append(text);
                        string entry = state.Text.ToString();
                        int end = entry.IndexOf(';');
                        if (end >= 0 && state.Data is int[])
                        {
                            int[] font = (int[])state.Data;
                            string name = entry.Substring(0, end).Trim();
                            if (name.Length > 0 && !fontNames.ContainsKey(font[0]))
                            {
                                fontNames[font[0]] = name;
                                fontCharsets[font[0]] = font[1];
                            }
                            state.Text = new StringBuilder();
                        }
                    }
                    return;
                case Dest.InfoText:
                case Dest.FieldInstruction:
                case Dest.LevelText:
                case Dest.ObjectClass:
                    if (state.Text != null)
                    {
                        state.Text.Append(text);
                    }
                    return;
                default:
                    return;
            }
            RtfDomElement container = GetInlineContainer();
            int count = container.Elements.Count;
            if (count > 0)
            {
                RtfDomText last = container.Elements[count - 1] as RtfDomText;
                if (last != null && object.ReferenceEquals(last.Format, state.Format))
                {
                    last.Text = last.Text + text;
                    return;
                }
            }
            RtfDomText run = new RtfDomText();
            run.Format = state.Format;
            run.Text = text;
            container.AppendChild(run);
        }

        private static int HexDigit(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return -1;
        }

        private void AddPicture(PictData pict)
        {
            if (pict == null)
            {
                return;
            }
            RtfDomImage image = new RtfDomImage();
            image.Format = pict.Format ?? state.Format;
            if (pict.Binary != null)
            {
                image.Data = pict.Binary;
            }
            else
            {
                List<byte> bytes = new List<byte>();
                int high = -1;
                foreach (char c in pict.Hex.ToString())
                {
                    int v = HexDigit(c);
                    if (v < 0)
                    {
                        continue;
                    }
                    if (high < 0)
                    {
                        high = v;
                    }
                    else
                    {
                        bytes.Add((byte)(high * 16 + v));
                        high = -1;
                    }
                }
                image.Data = bytes.ToArray();
            }
            int width = pict.GoalWidth > 0 ? pict.GoalWidth : pict.Width * 15;
            int height = pict.GoalHeight > 0 ? pict.GoalHeight : pict.Height * 15;
            image.Width = width * pict.ScaleX / 100;
            image.Height = height * pict.ScaleY / 100;
            // The picture group is a child of the group that holds it.
            Group outer = state;
            state = stack.Peek();
            AddInline(image);
            state = outer;
        }

        #endregion

        #region paragraphs and tables

        private void StartInlineTarget(RtfDomElement container)
        {
            ContentTarget target = new ContentTarget();
            target.Container = container;
            target.Inline = true;
            state.Target = target;
            state.Dest = Dest.Content;
            state.InTable = false;
        }

        private void StartBlockTarget(RtfDomElement container)
        {
            ContentTarget target = new ContentTarget();
            target.Container = container;
            state.Target = target;
            state.Dest = Dest.Content;
            state.InTable = false;
        }

        /// <summary>
        /// The element that takes text and inline elements now: the current paragraph, created
        /// when needed, or the container itself for inline targets.
        /// </summary>
        private RtfDomElement GetInlineContainer()
        {
            ContentTarget target = state.Target;
            if (target.Inline && target.Paragraph == null)
            {
                return target.Container;
            }
            if (target.Paragraph == null)
            {
                target.Paragraph = new RtfDomParagraph();
                target.Paragraph.Format = state.Format;
            }
            return target.Paragraph;
        }

        private void AddInline(RtfDomElement element)
        {
            if (state.Dest != Dest.Content)
            {
                return;
            }
            GetInlineContainer().AppendChild(element);
        }

        /// <summary>
        /// Ends the current paragraph: in a table cell it waits for the cell's end, otherwise it
        /// goes into the container, after closing a table that the paragraph follows.
        /// </summary>
        private void EndParagraph(bool generated)
        {
            ContentTarget target = state.Target;
            RtfDomParagraph paragraph = target.Paragraph;
            if (paragraph == null)
            {
                paragraph = new RtfDomParagraph();
            }
            paragraph.Format = state.Format;
            paragraph.IsGenerated = generated;
            target.Paragraph = null;
            if (target.Inline)
            {
                // A paragraph mark in a field or object result keeps its text in the result.
                foreach (RtfDomElement child in paragraph.Elements.ToArray())
                {
                    target.Container.AppendChild(child);
                }
                target.Container.AppendChild(new RtfDomLineBreak());
                return;
            }
            if (state.InTable)
            {
                target.CellContent.Add(paragraph);
                return;
            }
            CloseTable(target);
            target.Container.AppendChild(paragraph);
        }

        private void EndCell()
        {
            ContentTarget target = state.Target;
            if (target.Paragraph != null && target.Paragraph.Elements.Count > 0)
            {
                bool inTable = state.InTable;
                state.InTable = true;
                EndParagraph(false);
                state.InTable = inTable;
            }
            else if (target.Paragraph != null || target.CellContent.Count == 0)
            {
                target.Paragraph = null;
                RtfDomParagraph empty = new RtfDomParagraph();
                empty.Format = state.Format;
                target.CellContent.Add(empty);
            }
            RtfDomTableCell cell = new RtfDomTableCell();
            foreach (RtfDomElement element in target.CellContent)
            {
                cell.AppendChild(element);
            }
            target.CellContent.Clear();
            target.RowCells.Add(cell);
        }

        private void EndRow()
        {
            ContentTarget target = state.Target;
            if (target.CellContent.Count > 0 || (target.Paragraph != null && target.Paragraph.Elements.Count > 0))
            {
                EndCell();
            }
            if (target.Table == null)
            {
                target.Table = new RtfDomTable();
            }
            RtfDomTableRow row = new RtfDomTableRow();
            row.Height = target.RowHeight;
            row.Format = new RtfFormatInfo();
            row.Format.BackColor = target.RowBackColor;
            int left = 0;
            for (int index = 0; index < target.RowCells.Count; index++)
            {
                RtfDomTableCell cell = target.RowCells[index];
                if (index < target.CellDefinitions.Count)
                {
                    RtfDomTableCell definition = target.CellDefinitions[index];
                    cell.Right = definition.Right;
                    cell.VerticalAlignment = definition.VerticalAlignment;
                    cell.PaddingLeft = definition.PaddingLeft;
                    cell.PaddingTop = definition.PaddingTop;
                    cell.PaddingRight = definition.PaddingRight;
                    cell.PaddingBottom = definition.PaddingBottom;
                    cell.HorizontalMergeFirst = definition.HorizontalMergeFirst;
                    cell.HorizontalMerged = definition.HorizontalMerged;
                    cell.VerticalMergeFirst = definition.VerticalMergeFirst;
                    cell.VerticalMerged = definition.VerticalMerged;
                    cell.Format = definition.Format;
                }
                else
                {
                    cell.Right = left + 1440;
                }
                left = cell.Right;
                row.AppendChild(cell);
            }
            target.RowCells.Clear();
            target.Paragraph = null;
            if (row.Elements.Count > 0)
            {
                target.Table.AppendChild(row);
            }
        }

        private void CloseTable(ContentTarget target)
        {
            if (target.RowCells.Count > 0 || target.CellContent.Count > 0)
            {
                EndRow();
            }
            RtfDomTable table = target.Table;
            target.Table = null;
            if (table == null || table.Elements.Count == 0)
            {
                return;
            }
            BuildColumns(table);
            target.Container.AppendChild(table);
        }

        /// <summary>
        /// Columns from every distinct cell edge of the table; then spans from the edges and the
        /// merge marks.
        /// </summary>
        private static void BuildColumns(RtfDomTable table)
        {
            SortedSet<int> edges = new SortedSet<int>();
            foreach (RtfDomTableRow row in table.Elements)
            {
                foreach (RtfDomTableCell cell in row.Elements)
                {
                    edges.Add(cell.Right);
                }
            }
            List<int> edgeList = new List<int>(edges);
            int last = 0;
            foreach (int edge in edgeList)
            {
                RtfDomTableColumn column = new RtfDomTableColumn();
                column.Width = edge - last;
                column.Parent = table;
                table.Columns.Add(column);
                last = edge;
            }
            List<RtfDomTableCell[]> grid = new List<RtfDomTableCell[]>();
            foreach (RtfDomTableRow row in table.Elements)
            {
                RtfDomTableCell[] slots = new RtfDomTableCell[edgeList.Count];
                int leftEdge = 0;
                RtfDomTableCell horizontalOwner = null;
                foreach (RtfDomTableCell cell in row.Elements)
                {
                    int first = edgeList.BinarySearch(leftEdge) + 1;
                    if (leftEdge == 0)
                    {
                        first = 0;
                    }
                    int lastIndex = edgeList.BinarySearch(cell.Right);
                    cell.ColSpan = Math.Max(1, lastIndex - first + 1);
                    for (int i = first; i <= lastIndex && i >= 0 && i < slots.Length; i++)
                    {
                        slots[i] = cell;
                    }
                    if (cell.HorizontalMerged && horizontalOwner != null)
                    {
                        cell.OverrideCell = horizontalOwner;
                        horizontalOwner.ColSpan += cell.ColSpan;
                    }
                    else
                    {
                        horizontalOwner = cell.HorizontalMergeFirst ? cell : null;
                    }
                    leftEdge = cell.Right;
                }
                grid.Add(slots);
            }
            for (int r = 1; r < grid.Count; r++)
            {
                for (int c = 0; c < edgeList.Count; c++)
                {
                    RtfDomTableCell cell = grid[r][c];
                    if (cell == null || !cell.VerticalMerged || cell.OverrideCell != null)
                    {
                        continue;
                    }
                    RtfDomTableCell above = grid[r - 1][c];
                    if (above == null)
                    {
                        continue;
                    }
                    RtfDomTableCell owner = above.OverrideCell ?? above;
                    if (owner.VerticalMergeFirst || owner.VerticalMerged)
                    {
                        cell.OverrideCell = owner;
                        owner.RowSpan++;
                    }
                }
            }
        }

        /// <summary>
        /// Ends what a content target still holds: a paragraph without its paragraph mark and an
        /// open table.
        /// </summary>
        private void CloseTarget(ContentTarget target)
        {
            Group current = state;
            Group temporary = new Group();
            temporary.Format = target.Paragraph != null ? target.Paragraph.Format : current.Format;
            temporary.Dest = Dest.Content;
            temporary.Target = target;
            state = temporary;
            try
            {
                if (target.Paragraph != null && target.Paragraph.Elements.Count > 0)
                {
                    if (target.Inline)
                    {
                        foreach (RtfDomElement child in target.Paragraph.Elements.ToArray())
                        {
                            target.Container.AppendChild(child);
                        }
                        target.Paragraph = null;
                    }
                    else
                    {
                        EndParagraph(true);
                    }
                }
                target.Paragraph = null;
                if (!target.Inline)
                {
                    CloseTable(target);
                }
            }
            finally
            {
                state = current;
            }
        }

        #endregion

        /// <summary>
        /// Tidies the tree after reading: joins neighbouring text runs of one format and drops
        /// empty runs.
        /// </summary>
        public void FixElements(RtfDomElement parent)
        {
            if (parent == null)
            {
                return;
            }
            RtfDomElementList elements = parent.Elements;
            for (int index = elements.Count - 1; index >= 0; index--)
            {
                RtfDomText text = elements[index] as RtfDomText;
                if (text != null)
                {
                    if (string.IsNullOrEmpty(text.Text))
                    {
                        elements.RemoveAt(index);
                        continue;
                    }
                    if (index > 0)
                    {
                        RtfDomText previous = elements[index - 1] as RtfDomText;
                        if (previous != null && object.ReferenceEquals(previous.Format, text.Format))
                        {
                            previous.Text = previous.Text + text.Text;
                            elements.RemoveAt(index);
                        }
                    }
                    continue;
                }
                FixElements(elements[index]);
            }
            RtfDomField field = parent as RtfDomField;
            if (field != null && field.Result != null)
            {
                FixElements(field.Result);
            }
        }

        /// <summary>
        /// The text of the document: paragraphs end with a line end, cells with a tab.
        /// </summary>
        public string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                AppendText(this, text);
                return text.ToString();
            }
        }

        private static void AppendText(RtfDomElement element, StringBuilder text)
        {
            foreach (RtfDomElement child in element.Elements)
            {
                if (child is RtfDomText)
                {
                    text.Append(((RtfDomText)child).Text);
                }
                else if (child is RtfDomLineBreak)
                {
                    text.Append('\n');
                }
                else if (child is RtfDomField)
                {
                    if (((RtfDomField)child).Result != null)
                    {
                        AppendText(((RtfDomField)child).Result, text);
                    }
                }
                else if (child is RtfDomHeader || child is RtfDomFooter)
                {
                }
                else
                {
                    AppendText(child, text);
                    if (child is RtfDomParagraph)
                    {
                        text.Append(Environment.NewLine);
                    }
                    else if (child is RtfDomTableCell)
                    {
                        text.Append('\t');
                    }
                }
            }
        }
    }
}
