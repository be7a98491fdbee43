#pragma warning disable 1591

namespace zzz {
    /// <summary>
    ///
    ///XML 序列化阅读器
    ///</summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class z0ZzZzhnk : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Name IDs for this reader. They are instance fields with no initializer, so each reader
        /// object has its own set, and every one is null until it is assigned.
        /// XmlSerializationReader declares InitIDs abstract and calls it during its own
        /// initialization, so this concrete reader must override it. That override is where these
        /// fields get their values before any element is read. If a name is matched by object
        /// reference rather than by text, the ID must be the same string instance that the
        /// XmlReader's NameTable returns for that name. An equal string from anywhere else would
        /// not match.
        /// </summary>
        private string id1;
        private string id2;
        private string id3;
        private string id4;
        private string id5;
        private string id6;
        private string id7;
        private string id8;
        private string id9;
        private string id10;
        private string id11;
        private string id12;
        private string id13;
        private string id14;
        private string id15;
        private string id16;
        private string id17;
        private string id18;
        private string id19;
        private string id20;
        private string id21;
        private string id22;
        private string id23;
        
        /// <summary>
        ///	DCContentAlignment 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.DCContentAlignment> dcContentAlignmentValues;
        
        /// <summary>
        /// The map above is typed on RenraNia.Drawing.DCContentAlignment. That is a different enum
        /// from System.Drawing.ContentAlignment, which contentAlignmentValues holds further down. A
        /// name must be looked up in the map for the exact target type. A value found in one map
        /// cannot be assigned to a property of the other type without an explicit conversion.
        /// </summary>
        private string id24;
        private string id25;
        private string id26;
        private string id27;
        private string id28;
        private string id29;
        private string id30;
        private string id31;
        private string id32;
        private string id33;
        private string id34;
        private string id35;
        private string id36;
        private string id37;
        private string id38;
        private string id39;
        private string id40;
        private string id41;
        private string id42;
        private string id43;
        private string id44;
        private string id45;
        private string id46;
        private string id47;
        private string id48;
        private string id49;
        private string id50;
        private string id51;
        
        /// <summary>
        ///	FormButtonStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.FormButtonStyle> formButtonStyleValues;
        
        private string id52;
        private string id53;
        private string id54;
        private string id55;
        private string id56;
        private string id57;
        private string id58;
        private string id59;
        private string id60;
        private string id61;
        private string id62;
        private string id63;
        
        /// <summary>
        ///	PaperKind 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.Printing.PaperKind> paperKindValues;
        
        private string id64;
        private string id65;
        private string id66;
        private string id67;
        private string id68;
        private string id69;
        private string id70;
        private string id71;
        private string id72;
        private string id73;
        private string id74;
        private string id75;
        private string id76;
        private string id77;
        private string id78;
        private string id79;
        private string id80;
        
        /// <summary>
        ///	XBrushStyleConst 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.XBrushStyleConst> brushStyleValues;
        
        private string id81;
        private string id82;
        private string id83;
        private string id84;
        private string id85;
        private string id86;
        private string id87;
        private string id88;
        private string id89;
        private string id90;
        private string id91;
        private string id92;
        private string id93;
        private string id94;
        private string id95;
        private string id96;
        private string id97;
        private string id98;
        private string id99;
        private string id100;
        
        /// <summary>
        ///	LineSpacingStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.LineSpacingStyle> lineSpacingStyleValues;
        
        private string id101;
        private string id102;
        private string id103;
        private string id104;
        private string id105;
        private string id106;
        private string id107;
        private string id108;
        private string id109;
        private string id110;
        private string id111;
        private string id112;
        private string id113;
        private string id114;
        
        /// <summary>
        ///	HostedControlType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.HostedControlType> hostedControlTypeValues;
        
        private string id115;
        private string id116;
        private string id117;
        private string id118;
        private string id119;
        private string id120;
        private string id121;
        
        /// <summary>
        ///	DCDefaultValueType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCDefaultValueType> defaultValueTypeValues;
        
