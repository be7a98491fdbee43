namespace TrueTypeFonts
{
	// The four-letter tags of the sfnt tables the subsetter names. They are part of the TrueType
	// file format.

	/// <summary>Tag of the horizontal header table.</summary>
	internal static class HheaTag { internal const string Value = "hhea"; }

	/// <summary>Tag of the glyph location table.</summary>
	internal static class LocaTag { internal const string Value = "loca"; }

	/// <summary>Tag of the maximum profile table.</summary>
	internal static class MaxpTag { internal const string Value = "maxp"; }

	/// <summary>Tag under which a table with no fields of its own (the grid-fitting table) is kept.</summary>
	internal static class PassThroughTag { internal const string Value = "gasp"; }

	/// <summary>OS/2 and Windows metrics table.</summary>
	internal static class TableTag01 { internal const string Value = "OS/2"; }

	/// <summary>Character to glyph mapping table.</summary>
	internal static class TableTag02 { internal const string Value = "cmap"; }

	/// <summary>Control value table.</summary>
	internal static class TableTag03 { internal const string Value = "cvt "; }

	/// <summary>Naming table.</summary>
	internal static class TableTag04 { internal const string Value = "name"; }

	/// <summary>Font program table.</summary>
	internal static class TableTag05 { internal const string Value = "fpgm"; }

	/// <summary>Glyph data table.</summary>
	internal static class TableTag06 { internal const string Value = "glyf"; }

	/// <summary>Font header table.</summary>
	internal static class TableTag07 { internal const string Value = "head"; }

	/// <summary>Horizontal metrics table.</summary>
	internal static class TableTag08 { internal const string Value = "hmtx"; }

	/// <summary>Control value program table.</summary>
	internal static class TableTag09 { internal const string Value = "prep"; }

	/// <summary>PostScript table.</summary>
	internal static class TableTag10 { internal const string Value = "post"; }

	/// <summary>Control value table, kept by the minimal subset.</summary>
	internal static class TableTag11 { internal const string Value = "cvt "; }

	/// <summary>Digital signature table: no longer valid once the font is changed, so it is not loaded.</summary>
	internal static class TableTag12 { internal const string Value = "DSIG"; }

	/// <summary>Naming table.</summary>
	internal static class NameTag { internal const string Value = TableTag04.Value; }

	/// <summary>Kerning table.</summary>
	internal static class KernTag { internal const string Value = "kern"; }
}
