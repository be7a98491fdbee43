#pragma warning disable 1591

namespace zzz {
    /// <summary>
    ///
    ///XML 序列化阅读器
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Like every string field below it, this is a private instance field with no initializer.
        /// It is null in a new reader until code in the class assigns it, and each reader instance
        /// carries its own copy. Strings are immutable, so storing a different string here later
        /// never changes text that was handed out earlier.
        /// </summary>
        private string z0ptk_jiejie20250110151206;
        /// <summary>
        /// Comparing one of these fields with string == tests the characters ordinally and
        /// case-sensitively, so "Width" and "width" differ. If both sides are cast to object, ==
        /// compares references instead and is true only when both refer to the same string
        /// instance. A field that is still null equals only null under either form.
        /// </summary>
        private string z0wkh;
        private string z0xbj;
        private string z0vpk;
        private string z0srj;
        private string z0hdj;
        private string z0ppj;
        private string z0bmk;
        /// <summary>
        /// The field is not readonly, so code in the class may reassign it at any time. A read
        /// returns whatever was stored last in that same instance, and a second reader keeps its
        /// own value untouched.
        /// </summary>
        private string z0mmk_jiejie20250110151206;
        private string z0kwj;
        private string z0lcj;
        private string z0wxj;
        private string z0znj;
        private string z0bxk;
        private string z0gmj;
        private string z0ikj;
        private string z0ycj;
        private string z0mnj;
        private string z0cej;
        private string z0xfj;
        private string z0ntj;
        private string z0isj;
        private string z0ovk;
        
        /// <summary>
        ///	DCContentAlignment 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.DCContentAlignment> z0yrk;
        
        /// <summary>
        /// The map above is typed on RenraNia.Drawing.DCContentAlignment. That is a different enum
        /// from System.Drawing.ContentAlignment, which contentAlignmentValues holds further down. A
        /// name must be looked up in the map for the exact target type. A value found in one map
        /// cannot be assigned to a property of the other type without an explicit conversion.
        /// </summary>
        private string z0hjj;
        /// <summary>
        /// In a 64-bit process each of these fields adds one 8-byte reference to every reader
        /// object, whether or not it is ever assigned. The size of an instance therefore grows with
        /// the number of declared fields, not with the amount of text read.
        /// </summary>
        private string z0mcj;
        private string z0chj;
        private string z0flh;
        private string z0zkj;
        private string z0afj;
        private string z0bnj;
        private string z0kzj;
        private string z0xaj_jiejie20250110151206;
        private string z0prk;
        private string z0yxk;
        private string z0srk;
        private string z0vuk;
        private string z0cyk;
        private string z0ubj;
        private string z0lhj;
        private string z0bkj;
        private string z0xok;
        private string z0wyj;
        private string z0czj;
        private string z0dcj;
        private string z0fpk;
        private string z0qlh;
        private string z0soj;
        private string z0rrk;
        private string z0vck;
        private string z0mrj;
        private string z0ddj;
        
        /// <summary>
        ///	FormButtonStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.FormButtonStyle> z0otk;
        
        /// <summary>
        /// This per-instance field follows the FormButtonStyle map z0otk. That map is static, so
        /// filling or replacing it affects every reader at once, while writing this field affects
        /// only the current instance.
        /// </summary>
        private string z0gbk;
        private string z0dwj;
        private string z0zfj;
        private string z0huk;
        private string z0lrk;
        private string z0tuk;
        private string z0nmj;
        private string z0ihj;
        private string z0nuj_jiejie20250110151206;
        private string z0cqj;
        private string z0muj;
        private string z0bij;
        
        /// <summary>
        ///	PaperKind 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.Printing.PaperKind> z0gyk;
        
        /// <summary>
        /// Unlike z0gyk just above, which maps names to System.Drawing.Printing.PaperKind for all
        /// readers, this field is per instance. After a miss, TryGetValue on z0gyk leaves the out
        /// value at 0, which is PaperKind.Custom. Letter is 1 and A4 is 9, so only the bool result
        /// separates a stored Custom entry from an unknown name.
        /// </summary>
        private string z0wbk;
        private string z0puj;
        private string z0txj;
        private string z0xgj;
        private string z0wbj;
        private string z0dsj;
        private string z0voj;
        private string z0gvk;
        private string z0drk;
        private string z0hpj;
        private string z0jyk;
        private string z0uwj;
        private string z0jok;
        private string z0rik;
        private string z0qbj;
        private string z0uuk;
        private string z0vnk;
        
        /// <summary>
        ///	XBrushStyleConst 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.XBrushStyleConst> z0vyk;
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException when a name is already present, while assigning
        /// through the indexer replaces the old value without notice. A map such as z0vyk above
        /// that is filled through the indexer ends up holding the last value written for a repeated
        /// name.
        /// </summary>
        private string z0mjj;
        private string z0odj;
        private string z0knj;
        private string z0yfj;
        private string z0krk;
        private string z0hlh;
        private string z0kvk;
        private string z0pcj;
        private string z0tpk;
        private string z0kbk;
        private string z0yqj;
        private string z0ogj;
        private string z0jej;
        private string z0nfj;
        private string z0kdj;
        private string z0cyj;
        private string z0lpj;
        private string z0ukh;
        private string z0sik;
        private string z0qoj_jiejie20250110151206;
        
        /// <summary>
        ///	LineSpacingStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.LineSpacingStyle> z0ouk;
        