        private string id122;
        private string id123;
        private string id124;
        private string id125;
        private string id126;
        private string id127;
        private string id128;
        private string id129;
        private string id130;
        
        /// <summary>
        ///	ParagraphListStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ParagraphListStyle> paragraphListStyleValues;
        
        private string id131;
        private string id132;
        private string id133;
        private string id134;
        private string id135;
        private string id136;
        private string id137;
        private string id138;
        private string id139;
        
        /// <summary>
        ///	DCEmitDataSourceFieldInfoValueType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoValueType> emitDataSourceFieldInfoValueTypeValues;
        
        private string id140;
        private string id141;
        private string id142;
        private string id143;
        private string id144;
        private string id145;
        private string id146;
        private string id147;
        private string id148;
        private string id149;
        private string id150;
        private string id151;
        private string id152;
        private string id153;
        private string id154;
        private string id155;
        private string id156;
        private string id157;
        private string id158;
        private string id159;
        private string id160;
        private string id161;
        private string id162;
        private string id163;
        private string id164;
        
        /// <summary>
        /// Unlike the typed maps, this one stores plain long values and names no enum type. Nothing
        /// in its type ties it to a particular enum, so the reading code has to cast a found value
        /// to the right enum before assigning it. A long can hold the members of any enum whose
        /// underlying type is signed up to 64 bits or unsigned up to 32 bits. Like every static map
        /// here, it is shared by all reader instances. A Dictionary allows many concurrent readers
        /// only while nobody writes to it, so filling it must finish before another thread can read
        /// it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> flagsValues1;
        
        private string id165;
        private string id166;
        private string id167;
        private string id168;
        private string id169;
        private string id170;
        private string id171;
        private string id172;
        private string id173;
        private string id174;
        private string id175;
        private string id176;
        private string id177;
        private string id178;
        private string id179;
        private string id180;
        private string id181;
        private string id182;
        private string id183;
        private string id184;
        private string id185;
        private string id186;
        private string id187;
        private string id188;
        private string id189;
        private string id190;
        
        /// <summary>
        /// A second untyped map of long values, with its own set of keys. A name present in
        /// flagsValues1 does not carry over here; each map answers only for the names stored in it.
        /// Found values need the same cast to the target enum.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> flagsValues2;
        
        private string id191;
        
        /// <summary>
        /// Keyed by name and valued by RenraNia.Chart.ChartViewStyle. Each key appears at most
        /// once, though several keys may point to the same member. With the default comparer,
        /// lookups are ordinal and case-sensitive, so a name that differs only in letter case is a
        /// miss. A null key throws ArgumentNullException instead of simply missing.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Chart.ChartViewStyle> chartViewStyleValues;
        
        private string id192;
        
        /// <summary>
        ///	ShapeTypes 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ShapeTypes> shapeTypesValues;
        
        private string id193;
        
        /// <summary>
        ///	DCMedicalExpressionStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle> dcMedicalExpressionStyleValues;
        
        /// <summary>
        /// dcMedicalExpressionStyleValues above holds
        /// RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle. medicalExpressionStyleValues
        /// further down holds RenraNia.Writer.Extension.Medical.MedicalExpressionStyle. They are
        /// separate types in separate namespaces, so each name must be resolved through the map for
        /// the type of the property being filled.
        /// </summary>
        private string id194;
        private string id195;
        private string id196;
        private string id197;
        private string id198;
        private string id199;
        private string id200;
        private string id201;
        private string id202;
        private string id203;
        private string id204;
        private string id205;
        private string id206;
        private string id207;
        private string id208;
        private string id209;
        private string id210;
        private string id211;
        private string id212;
        private string id213;
        private string id214;
        private string id215;
        private string id216;
        private string id217;
        private string id218;
        private string id219;
        private string id220;
        private string id221;
        private string id222;
        private string id223;
        private string id224;
        private string id225;
        private string id226;
        private string id227;
        private string id228;
        private string id229;
        private string id230;
        private string id231;
        private string id232;
        private string id233;
        private string id234;
        private string id235;
        private string id236;
        private string id237;
        private string id238;
        private string id239;
        private string id240;
        private string id241;
        private string id242;
        private string id243;
        private string id244;
        private string id245;
        private string id246;
        private string id247;
        private string id248;
        private string id249;
        private string id250;
        private string id251;
        private string id252;
        private string id253;
        private string id254;
        private string id255;
        private string id256;
        private string id257;
        private string id258;
        private string id259;
        private string id260;
        private string id261;
        private string id262;
        private string id263;
        private string id264;
        private string id265;
        private string id266;
        private string id267;
        private string id268;
        private string id269;
        private string id270;
        private string id271;
        private string id272;
        private string id273;
        
