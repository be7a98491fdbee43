/*
 * Provides a static toolbox of unrelated helpers plus two lookup tables that are built once, when
 * the type is initialized. Static field initializers run in textual order, so the digit alphabet
 * z0adk is captured first, then the Type table, then the int table. Most methods are stand-alone
 * conversions: hex text to bytes and back, reading a stream to the end, gzip compression and
 * decompression, removing a URL query, replacing five characters with strings, splitting a header
 * off a byte array, hashing text into a long, drawing a fixed-width text bar and prefixing every
 * line of a text. The two hex methods share z0adk, so they must stay consistent with each other
 * and with that alphabet. The parameterless z0ldk keeps state between calls in checkCounter, so
 * its result depends on the calls made before it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
	/// <summary>
	/// EditorBrowsableState.Never keeps the class out of IDE completion lists in referencing
	/// projects, and ComVisible(false) leaves it out of COM type libraries; neither attribute
	/// changes how .NET code can call the members.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
	public static class z0ZzZzmmg
	{
		public static bool z0fdk = true;
		/// <summary>
		/// This is the digit alphabet for both hex methods. Parsing looks each uppercased character
		/// up with IndexOf and uses the position as the nibble value, and formatting indexes
		/// positions 0 to 15, so it needs at least sixteen characters with the uppercase form of
		/// each digit. It is read from z0ZzZzgjf.z0cdk once, at type initialization.
		/// </summary>
		public static readonly string z0adk = z0ZzZzgjf.z0cdk;
		/// <summary>
		/// Holds the Type array from CreateTypeTable, typed as object, so readers must cast it back
		/// to Type[]. It is built during type initialization, so an exception inside
		/// CreateTypeTable surfaces as a TypeInitializationException on the first use of any member
		/// of this class.
		/// </summary>
		internal static readonly object z0qdk = CreateTypeTable();
		private static object reservedValue1;
		private static object reservedValue2;
		/// <summary>
		/// Wraps the int array from CreateIndexTable in a z0ZzZzznh. That array is created here and
		/// only handed to the constructor, so no other code in this class holds it.
		/// </summary>
		public static readonly z0ZzZzznh z0idk = new z0ZzZzznh(CreateIndexTable(), false);
		/// <summary>
		/// This is the state for the parameterless z0ldk. A value of 0 means the name check is due,
		/// -1 means a check matched, and 1 means a check did not match. The counter is only raised
		/// inside the branch that runs when it is 0, so in this class it goes from 0 to at most 1.
		/// It is an unsynchronized static field, so every thread sees and changes the same value.
		/// </summary>
		private static int checkCounter;
		/// <summary>
		/// Used only by z0zfk(string, int), which turns the text into bytes before hashing it.
		/// Changing the encoding changes every hash value it produces for non-ASCII text.
		/// </summary>
		private static readonly System.Text.Encoding defaultEncoding = System.Text.Encoding.UTF8;

		/// <summary>
		/// Allocates an int array whose length is the constant z0ZzZzmvg.z0qrk, lets one call
		/// populate it, and returns it for z0idk to wrap. Because the length comes from a constant,
		/// each built table has the same size.
		/// </summary>
		private static int[] CreateIndexTable()
		{
			int[] values = new int[z0ZzZzmvg.z0qrk];
			// The array starts out all zeros and is passed to z0ZzZzpvg.z0zfk together with
			// z0ZzZznvg.z0zfk(z0ZzZzmvg.z0cdj) and z0ZzZzmvg.z0vwj. Whatever that call writes into
			// values is exactly what z0idk ends up holding.
			z0ZzZzpvg.z0zfk(values, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0cdj), z0ZzZzmvg.z0vwj);
			return values;
		}

		/// <summary>
		/// Builds a Type array of length z0ZzZzmvg.z0iuj. Each slot is filled by passing one
		/// z0ZzZzmvg member to z0ZzZzsxg.z0zfk. Slots 0 to 127 use literal indexes; the rest use
		/// z0ZzZzmvg members as indexes. Assignments run top to bottom, so if two index members
		/// held the same value, the later line's type would be the one kept. Any slot no line
		/// assigns stays null. An index at or above z0iuj throws IndexOutOfRangeException, which
		/// aborts type initialization.
		/// </summary>
		private static object CreateTypeTable()
		{
			// The length z0iuj bounds every index used below. Adding an entry whose index member
			// is not below z0iuj fails at type initialization, not at the point of use.
			Type[] types = new Type[z0ZzZzmvg.z0iuj];
			// The literal-index block fills slots 0 through 127 in order, one resolver call per
			// slot. Each call runs once, during type initialization.
			types[0] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zwh);
			types[1] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cej);
			types[2] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yoj);
			types[3] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0evj);
			types[4] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oyk);
			types[5] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0anj);
			types[6] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tbk);
			types[7] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0igh);
			types[8] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qyj);
			types[9] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0csk);
			types[10] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zsh);
			types[11] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bcj);
			types[12] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vqh);
			types[13] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jah);
			types[14] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0prj);
			types[15] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jaj);
			types[16] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kmk);
			types[17] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dfh);
			types[18] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0csh);
			types[19] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ash);
			types[20] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bvj);
			types[21] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zkj);
			types[22] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sdk);
			types[23] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wah);
			types[24] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wak);
			types[25] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eyk);
			types[26] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0irk);
			types[27] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rrj);
			types[28] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0leh);
			types[29] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pwj);
			types[30] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qik);
			types[31] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kbk);
			types[32] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hlh);
			types[33] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0muj);
			types[34] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0udk);
			types[35] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kdh);
			types[36] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ptj);
			types[37] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bhj);
			types[38] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nvj);
			types[39] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yck);
			types[40] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qah);
			types[41] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yak);
			types[42] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0scj);
			types[43] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cdh);
			types[44] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mgj);
			types[45] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kpj);
			types[46] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0juk);
			types[47] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0egj);
			types[48] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0taj);
			types[49] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qaj);
			types[50] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ipk);
			types[51] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jvk);
			types[52] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pjh);
			types[53] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ocj);
			types[54] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0znk);
			types[55] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nyk);
			types[56] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zuj);
			types[57] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qij);
			types[58] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xxj);
			types[59] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vwh);
			types[60] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rzj);
			types[61] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0emj);
			types[62] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0crj);
			types[63] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gtj);
			types[64] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yaj);
			types[65] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zyj);
			types[66] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hik);
			types[67] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0odh);
			types[68] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nhh);
			types[69] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fok);
			types[70] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vlh);
			types[71] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iah);
			types[72] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ywh);
			types[73] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pxj);
			types[74] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ish);
			types[75] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ssk);
			types[76] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ofh);
			types[77] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hwh);
			types[78] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zpk);
			types[79] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mxk);
			types[80] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wpj);
			types[81] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xsh);
			types[82] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xik);
			types[83] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zwj);
			types[84] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ngh);
			types[85] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ffh);
			types[86] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nuk);
			types[87] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0osk);
			types[88] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kvj);
			types[89] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rsh);
			types[90] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bdh);
			types[91] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0srj);
			types[92] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wck);
			types[93] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qjj);
			types[94] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pyj);
			types[95] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eyj);
			types[96] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nyj);
			types[97] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tij);
			types[98] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ykh);
			types[99] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ekh);
			types[100] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0myj);
			types[101] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0euk);
			types[102] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iyk);
			types[103] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hsh);
			types[104] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zmk);
			types[105] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xzk);
			types[106] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ttk);
			types[107] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zsj);
			types[108] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xcj);
			types[109] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hnj);
			types[110] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uyj);
			types[111] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wyj);
			types[112] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iaj);
			types[113] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cmk);
			types[114] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sjh);
			types[115] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qvj);
			types[116] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zfj);
			types[117] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zcj_jiejie20250110151206);
			types[118] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pdj_jiejie20250110151206);
			types[119] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0smk);
			types[120] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sbk);
			// z0wdj is the resolver argument for literal slot 121 and is used again below as a
			// slot index. The same z0ZzZzmvg member can therefore be both a key for
			// z0ZzZzsxg.z0zfk and a position in this array.
			types[121] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wdj);
			types[122] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gij);
			types[123] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hxj);
			types[124] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hah);
			types[125] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0svk);
			types[126] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nkj);
			types[127] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dck);
			// From here on, the slot numbers come from z0ZzZzmvg members instead of literals.
			// Their values decide which slots above 127 get filled, and any of them could also
			// land on a slot below 128 and overwrite it.
			types[z0ZzZzmvg.z0wgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ehh);
			types[z0ZzZzmvg.z0ack] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ysj_jiejie20250110151206);
			types[z0ZzZzmvg.z0wdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ssh);
			types[z0ZzZzmvg.z0udk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wkh);
			types[z0ZzZzmvg.z0ysk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bbj);
			types[z0ZzZzmvg.z0wkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uqj_jiejie20250110151206);
			types[z0ZzZzmvg.z0bbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0adh);
			types[z0ZzZzmvg.z0vyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xkj);
			types[z0ZzZzmvg.z0tyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ntj);
			types[z0ZzZzmvg.z0odj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nhj);
			types[z0ZzZzmvg.z0vsk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sjj);
			types[z0ZzZzmvg.z0zsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uah);
			types[z0ZzZzmvg.z0qlj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gtk);
			types[z0ZzZzmvg.z0fik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jpj);
			types[z0ZzZzmvg.z0dmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yzj);
			// Members with the longer suffixed names are used exactly like the others, both as
			// slot indexes and as resolver arguments.
			types[z0ZzZzmvg.z0fvk_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cgh);
			types[z0ZzZzmvg.z0erj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0efh);
			types[z0ZzZzmvg.z0rrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ysk);
			types[z0ZzZzmvg.z0wwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qvk);
			types[z0ZzZzmvg.z0dyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cbk);
			types[z0ZzZzmvg.z0pxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gyj);
			types[z0ZzZzmvg.z0yak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gah);
			types[z0ZzZzmvg.z0oik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tlj);
			types[z0ZzZzmvg.z0zhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ekj);
			types[z0ZzZzmvg.z0uwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0luj);
			types[z0ZzZzmvg.z0drk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hvj);
			types[z0ZzZzmvg.z0yck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olj);
			types[z0ZzZzmvg.z0nhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wuj);
			types[z0ZzZzmvg.z0gok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hdh);
			types[z0ZzZzmvg.z0ryk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wcj);
			types[z0ZzZzmvg.z0wmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ycj);
			types[z0ZzZzmvg.z0cdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xzj);
			types[z0ZzZzmvg.z0rsk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hnk_jiejie20250110151206);
			types[z0ZzZzmvg.z0bpk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nij);
			types[z0ZzZzmvg.z0daj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gfj);
			types[z0ZzZzmvg.z0tfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xfh);
			types[z0ZzZzmvg.z0jzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mck);
			types[z0ZzZzmvg.z0nkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xnk);
			types[z0ZzZzmvg.z0ork] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0aqh);
			types[z0ZzZzmvg.z0ykj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cpj);
			types[z0ZzZzmvg.z0jok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dej);
			types[z0ZzZzmvg.z0tjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cdk);
			types[z0ZzZzmvg.z0imk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tnj);
			types[z0ZzZzmvg.z0bek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nej);
			types[z0ZzZzmvg.z0dxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vmj);
			types[z0ZzZzmvg.z0qwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pmk);
			types[z0ZzZzmvg.z0xxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0crk);
			types[z0ZzZzmvg.z0jmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bhh);
			types[z0ZzZzmvg.z0bwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bwh);
			types[z0ZzZzmvg.z0vck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yxk);
			types[z0ZzZzmvg.z0exk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zqk);
			types[z0ZzZzmvg.z0qej_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ybk);
			types[z0ZzZzmvg.z0wej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wwk);
			types[z0ZzZzmvg.z0ybk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pvj);
			types[z0ZzZzmvg.z0trj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0svj);
			types[z0ZzZzmvg.z0edk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kqk_jiejie20250110151206);
			types[z0ZzZzmvg.z0hqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qok);
			types[z0ZzZzmvg.z0ank] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xwh);
			types[z0ZzZzmvg.z0fdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cyk_jiejie20250110151206);
			types[z0ZzZzmvg.z0mmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nbj);
			types[z0ZzZzmvg.z0ntk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pgh);
			types[z0ZzZzmvg.z0gnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rhj);
			types[z0ZzZzmvg.z0yrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zek);
			types[z0ZzZzmvg.z0jgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vtj);
			types[z0ZzZzmvg.z0xvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vvk);
			types[z0ZzZzmvg.z0nuk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0edh);
			types[z0ZzZzmvg.z0urj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dmj);
			types[z0ZzZzmvg.z0irj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dbj);
			types[z0ZzZzmvg.z0rbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ggj);
			types[z0ZzZzmvg.z0wck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fyj);
			types[z0ZzZzmvg.z0kek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lyk);
			types[z0ZzZzmvg.z0dej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0htk);
			types[z0ZzZzmvg.z0wyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fmk);
			types[z0ZzZzmvg.z0xbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xvj);
			types[z0ZzZzmvg.z0hbk_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dtj);
			types[z0ZzZzmvg.z0pek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrk);
			types[z0ZzZzmvg.z0mxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mtj);
			types[z0ZzZzmvg.z0haj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pok);
			types[z0ZzZzmvg.z0dwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rsj);
			types[z0ZzZzmvg.z0fgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bej);
			types[z0ZzZzmvg.z0bzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jmj);
			types[z0ZzZzmvg.z0szk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fij);
			types[z0ZzZzmvg.z0vbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nah);
			types[z0ZzZzmvg.z0hok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rwh);
			types[z0ZzZzmvg.z0pdj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xah);
			types[z0ZzZzmvg.z0bej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ctj_jiejie20250110151206);
			types[z0ZzZzmvg.z0ohj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dxj);
			types[z0ZzZzmvg.z0orj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vxj);
			types[z0ZzZzmvg.z0bgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tcj);
			types[z0ZzZzmvg.z0cnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dkj);
			types[z0ZzZzmvg.z0rhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lkj);
			types[z0ZzZzmvg.z0paj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vkh);
			types[z0ZzZzmvg.z0dkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zxk);
			types[z0ZzZzmvg.z0dok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gpk);
			types[z0ZzZzmvg.z0zaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tpj);
			types[z0ZzZzmvg.z0prj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wvk);
			types[z0ZzZzmvg.z0tgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xpj);
			types[z0ZzZzmvg.z0fhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lxk);
			types[z0ZzZzmvg.z0mrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ldj);
			types[z0ZzZzmvg.z0jdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ghh);
			types[z0ZzZzmvg.z0gqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mvk);
			types[z0ZzZzmvg.z0azk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0udh);
			types[z0ZzZzmvg.z0xsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gvj);
			types[z0ZzZzmvg.z0yyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jcj);
			types[z0ZzZzmvg.z0cqj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wbj);
			types[z0ZzZzmvg.z0bck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lvj);
			types[z0ZzZzmvg.z0wjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hfh_jiejie20250110151206);
			types[z0ZzZzmvg.z0cvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yej);
			types[z0ZzZzmvg.z0sik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0axj);
			types[z0ZzZzmvg.z0ixk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0syj);
			types[z0ZzZzmvg.z0zxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xck);
			types[z0ZzZzmvg.z0gvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wqh);
			types[z0ZzZzmvg.z0ark] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0alj);
			types[z0ZzZzmvg.z0xrk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bwk);
			types[z0ZzZzmvg.z0qck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0edj);
			types[z0ZzZzmvg.z0dek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ubk);
			types[z0ZzZzmvg.z0whj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lsk);
			types[z0ZzZzmvg.z0nrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0enk);
			types[z0ZzZzmvg.z0epk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gwk);
			types[z0ZzZzmvg.z0axk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hdk);
			types[z0ZzZzmvg.z0amk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lbk);
			types[z0ZzZzmvg.z0okj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qmk);
			types[z0ZzZzmvg.z0ogj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jkj);
			types[z0ZzZzmvg.z0ejj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0trj);
			types[z0ZzZzmvg.z0brj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rij);
			types[z0ZzZzmvg.z0aaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mfj);
			types[z0ZzZzmvg.z0ssj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cnk);
			types[z0ZzZzmvg.z0czk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tkh);
			types[z0ZzZzmvg.z0clj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uej);
			types[z0ZzZzmvg.z0xuk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0otk);
			types[z0ZzZzmvg.z0nok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jrj);
			types[z0ZzZzmvg.z0uvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nmj);
			types[z0ZzZzmvg.z0iok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ibj);
			types[z0ZzZzmvg.z0ytk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fah);
			types[z0ZzZzmvg.z0gbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vxk);
			types[z0ZzZzmvg.z0efj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nbk);
			types[z0ZzZzmvg.z0ygj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tej);
			types[z0ZzZzmvg.z0aek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vlj);
			types[z0ZzZzmvg.z0fnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ckh);
			types[z0ZzZzmvg.z0arj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eqh);
			types[z0ZzZzmvg.z0sqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0njh);
			types[z0ZzZzmvg.z0fak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uwh);
			types[z0ZzZzmvg.z0gtk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0aqk);
			types[z0ZzZzmvg.z0vrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ujh);
			types[z0ZzZzmvg.z0krk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0swh);
			types[z0ZzZzmvg.z0pwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mlj);
			types[z0ZzZzmvg.z0mik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lnk);
			types[z0ZzZzmvg.z0jjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ajj);
			types[z0ZzZzmvg.z0lmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dpj_jiejie20250110151206);
			types[z0ZzZzmvg.z0bnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tok);
			types[z0ZzZzmvg.z0vvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wwj);
			types[z0ZzZzmvg.z0mnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0azk);
			types[z0ZzZzmvg.z0qjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mnk);
			types[z0ZzZzmvg.z0kdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vbj);
			types[z0ZzZzmvg.z0zqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nvk);
			types[z0ZzZzmvg.z0sbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zaj);
			types[z0ZzZzmvg.z0cfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ljh);
			types[z0ZzZzmvg.z0dhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oyj);
			types[z0ZzZzmvg.z0gck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gkh);
			types[z0ZzZzmvg.z0vkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ohh);
			types[z0ZzZzmvg.z0xwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ixk);
			types[z0ZzZzmvg.z0lck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gej);
			types[z0ZzZzmvg.z0ywj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tbj);
			types[z0ZzZzmvg.z0bqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ryj);
			// z0iuj is the array length, and here it is also passed to the resolver. As the
			// length, it can never be a valid slot index itself.
			types[z0ZzZzmvg.z0zrk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iuj);
			types[z0ZzZzmvg.z0plj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ruj);
			types[z0ZzZzmvg.z0btk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cyj);
			types[z0ZzZzmvg.z0vqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gek);
			types[z0ZzZzmvg.z0yaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pek);
			types[z0ZzZzmvg.z0uok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dqj);
			types[z0ZzZzmvg.z0rlj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0stj);
			types[z0ZzZzmvg.z0rdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xoj);
			types[z0ZzZzmvg.z0fok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vah);
			types[z0ZzZzmvg.z0crj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tek);
			types[z0ZzZzmvg.z0yqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iwk);
			types[z0ZzZzmvg.z0baj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bgh);
			types[z0ZzZzmvg.z0iwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pej);
			types[z0ZzZzmvg.z0vek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ncj);
			types[z0ZzZzmvg.z0bhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0aej);
			types[z0ZzZzmvg.z0fzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rmk);
			types[z0ZzZzmvg.z0cmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zjh);
			types[z0ZzZzmvg.z0xrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fhj);
			types[z0ZzZzmvg.z0blj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hkj);
			types[z0ZzZzmvg.z0fwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gfh);
			types[z0ZzZzmvg.z0juk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iqh);
			types[z0ZzZzmvg.z0jtk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xqh);
			types[z0ZzZzmvg.z0yuk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mtk);
			types[z0ZzZzmvg.z0dqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vzj);
			types[z0ZzZzmvg.z0dfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mij);
			types[z0ZzZzmvg.z0aej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xlh);
			types[z0ZzZzmvg.z0nmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0drj);
			types[z0ZzZzmvg.z0huk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fsj);
			types[z0ZzZzmvg.z0onk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oqj);
			types[z0ZzZzmvg.z0zrj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yqk);
			types[z0ZzZzmvg.z0qaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0djj);
			types[z0ZzZzmvg.z0ltj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kbj);
			types[z0ZzZzmvg.z0mvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mrj);
			types[z0ZzZzmvg.z0eaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gnk);
			types[z0ZzZzmvg.z0gpk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kgh);
			types[z0ZzZzmvg.z0vik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sgh);
			types[z0ZzZzmvg.z0ktj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0srk);
			types[z0ZzZzmvg.z0upk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0slh);
			types[z0ZzZzmvg.z0grj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mmk);
			types[z0ZzZzmvg.z0ddk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0auk);
			types[z0ZzZzmvg.z0pmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yyj);
			types[z0ZzZzmvg.z0jtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0epk);
			types[z0ZzZzmvg.z0thj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lck);
			types[z0ZzZzmvg.z0irk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qhh);
			types[z0ZzZzmvg.z0htj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0syk);
			types[z0ZzZzmvg.z0umk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ogh);
			types[z0ZzZzmvg.z0pvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mah);
			types[z0ZzZzmvg.z0wqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qzk);
			types[z0ZzZzmvg.z0jkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tfh);
			types[z0ZzZzmvg.z0lbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0goj);
			types[z0ZzZzmvg.z0oek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lhj);
			types[z0ZzZzmvg.z0gtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tjh);
			types[z0ZzZzmvg.z0osj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nuj);
			types[z0ZzZzmvg.z0uwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0doj);
			types[z0ZzZzmvg.z0xck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ylh);
			types[z0ZzZzmvg.z0ftj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fgh);
			types[z0ZzZzmvg.z0dtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zkh);
			types[z0ZzZzmvg.z0alj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nnj);
			types[z0ZzZzmvg.z0sdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jfj);
			types[z0ZzZzmvg.z0jnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ouj);
			types[z0ZzZzmvg.z0tlj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0esj);
			types[z0ZzZzmvg.z0mfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0khh);
			types[z0ZzZzmvg.z0llj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0owh);
			types[z0ZzZzmvg.z0cak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0whj);
			types[z0ZzZzmvg.z0nsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ngj);
			types[z0ZzZzmvg.z0ysj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0haj);
			types[z0ZzZzmvg.z0mdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ctk);
			types[z0ZzZzmvg.z0uej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vhh);
			types[z0ZzZzmvg.z0vzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qej_jiejie20250110151206);
			types[z0ZzZzmvg.z0smk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0obj);
			types[z0ZzZzmvg.z0stj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rkh);
			types[z0ZzZzmvg.z0cdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rvj);
			types[z0ZzZzmvg.z0yhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eah);
			types[z0ZzZzmvg.z0tej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0msj);
			types[z0ZzZzmvg.z0iqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mhj);
			types[z0ZzZzmvg.z0pdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0roj);
			types[z0ZzZzmvg.z0ksj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0loj);
			types[z0ZzZzmvg.z0unk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tfj);
			types[z0ZzZzmvg.z0dqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vrj);
			types[z0ZzZzmvg.z0srj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dok);
			types[z0ZzZzmvg.z0atj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kmj);
			types[z0ZzZzmvg.z0uak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0byj);
			types[z0ZzZzmvg.z0rtk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xmk);
			types[z0ZzZzmvg.z0znk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yek);
			types[z0ZzZzmvg.z0lxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0auj);
			types[z0ZzZzmvg.z0kbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nak);
			types[z0ZzZzmvg.z0dik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cvk);
			types[z0ZzZzmvg.z0ctk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bkh);
			types[z0ZzZzmvg.z0avk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fdj);
			types[z0ZzZzmvg.z0pej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0azj);
			types[z0ZzZzmvg.z0bvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0suk);
			types[z0ZzZzmvg.z0qtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mwh);
			types[z0ZzZzmvg.z0fsk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vek);
			types[z0ZzZzmvg.z0mwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wnj);
			types[z0ZzZzmvg.z0eqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uzj);
			types[z0ZzZzmvg.z0zyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pwk);
			types[z0ZzZzmvg.z0htk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tdj);
			types[z0ZzZzmvg.z0bsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ecj);
			types[z0ZzZzmvg.z0wtj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0edk);
			types[z0ZzZzmvg.z0eqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uuk);
			types[z0ZzZzmvg.z0pwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0apj);
			types[z0ZzZzmvg.z0qzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kyk);
			types[z0ZzZzmvg.z0psj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uij);
			types[z0ZzZzmvg.z0hpk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pcj);
			types[z0ZzZzmvg.z0fjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hgj);
			types[z0ZzZzmvg.z0urk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ktk);
			types[z0ZzZzmvg.z0txk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0btk);
			types[z0ZzZzmvg.z0gej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sij);
			types[z0ZzZzmvg.z0fwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qbj);
			types[z0ZzZzmvg.z0nvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pik);
			types[z0ZzZzmvg.z0wnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0aaj);
			types[z0ZzZzmvg.z0xak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ddh);
			types[z0ZzZzmvg.z0ipk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dak);
			types[z0ZzZzmvg.z0maj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ewh);
			types[z0ZzZzmvg.z0qwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sek);
			types[z0ZzZzmvg.z0etj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mzj);
			types[z0ZzZzmvg.z0hsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ipj);
			types[z0ZzZzmvg.z0qdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0txj);
			types[z0ZzZzmvg.z0dck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zgh);
			types[z0ZzZzmvg.z0abk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ohj_jiejie20250110151206);
			types[z0ZzZzmvg.z0ajj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sok);
			types[z0ZzZzmvg.z0ktk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ukh);
			types[z0ZzZzmvg.z0udj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vsh);
			types[z0ZzZzmvg.z0rnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lfj);
			types[z0ZzZzmvg.z0hgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hpj);
			types[z0ZzZzmvg.z0rtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xyj);
			types[z0ZzZzmvg.z0kuk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dij);
			types[z0ZzZzmvg.z0cbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iuk);
			types[z0ZzZzmvg.z0ylj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0szj);
			types[z0ZzZzmvg.z0aqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xjh);
			types[z0ZzZzmvg.z0zfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qsj);
			types[z0ZzZzmvg.z0oyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bqk);
			types[z0ZzZzmvg.z0npk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0soj);
			types[z0ZzZzmvg.z0kfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yhj);
			types[z0ZzZzmvg.z0iyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0smj);
			types[z0ZzZzmvg.z0ttj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ioj);
			types[z0ZzZzmvg.z0nbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0txk);
			types[z0ZzZzmvg.z0lvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kcj);
			types[z0ZzZzmvg.z0qvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0spk);
			types[z0ZzZzmvg.z0ytj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fbk);
			types[z0ZzZzmvg.z0hrk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zij);
			types[z0ZzZzmvg.z0vdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jnj);
			types[z0ZzZzmvg.z0ljj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wtj_jiejie20250110151206);
			types[z0ZzZzmvg.z0zik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0idh);
			types[z0ZzZzmvg.z0lqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hkh);
			types[z0ZzZzmvg.z0uaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zck);
			types[z0ZzZzmvg.z0zlj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0brj_jiejie20250110151206);
			types[z0ZzZzmvg.z0ttk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0afj);
			types[z0ZzZzmvg.z0sok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hzj);
			types[z0ZzZzmvg.z0ywk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ywj);
			types[z0ZzZzmvg.z0kyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uqh);
			types[z0ZzZzmvg.z0nsk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ask);
			types[z0ZzZzmvg.z0ask] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kxj);
			types[z0ZzZzmvg.z0djj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rdh);
			types[z0ZzZzmvg.z0xsk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fcj_jiejie20250110151206);
			types[z0ZzZzmvg.z0wsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dzj);
			types[z0ZzZzmvg.z0ppk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wzj);
			types[z0ZzZzmvg.z0tkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sqh);
			types[z0ZzZzmvg.z0utj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gdh);
			types[z0ZzZzmvg.z0sgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wfj);
			types[z0ZzZzmvg.z0qok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0alh);
			types[z0ZzZzmvg.z0fsj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gok);
			types[z0ZzZzmvg.z0itj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xmj);
			types[z0ZzZzmvg.z0cxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mak);
			types[z0ZzZzmvg.z0uqj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jhh);
			types[z0ZzZzmvg.z0uqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0czj);
			types[z0ZzZzmvg.z0otj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uhh);
			types[z0ZzZzmvg.z0eok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0huk);
			types[z0ZzZzmvg.z0bdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kfh);
			types[z0ZzZzmvg.z0xfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0klh);
			types[z0ZzZzmvg.z0gfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0aoj_jiejie20250110151206);
			types[z0ZzZzmvg.z0ldj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rck);
			types[z0ZzZzmvg.z0ezk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vij);
			types[z0ZzZzmvg.z0mgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0buj);
			types[z0ZzZzmvg.z0rmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cbj);
			types[z0ZzZzmvg.z0olj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mcj);
			types[z0ZzZzmvg.z0dvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xij);
			types[z0ZzZzmvg.z0bok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sdh);
			types[z0ZzZzmvg.z0ksk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pfj);
			types[z0ZzZzmvg.z0uuk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eaj);
			types[z0ZzZzmvg.z0krj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0guj);
			types[z0ZzZzmvg.z0ptj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ovj);
			types[z0ZzZzmvg.z0mtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qzj);
			types[z0ZzZzmvg.z0xmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bkj);
			types[z0ZzZzmvg.z0oak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hij);
			types[z0ZzZzmvg.z0ntj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0chj);
			types[z0ZzZzmvg.z0rqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fej);
			types[z0ZzZzmvg.z0rck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mxj);
			types[z0ZzZzmvg.z0btj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fxj);
			types[z0ZzZzmvg.z0ffj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sfh);
			types[z0ZzZzmvg.z0yqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yij);
			types[z0ZzZzmvg.z0ofj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bmj);
			types[z0ZzZzmvg.z0ekj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nxj_jiejie20250110151206);
			types[z0ZzZzmvg.z0mak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ywk);
			types[z0ZzZzmvg.z0kxk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0efj);
			types[z0ZzZzmvg.z0wvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lij);
			types[z0ZzZzmvg.z0hmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iok);
			// The slot index and the resolver argument are the same member on this line, which the
			// table allows.
			types[z0ZzZzmvg.z0akj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0akj);
			types[z0ZzZzmvg.z0svk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bzj);
			types[z0ZzZzmvg.z0grk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ccj);
			types[z0ZzZzmvg.z0zwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kpk);
			types[z0ZzZzmvg.z0vtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cfj);
			types[z0ZzZzmvg.z0spk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0skh);
			types[z0ZzZzmvg.z0kak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oah);
			types[z0ZzZzmvg.z0gek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ldh);
			types[z0ZzZzmvg.z0mck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rdj);
			types[z0ZzZzmvg.z0vqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uek);
			types[z0ZzZzmvg.z0ctj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ddk);
			types[z0ZzZzmvg.z0xtj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hak);
			types[z0ZzZzmvg.z0ruk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zbj);
			types[z0ZzZzmvg.z0ahj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jjj);
			types[z0ZzZzmvg.z0lqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tlh);
			types[z0ZzZzmvg.z0sjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0shh_jiejie20250110151206);
			types[z0ZzZzmvg.z0hyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0afh);
			types[z0ZzZzmvg.z0izk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ktj);
			types[z0ZzZzmvg.z0fej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uvj);
			types[z0ZzZzmvg.z0oqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ooj);
			types[z0ZzZzmvg.z0mpk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oej);
			types[z0ZzZzmvg.z0ynk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bzk);
			types[z0ZzZzmvg.z0uzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ndj);
			types[z0ZzZzmvg.z0ztj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jnk);
			types[z0ZzZzmvg.z0csk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wzk);
			types[z0ZzZzmvg.z0lyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tgh);
			types[z0ZzZzmvg.z0srk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qxj);
			types[z0ZzZzmvg.z0yvk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zzj);
			types[z0ZzZzmvg.z0lyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pij);
			types[z0ZzZzmvg.z0hnk_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ucj);
			types[z0ZzZzmvg.z0kyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0osh);
			types[z0ZzZzmvg.z0wzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gbk);
			types[z0ZzZzmvg.z0cgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mpk);
			types[z0ZzZzmvg.z0ebk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ldk);
			types[z0ZzZzmvg.z0jfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yvk);
			types[z0ZzZzmvg.z0jhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0msh);
			types[z0ZzZzmvg.z0swk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0znj);
			types[z0ZzZzmvg.z0rok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fzk);
			types[z0ZzZzmvg.z0ngj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yfh);
			types[z0ZzZzmvg.z0ztk_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ihj);
			types[z0ZzZzmvg.z0idj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ebk);
			types[z0ZzZzmvg.z0cjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jqh);
			types[z0ZzZzmvg.z0fqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hsk);
			types[z0ZzZzmvg.z0ldk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mkh);
			types[z0ZzZzmvg.z0pik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ahh);
			types[z0ZzZzmvg.z0lhj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kxk);
			types[z0ZzZzmvg.z0syk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bnj);
			types[z0ZzZzmvg.z0ggj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yvj);
			types[z0ZzZzmvg.z0cqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izk);
			types[z0ZzZzmvg.z0lkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cxk);
			types[z0ZzZzmvg.z0jyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wxj);
			types[z0ZzZzmvg.z0opk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0plj);
			types[z0ZzZzmvg.z0kmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rnj);
			types[z0ZzZzmvg.z0rgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oak);
			types[z0ZzZzmvg.z0vfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vpk);
			types[z0ZzZzmvg.z0hyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ulj);
			types[z0ZzZzmvg.z0gyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cmj);
			types[z0ZzZzmvg.z0frk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vbk);
			types[z0ZzZzmvg.z0msj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rpj);
			types[z0ZzZzmvg.z0frj_jiejie20250110151206] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ick);
			types[z0ZzZzmvg.z0lsk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ajh);
			types[z0ZzZzmvg.z0nak] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0moj);
			types[z0ZzZzmvg.z0fyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pnk);
			types[z0ZzZzmvg.z0muk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0omj);
			types[z0ZzZzmvg.z0dyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pqh);
			types[z0ZzZzmvg.z0wfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tsh);
			types[z0ZzZzmvg.z0vjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jjh);
			types[z0ZzZzmvg.z0dwj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fwk);
			types[z0ZzZzmvg.z0bqk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qwk);
			types[z0ZzZzmvg.z0xjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lrk);
			types[z0ZzZzmvg.z0enk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nzk);
			types[z0ZzZzmvg.z0syj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bsh);
			types[z0ZzZzmvg.z0mtk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0egh);
			types[z0ZzZzmvg.z0kgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0iyj);
			types[z0ZzZzmvg.z0ulj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0abj);
			types[z0ZzZzmvg.z0vok] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ynk);
			types[z0ZzZzmvg.z0nnk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xsk);
			types[z0ZzZzmvg.z0vuk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uxj);
			types[z0ZzZzmvg.z0nrk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wsh);
			types[z0ZzZzmvg.z0kck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ppk);
			types[z0ZzZzmvg.z0chj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lfh);
			types[z0ZzZzmvg.z0hik] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0sak);
			types[z0ZzZzmvg.z0nej] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xsj);
			types[z0ZzZzmvg.z0zck] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kah);
			types[z0ZzZzmvg.z0fmk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0knj);
			types[z0ZzZzmvg.z0hdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xjj);
			types[z0ZzZzmvg.z0yek] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0quj);
			types[z0ZzZzmvg.z0ick] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gzj);
			types[z0ZzZzmvg.z0gjj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lqk);
			types[z0ZzZzmvg.z0laj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rpk_jiejie20250110151206);
			types[z0ZzZzmvg.z0taj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hyk);
			types[z0ZzZzmvg.z0ayj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vjh);
			types[z0ZzZzmvg.z0hqj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0icj);
			types[z0ZzZzmvg.z0pkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gwh);
			types[z0ZzZzmvg.z0hdk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nfh);
			types[z0ZzZzmvg.z0fbk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0amj);
			types[z0ZzZzmvg.z0csj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ojh);
			types[z0ZzZzmvg.z0qyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uuj);
			types[z0ZzZzmvg.z0vdj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0owj);
			types[z0ZzZzmvg.z0rwk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ork);
			types[z0ZzZzmvg.z0evk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fnj);
			types[z0ZzZzmvg.z0prk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0flh);
			types[z0ZzZzmvg.z0pfj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xbk);
			types[z0ZzZzmvg.z0xkj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rfh);
			types[z0ZzZzmvg.z0wyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lqh);
			types[z0ZzZzmvg.z0iaj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bfh);
			types[z0ZzZzmvg.z0eyk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pzj);
			types[z0ZzZzmvg.z0xgj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zlj);
			types[z0ZzZzmvg.z0mlj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lqj);
			types[z0ZzZzmvg.z0xzk] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0byk);
			types[z0ZzZzmvg.z0eyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pah);
			types[z0ZzZzmvg.z0ryj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bnk);
			types[z0ZzZzmvg.z0tyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fzj);
			types[z0ZzZzmvg.z0yyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nok);
			types[z0ZzZzmvg.z0uyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kfj);
			types[z0ZzZzmvg.z0iyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hzk);
			types[z0ZzZzmvg.z0oyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bok);
			types[z0ZzZzmvg.z0pyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dik);
			types[z0ZzZzmvg.z0myj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qoj);
			types[z0ZzZzmvg.z0nyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0boj);
			types[z0ZzZzmvg.z0byj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jlj);
			types[z0ZzZzmvg.z0vyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0unk);
			types[z0ZzZzmvg.z0cyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ggh);
			types[z0ZzZzmvg.z0xyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vkj);
			types[z0ZzZzmvg.z0zyj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jtj);
			types[z0ZzZzmvg.z0luj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yuj);
			types[z0ZzZzmvg.z0kuj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ulh);
			types[z0ZzZzmvg.z0juj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wfh);
			types[z0ZzZzmvg.z0huj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0jxj);
			types[z0ZzZzmvg.z0guj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0umk);
			types[z0ZzZzmvg.z0fuj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0whh);
			types[z0ZzZzmvg.z0duj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0swj);
			types[z0ZzZzmvg.z0suj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hjj);
			types[z0ZzZzmvg.z0auj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ksh);
			types[z0ZzZzmvg.z0quj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0irj);
			types[z0ZzZzmvg.z0wuj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0gxj);
			types[z0ZzZzmvg.z0euj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qpj);
			types[z0ZzZzmvg.z0ruj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hqk);
			types[z0ZzZzmvg.z0tuj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mvj);
			types[z0ZzZzmvg.z0yuj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xuj);
			types[z0ZzZzmvg.z0uuj] = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ztj);
			// The array is returned to the z0qdk initializer, which stores it boxed as object.
			return types;
		}

		/// <summary>
		/// Parses hex text into bytes. Null or empty input returns null, not an empty array.
		/// Characters missing from z0adk, such as spaces or dashes, are skipped, so "0A-FF" parses
		/// like "0AFF". Each two accepted digits form one byte, high nibble first; a final odd
		/// digit is dropped. For example, a character at alphabet position 10 followed by one at
		/// position 15 gives 10*16+15 = 175.
		/// </summary>
		public static byte[] z0zfk(string hexText)
		{
			if ((hexText == null) || (hexText.Length == 0))
			{
				return null;
			}
			int digitCount = 0;
			byte current = 0;
			MemoryStream output = new MemoryStream();
			string text = hexText;
			for (int index = 0; index < text.Length; index++)
			{
				char ch = text[index];
				// char.ToUpper uses the current culture, so lowercase input matches the uppercase
				// alphabet. IndexOf returns -1 for any character not in z0adk, and the test below
				// skips those characters.
				int digit = z0ZzZzmmg.z0adk.IndexOf(char.ToUpper(ch));
				if (digit >= 0)
				{
					// current is reset to 0 after each byte is written, so when it is shifted it
					// holds at most one earlier nibble. With digits 0 to 15, the result stays
					// within 0 to 255 before the byte cast.
					current = (byte)((current << 4) + digit);

					digitCount++;
					// A byte is written only after every second accepted digit. With three digits,
					// the third one is still sitting in current when the loop ends and is never
					// written.
					if (digitCount % 2 == 0)
					{
						output.WriteByte(current);
						current = 0;
					}
				}
			}
			// MemoryStream.ToArray still returns the contents after Close, so closing first does
			// not lose the parsed bytes.
			output.Close();
			return output.ToArray();
		}
		/// <summary>
		/// Maps a kind value to a string built by z0ZzZzgmg. Four kinds give z0ask() followed by
		/// secondValue in decimal; one kind gives z0sdk() followed by firstValue; two kinds give
		/// z0ydk() and ignore both numbers; any other kind returns null. For example, kind z0glj
		/// with secondValue 42 returns z0ask() followed by "42", and firstValue is not used.
		/// </summary>
		public static string z0zfk(z0ZzZzqmg kind, int firstValue, int secondValue)
		{
			string result;
			switch (kind)
			{
				case z0ZzZzqmg.z0glj:
				case z0ZzZzqmg.z0dhk:
				case z0ZzZzqmg.z0shk:
				case z0ZzZzqmg.z0njk:
					result = z0ZzZzgmg.z0ask() + secondValue.ToString();
					break;
				case z0ZzZzqmg.z0ghk_jiejie20250110151206:
					result = z0ZzZzgmg.z0sdk() + firstValue.ToString();
					break;
				case z0ZzZzqmg.z0lak:
				case z0ZzZzqmg.z0bak:
					result = z0ZzZzgmg.z0ydk();
					break;
				default:
					result = null;
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns the text before the first '?', trimmed, so "page.aspx ?id=3" becomes
		/// "page.aspx". Null, empty text and text without '?' come back unchanged. Because the test
		/// is queryIndex &gt; 0, a '?' in the first position also leaves the string as it is, so
		/// "?id=3" is returned whole. Trim runs only when a query is cut off.
		/// </summary>
		public static string z0ldk(string url)
		{
			if ((url != null) && (url.Length > 0))
			{
				int queryIndex = url.IndexOf('?');
				if (queryIndex > 0)
				{
					url = url.Substring(0, queryIndex).Trim();
				}
			}
			return url;
		}
		/// <summary>
		/// Returns whatever z0ZzZzang.z0zfk() returns; this method adds no logic of its own.
		/// </summary>
		public static string z0zfk()
		{
			return z0ZzZzang.z0zfk();
		}
		/// <summary>
		/// Returns a stream's bytes as a new array. A null stream throws ArgumentNullException,
		/// with the parameter name taken from z0ZzZzrhf.z0rak. The stream is neither closed nor
		/// rewound, so the caller still owns it.
		/// </summary>
		public static byte[] z0zfk(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(z0ZzZzrhf.z0rak);
			}
			byte[] result;
			// For a MemoryStream, ToArray returns the whole buffer no matter what Position is, so
			// bytes before the current position are included. This is not the case for the read
			// loop below.
			if ((stream is MemoryStream))
			{
				result = ((MemoryStream)stream).ToArray();
			}
			else
			{
				// Other streams are read from their current position to the end, 1024 bytes at a
				// time, until Read returns 0. A 2500-byte stream at position 0 takes reads of
				// 1024, 1024 and 452 bytes, then a read of 0 ends the loop and leaves the stream
				// at its end.
				byte[] buffer = new byte[1024];
				MemoryStream output = new MemoryStream();
				while (true)
				{
					int read = stream.Read(buffer, 0, buffer.Length);
					if (read <= 0)
					{
						break;
					}
					output.Write(buffer, 0, read);
				}
				byte[] bytes = output.ToArray();
				result = bytes;
			}
			return result;
		}
		/// <summary>
		/// Returns a copy of the text in which five specific characters, each a z0ZzZzmvg member,
		/// are replaced by strings from five other classes; every other character is copied as is.
		/// Null or empty input returns string.Empty, never null.
		/// </summary>
		public static string z0kdk(string text)
		{
			string result;
			if ((text == null) || (text.Length == 0))
			{
				result = string.Empty;
			}
			else
			{
				StringBuilder builder = new StringBuilder();
				string source = text;
				for (int index = 0; index < source.Length; index++)
				{
					char ch = source[index];
					// The tests run in this order and the first match wins, so if two of the
					// compared members were equal, only the earlier replacement would ever apply.
					if (ch == z0ZzZzmvg.z0bjj)
					{
						builder.Append(z0ZzZzbzg.z0esk);
					}
					else if (ch == z0ZzZzmvg.z0quk)
					{
						builder.Append(z0ZzZzqhf.z0odk);
					}
					else if (ch == z0ZzZzmvg.z0vaj)
					{
						builder.Append(z0ZzZzuzg.z0bdk);
					}
					else if (ch == z0ZzZzmvg.z0hjj)
					{
						builder.Append(z0ZzZzogf.z0pdk);
					}
					else if (ch == z0ZzZzmvg.z0zkj)
					{
						builder.Append(z0ZzZzoxg.z0sdk);
					}
					else
					{
						builder.Append(ch);
					}
				}
				result = builder.ToString();
			}
			return result;
		}
		/// <summary>
		/// Splits a leading block off source. The caller supplies header sized to the block it
		/// wants; the method fills header with the first header.Length bytes and returns a new
		/// array holding the rest. Example: a 10-byte source and a 4-byte header put bytes 0 to 3
		/// into header and return a 6-byte array of bytes 4 to 9. Both arrays must be non-null.
		/// </summary>
		internal static byte[] z0zfk(byte[] source, byte[] header)
		{
			byte[] result;
			if (source.Length > header.Length)
			{
				Array.Copy(source, header, header.Length);
				byte[] rest = new byte[source.Length - header.Length];
				Array.Copy(source, header.Length, rest, 0, rest.Length);
				result = rest;
			}
			else
			{
				// When source is not longer than header, header is left untouched and the same
				// source array is returned, not a copy, so changing the result changes the
				// caller's source.
				result = source;
			}
			return result;
		}
		/// <summary>
		/// Formats bytes as hex text, two alphabet characters per byte, high nibble first, starting
		/// at startIndex. A null array, or a startIndex at or past the end, returns null rather
		/// than an empty string. The guard does not reject a negative startIndex, so callers must
		/// pass a value of 0 or more.
		/// </summary>
		internal static string z0zfk(byte[] bytes, int startIndex = 0)
		{
			string result;
			if (bytes == null || bytes.Length <= startIndex)
			{
				result = null;
			}
			else
			{
				StringBuilder builder = new StringBuilder();
				for (int index = startIndex; index < bytes.Length; index++)
				{
					byte value = bytes[index];
					// Shift binds tighter than &, so this is (value >> 4) & 15, the high nibble.
					// Byte 175 gives z0adk[10] here and z0adk[15] on the next line, the reverse of
					// what the hex parser reads.
					builder.Append(z0ZzZzmmg.z0adk[value >> 4 & 15]);
					builder.Append(z0ZzZzmmg.z0adk[value & 15]);
				}
				result = builder.ToString();
			}
			return result;
		}
		/// <summary>
		/// Decompresses gzip data into a new array. Null or empty input returns null. Data that is
		/// not valid gzip makes GZipStream throw while reading, and the finally block still hands
		/// the stream to z0ZzZzpvg.z0zfk.
		/// </summary>
		public static byte[] z0zfk(byte[] compressed)
		{
			byte[] result;
			if (compressed == null || compressed.Length == 0)
			{
				result = null;
			}
			else
			{
				MemoryStream input = new MemoryStream(compressed);
				GZipStream zipStream = new GZipStream(input, CompressionMode.Decompress);
				try
				{
					MemoryStream output = new MemoryStream();
					// Output is copied in 512-byte chunks until Read returns 0. The size of the
					// decompressed result is not limited here; it grows with the data.
					byte[] buffer = new byte[512];
					while (true)
					{
						int read = zipStream.Read(buffer, 0, buffer.Length);
						if (read <= 0)
						{
							break;
						}
						output.Write(buffer, 0, read);
					}
					byte[] bytes = output.ToArray();
					result = bytes;
				}
				finally
				{
					if (zipStream != null)
					{
						z0ZzZzpvg.z0zfk(zipStream);
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Runs a name check on one resolved type and reports the outcome. With checkCounter at 0,
		/// it resolves z0ZzZzmvg.z0ksh through z0ZzZzsxg.z0zfk. A FullName that is null or shorter
		/// than 2 returns true and leaves the counter at 0, so the next call checks again. A match
		/// sets the counter to -1; after that the check never runs again and every call returns
		/// false. A non-match sets it to 1; after that the check is skipped and every call returns
		/// true.
		/// </summary>
		public static bool z0ldk()
		{
			// The counter only rises from 0 to 1 in this class, so this reset to 0 comes into play
			// only if checkCounter ever holds a value above 10.
			if (z0ZzZzmmg.checkCounter > 10)
			{
				z0ZzZzmmg.checkCounter = 0;
			}
			if (z0ZzZzmmg.checkCounter == 0)
			{
				Type hostType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ksh);
				string fullName = hostType.FullName;
				if ((fullName == null) || (fullName.Length < 2))
				{
					return true;
				}
				// Compares the UTF-16 codes of the first and last characters of FullName against
				// two fixed values. Both must match for the fast path. If either differs, the
				// comparison falls back to the decoded prefix below.
				if (Convert.ToInt32(fullName[0]) == 68 && Convert.ToInt32(fullName[fullName.Length - 1]) == 121)
				{
					z0ZzZzmmg.checkCounter = -1;
				}
				else
				{
					string encoded = z0ZzZzphf.z0ksk;
					// The decoded array must have at least six bytes, or the loop below throws
					// IndexOutOfRangeException.
					byte[] bytes = Convert.FromBase64String(encoded);
					for (int index = 0; index < 6; index++)
					{
						// Addition binds tighter than ^, so each of the first six bytes is XORed
						// with 161 + index: 161 for byte 0, 162 for byte 1, up to 166 for byte 5.
						// Bytes after the sixth are used as decoded.
						bytes[index] = (byte)(bytes[index] ^ 161 + index);
					}
					string prefix = Encoding.UTF8.GetString(bytes);
					string name = hostType.Name;
					// string.StartsWith(string) uses a culture-sensitive comparison. A type with
					// no Name counts as a non-match and sets the counter to 1.
					if (name != null && name.StartsWith(prefix))
					{
						z0ZzZzmmg.checkCounter = -1;
					}
					else
					{
						z0ZzZzmmg.checkCounter++;
					}
				}
			}
			// The result is true only after a non-match (counter 1). After a match (counter -1) it
			// is false.
			return z0ZzZzmmg.checkCounter > 0;
		}
		/// <summary>
		/// Hashes the UTF-8 bytes of text with z0ZzZzgoj.z0zfk and reads 8 bytes starting at offset
		/// as a long, in the machine's byte order. Null or empty text throws ArgumentNullException,
		/// with the name taken from z0ZzZzxxg.z0rdk. offset must leave 8 bytes in the hash, or
		/// BitConverter throws; a 16-byte hash, for example, allows offsets 0 to 8.
		/// </summary>
		public static long z0zfk(string text, int offset)
		{
			if ((text == null) || (text.Length == 0))
			{
				throw new ArgumentNullException(z0ZzZzxxg.z0rdk);
			}
			byte[] hash = z0ZzZzgoj.z0zfk(z0ZzZzmmg.defaultEncoding.GetBytes(text));
			long value = BitConverter.ToInt64(hash, offset);
			return value;
		}
		/// <summary>
		/// Returns z0ZzZzdng.z0ldk(), the same call that z0jdk makes, so the two methods always
		/// give the same result.
		/// </summary>
		public static string z0kdk()
		{
			return z0ZzZzdng.z0ldk();
		}
		/// <summary>
		/// Formats the time with the format string z0ZzZzqlf.z0oak under the current culture, so
		/// culture-dependent parts of that format can differ from one machine to another.
		/// </summary>
		public static string z0zfk(DateTime time)
		{
			return time.ToString(z0ZzZzqlf.z0oak);
		}
		/// <summary>
		/// Draws a text bar of exactly width characters: 'H' for the filled part and '_' for the
		/// rest. A total of zero or less gives all spaces. The filled count is current*width/total,
		/// truncated toward zero. For total 200, current 50 and width 50 that is 12.5, so 12 'H'
		/// then 38 '_'. A current of zero or less gives all '_', and a current above total is
		/// capped at all 'H'. A negative width makes the string constructor throw.
		/// </summary>
		public static string z0zfk(double total, double current, int width = 50)
		{
			string result;
			bool flag = total <= 0;
			if (flag)
			{
				result = new string(' ', width);
			}
			else
			{
				int filled = (int)(current * width / total);
				bool flag2 = filled <= 0;
				string text;
				if (flag2)
				{
					text = new string('_', width);
				}
				else
				{
					// filled equal to width falls to the else branch and still works, because the
					// '_' run then has length zero.
					bool flag3 = filled > width;
					if (flag3)
					{
						text = new string('H', width);
					}
					else
					{
						text = new string('H', filled) + new string('_', width - filled);
					}
				}
				result = text;
			}
			return result;
		}
		/// <summary>
		/// Gzip-compresses data into a new array. Null or empty input returns null, not an empty
		/// gzip stream, so passing the result to the decompressing z0zfk(byte[]) gives null back,
		/// not an empty array.
		/// </summary>
		public static byte[] z0ldk(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				return null;
			}
			else
			{
				MemoryStream output = new MemoryStream();
				GZipStream zipStream = new GZipStream(output, CompressionMode.Compress);
				try
				{
					zipStream.Write(data, 0, data.Length);
					// Closing the GZipStream before ToArray is what writes its last block and
					// footer. Reading output before this would return truncated data. The close
					// also closes output, and MemoryStream.ToArray still works after that.
					zipStream.Close();
					byte[] bytes = output.ToArray();
					return bytes;
				}
				finally
				{
					// The finally block runs after the value to return has already been computed,
					// and hands the stream, already closed on the normal path, to z0ZzZzpvg.z0zfk.
					if (zipStream != null)
					{
						z0ZzZzpvg.z0zfk(zipStream);
					}
				}
			}
		}
		/// <summary>
		/// Returns z0ZzZzdng.z0ldk(), the same call made by the parameterless z0kdk.
		/// </summary>
		public static string z0jdk()
		{
			return z0ZzZzdng.z0ldk();
		}
		/// <summary>
		/// Puts prefix in front of every line of text and joins the lines with Environment.NewLine.
		/// If text or prefix is null or empty, text is returned as is. StringReader treats \r\n, \r
		/// and \n all as line breaks, so mixed line endings are normalized, and a final trailing
		/// break is dropped. For example, "a\n\nb" with prefix "&gt; " gives "&gt; a", "&gt; " and
		/// "&gt; b" on three lines.
		/// </summary>
		public static string z0zfk(string text, string prefix)
		{
			string result;
			if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(prefix))
			{
				result = text;
			}
			else
			{
				StringReader reader = new StringReader(text);
				StringBuilder builder = new StringBuilder();
				string line = reader.ReadLine();
				while (line != null)
				{
					// A break is added only between lines, never after the last one. Since prefix
					// is non-empty, the builder is already non-empty after the first line, even
					// when that line is blank.
					if (builder.Length > 0)
					{
						builder.AppendLine();
					}
					builder.Append(prefix);
					builder.Append(line);
					line = reader.ReadLine();
				}
				reader.Close();
				result = builder.ToString();
			}

			return result;
		}
	}
}