        /// <summary>
        /// For an unknown name, the indexer of a map such as z0ouk throws KeyNotFoundException,
        /// while TryGetValue returns false. Which of the two a lookup uses decides whether one
        /// unexpected name stops the read with an exception or can be handled in place.
        /// </summary>
        private string z0opj;
        private string z0nzk;
        private string z0kcj;
        private string z0zoj;
        private string z0crk;
        private string z0wik;
        private string z0jjj;
        private string z0qij;
        private string z0pxj;
        private string z0mck;
        private string z0mik;
        private string z0lwj;
        private string z0rej;
        private string z0agj;
        
        /// <summary>
        ///	HostedControlType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.HostedControlType> z0dik;
        
        /// <summary>
        /// Private members are visible only inside this class. A class derived from this reader
        /// cannot read this field, so anything a subclass needs from it has to be exposed by a
        /// member of this class.
        /// </summary>
        private string z0szj;
        private string z0rtj;
        private string z0tbk;
        private string z0ytk;
        private string z0sfj;
        private string z0uoj;
        private string z0qqj;
        
        /// <summary>
        ///	DCDefaultValueType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCDefaultValueType> z0yik;
        
        /// <summary>
        /// The runtime chooses the memory layout of class fields, so the order of these
        /// declarations has no effect on behavior. Reflection calls such as Type.GetFields do not
        /// promise declaration order either, so nothing should rely on where a field sits in this
        /// list.
        /// </summary>
        private string z0cbj;
        private string z0dnj;
        private string z0tok;
        private string z0vhj;
        private string z0bsj;
        private string z0moj;
        private string z0lik;
        private string z0xbk;
        private string z0pkj_jiejie20250110151206;
        
        /// <summary>
        ///	ParagraphListStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ParagraphListStyle> z0xik;
        
        /// <summary>
        /// Renaming a private field shows up as compile errors wherever the class still uses the
        /// old name. A lookup of the field by its name as a string through reflection gets no such
        /// error: Type.GetField just returns null.
        /// </summary>
        private string z0wtk;
        private string z0obj;
        private string z0xdj;
        private string z0pyk;
        private string z0dvj;
        private string z0hij;
        private string z0zvk;
        private string z0uqj;
        private string z0xuk;
        
        /// <summary>
        ///	DCEmitDataSourceFieldInfoValueType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType> z0aok;
        
        /// <summary>
        /// An enum-typed map such as z0aok returns values already of the enum type, so no cast is
        /// needed. An enum variable can still hold any number of its underlying type, so a value
        /// cast in from elsewhere need not name a member.
        /// </summary>
        private string z0fnk;
        private string z0pnj;
        private string z0pbj;
        private string z0rkj;
        private string z0ryk;
        private string z0hmj;
        private string z0amk;
        private string z0arj;
        private string z0vtj;
        private string z0kck;
        private string z0xnj;
        private string z0atj;
        private string z0tvk;
        private string z0boj;
        private string z0zej;
        private string z0qck;
        private string z0apj;
        private string z0dbj;
        private string z0fxj;
        private string z0rij;
        private string z0xjj;
        private string z0kbj;
        private string z0shj;
        private string z0waj;
        private string z0cvk;
        
        /// <summary>
        /// The values are long, the widest signed integer type, so one map type can hold the values
        /// of enums with any underlying type. A found value needs an explicit cast. In the default
        /// unchecked context, casting to an int-based enum keeps only the low 32 bits, so
        /// 0x100000004L becomes 4.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> z0ewj;
        
        /// <summary>
        /// The field has no synchronization of its own, and the XmlReader under an
        /// XmlSerializationReader is not thread safe. A single reader instance is therefore meant
        /// for one thread at a time.
        /// </summary>
        private string z0avk;
        private string z0pek;
        private string z0xej;
        private string z0fnj;
        private string z0iaj;
        private string z0aoj;
        private string z0tlh;
        private string z0rmj;
        private string z0ayj;
        private string z0ngj;
        private string z0ovj;
        private string z0dtj;
        private string z0yxj;
        private string z0onj;
        private string z0iij;
        private string z0gkj;
        private string z0lxk_jiejie20250110151206;
        private string z0yij;
        private string z0ctk;
        private string z0swj;
        private string z0fvk;
        private string z0myk;
        private string z0ahj;
        private string z0zck;
        private string z0jmk;
        private string z0fsj;
        
        /// <summary>
        /// A second untyped map of long values, with its own set of keys. A name present in
        /// z0ewj does not carry over here; each map answers only for the names stored in it.
        /// Found values need the same cast to the target enum.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> z0pvj;
        
        /// <summary>
        /// Static fields live as long as the type stays loaded, so entries put into the maps above
        /// outlast every reader. This string, by contrast, becomes collectable together with the
        /// reader that holds it.
        /// </summary>
        private string z0ock;
        
        /// <summary>
        /// Keyed by name and valued by RenraNia.Chart.ChartViewStyle. Each key appears at most
        /// once, though several keys may point to the same member. With the default comparer,
        /// lookups are ordinal and case-sensitive, so a name that differs only in letter case is a
        /// miss. A null key throws ArgumentNullException instead of simply missing.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Chart.ChartViewStyle> z0emk;
        
        /// <summary>
        /// Enumerating a Dictionary returns entries in no documented order. Listing the names of a
        /// map such as z0emk must not be taken as the order in which they were added.
        /// </summary>
        private string z0iuk;
        
        /// <summary>
        ///	ShapeTypes 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ShapeTypes> z0tmk;
        
        /// <summary>
        /// A Dictionary lookup costs about the same for any number of entries, because it goes
        /// through the key's hash. Ordinal string hashing reads every character, so a very long
        /// name costs more to look up than a short one.
        /// </summary>
        private string z0qyk;
        
