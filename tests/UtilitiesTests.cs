using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using RenraNia;
using RenraNia.Data;
using RenraNia.Data.CSV;
using RenraNia.Expression;
using RenraNia.Script;
using RenraNia.Common;
using System.Drawing;
using System.Threading;
using System.Resources;
using RenraNia.Design;
using System.Reflection;
using System.Windows.Forms;
using RenraNia.Writer.Script;
using Xunit;
using S = RenraNia.Expression.ExpressionStrings;

namespace RenraNia.Writer.Tests
{
    public partial class UtilitiesTests
    {
        // ---------- U1: CSV text, DataTableHelper, ValueFormater ----------

        [Fact]
        public void U1_CsvTextReadThroughDataTableHelper()
        {
            var reader = CSVDataReader.LoadString("Ann, 31\r\n\"Lee, Bob\",25\n\"say \"\"hi\"\"\",7");
            DataTable table = DataTableHelper.CreateDataTable(reader, 0);
            Assert.Equal(new[] { "Field0", "Field1" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("31", table.Rows[0][1]);          // the blank after the comma is skipped
            Assert.Equal("Lee, Bob", table.Rows[1][0]);    // a quoted field keeps its comma
            Assert.Equal("say \"hi\"", table.Rows[2][0]);  // a doubled quote gives one quote
        }

        private static DataTable NamesAndAges()
        {
            var t = new DataTable();
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("Age", typeof(int));
            t.Rows.Add("Ann", 31);
            t.Rows.Add(null, 40);
            t.Rows.Add("Bob", 25);
            return t;
        }

        [Fact]
        public void CreateDataTableCopiesColumnsRowsAndNulls()
        {
            var table = DataTableHelper.CreateDataTable(NamesAndAges().CreateDataReader(), 0);
            Assert.Equal(new[] { "Name", "Age" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
            Assert.Equal(typeof(int), table.Columns[1].DataType);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(System.DBNull.Value, table.Rows[1][0]);
            Assert.Equal(25, table.Rows[2]["Age"]);
        }

        [Fact]
        public void CreateDataTableStopsAtRowLimitWithoutPassingIt()
        {
            var reader = NamesAndAges().CreateDataReader();
            var table = DataTableHelper.CreateDataTable(reader, 2);
            Assert.Equal(2, table.Rows.Count);
            Assert.True(reader.Read());
            Assert.Equal("Bob", reader.GetString(0));
        }

        [Fact]
        public void CreateDataTableRejectsNullReader()
        {
            Assert.Throws<System.ArgumentNullException>(() => DataTableHelper.CreateDataTable(null, 0));
        }

        [Fact]
        public void TabTextSplitsItsFirstRowOnTabs()
        {
            var reader = CSVDataReader.LoadTextString("a\tb,c\n1\t2");
            Assert.Equal(2, reader.FieldCount);
            Assert.True(reader.Read());
            Assert.Equal("b,c", reader.GetString(1));
            Assert.True(reader.Read());
            Assert.Equal("2", reader.GetString(1));
            Assert.False(reader.Read());
        }

        [Fact]
        public void HeaderRowGivesNamesWhenIgnoreErrorIsSet()
        {
            var reader = new CSVDataReader();
            reader.SetIgnoreError(true);
            reader.LoadCSVString("Name , Age\nAnn,31\n");
            Assert.Equal(1, reader.GetOrdinal("age"));
            Assert.True(reader.Read());
            Assert.Equal(0, reader.GetCurrentRow());
            Assert.Equal("Ann", reader.GetValue(0));
            Assert.False(reader.Read());
        }

        [Fact]
        public void U1_ValueFormaterFormatsByStyle()
        {
            Assert.Equal("3.14", ValueFormater.Execute(ValueFormatStyle.Numeric, "0.00", "-", 3.14159));
            Assert.Equal("-", ValueFormater.Execute(ValueFormatStyle.Numeric, "0.00", "-", "abc"));
            Assert.Equal("-", ValueFormater.Execute(ValueFormatStyle.Numeric, "0.00", "-", DBNull.Value));
            var f = new ValueFormater(ValueFormatStyle.DateTime, "yyyy/MM/dd");
            Assert.Equal("2024/03/15", f.Execute(new DateTime(2024, 3, 15, 8, 0, 0)));
        }

        [Fact]
        public void PercentKeepsTheDecimalsItRoundsTo()
        {
            Assert.Equal("12.35%", ValueFormater.Execute(ValueFormatStyle.Percent, "2", null, 0.12346));
            Assert.Equal("12%", ValueFormater.Execute(ValueFormatStyle.Percent, "", null, 0.12345));
        }

        [Fact]
        public void CompactDigitDateTextIsReadAsDate()
        {
            Assert.Equal("2024/03/15 12:30", ValueFormater.Execute(ValueFormatStyle.DateTime, "yyyy/MM/dd HH:mm", null, "202403151230"));
            Assert.Equal("2024/03/15", ValueFormater.Execute(ValueFormatStyle.DateTime, "yyyy/MM/dd", null, "20240315"));
        }

        [Fact]
        public void ValueFormaterTextRoundTripsThroughInit()
        {
            var f = new ValueFormater(ValueFormatStyle.Numeric, "0.0") { NoneText = "n/a" };
            var g = new ValueFormater();
            g.Init(f.ToString());
            Assert.Equal(ValueFormatStyle.Numeric, g.Style);
            Assert.Equal("0.0", g.Format);
            Assert.Equal("n/a", g.NoneText);
            var h = new ValueFormater();
            h.DCReadString(f.DCWriteString());
            Assert.Equal(f.ToString(), h.ToString());
        }

        // ---------- U1: named connections from the configuration file ----------

        public class ConnectionProbe : MarshalByRefObject
        {
            public string Run(string name)
            {
                string names = string.Join(",", DCConnectionStringManager.Instance.GetConnectionNames());
                using (IDbConnection c = DCConnectionStringManager.Instance.CreateConnection(name))
                {
                    c.Open();
                    IDbCommand cmd = c.CreateCommand();
                    cmd.CommandText = "select 6*7";
                    return names + "|" + c.GetType().Name + "|" + Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void U1_NamedConnectionFromConfigurationOpensAndRuns()
        {
            string config = Path.Combine(Path.GetTempPath(), "utils-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config,
                "<?xml version=\"1.0\"?><configuration><connectionStrings><clear/>"
                + "<add name=\"other\" providerName=\"System.Data.Odbc\" connectionString=\"DSN=none\"/>"
                + "<add name=\"notes\" providerName=\"Mono.Data.Sqlite\" connectionString=\"Data Source=:memory:\"/>"
                + "</connectionStrings><appSettings><add key=\"@_cds_DefaultConnectionName\" value=\"notes\"/></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("config", null, new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(typeof(UtilitiesTests).Assembly.Location),
                ConfigurationFile = config
            });
            try
            {
                var probe = (ConnectionProbe)domain.CreateInstanceAndUnwrap(typeof(ConnectionProbe).Assembly.FullName, typeof(ConnectionProbe).FullName);
                Assert.Equal("other,notes|SqliteConnection|42", probe.Run("NOTES"));
                // no name, and an unknown name, take the configured default
                Assert.Equal("other,notes|SqliteConnection|42", probe.Run(null));
                Assert.Equal("other,notes|SqliteConnection|42", probe.Run("missing"));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void TextBooleanAndWidthStylesFollowTheirFormats()
        {
            Assert.Equal("abc", ValueFormater.Execute(ValueFormatStyle.String, "Left,3", null, "abcdef"));
            Assert.Equal("ef", ValueFormater.Execute(ValueFormatStyle.String, "right,2", null, "abcdef"));
            Assert.Equal("&lt;b&gt;", ValueFormater.Execute(ValueFormatStyle.String, " HtmlEncode ", null, "<b>"));
            Assert.Equal("Yes", ValueFormater.Execute(ValueFormatStyle.Boolean, "Yes,No", null, 5));
            Assert.Equal("No", ValueFormater.Execute(ValueFormatStyle.Boolean, "Yes,No", null, "maybe"));
            // a character above U+00FF counts two columns when padding to the width
            Assert.Equal("\u4e2da   ", ValueFormater.Execute(ValueFormatStyle.SpecifyLength, "6", null, "\u4e2da"));
        }

        // ---------- U2: expressions ----------

        private class Context : IDCExpressionContext
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public readonly List<string> Calls = new List<string>();

            public object GetVariableValue(string name)
            {
                object v;
                return Values.TryGetValue(name, out v) ? v : null;
            }

            public object ExecuteFunction(string name, object[] parameters)
            {
                Calls.Add(name + "/" + (parameters == null ? 0 : parameters.Length));
                if (name == "Max")
                {
                    double max = double.MinValue;
                    foreach (object p in parameters)
                    {
                        max = Math.Max(max, DCExpression.ToDoubleValue(p));
                    }
                    return max;
                }
                return null;
            }
        }

        private static string T(params string[] parts)
        {
            return string.Join(" ", parts);
        }

        [Fact]
        public void U2_ExpressionWithVariablesAndFunctions()
        {
            var ctx = new Context();
            ctx.Values["a"] = 1;
            ctx.Values["b"] = "2";
            ctx.Values["c"] = 10.0;
            // a + b * Max(c, 4): multiplication binds first
            var exp = new DCExpression(T("a", S.OperatorAdd, "b", S.OperatorMultiply, "Max(c,", "4)"));
            Assert.Equal(21.0, exp.Eval(ctx));
            Assert.Equal(new[] { "Max/2" }, ctx.Calls.ToArray());
            // (a + b) * 3
            Assert.Equal(9.0, new DCExpression(T("(a", S.OperatorAdd, "b)", S.OperatorMultiply, "3")).Eval(ctx));
        }

        [Fact]
        public void ComparisonsBindBeforeAndOr()
        {
            var ctx = new Context();
            ctx.Values["x"] = 5;
            string text = T("x", S.OperatorGreater, "3", S.AndWord, "x", S.OperatorLess, "4", S.OrWord, "'b'", S.OperatorEqual, "'b'");
            Assert.Equal(true, new DCExpression(text).Eval(ctx));
            Assert.Equal(false, new DCExpression(T("x", S.OperatorGreater, "3", S.AndWord, "x", S.OperatorLess, "4")).Eval(ctx));
        }

        [Fact]
        public void LeadingMinusNegatesAndAfterComparisonToo()
        {
            var ctx = new Context();
            ctx.Values["a"] = 4;
            Assert.Equal(-4.0, new DCExpression(T(S.OperatorSubtract, "a")).Eval(ctx));
            Assert.Equal(true, new DCExpression(T("a", S.OperatorGreater, S.OperatorSubtract, "1")).Eval(ctx));
            Assert.Equal(2.0, new DCExpression(T("6", S.OperatorSubtract, "a")).Eval(ctx));
        }

        [Fact]
        public void MinusAfterAGroupSubtracts()
        {
            var ctx = new Context();
            ctx.Values["a"] = 4;
            Assert.Equal(5.0, new DCExpression(T("(a", S.OperatorAdd, "2)", S.OperatorSubtract, "1")).Eval(ctx));
        }

        [Fact]
        public void DivisionByZeroGivesNoNumber()
        {
            object r = new DCExpression(T("1", S.OperatorDivide, "0")).Eval(new Context());
            Assert.True(double.IsNaN((double)r));
        }

        [Fact]
        public void UnknownSymbolFailsTheParse()
        {
            Assert.Throws<NotSupportedException>(() => new DCExpression("a ? b"));
        }

        [Fact]
        public void EqualsOtherComparesStructure()
        {
            Assert.True(DCExpression.EqualsOther(T("a", S.OperatorAdd, "1"), T("a  ", S.OperatorAdd, " 1")));
            Assert.False(DCExpression.EqualsOther(T("a", S.OperatorAdd, "1"), T("1", S.OperatorAdd, "a")));
        }

        [Fact]
        public void EvalAfterDisposeThrows()
        {
            var exp = new DCExpression("1");
            exp.Dispose();
            Assert.Throws<NullReferenceException>(() => exp.Eval(new Context()));
            Assert.Throws<ArgumentNullException>(() => new DCExpression("1").Eval(null));
        }

        // ---------- U6: script helpers ----------

        [Fact]
        public void U6_AssemblyFileInfoGlobalsAndErrors()
        {
            string file = typeof(DCExpression).Assembly.Location;
            Assert.True(DotNetAssemblyInfo.CheckIsDotNetFile(file));
            DotNetAssemblyInfo info = DotNetAssemblyInfo.FromFile(file);
            Assert.Equal("RenraNia.Writer", info.Name);
            Assert.Equal(typeof(DCExpression).Assembly.GetName().Version.ToString(), info.VersionString);
            var copy = (DotNetAssemblyInfo)((ICloneable)info).Clone();
            Assert.Equal(info.VersionString, copy.VersionString);

            var globals = new XVBAScriptGlobalObjectList();
            globals.Add("total1", 5, typeof(int));
            globals.Add("TOTAL1", 7, typeof(int));     // same name in other case: replaced
            Assert.Equal(1, globals.Count);
            Assert.Equal(7, globals["Total1"]);
            Assert.Throws<ArgumentException>(() => globals.Add("1total", 1, typeof(int)));

            var errors = new ScriptErrorList();
            errors.Add(new ScriptError { Message = "m", Style = DCScriptErrorStyle.Compile });
            errors.Add(new ScriptError { Message = "m", Style = DCScriptErrorStyle.Runtime });
            string[] lines = errors.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.NotEqual(lines[0], lines[1]);      // compile and runtime errors use their own formats
        }

        // ---------- U7: reflection tree view ----------

        [Fact]
        public void U7_TypesFilledIntoNamespaceNodesWithTheirIcons()
        {
            var root = new TreeNode("root");
            var map = DCReflectionTreeViewHelper.FillTypeNodes(root,
                new[] { typeof(DCExpression), typeof(EnumExpressionToken), typeof(IDCExpressionContext), typeof(DataTableHelper) }, true);
            Assert.Equal(new[] { "RenraNia.Data", "RenraNia.Expression" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text });
            Assert.Equal(3, root.Nodes[1].Nodes.Count);
            Assert.Same(map[typeof(DCExpression)].Parent, root.Nodes[1]);
            int enumIndex = DCReflectionTreeViewHelper.GetImageIndex(typeof(EnumExpressionToken));
            Assert.Equal(enumIndex, map[typeof(EnumExpressionToken)].ImageIndex);
            Assert.NotEqual(enumIndex, map[typeof(DCExpression)].ImageIndex);
            // every image index given has its icon; an unknown object has none
            var icon = DCReflectionTreeViewHelper.GetIcon(enumIndex);
            Assert.Equal(16, icon.Width);
            Assert.Equal(-1, DCReflectionTreeViewHelper.GetImageIndex("text"));
            Assert.Throws<ArgumentOutOfRangeException>(() => DCReflectionTreeViewHelper.GetIcon(-1));
        }

        [Fact]
        public void MethodComparerOrdersOverloadsByParameterText()
        {
            MethodInfo[] methods = typeof(string).GetMethods();
            var indexOf = Array.FindAll(methods, m => m.Name == "IndexOf");
            Array.Sort(indexOf, new DCMethodNameComparer());
            for (int i = 1; i < indexOf.Length; i++)
            {
                string a = DesignUtils.GetParameterCSharpString(indexOf[i - 1].GetParameters(), true);
                string b = DesignUtils.GetParameterCSharpString(indexOf[i].GetParameters(), true);
                Assert.True(string.Compare(a, b) <= 0, a + " / " + b);
            }
            Assert.Equal("char value, int startIndex",
                DesignUtils.GetParameterCSharpString(typeof(string).GetMethod("IndexOf", new[] { typeof(char), typeof(int) }).GetParameters(), true));
        }

        // ---------- U3: HtmlDom nodes written as XML (the node classes are internal) ----------

        private static readonly Assembly Lib = typeof(DCExpression).Assembly;

        private static object Node(string kind)
        {
            return Activator.CreateInstance(Lib.GetType("HtmlDom." + kind), true);
        }

        private static object Call(object target, string method, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name == method && m.GetParameters().Length == args.Length)
                {
                    return m.Invoke(target, args);
                }
            }
            throw new MissingMethodException(method);
        }

        private static object Text(string text)
        {
            object node = Node("HtmlTextElement");
            Call(node, "SetText", text);
            return node;
        }

        private static string Xml(object node)
        {
            var sw = new StringWriter();
            using (var w = System.Xml.XmlWriter.Create(sw, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = System.Xml.ConformanceLevel.Fragment }))
            {
                Call(node, "WriteTo", w);
            }
            return sw.ToString();
        }

        private static void Settings(bool convert, bool keep)
        {
            object settings = Lib.GetType("HtmlDom.HtmlWriterSettings").GetMethod("GetCurrent").Invoke(null, null);
            settings.GetType().GetProperty("ConvertComments").SetValue(settings, convert);
            settings.GetType().GetProperty("KeepConvertedComments").SetValue(settings, keep);
        }

        [Fact]
        public void U3_HtmlDomNodesWrittenAsXml()
        {
            Lib.GetType("HtmlDom.HtmlAttributeList").GetField("LowerCaseNames").SetValue(null, true);
            Settings(false, false);
            object section = Node("HtmlSectionElement");
            Call(Call(section, "GetAttributes"), "SetValue", "ID", "s1");
            object pre = Node("HtmlPreElement");
            Assert.Equal(true, Call(pre, "AcceptChild", Text("  a<b")));
            object list = Node("HtmlListElement");
            object item = Node("HtmlListItemElement");
            Call(item, "SetText", "one");
            Assert.Equal(true, Call(list, "AcceptChild", item));
            Assert.Equal(false, Call(list, "AcceptChild", Text("x")));   // a list holds list items only
            object comment = Node("HtmlCommentElement");
            Call(comment, "SetValue", "a--b");
            foreach (object child in new[] { pre, list, comment, Node("HtmlLineBreakElement") })
            {
                Assert.Equal(true, Call(section, "AcceptChild", child));
            }
            Assert.Equal("<section id=\"s1\"><pre>  a&lt;b</pre><ul><li>one</li></ul><!--EscapedPrefixa- -b--><br /></section>", Xml(section));
        }

        [Fact]
        public void ConvertedCommentsAreKeptAsCDataOrDropped()
        {
            object comment = Node("HtmlCommentElement");
            Call(comment, "SetValue", "a--b");
            try
            {
                Settings(true, true);
                Assert.Equal("<ElementName><![CDATA[a--bSuffix]]></ElementName>", Xml(comment));
                Settings(true, false);
                Assert.Equal("", Xml(comment));
            }
            finally
            {
                Settings(false, false);
            }
        }

        [Fact]
        public void PreRefusesLeadingBlankTextOnlyWhileTold()
        {
            object pre = Node("HtmlPreElement");
            Call(pre, "SetAcceptBlankText", false);
            Assert.Equal(false, Call(pre, "AcceptChild", Text("   ")));
            Assert.Equal(true, Call(pre, "AcceptChild", Text("x")));
            Assert.Equal(true, Call(pre, "AcceptChild", Text("   ")));   // accepting a child turned it back on
            Assert.Equal("<pre>x   </pre>", Xml(pre));
        }

        // ---------- U8: common services ----------

        [Fact]
        public void U8_BackgroundTasksRunInOrderOffTheCallingThread()
        {
            var manager = new BackgroundTaskManager();
            var order = new List<string>();
            var done = new ManualResetEvent(false);
            int caller = Thread.CurrentThread.ManagedThreadId;
            int worker = caller;
            var first = new BackgroundTask(() => { lock (order) { order.Add("a"); worker = Thread.CurrentThread.ManagedThreadId; } }) { ID = "a" };
            var second = new BackgroundTask(() => { lock (order) { order.Add("b"); } done.Set(); }) { ID = "b" };
            manager.Pause();
            manager.AddTask(first);
            manager.AddTask(second);
            Assert.Same(second, manager.GetTask("b"));
            manager.Run();
            Assert.True(done.WaitOne(10000));
            Assert.Equal(new[] { "a", "b" }, order.ToArray());
            Assert.NotEqual(caller, worker);
        }

        [Fact]
        public void U8_TracerAppendsToItsLogFileInDebugMode()
        {
            string file = Path.Combine(Path.GetTempPath(), "utils-trace-" + Guid.NewGuid().ToString("N") + ".log");
            try
            {
                var tracer = new Tracer { LogFileName = file, DebugMode = true, UseDebugOutput = false };
                tracer.WriteDebugLine("one");
                tracer.WriteDebugMessage("two");
                tracer.WriteLine("not in the file");
                Assert.Equal("one" + Environment.NewLine + "two", File.ReadAllText(file));
                tracer.LogFileName = null;
                Assert.Throws<ArgumentNullException>(() => tracer.WriteDebugLine("x"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        private class ResourceAssembly : Assembly
        {
            private readonly byte[] _Data;

            public ResourceAssembly(byte[] data)
            {
                _Data = data;
            }

            public override string FullName
            {
                get { return "ResourceAssembly-" + GetHashCode(); }
            }

            public override Stream GetManifestResourceStream(string name)
            {
                return name == "Names.resources" ? new MemoryStream(_Data) : null;
            }
        }

        [Fact]
        public void U8_LocalizationFindsMemberTextsInAnAssemblyResource()
        {
            string separator = (string)Lib.GetType("RenraNia.Common.MemberStrings").GetField("Separator").GetValue(null);
            string key = LocalizationManager.MakeCompatibilityMemberName(typeof(Token).FullName + separator + "Value");
            var ms = new MemoryStream();
            var writer = new ResourceWriter(ms);
            writer.AddResource(key, "Token text");
            writer.AddResource(key + LocalizationManager.SuffixString, "Localized token text");
            writer.Generate();
            LocalizationManager.RegResource(new ResourceAssembly(ms.ToArray()), "Names");
            Assert.Equal("Token text", LocalizationManager.GetBaseDisplayText(typeof(Token), "Value"));
            Assert.Equal("Localized token text", LocalizationManager.GetLoalizedDisplayText(typeof(Token), "Value"));
            Assert.Equal("Token text", LocalizationManager.FindResourceString(key));
            Assert.Null(LocalizationManager.GetBaseDisplayText(typeof(Token), "Type"));
        }

        private class Shape : XDependencyObject
        {
            public static readonly zzz.XDependencyProperty WidthProperty =
                zzz.XDependencyProperty.Register(1, "Width", typeof(int), typeof(Shape), 10);

            public int Width
            {
                get { return (int)GetProperty(WidthProperty); }
                set { SetProperty(WidthProperty, value); }
            }

            public int StoredCount
            {
                get { return XDependencyObject.GetPropertyCount(this); }
            }
        }

        [Fact]
        public void U8_DependencyPropertiesKeepOnlyNonDefaultValues()
        {
            var shape = new Shape();
            var changes = new List<object>();
            shape.PropertyValueChanged += (sender, e) => changes.Add(e.GetNewValue());
            Assert.Equal(10, shape.Width);
            shape.Width = 25;
            Assert.Equal(25, shape.Width);
            Assert.Equal(1, shape.StoredCount);
            shape.Width = 10;                  // back to the default: the stored value goes
            Assert.Equal(0, shape.StoredCount);
            shape.Width = 10;                  // already default: no change reported
            Assert.Equal(new object[] { 25, 10 }, changes.ToArray());

            shape.PropertyValuePreviewChanged += (sender, e) => { if ((int)e.GetNewValue() < 0) e.SetHandled(true); else e.SetNewValue((int)e.GetNewValue() * 2); };
            shape.Width = -5;                  // cancelled by the preview handler
            Assert.Equal(10, shape.Width);
            shape.Width = 7;                   // replaced by the preview handler
            Assert.Equal(14, shape.Width);
            Assert.True(XDependencyObject.RemoveProperty(shape, "WIDTH"));
            Assert.Equal(10, shape.Width);
        }

        [Fact]
        public void U8_ClipboardDataMatchesFormatsBySuffix()
        {
            var data = new XClipboardData(new System.Windows.Forms.DataObject(System.Windows.Forms.DataFormats.UnicodeText, "abc"));
            Assert.True(data.GetDataPresent(System.Windows.Forms.DataFormats.UnicodeText));
            Assert.True(data.GetDataPresent("Text"));   // "UnicodeText" ends with it
            Assert.False(data.GetDataPresent("Rich Text Format"));
            Assert.True(data.TextDataAvailable);
            Assert.Equal("abc", data.TextData);
        }

        public class JsonSample
        {
            public Color Color;
            public DayOfWeek Day;
            public DateTime Time;
        }

        [Fact]
        public void U8_JsonConverterWritesColoursAndEnumsAsTextAndReadsThemBack()
        {
            var converter = (Newtonsoft.Json.JsonConverter)Activator.CreateInstance(Lib.GetType("RenraNia.Common.ColorEnumDateTimeConverter"), true);
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(new { Color = Color.Red, Day = DayOfWeek.Monday }, converter);
            Assert.Equal("{\"Color\":\"Red\",\"Day\":\"Monday\"}", json);
            var back = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonSample>(
                "{\"Color\":\"#00FF00\",\"Day\":\"friday\",\"Time\":\"2024-03-15 08:30:45\"}", converter);
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), back.Color.ToArgb());
            Assert.Equal(DayOfWeek.Friday, back.Day);
            Assert.Equal(new DateTime(2024, 3, 15, 8, 30, 45), back.Time);
            // bad text keeps the value the object already has
            var kept = Newtonsoft.Json.JsonConvert.DeserializeObject<JsonSample>("{\"Day\":\"someday\"}", converter);
            Assert.Equal(DayOfWeek.Sunday, kept.Day);
        }

        [Fact]
        public void U8_WebClientDownloadsAndPosts()
        {
            var listener = new System.Net.HttpListener();
            int port = 0;
            for (int attempt = 0; attempt < 20; attempt++)
            {
                port = new Random().Next(20000, 60000);
                listener = new System.Net.HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try { listener.Start(); break; } catch (System.Net.HttpListenerException) { }
            }
            var server = new Thread(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] reply = Encoding.UTF8.GetBytes(context.Request.HttpMethod + ":" + body);
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            });
            server.Start();
            try
            {
                string url = "http://127.0.0.1:" + port + "/x";
                Assert.Equal("GET:", Encoding.UTF8.GetString(SimpleWebClient.Instance.DownloadData(url)));
                Assert.Equal("POST:hi", Encoding.UTF8.GetString(SimpleWebClient.Instance.UploadData(url, Encoding.UTF8.GetBytes("hi"))));
                Assert.Null(SimpleWebClient.Instance.DownloadData(""));
            }
            finally
            {
                server.Join(5000);
                listener.Close();
            }
        }

        [Fact]
        public void FormatExtFillsIndexAndPropertyPlaceholders()
        {
            string text = StringFormatHelper.FormatExt("No.%1:000% by %Name%, %9%!", new object[] { new { Name = "Ann" }, 7 });
            Assert.Equal("No.007 by Ann, !", text);
            Assert.Equal(new[] { "a", "x", "b{c" }, VariableString.AnalyseVariableString("a{x}b{c", "{", "}"));
        }

        public class Box
        {
            public int Width { get; set; }
            public int Height { get; set; }
        }

        [Fact]
        public void CustomPropertiesShowAndWriteThroughSourceProperties()
        {
            var box = new Box { Width = 3, Height = 4 };
            var list = new CustomPropertyCollection();
            list.Add(new CustomProperty("Size", new[] { "Width", "Height" }, "Layout", "both sides", box, null));
            list.Add(new CustomProperty("Height", "Layout", "height only", box));
            var descriptors = System.ComponentModel.TypeDescriptor.GetProperties(list, new Attribute[] { System.ComponentModel.BrowsableAttribute.Yes });
            var size = descriptors["Size"];
            Assert.Equal("Layout", size.Category);
            Assert.Equal(3, size.GetValue(list));        // read from the first source property
            size.SetValue(list, 9);                      // written to every source property
            Assert.Equal(9, box.Width);
            Assert.Equal(9, box.Height);
            Assert.True(size.CanResetValue(list));
            size.ResetValue(list);                       // back to the value first read
            Assert.Equal(3, box.Height);
        }

        [Fact]
        public void JsonOutputBuildsNestedDictionaries()
        {
            var builder = new JsonDictionaryBuilder();
            var writer = (zzz.z0ZzZztpj)builder;
            writer.z0lw(null);
            writer.z0jw("a", "1");
            writer.z0fw("items");
            writer.z0hw();
            writer.z0lw(null);
            writer.z0jw("x", "y");
            writer.z0kw();
            writer.z0zq();
            writer.z0gw();
            writer.z0kw();
            var root = (Dictionary<string, object>)builder.Root;
            Assert.Equal("1", root["a"]);
            var items = (List<Dictionary<string, object>>)root["items"];
            Assert.Equal("y", items[0]["x"]);
        }

        [Fact]
        public void U8_EveryWaiterOfAThreadIsReleasedWhenItEnds()
        {
            using (var gate = new ManualResetEvent(false))
            {
                zzz.DCThread worker = zzz.DCThread.Execute("waited", () => gate.WaitOne());
                int[] waited = new int[2];
                Thread[] waiters = new Thread[2];
                for (int i = 0; i < 2; i++)
                {
                    int k = i;
                    waiters[k] = new Thread(() => waited[k] = worker.WaitFor(5000));
                    waiters[k].Start();
                }
                Thread.Sleep(300);
                gate.Set();
                foreach (Thread waiter in waiters)
                {
                    waiter.Join();
                }
                Assert.True(waited[0] < 4000 && waited[1] < 4000, waited[0] + " " + waited[1]);
            }
        }

        // ---------- U5: zip ----------

        private static byte[] MakeZip(params string[] namesAndTexts)
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                {
                    var entry = zip.CreateEntry(namesAndTexts[i]);
                    if (namesAndTexts[i + 1] != null)
                    {
                        using (var w = new StreamWriter(entry.Open()))
                        {
                            w.Write(namesAndTexts[i + 1]);
                        }
                    }
                }
            }
            return ms.ToArray();
        }

        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "utils-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void U5_ZipEntriesReadAndExtracted()
        {
            byte[] zip = MakeZip("a.txt", "alpha", "sub/", null, "sub/b.dat", "beta");
            var entries = DCZipHelper.LoadEntries(new MemoryStream(zip));
            Assert.Equal(2, entries.Count);   // the folder entry is not a file
            Assert.Equal("beta", Encoding.UTF8.GetString(entries["sub/b.dat"]));

            string dir = TempDir();
            try
            {
                DCZipHelper.ExtractZip(new MemoryStream(zip), dir, null);
                Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "a.txt")));
                Assert.Equal("beta", File.ReadAllText(Path.Combine(dir, "sub", "b.dat")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ExtractFromFileTakesOnlyFilteredNames()
        {
            string dir = TempDir();
            try
            {
                string file = Path.Combine(dir, "x.zip");
                File.WriteAllBytes(file, MakeZip("a.txt", "alpha", "b.dat", "beta"));
                string target = Path.Combine(dir, "out");
                DCZipHelper.ExtractZip(file, target, @"\.txt$");
                Assert.True(File.Exists(Path.Combine(target, "a.txt")));
                Assert.False(File.Exists(Path.Combine(target, "b.dat")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // ---------- U9: the request log of the web server ----------

        [Fact]
        public void U9_RequestLogWrittenReadBackAndAnalysedAsHtml()
        {
            string file = Path.Combine(Path.GetTempPath(), "utils-log-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                DCWebServerLog.StartSpecifyFileName(file);
                Assert.True(DCWebServerLog.EnabledLog);
                object request1 = new object();
                object request2 = new object();
                DCWebServerLog.BeginRequest(request1, "/pages/edit.aspx?id=1", 120);
                DCWebServerLog.BeginRequest(request2, "/pages/view.aspx", 0);
                DCWebServerLog.SetErrorMessage(request2, "boom");
                DCWebServerLog.EndRequest(request2, 300);
                DCWebServerLog.EndRequest(request1, 4096);
                DCWebServerLog.Save();
                Assert.True(File.Exists(file));

                var html = new StringWriter();
                Assert.True(DCWebServerLog.Analyse(file, html));
                string text = html.ToString();
                Assert.Contains("/pages/edit.aspx", text);
                Assert.Contains("/pages/view.aspx", text);
                Assert.Contains("boom", text);
            }
            finally
            {
                DCWebServerLog.StartSpecifyFileName(null);
                File.Delete(file);
            }
        }
    }
}