        /// <summary>
        ///	ValueFormatStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Data.ValueFormatStyle> valueFormatStyleValues;
        
        private string id274;
        private string id275;
        private string id276;
        
        /// <summary>
        ///	KBEntryStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.KBEntryStyle> kbEntryStyleValues;
        
        private string id277;
        private string id278;
        private string id279;
        private string id280;
        private string id281;
        private string id282;
        private string id283;
        private string id284;
        private string id285;
        private string id286;
        private string id287;
        private string id288;
        private string id289;
        private string id290;
        private string id291;
        private string id292;
        private string id293;
        private string id294;
        private string id295;
        private string id296;
        private string id297;
        private string id298;
        private string id299;
        private string id300;
        private string id301;
        private string id302;
        private string id303;
        
        /// <summary>
        ///	InputFieldAdornTextType 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.InputFieldAdornTextType> adornTextTypeValues;
        
        private string id304;
        private string id305;
        private string id306;
        private string id307;
        private string id308;
        private string id309;
        private string id310;
        private string id311;
        private string id312;
        private string id313;
        private string id314;
        private string id315;
        private string id316;
        private string id317;
        private string id318;
        private string id319;
        
        /// <summary>
        ///	DateTimePrecisionMode 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.DateTimePrecisionMode> dateTimePrecisionModeValues;
        
        private string id320;
        private string id321;
        private string id322;
        private string id323;
        private string id324;
        private string id325;
        private string id326;
        private string id327;
        private string id328;
        private string id329;
        private string id330;
        private string id331;
        
        /// <summary>
        ///	DCSignRange 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Security.DCSignRange> signRangeValues;
        
        private string id332;
        private string id333;
        private string id334;
        private string id335;
        private string id336;
        private string id337;
        private string id338;
        private string id339;
        private string id340;
        private string id341;
        private string id342;
        private string id343;
        private string id344;
        private string id345;
        private string id346;
        private string id347;
        private string id348;
        private string id349;
        private string id350;
        private string id351;
        private string id352;
        
        /// <summary>
        ///	DashStyle 枚举映射器
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.Drawing2D.DashStyle> dashStyleValues;
        
        private string id353;
        private string id354;
        private string id355;
        private string id356;
        private string id357;
        private string id358;
        private string id359;
        private string id360;
        private string id361;
        private string id362;
        
        /// <summary>
        ///	存储了 TitleLineLayoutType 的枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineLayoutType> titleLineLayoutTypeValues;
        
        private string id363;
        private string id364;
        private string id365;
        private string id366;
        private string id367;
        private string id368;
        private string id369;
        private string id370;
        private string id371;
        private string id372;
        private string id373;
        private string id374;
        private string id375;
        private string id376;
        private string id377;
        private string id378;
        private string id379;
        private string id380;
        private string id381;
        private string id382;
        private string id383;
        private string id384;
        private string id385;
        
        /// <summary>
        ///	存储了 DCEncryptMode 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCEncryptMode> encryptModeValues;
        
        private string id386;
        private string id387;
        private string id388;
        private string id389;
        private string id390;
        private string id391;
        
        /// <summary>
        ///	存储了 ValuePointSymbolStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.ValuePointSymbolStyle> valuePointSymbolStyleValues;
        