        /// <summary>
        ///	DCMedicalExpressionStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle> z0umk;
        
        /// <summary>
        /// dcMedicalExpressionStyleValues above holds
        /// RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle. medicalExpressionStyleValues
        /// further down holds RenraNia.Writer.Extension.Medical.MedicalExpressionStyle. They are
        /// separate types in separate namespaces, so each name must be resolved through the map for
        /// the type of the property being filled.
        /// </summary>
        private string z0gpk;
        /// <summary>
        /// A default-initialized string field is null, not empty. string.IsNullOrEmpty treats the
        /// two alike, but reading Length on a null field throws NullReferenceException, so code
        /// that reads these fields before they are set must allow for null.
        /// </summary>
        private string z0qzj_jiejie20250110151206;
        private string z0ttk;
        private string z0pfj;
        private string z0wcj;
        private string z0csj;
        private string z0bik;
        private string z0erj;
        private string z0grk;
        private string z0bxj;
        private string z0wvj;
        private string z0mxj;
        private string z0nek;
        private string z0ccj;
        private string z0tij;
        private string z0tyj;
        private string z0stk;
        private string z0mek;
        private string z0kpj;
        private string z0ibk;
        private string z0cjj;
        private string z0glj;
        private string z0dok;
        private string z0sij;
        private string z0lnk;
        private string z0iyk;
        private string z0suk;
        private string z0bvk;
        private string z0atk;
        private string z0gvj;
        private string z0kkh;
        private string z0ylh;
        private string z0bok;
        private string z0gkh;
        private string z0edj;
        private string z0fgj;
        private string z0drj;
        private string z0mzj;
        private string z0yck;
        private string z0slh;
        private string z0mej;
        private string z0yuk;
        private string z0htk;
        private string z0cpj;
        private string z0fzj;
        private string z0hnk;
        private string z0gxj;
        private string z0rrj;
        private string z0zwj;
        private string z0gnk;
        private string z0ncj;
        private string z0qpj;
        private string z0tck;
        private string z0dkh;
        private string z0ztk;
        private string z0zcj;
        private string z0eoj;
        private string z0mbj;
        private string z0tkh;
        private string z0ymj;
        private string z0jzj;
        private string z0sgj;
        private string z0qrk;
        private string z0kfj;
        private string z0mkh;
        private string z0gqj;
        private string z0bmj;
        private string z0hyk;
        private string z0aik;
        private string z0pbk;
        private string z0ooj;
        private string z0elj;
        private string z0cij;
        private string z0dqj;
        private string z0eej;
        private string z0jcj;
        private string z0llh;
        private string z0fjj;
        private string z0qnk;
        private string z0loj;
        
        /// <summary>
        ///	ValueFormatStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Data.ValueFormatStyle> z0pvk;
        
        /// <summary>
        /// Many threads may read a map such as z0pvk at once, but only while no thread changes it.
        /// Dictionary does not support adding or removing entries during concurrent reads, and
        /// doing so can give wrong results or exceptions. Any filling therefore has to finish
        /// before readers on other threads use the map.
        /// </summary>
        private string z0jck;
        private string z0gnj;
        private string z0xvj;
        
        /// <summary>
        ///	KBEntryStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.KBEntryStyle> z0vvk;
        
        /// <summary>
        /// The map fields are not readonly, so assigning a new dictionary to one swaps the table
        /// for every reader. A thread that already holds the old reference keeps using the old
        /// dictionary until it reads the field again.
        /// </summary>
        private string z0ulj;
        private string z0adj;
        private string z0btj_jiejie20250110151206;
        private string z0euk;
        private string z0dmk;
        private string z0gzk;
        private string z0czk;
        private string z0ktj;
        private string z0svk;
        private string z0axj;
        private string z0cpk;
        private string z0bgj;
        private string z0dbk;
        private string z0byk;
        private string z0rtk;
        private string z0orj;
        private string z0xtk;
        private string z0rnj;
        private string z0vzk;
        private string z0bpj;
        private string z0etj;
        private string z0yoj;
        private string z0vok;
        private string z0jlh;
        private string z0hmk;
        private string z0iwj;
        private string z0iej;
        
        /// <summary>
        ///	InputFieldAdornTextType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.InputFieldAdornTextType> z0xck;
        
        /// <summary>
        /// Keys are plain text. A number written in a document, such as "2", resolves only if that
        /// exact text was stored as a key, and a map keyed by member names does not accept the
        /// underlying number in a name's place.
        /// </summary>
        private string z0vlj;
        private string z0suj;
        private string z0elh;
        private string z0yyj;
        private string z0rvk;
        private string z0fbk;
        private string z0frk;
        private string z0jkh;
        private string z0stj;
        private string z0hfj;
        private string z0pkh;
        private string z0acj;
        private string z0raj;
        private string z0wvk;
        private string z0jfj;
        private string z0fck;
        
        /// <summary>
        ///	DateTimePrecisionMode 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.DateTimePrecisionMode> z0uxk;
        
        /// <summary>
        /// Leading and trailing spaces are part of a key under the default comparer, so " A" and
        /// "A" are different names. Any trimming of text taken from XML has to happen before the
        /// lookup.
        /// </summary>
        private string z0usj;
        private string z0tyk;
        private string z0pmk;
        private string z0nxk;
        private string z0ntk;
        private string z0nhj;
        private string z0okj;
        private string z0lyj;
        private string z0qpk;
        private string z0tgj;
        private string z0guk;
        private string z0gik;
        