        private string id392;
        private string id393;
        private string id394;
        
        /// <summary>
        ///	存储了 BarcodeStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Barcode.BarcodeStyle> barcodeStyleValues;
        
        /// <summary>
        /// barcodeStyleValues above is typed on RenraNia.Barcode.BarcodeStyle, while
        /// dcBarcodeStyleValues below is typed on RenraNia.Writer.Dom.DCBarcodeStyle. The two are
        /// not interchangeable, even where their member names coincide.
        /// </summary>
        private string id395;
        private string id396;
        private string id397;
        private string id398;
        private string id399;
        private string id400;
        
        /// <summary>
        ///	存储了 LineCap 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.Drawing2D.LineCap> lineCapValues;
        
        private string id401;
        private string id402;
        private string id403;
        private string id404;
        private string id405;
        private string id406;
        private string id407;
        private string id408;
        private string id409;
        private string id410;
        private string id411;
        private string id412;
        private string id413;
        private string id414;
        private string id415;
        private string id416;
        private string id417;
        private string id418;
        private string id419;
        private string id420;
        private string id421;
        private string id422;
        private string id423;
        private string id424;
        private string id425;
        private string id426;
        private string id427;
        private string id428;
        private string id429;
        private string id430;
        private string id431;
        private string id432;
        private string id433;
        private string id434;
        private string id435;
        private string id436;
        private string id437;
        
        /// <summary>
        ///	存储了 DCTimeUnit 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.DCTimeUnit> timeUnitValues;
        
        private string id438;
        private string id439;
        private string id440;
        private string id441;
        private string id442;
        private string id443;
        private string id444;
        private string id445;
        private string id446;
        private string id447;
        private string id448;
        private string id449;
        private string id450;
        private string id451;
        private string id452;
        private string id453;
        private string id454;
        private string id455;
        private string id456;
        private string id457;
        private string id458;
        private string id459;
        private string id460;
        private string id461;
        private string id462;
        private string id463;
        private string id464;
        
        /// <summary>
        ///	存储了 MedicalExpressionStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Extension.Medical.MedicalExpressionStyle> medicalExpressionStyleValues;
        
        private string id465;
        private string id466;
        private string id467;
        private string id468;
        private string id469;
        private string id470;
        private string id471;
        private string id472;
        private string id473;
        private string id474;
        private string id475;
        private string id476;
        private string id477;
        private string id478;
        private string id479;
        private string id480;
        private string id481;
        private string id482;
        private string id483;
        private string id484;
        private string id485;
        private string id486;
        private string id487;
        private string id488;
        private string id489;
        private string id490;
        private string id491;
        private string id492;
        private string id493;
        private string id494;
        private string id495;
        private string id496;
        private string id497;
        private string id498;
        private string id499;
        private string id500;
        private string id501;
        private string id502;
        private string id503;
        private string id504;
        private string id505;
        private string id506;
        private string id507;
        private string id508;
        private string id509;
        private string id510;
        private string id511;
        private string id512;
        private string id513;
        private string id514;
        private string id515;
        private string id516;
        
        /// <summary>
        ///	存储了 ParameterStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Data.ParameterStyle> parameterStyleValues;
        
        private string id517;
        private string id518;
        
        /// <summary>
        ///	存储了 ContentAlignment 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.ContentAlignment> contentAlignmentValues;
        
        private string id519;
        private string id520;
        private string id521;
        private string id522;
        private string id523;
        private string id524;
        private string id525;
        private string id526;
        
        /// <summary>
        ///	存储了 ValueTypeStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Common.ValueTypeStyle> valueTypeStyleValues;
        
        private string id527;
        private string id528;
        private string id529;
        private string id530;
        private string id531;
        private string id532;
        
        /// <summary>
        ///	存储了 DCAutoFixTextMode 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCAutoFixTextMode> autoFixTextModeValues;
        
        private string id533;
        private string id534;
        private string id535;
        private string id536;
        private string id537;
        private string id538;
        private string id539;
        private string id540;
        