        /// <summary>
        ///	DCSignRange 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Security.DCSignRange> signRangeValues;
        
        /// <summary>
        /// Enums are value types, so a value read from one of the enum maps is a copy. Changing the
        /// variable that received it never alters the entry stored in the map.
        /// </summary>
        private string z0nvj;
        private string z0grj;
        private string z0fuk;
        private string z0oyk;
        private string z0haj;
        private string z0uzj;
        private string z0nlh;
        private string z0xzj;
        private string z0wuj;
        private string z0lbj;
        private string z0rpj;
        private string z0iok;
        private string z0rpk;
        private string z0ndj;
        private string z0ack;
        private string z0tzk;
        private string z0lkh;
        private string z0epj;
        private string z0rgj;
        private string z0ppk_jiejie20250110151206;
        private string z0otj;
        
        /// <summary>
        ///	DashStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.Drawing2D.DashStyle> z0xzk;
        
        /// <summary>
        /// In System.Drawing.Drawing2D.DashStyle, Solid is 0, Dash 1, Dot 2, DashDot 3, DashDotDot
        /// 4 and Custom 5. A failed TryGetValue on z0xzk therefore yields Solid, which looks the
        /// same as a real Solid entry except for the bool result.
        /// </summary>
        private string z0qnj;
        private string z0fkh;
        private string z0lrj;
        private string z0yyk;
        private string z0qrj;
        private string z0efj;
        private string z0mnk;
        private string z0uzk;
        private string z0wck;
        private string z0cnk;
        
        /// <summary>
        ///	存储了 TitleLineLayoutType 的枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineLayoutType> titleLineLayoutTypeValues;
        
        /// <summary>
        /// ContainsKey followed by the indexer looks the name up twice. TryGetValue finds and
        /// returns the value in one lookup and gives the same result for any name present in the
        /// map.
        /// </summary>
        private string z0oqj;
        private string z0ijj;
        private string z0tjj;
        private string z0evk;
        private string z0frj;
        private string z0rxk;
        private string z0eyj;
        private string z0qlj;
        private string z0dlj;
        private string z0uij;
        private string z0cvj;
        private string z0skh;
        private string z0nij;
        private string z0zkh;
        private string z0ydj;
        private string z0bvj;
        private string z0pwj;
        private string z0qwj;
        private string z0rwj;
        private string z0bhj;
        private string z0imj;
        private string z0nik;
        private string z0ybk;
        
        /// <summary>
        ///	存储了 DCEncryptMode 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCEncryptMode> z0akj;
        
        /// <summary>
        /// Two strings with the same characters compare equal with string.Equals even when they are
        /// different objects. Storing a new string with identical text in this field therefore
        /// leaves every value-based comparison against it unchanged.
        /// </summary>
        private string z0vtk;
        private string z0brj;
        private string z0hxj;
        private string z0ipk;
        private string z0epk;
        private string z0ctj;
        
        /// <summary>
        ///	存储了 ValuePointSymbolStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.ValuePointSymbolStyle> z0ukj;
        
        /// <summary>
        /// Each enum map is typed to one enum. A value read from z0ukj converts to an int or to
        /// another enum only through an explicit cast, and the compiler rejects assigning it
        /// directly to a property of a different enum type.
        /// </summary>
        private string z0gyj;
        private string z0xnk;
        private string z0urk;
        
        /// <summary>
        ///	存储了 BarcodeStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Barcode.BarcodeStyle> z0mkj;
        
        /// <summary>
        /// barcodeStyleValues above is typed on RenraNia.Barcode.BarcodeStyle, while
        /// dcBarcodeStyleValues below is typed on RenraNia.Writer.Dom.DCBarcodeStyle. The two are
        /// not interchangeable, even where their member names coincide.
        /// </summary>
        private string z0kej;
        private string z0tsj;
        private string z0qvj;
        private string z0ynk;
        private string z0djj;
        private string z0tej;
        
        /// <summary>
        ///	存储了 LineCap 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.Drawing2D.LineCap> z0ljj;
        
        /// <summary>
        /// System.Drawing.Drawing2D.LineCap sets Flat to 0, Square to 1, Round to 2 and Triangle to
        /// 3. The anchor caps start at NoAnchor, 0x10, and Custom is 0xFF. A TryGetValue miss on
        /// z0ljj gives Flat.
        /// </summary>
        private string z0oik;
        private string z0emj;
        private string z0brk;
        private string z0wok;
        private string z0cuj;
        private string z0rbj;
        private string z0xpk;
        private string z0upj;
        private string z0fwj;
        private string z0zzk;
        private string z0wzk;
        private string z0jhj;
        private string z0kik;
        private string z0vik;
        private string z0wjj;
        private string z0unj;
        private string z0njj_jiejie20250110151206;
        private string z0sbj;
        private string z0jij;
        private string z0wzj;
        private string z0uvk;
        private string z0akh;
        private string z0gtk;
        private string z0gtj;
        private string z0ypk;
        private string z0mpk;
        private string z0pok;
        private string z0xxj;
        private string z0wtj;
        private string z0hbj;
        private string z0gwj;
        private string z0yej;
        private string z0lok;
        private string z0nnk;
        private string z0ibj;
        private string z0vqj;
        private string z0vkj;
        
        /// <summary>
        ///	存储了 DCTimeUnit 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.DCTimeUnit> z0rhj;
        
        /// <summary>
        /// Copying this field into a local copies only the string reference. A later assignment to
        /// the field does not change the local, which still refers to the earlier string.
        /// </summary>
        private string z0luk;
        private string z0fok;
        private string z0hnj;
        private string z0oek;
        private string z0zyk;
        private string z0msj;
        private string z0hhj;
        private string z0gbj;
        private string z0znk_jiejie20250110151206;
        private string z0obk;
        private string z0kyk;
        private string z0ruk;
        private string z0hcj;
        private string z0tqj;
        private string z0bdj;
        private string z0roj;
        private string z0wxk;
        private string z0hvj;
        private string z0jmj;
        private string z0cuk;
        private string z0ykj;
        private string z0ffj;
        private string z0vcj;
        private string z0khj;
        private string z0tzj;
        private string z0hkh;
        private string z0qjj;
        
        /// <summary>
        ///	存储了 MedicalExpressionStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Extension.Medical.MedicalExpressionStyle> z0ygj;
        
        /// <summary>
        /// Casting between two different enum types converts by number, not by member name. If a
        /// member of one type has the value 2, the cast gives whichever member of the other type
        /// has 2, or an unnamed value if none does.
        /// </summary>
        private string z0nmk;
        private string z0fik;
        private string z0jbj;
        private string z0uok;
        private string z0tdj;
        private string z0xrk;
        private string z0syj;
        private string z0smk;
        private string z0nnj;
        private string z0ckj;
        private string z0npj;
        private string z0axk;
        private string z0bej;
        private string z0wnk;
        private string z0sxj;
        private string z0vuj;
        private string z0dyj;
        private string z0qtj;
        private string z0lck;
        private string z0knk;
        private string z0plj;
        private string z0woj;
        private string z0vvj;
        private string z0qkj;
        private string z0vmk;
        private string z0qhj_jiejie20250110151206;
        private string z0vzj;
        private string z0qgj;
        private string z0yuj;
        private string z0mvk;
        private string z0tcj;
        private string z0sej;
        private string z0lmk;
        private string z0kkj;
        private string z0lbk;
        private string z0ank;
        private string z0buk;
        private string z0rsj;
        private string z0xqj;
        private string z0evj;
        private string z0jnj;
        private string z0xxk;
        private string z0ekj;
        private string z0upk;
        private string z0vlh;
        private string z0hrj;
        private string z0wuk;
        private string z0omk;
        private string z0pmj;
        private string z0ozk;
        private string z0ykh;
        private string z0qkh;
        
        /// <summary>
        ///	存储了 ParameterStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Data.ParameterStyle> z0udj;
        
        /// <summary>
        /// Assigning one string field to another copies only the reference, so both then point at
        /// the same immutable string and nothing is duplicated in memory.
        /// </summary>
        private string z0gsj;
        private string z0ldj;
        
        /// <summary>
        ///	存储了 ContentAlignment 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.ContentAlignment> z0pdj;
        
        /// <summary>
        /// System.Drawing.ContentAlignment has no member with the value 0. TopLeft is 1, TopCenter
        /// 2, TopRight 4, MiddleLeft 16, MiddleCenter 32, MiddleRight 64, BottomLeft 256,
        /// BottomCenter 512 and BottomRight 1024. A TryGetValue miss on z0pdj leaves 0, which names
        /// no alignment.
        /// </summary>
        private string z0mqj;
        private string z0ylj;
        private string z0sjj;
        private string z0jaj;
        private string z0awj;
        private string z0rbk_jiejie20250110151206;
        private string z0ggj;
        private string z0ofj;
        
        /// <summary>
        ///	存储了 ValueTypeStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Common.ValueTypeStyle> z0ksj;
        
        /// <summary>
        /// Setting the field to null drops this reader's reference but not the string itself, which
        /// stays alive while anything else still refers to it.
        /// </summary>
        private string z0xek;
        private string z0zbj;
        private string z0dyk;
        private string z0ozj;
        private string z0mvj;
        private string z0ulh;
        
        /// <summary>
        ///	存储了 DCAutoFixTextMode 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCAutoFixTextMode> z0asj_jiejie20250110151206;
        
        /// <summary>
        /// All these fields are set to null when the object is allocated, before any constructor
        /// body runs. A constructor, including the base class constructor, sees them as null unless
        /// it assigns them first.
        /// </summary>
        private string z0bbk;
        private string z0nyk;
        private string z0inj;
        private string z0bjj;
        private string z0cxk;
        private string z0ekh;
        private string z0klj;
        private string z0eyk;
        
        /// <summary>
        /// A third untyped map of long values. The same cast rule as z0ewj applies, and its
        /// set of names is independent of the other long maps.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> z0apk;
        
        /// <summary>
        /// An explicit cast from long to an enum never checks that the number names a member, so a
        /// value such as 99 taken from z0apk becomes an unnamed enum value without any error.
        /// Enum.IsDefined reports whether a member has that exact value.
        /// </summary>
        private string z0alj;
        private string z0vkh;
        private string z0nrk;
        private string z0tmj;
        private string z0skj;
        private string z0wlh;
        private string z0ytj;
        private string z0onk;
        private string z0mdj;
        private string z0fuj;
        private string z0dej;
        private string z0oyj;
        private string z0mhj;
        private string z0naj;
        private string z0ikh;
        private string z0zmk;
        private string z0bck;
        private string z0trk;
        private string z0lej;
        private string z0qej;
        private string z0uyk;
        private string z0lpk;
        private string z0blh;
        private string z0mlj;
        private string z0kij;
        private string z0zij;
        private string z0hsj;
        private string z0kuj;
        private string z0cek;
        private string z0vbj;
        private string z0dxj;
        private string z0buj;
        private string z0fvj;
        private string z0euj;
        private string z0fxk;
        private string z0ilj;
        private string z0cfj;
        private string z0lgj;
        private string z0nkj;
        private string z0olj;
        private string z0kok;
        private string z0iik;
        private string z0zpj;
        private string z0quj;
        private string z0ghj;
        private string z0uvj;
        private string z0qbk;
        private string z0nsj;
        private string z0gej;
        private string z0irk;
        private string z0pyj;
        private string z0rqj;
        private string z0hkj;
        private string z0djh;
        