        /// <summary>
        /// A third untyped map of long values. The same cast rule as flagsValues1 applies, and its
        /// set of names is independent of the other flagsValues maps.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> flagsValues3;
        
        private string id541;
        private string id542;
        private string id543;
        private string id544;
        private string id545;
        private string id546;
        private string id547;
        private string id548;
        private string id549;
        private string id550;
        private string id551;
        private string id552;
        private string id553;
        private string id554;
        private string id555;
        private string id556;
        private string id557;
        private string id558;
        private string id559;
        private string id560;
        private string id561;
        private string id562;
        private string id563;
        private string id564;
        private string id565;
        private string id566;
        private string id567;
        private string id568;
        private string id569;
        private string id570;
        private string id571;
        private string id572;
        private string id573;
        private string id574;
        private string id575;
        private string id576;
        private string id577;
        private string id578;
        private string id579;
        private string id580;
        private string id581;
        private string id582;
        private string id583;
        private string id584;
        private string id585;
        private string id586;
        private string id587;
        private string id588;
        private string id589;
        private string id590;
        private string id591;
        private string id592;
        private string id593;
        private string id594;
        
        /// <summary>
        ///	存储了 颜色主题样式绘制模式
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Chart.ColorThemeType> colorThemeTypeValues;
        
        private string id595;
        private string id596;
        private string id597;
        private string id598;
        private string id599;
        private string id600;
        private string id601;
        private string id602;
        private string id603;
        private string id604;
        private string id605;
        private string id606;
        private string id607;
        private string id608;
        private string id609;
        private string id610;
        
        /// <summary>
        /// A fourth untyped map of long values. A found value must be cast to the target enum, and
        /// only names stored in this map resolve through it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> flagsValues4;
        
        private string id611;
        private string id612;
        private string id613;
        private string id614;
        private string id615;
        private string id616;
        private string id617;
        private string id618;
        private string id619;
        private string id620;
        private string id621;
        private string id622;
        private string id623;
        private string id624;
        private string id625;
        private string id626;
        private string id627;
        private string id628;
        private string id629;
        private string id630;
        private string id631;
        private string id632;
        private string id633;
        private string id634;
        private string id635;
        private string id636;
        private string id637;
        private string id638;
        private string id639;
        private string id640;
        private string id641;
        private string id642;
        private string id643;
        private string id644;
        private string id645;
        private string id646;
        private string id647;
        private string id648;
        private string id649;
        private string id650;
        private string id651;
        private string id652;
        private string id653;
        private string id654;
        private string id655;
        private string id656;
        private string id657;
        private string id658;
        private string id659;
        private string id660;
        private string id661;
        private string id662;
        private string id663;
        private string id664;
        private string id665;
        private string id666;
        private string id667;
        private string id668;
        private string id669;
        private string id670;
        private string id671;
        private string id672;
        private string id673;
        private string id674;
        private string id675;
        private string id676;
        private string id677;
        private string id678;
        private string id679;
        private string id680;
        private string id681;
        private string id682;
        private string id683;
        private string id684;
        private string id685;
        private string id686;
        private string id687;
        private string id688;
        private string id689;
        private string id690;
        private string id691;
        private string id692;
        private string id693;
        private string id694;
        private string id695;
        private string id696;
        private string id697;
        private string id698;
        private string id699;
        private string id700;
        private string id701;
        private string id702;
        private string id703;
        private string id704;
        
        /// <summary>
        ///	存储了 长度计量单位枚举
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, System.Drawing.GraphicsUnit> graphicsUnitValues;
        
        private string id705;
        private string id706;
        
        /// <summary>
        ///	存储了 TextUnderlineStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.TextUnderlineStyle> textUnderlineStyleValues;
        
        private string id707;
        private string id708;
        private string id709;
        private string id710;
        private string id711;
        private string id712;
        private string id713;
        private string id714;
        private string id715;
        
        /// <summary>
        ///	存储了 TitleLineValueType 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineValueType> titleLineValueTypeValues;
        