        /// <summary>
        ///	存储了 颜色主题样式绘制模式
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Chart.ColorThemeType> z0nqj;
        
        /// <summary>
        /// A string-keyed lookup calls GetHashCode and then Equals, and both are ordinal under the
        /// default comparer. The culture settings of the running thread therefore never change
        /// which entry a name matches.
        /// </summary>
        private string z0ixj;
        private string z0hbk;
        private string z0xyj;
        private string z0azk;
        private string z0ywj;
        private string z0hok;
        private string z0jpk;
        private string z0ouj;
        private string z0omj;
        private string z0sck;
        private string z0qok;
        private string z0xkj;
        private string z0paj;
        private string z0jqj;
        private string z0blj;
        private string z0nbk;
        
        /// <summary>
        /// A fourth map of long values. Because long is signed, a ulong-based enum member with the
        /// top bit set is stored as a negative number: 0x8000000000000000UL becomes long.MinValue,
        /// and casting back to that enum restores the same bits.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> z0qmk;
        
        /// <summary>
        /// Each new reader gets its own null-initialized copy of every string field, so creating
        /// many short-lived readers repeats whatever work assigns them. The static maps are shared
        /// rather than held per reader.
        /// </summary>
        private string z0vwj;
        private string z0kxk;
        private string z0rck;
        private string z0dhj;
        private string z0rjj;
        private string z0yrj;
        private string z0xpj;
        private string z0ivj;
        private string z0ugj;
        private string z0dnk;
        private string z0pjj;
        private string z0hpk;
        private string z0vjj_jiejie20250110151206;
        private string z0egj;
        private string z0kzk;
        private string z0syk;
        private string z0xyk;
        private string z0rok;
        private string z0gfj;
        private string z0olh;
        private string z0kjj;
        private string z0psj_jiejie20250110151206;
        private string z0uxj;
        private string z0urj;
        private string z0daj;
        private string z0tkj;
        private string z0mxk;
        private string z0alh;
        private string z0nvk;
        private string z0ckh;
        private string z0ymk;
        private string z0kqj;
        private string z0krj;
        private string z0hvk;
        private string z0hik;
        private string z0wmj;
        private string z0sqj;
        private string z0slj;
        private string z0pik;
        private string z0lyk;
        private string z0tpj;
        private string z0ifj;
        private string z0kmk;
        private string z0btk;
        private string z0mpj;
        private string z0ryj;
        private string z0xcj;
        private string z0opk;
        private string z0lsj;
        private string z0fcj;
        private string z0anj;
        private string z0abj;
        private string z0kaj;
        private string z0dck;
        private string z0yzk;
        private string z0wdj;
        private string z0qsj;
        private string z0xvk;
        private string z0vmj;
        private string z0gjj;
        private string z0pgj;
        private string z0mwj;
        private string z0clj;
        private string z0qaj;
        private string z0ark;
        private string z0jbk;
        private string z0eck;
        private string z0ork;
        private string z0mok;
        private string z0kxj;
        private string z0oij;
        private string z0fij;
        private string z0lvk;
        private string z0gpj;
        private string z0qzk;
        private string z0gok;
        private string z0bwj;
        private string z0ink;
        private string z0mzk;
        private string z0rzk;
        private string z0jrk;
        private string z0rmk;
        private string z0vsj;
        private string z0juk;
        private string z0qtk;
        private string z0qik;
        private string z0myj;
        private string z0puk;
        private string z0wpk;
        private string z0wqj;
        private string z0fkj;
        private string z0zyj;
        private string z0plh;
        private string z0abk;
        
        /// <summary>
        ///	存储了 长度计量单位枚举
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.GraphicsUnit> z0jyj;
        
        /// <summary>
        /// System.Drawing.GraphicsUnit numbers World 0, Display 1, Pixel 2, Point 3, Inch 4,
        /// Document 5 and Millimeter 6, so a missed TryGetValue on z0jyj yields World. The units
        /// differ in size: one inch is 72 points, 300 document units or 25.4 millimetres, so the
        /// same number means a different length under each member.
        /// </summary>
        private string z0dvk;
        private string z0nuk;
        
        /// <summary>
        ///	存储了 TextUnderlineStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.TextUnderlineStyle> z0fyj;
        
        /// <summary>
        /// Equal string literals share one interned instance, but strings built at run time do not.
        /// A reference test between this field and text produced at run time succeeds only when
        /// both are the same object.
        /// </summary>
        private string z0llj;
        private string z0xlj;
        private string z0izj;
        private string z0irj;
        private string z0jdj;
        private string z0nwj;
        private string z0qxj;
        private string z0ehj;
        private string z0ilh;
        
        /// <summary>
        ///	存储了 TitleLineValueType 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineValueType> z0uyj;
        
        /// <summary>
        ///	存储了 CheckBoxVisualStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.CheckBoxVisualStyle> z0iyj;
        
        /// <summary>
        /// z0uyj and z0iyj sit next to each other with no string between them, yet they are
        /// independent. A name stored in one is unknown to the other, and each returns values of
        /// its own enum.
        /// </summary>
        private string z0zqj;
        private string z0nkh;
        private string z0ivk;
        private string z0mij;
        private string z0scj;
        private string z0pxk;
        private string z0qxk;
        private string z0oxj;
        private string z0kyj;
        private string z0ejj;
        private string z0nrj;
        
        /// <summary>
        ///	条码样式
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCBarcodeStyle> z0juj;
        
        private string z0rnk;
        private string z0dzj;
        private string z0ajh;
        private string z0pzk;
        private string z0saj;
        
        /// <summary>
        ///	RectangleSlantSplitStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.RectangleSlantSplitStyle> z0auj;
        
        /// <summary>
        /// Calling Clear on a static map such as z0auj removes its names for every reader at once.
        /// Any lookup made afterwards misses until entries are added again.
        /// </summary>
        private string z0mlh;
        private string z0tfj;
        private string z0owj;
        private string z0toj;
        private string z0oxk;
        private string z0hgj;
        private string z0ook;
        private string z0uuj;
        private string z0mtk;
        private string z0gij;
        private string z0guj;
        private string z0utj;
        private string z0qdj;
        private string z0sok_jiejie20250110151206;
        private string z0aij;
        private string z0lkj;
        private string z0hoj;
        private string z0quk;
        private string z0goj;
        private string z0fyk;
        private string z0hej;
        private string z0wmk;
        private string z0ybj;
        private string z0enk;
        private string z0kjh_jiejie20250110151206;
        private string z0ttj;
        private string z0tuj;
        private string z0nlj;
        private string z0wrk_jiejie20250110151206;
        private string z0tnj;
        private string z0ujj;
        private string z0mtj;
        private string z0nxj;
        private string z0sjh;
        private string z0yjj;
        private string z0cck;
        private string z0zlj;
        private string z0qcj;
        private string z0mbk;
        private string z0zrk;
        private string z0ucj;
        private string z0spk;
        private string z0wij_jiejie20250110151206;
        private string z0cgj;
        private string z0dtk;
        private string z0jtj;
        private string z0fjh;
        private string z0lnj;
        private string z0tvj;
        private string z0ioj;
        private string z0bfj;
        private string z0ysj;
        private string z0zik;
        private string z0hck;
        private string z0fmk;
        private string z0vfj;
        private string z0rxj;
        private string z0fhj;
        private string z0lmj;
        private string z0cok;
        private string z0kuk;
        private string z0fdj;
        private string z0vyj;
        private string z0kmj;
        private string z0exk;
        private string z0whj;
        private string z0faj;
        private string z0wwj;
        private string z0doj;
        private string z0auk;
        private string z0byj;
        private string z0dmj;
        private string z0pck;
        private string z0rfj;
        private string z0zbk;
        private string z0jlj;
        private string z0zxj;
        private string z0gxk;
        private string z0dkj;
        private string z0yok;
        private string z0fpj;
        private string z0jvj;
        private string z0xwj;
        private string z0vbk;
        private string z0dpk;
        private string z0klh;
        private string z0ljh;
        private string z0hxk;
        private string z0jsj;
        private string z0nej;
        private string z0clh;
        private string z0dfj;
        private string z0vrj;
        private string z0xoj;
        private string z0dpj;
        private string z0ruj;
        private string z0mfj;
        private string z0vnj_jiejie20250110151206;
        private string z0uaj;
        private string z0htj;
        private string z0bnk;
        private string z0pzj_jiejie20250110151206;
        private string z0esj_jiejie20250110151206;
        private string z0ptj;
        private string z0nok;
        private string z0ipj;
        private string z0zmj;
        private string z0qvk;
        private string z0ajj;
        private string z0zlh;
        private string z0qmj;
        private string z0wpj;
        private string z0cik;
        private string z0twj;
        private string z0koj;
        private string z0enj;
        private string z0bzk;
        private string z0yaj;
        private string z0dgj;
        private string z0rdj;
        private string z0xhj;
        private string z0idj;
        private string z0duj;
        private string z0ixk;
        private string z0mmj;
        private string z0ftj;
        private string z0jxj;
        private string z0ecj;
        private string z0vej;
        private string z0fej;
        private string z0lqj;
        
        /// <summary>
        /// A single object shared by every reader. Because it is static readonly, its reference can
        /// be set only by a static field initializer or the static constructor of this class. After
        /// type initialization no ordinary code can replace it, though the object itself stays
        /// usable.
        /// </summary>
        private static readonly object z0wnj;
        
        private string z0fzk;
        private string z0duk;
        private string z0dlh;
        private string z0xmk;
        private string z0xij;
        private string z0vxk;
        private string z0umj;
        private string z0utk;
        private string z0wkj;
        private string z0nbj;
        private string z0yzj;
        private string z0exj;
        private string z0imk_jiejie20250110151206;
        private string z0ezk;
        private string z0cmk;
        private string z0jik;
        private string z0bbj;
        private string z0muk;
        private string z0vek;
        private string z0gcj_jiejie20250110151206;
        private string z0etk;
        private string z0iqj;
        private string z0coj;
        private string z0ltk;
        private string z0mgj;
        private string z0npk;
        private string z0xuj;
        private string z0pnk;
        private string z0nck;
        private string z0zuj;
        private string z0vaj;
        private string z0noj;
        private string z0laj;
        private string z0fmj;
        private string z0cmj;
        private string z0nyj;
        private string z0xkh;
        private string z0jrj;
        private string z0yhj;
        private string z0rlh;
        private string z0ocj;
        private string z0lvj;
        private string z0zpk;
        private string z0zhj;
        private string z0bpk;
        private string z0tnk;
        private string z0hyj;
        private string z0igj_jiejie20250110151206;
        private string z0gdj;
        