        /// <summary>
        ///	存储了 CheckBoxVisualStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.CheckBoxVisualStyle> checkBoxVisualStyleValues;
        
        private string id716;
        private string id717;
        private string id718;
        private string id719;
        private string id720;
        private string id721;
        private string id722;
        private string id723;
        private string id724;
        private string id725;
        private string id726;
        
        /// <summary>
        ///	条码样式
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCBarcodeStyle> dcBarcodeStyleValues;
        
        private string id727;
        private string id728;
        private string id729;
        private string id730;
        private string id731;
        
        /// <summary>
        ///	RectangleSlantSplitStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Drawing.RectangleSlantSplitStyle> rectangleSlantSplitStyleValues;
        
        private string id732;
        private string id733;
        private string id734;
        private string id735;
        private string id736;
        private string id737;
        private string id738;
        private string id739;
        private string id740;
        private string id741;
        private string id742;
        private string id743;
        private string id744;
        private string id745;
        private string id746;
        private string id747;
        private string id748;
        private string id749;
        private string id750;
        private string id751;
        private string id752;
        private string id753;
        private string id754;
        private string id755;
        private string id756;
        private string id757;
        private string id758;
        private string id759;
        private string id760;
        private string id761;
        private string id762;
        private string id763;
        private string id764;
        private string id765;
        private string id766;
        private string id767;
        private string id768;
        private string id769;
        private string id770;
        private string id771;
        private string id772;
        private string id773;
        private string id774;
        private string id775;
        private string id776;
        private string id777;
        private string id778;
        private string id779;
        private string id780;
        private string id781;
        private string id782;
        private string id783;
        private string id784;
        private string id785;
        private string id786;
        private string id787;
        private string id788;
        private string id789;
        private string id790;
        private string id791;
        private string id792;
        private string id793;
        private string id794;
        private string id795;
        private string id796;
        private string id797;
        private string id798;
        private string id799;
        private string id800;
        private string id801;
        private string id802;
        private string id803;
        private string id804;
        private string id805;
        private string id806;
        private string id807;
        private string id808;
        private string id809;
        private string id810;
        private string id811;
        private string id812;
        private string id813;
        private string id814;
        private string id815;
        private string id816;
        private string id817;
        private string id818;
        private string id819;
        private string id820;
        private string id821;
        private string id822;
        private string id823;
        private string id824;
        private string id825;
        private string id826;
        private string id827;
        private string id828;
        private string id829;
        private string id830;
        private string id831;
        private string id832;
        private string id833;
        private string id834;
        private string id835;
        private string id836;
        private string id837;
        private string id838;
        private string id839;
        private string id840;
        private string id841;
        private string id842;
        private string id843;
        private string id844;
        private string id845;
        private string id846;
        private string id847;
        private string id848;
        private string id849;
        private string id850;
        private string id851;
        private string id852;
        private string id853;
        private string id854;
        private string id855;
        private string id856;
        private string id857;
        private string id858;
        private string id859;
        private string id860;
        private string id861;
        private string id862;
        
        /// <summary>
        /// One object for the whole type, shared by every reader instance. It is static readonly
        /// with no initializer here, so only a static constructor of this class can assign it.
        /// After type initialization the reference cannot change, which is what lets it act as a
        /// lock target across instances. A lock taken on a separate object per instance would not
        /// exclude other readers from the shared static maps.
        /// </summary>
        private static readonly object syncRoot;
        
        private string id863;
        private string id864;
        private string id865;
        private string id866;
        private string id867;
        private string id868;
        private string id869;
        private string id870;
        private string id871;
        private string id872;
        private string id873;
        private string id874;
        private string id875;
        private string id876;
        private string id877;
        private string id878;
        private string id879;
        private string id880;
        private string id881;
        private string id882;
        private string id883;
        private string id884;
        private string id885;
        private string id886;
        private string id887;
        private string id888;
        private string id889;
        private string id890;
        private string id891;
        private string id892;
        private string id893;
        private string id894;
        private string id895;
        private string id896;
        private string id897;
        private string id898;
        private string id899;
        private string id900;
        private string id901;
        private string id902;
        private string id903;
        private string id904;
        private string id905;
        private string id906;
        private string id907;
        private string id908;
        private string id909;
        private string id910;
        private string id911;
        