        /// <summary>
        ///	InputFieldEditStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.InputFieldEditStyle> z0avj;
        
        /// <summary>
        /// Enum values in a typed map sit directly in the dictionary's entries, so reading one
        /// through TryGetValue does not box it. Boxing happens only if the value is converted to
        /// object or to an interface.
        /// </summary>
        private string z0xrj;
        private string z0zek;
        private string z0jtk;
        private string z0uck;
        private string z0ssj;
        private string z0vpj;
        private string z0oej;
        private string z0maj;
        private string z0hwj;
        
        /// <summary>
        /// A fifth untyped map of long values. As with the other long maps, a found value
        /// needs a cast to its enum, and names stored in the other flags maps do not resolve here.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> z0osj;
        
        /// <summary>
        /// Within any one long map a name has exactly one value, but nothing in the Dictionary type
        /// stops two names from sharing a number. Scanning the values to turn a number back into a
        /// name can therefore find several matches.
        /// </summary>
        private string z0gck;
        private string z0ktk;
        private string z0ynj;
        private string z0qyj;
        private string z0eik;
        private string z0fqj;
        private string z0bek;
        private string z0erk;
        private string z0ezj;
        private string z0thj;
        private string z0crj;
        private string z0xlh;
        private string z0phj;
        private string z0unk;
        private string z0lxj;
        private string z0nzj;
        private string z0wfj;
        private string z0gaj;
        private string z0glh;
        private string z0okh;
        private string z0xmj;
        private string z0taj;
        private string z0cbk;
        private string z0itj;
        private string z0eok;
        private string z0gzj;
        private string z0tlj_jiejie20250110151206;
        private string z0lij;
        private string z0ebj;
        private string z0zxk;
        private string z0wej;
        private string z0pej;
        private string z0cxj;
        private string z0uhj;
        private string z0pqj;
        private string z0rkh;
        private string z0amj;
        private string z0vij;
        private string z0ztj;
        private string z0ebk;
        private string z0lzj;
        private string z0eqj;
        private string z0spj;
        private string z0rcj;
        private string z0bqj;
        private string z0joj;
        private string z0aqj;
        private string z0qfj;
        private string z0eij;
        private string z0kpk;
        private string z0xtj;
        private string z0ufj;
        private string z0jkj;
        private string z0gmk;
        private string z0cdj;
        private string z0szk;
        private string z0uik;
        private string z0zaj;
        private string z0zuk;
        private string z0aaj;
        private string z0zrj;
        private string z0sbk;
        
        /// <summary>
        ///	存储了 DocumentParameterValueType 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.DocumentParameterValueType> z0hzj;
        
        /// <summary>
        /// Enum.Parse converts a name to a value without a map and offers case-insensitive
        /// matching. A map like z0hzj answers only for the exact keys stored in it, and those keys
        /// need not equal the member names.
        /// </summary>
        private string z0jvk;
        private string z0hqj;
        private string z0azj;
        private string z0vrk;
        private string z0wyk;
        private string z0mrk;
        private string z0bzj;
        private string z0snj;
        private string z0zsj;
        private string z0iuj;
        private string z0wsj;
        private string z0ubk;
        private string z0jxk;
        private string z0svj;
        private string z0rlj;
        private string z0hzk;
        private string z0zok;
        private string z0zjj;
        private string z0ypj;
        private string z0rzj;
        private string z0vgj;
        
        /// <summary>
        ///	存储了 输入辅助模式枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCFastInputMode> z0zzj;
        
        /// <summary>
        /// Nothing ties a string field to a map declared next to it. Placing a field beside a map
        /// gives the two no link, since the compiler ignores position.
        /// </summary>
        private string z0itk;
        private string z0cnj;
        private string z0txk;
        private string z0ltj;
        private string z0sxk;
        private string z0trj;
        private string z0vdj;
        private string z0jgj;
        private string z0bcj;
        private string z0ayk;
        private string z0kgj;
        private string z0zgj;
        private string z0jwj;
        private string z0lzk;
        private string z0dij;
        private string z0huj;
        private string z0jjh;
        private string z0cwj;
        private string z0foj;
        private string z0pij;
        private string z0dzk_jiejie20250110151206;
        private string z0wrj;
        private string z0aej;
        private string z0eaj;
        private string z0vxj;
        private string z0lfj;
        private string z0smj;
        private string z0icj;
        private string z0luj;
        private string z0zvj;
        private string z0jnk;
        private string z0jpj;
        private string z0caj;
        private string z0tbj;
        private string z0fbj;
        private string z0yvj;
        private string z0wgj;
        private string z0tik;
        private string z0dxk_jiejie20250110151206;
        private string z0kvj;
        private string z0hlj;
        private string z0hrk;
        private string z0izk;
        private string z0ftk;
        private string z0xsj;
        private string z0yvk;
        private string z0ojj;
        private string z0ick;
        private string z0uej;
        private string z0sdj;
        private string z0oaj;
        private string z0baj;
        private string z0ohj;
        private string z0zdj;
        private string z0snk;
        
        /// <summary>
        ///	存储了 LabelTextContactActionMode 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.LabelTextContactActionMode> z0hjh;
        
        private string z0prj;
        private string z0gjh;
        private string z0bkh;
        private string z0poj;
        private string z0rvj;
    }
}
#pragma warning restore 1591