        /// <summary>
        ///	InputFieldEditStyle 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.InputFieldEditStyle> inputFieldEditStyleValues;
        
        private string id912;
        private string id913;
        private string id914;
        private string id915;
        private string id916;
        private string id917;
        private string id918;
        private string id919;
        private string id920;
        
        /// <summary>
        /// A fifth untyped map of long values. As with the other flagsValues maps, a found value
        /// needs a cast to its enum, and names stored in the other flags maps do not resolve here.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> flagsValues5;
        
        private string id921;
        private string id922;
        private string id923;
        private string id924;
        private string id925;
        private string id926;
        private string id927;
        private string id928;
        private string id929;
        private string id930;
        private string id931;
        private string id932;
        private string id933;
        private string id934;
        private string id935;
        private string id936;
        private string id937;
        private string id938;
        private string id939;
        private string id940;
        private string id941;
        private string id942;
        private string id943;
        private string id944;
        private string id945;
        private string id946;
        private string id947;
        private string id948;
        private string id949;
        private string id950;
        private string id951;
        private string id952;
        private string id953;
        private string id954;
        private string id955;
        private string id956;
        private string id957;
        private string id958;
        private string id959;
        private string id960;
        private string id961;
        private string id962;
        private string id963;
        private string id964;
        private string id965;
        private string id966;
        private string id967;
        private string id968;
        private string id969;
        private string id970;
        private string id971;
        private string id972;
        private string id973;
        private string id974;
        private string id975;
        private string id976;
        private string id977;
        private string id978;
        private string id979;
        private string id980;
        private string id981;
        private string id982;
        
        /// <summary>
        ///	存储了 DocumentParameterValueType 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Data.DocumentParameterValueType> documentParameterValueTypeValues;
        
        private string id983;
        private string id984;
        private string id985;
        private string id986;
        private string id987;
        private string id988;
        private string id989;
        private string id990;
        private string id991;
        private string id992;
        private string id993;
        private string id994;
        private string id995;
        private string id996;
        private string id997;
        private string id998;
        private string id999;
        private string id1000;
        private string id1001;
        private string id1002;
        private string id1003;
        
        /// <summary>
        ///	存储了 输入辅助模式枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.DCFastInputMode> fastInputModeValues;
        
        private string id1004;
        private string id1005;
        private string id1006;
        private string id1007;
        private string id1008;
        private string id1009;
        private string id1010;
        private string id1011;
        private string id1012;
        private string id1013;
        private string id1014;
        private string id1015;
        private string id1016;
        private string id1017;
        private string id1018;
        private string id1019;
        private string id1020;
        private string id1021;
        private string id1022;
        private string id1023;
        private string id1024;
        private string id1025;
        private string id1026;
        private string id1027;
        private string id1028;
        private string id1029;
        private string id1030;
        private string id1031;
        private string id1032;
        private string id1033;
        private string id1034;
        private string id1035;
        private string id1036;
        private string id1037;
        private string id1038;
        private string id1039;
        private string id1040;
        private string id1041;
        private string id1042;
        private string id1043;
        private string id1044;
        private string id1045;
        private string id1046;
        private string id1047;
        private string id1048;
        private string id1049;
        private string id1050;
        private string id1051;
        private string id1052;
        private string id1053;
        private string id1054;
        private string id1055;
        private string id1056;
        private string id1057;
        private string id1058;
        
        /// <summary>
        ///	存储了 LabelTextContactActionMode 枚举映射
        ///</summary>
        private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.LabelTextContactActionMode> labelTextContactActionModeValues;
        
        private string id1059;
        private string id1060;
        private string id1061;
        private string id1062;
        private string id1063;
    }
}
#pragma warning restore 1591
