/*
 * Keeps a set of strings copied from static fields of other classes, and maps any equal string
 * back to the stored instance. The static constructor assigns the fields from those classes and
 * then calls BuildTable, which puts each added field's value into a dictionary as both key and
 * value. The lookup method z0zfk reads only that dictionary, and the runtime finishes the static
 * constructor before any static member can be used. If two added fields hold equal strings, or one
 * holds null, the dictionary insert throws during type initialization and the class cannot be used
 * at all.
 */
using System.Collections.Generic;

namespace zzz
{
	/// <summary>
	/// 常量表
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class z0ZzZzaek
	{
		#region 常量表

		/// <summary>
		/// These fields get their values only in the static constructor. Because they are readonly,
		/// nothing can reassign them after that, so the dictionary built from them matches the
		/// fields for the rest of the process. A field could still be assigned twice inside the
		/// static constructor, and the last write would win.
		/// </summary>
		public static readonly string z0ldk;
		public static readonly string z0kdk;
		public static readonly string z0jdk;
		public static readonly string z0hdk;
		public static readonly string z0gdk;
		public static readonly string z0fdk;
		/// <summary>
		/// Fields with the longer suffixed names work like their neighbours. They are assigned in
		/// the static constructor, and where BuildTable adds them, they are matched by their string
		/// value. The field name plays no part in a lookup.
		/// </summary>
		public static readonly string z0ddk_jiejie20250110151206;
		public static readonly string z0sdk;
		public static readonly string z0adk;
		public static readonly string z0qdk;
		public static readonly string z0wdk;
		public static readonly string z0edk;
		public static readonly string z0rdk;
		public static readonly string z0tdk;
		public static readonly string z0ydk;
		public static readonly string z0udk;
		public static readonly string z0idk;
		public static readonly string z0odk;
		public static readonly string z0pdk;
		public static readonly string z0mdk;
		public static readonly string z0ndk;
		public static readonly string z0bdk;
		public static readonly string z0vdk;
		public static readonly string z0cdk;
		public static readonly string z0xdk;
		public static readonly string z0zdk;
		public static readonly string z0lsk;
		public static readonly string z0ksk;
		public static readonly string z0jsk;
		public static readonly string z0hsk;
		public static readonly string z0gsk;
		/// <summary>
		/// The position of a declaration here has no effect on its value. No field has an
		/// initializer, so the order in which values arrive comes only from the static constructor
		/// body.
		/// </summary>
		public static readonly string z0fsk_jiejie20250110151206;
		public static readonly string z0dsk;
		public static readonly string z0ssk;
		public static readonly string z0ask;
		public static readonly string z0qsk;
		public static readonly string z0wsk;
		public static readonly string z0esk;
		public static readonly string z0rsk;
		public static readonly string z0tsk;
		public static readonly string z0ysk;
		public static readonly string z0usk;
		public static readonly string z0isk;
		public static readonly string z0osk;
		public static readonly string z0psk;
		public static readonly string z0msk;
		public static readonly string z0nsk;
		public static readonly string z0bsk;
		public static readonly string z0vsk;
		public static readonly string z0csk;
		public static readonly string z0xsk;
		public static readonly string z0zsk;
		public static readonly string z0lak;
		public static readonly string z0kak;
		public static readonly string z0jak;
		public static readonly string z0hak;
		public static readonly string z0gak;
		public static readonly string z0fak;
		public static readonly string z0dak;
		public static readonly string z0sak;
		public static readonly string z0aak;
		public static readonly string z0qak;
		public static readonly string z0wak;
		public static readonly string z0eak;
		public static readonly string z0rak;
		public static readonly string z0tak;
		public static readonly string z0yak;
		public static readonly string z0uak;
		public static readonly string z0iak;
		public static readonly string z0oak;
		public static readonly string z0pak;
		public static readonly string z0mak;
		public static readonly string z0nak;
		public static readonly string z0bak;
		public static readonly string z0vak;
		public static readonly string z0cak;
		public static readonly string z0xak;
		public static readonly string z0zak;
		public static readonly string z0lqk;
		public static readonly string z0kqk;
		public static readonly string z0jqk;
		public static readonly string z0hqk;
		public static readonly string z0gqk;
		public static readonly string z0fqk;
		public static readonly string z0dqk;
		public static readonly string z0sqk;
		public static readonly string z0aqk;
		public static readonly string z0qqk;
		public static readonly string z0wqk;
		public static readonly string z0eqk;
		public static readonly string z0rqk;
		public static readonly string z0tqk;
		public static readonly string z0yqk;
		public static readonly string z0uqk;
		public static readonly string z0iqk;
		public static readonly string z0oqk;
		public static readonly string z0pqk;
		public static readonly string z0mqk;
		public static readonly string z0nqk;
		public static readonly string z0bqk;
		public static readonly string z0vqk;
		public static readonly string z0cqk;
		public static readonly string z0xqk;
		public static readonly string z0zqk;
		public static readonly string z0lwk;
		public static readonly string z0kwk;
		public static readonly string z0jwk;
		public static readonly string z0hwk;
		public static readonly string z0gwk;
		public static readonly string z0fwk;
		public static readonly string z0dwk;
		public static readonly string z0swk;
		public static readonly string z0awk;
		public static readonly string z0qwk;
		public static readonly string z0wwk;
		public static readonly string z0ewk;
		public static readonly string z0rwk;
		public static readonly string z0twk;
		public static readonly string z0ywk;
		public static readonly string z0uwk;
		public static readonly string z0iwk;
		public static readonly string z0owk;
		public static readonly string z0pwk;
		public static readonly string z0mwk;
		public static readonly string z0nwk;
		public static readonly string z0bwk;
		public static readonly string z0vwk;
		public static readonly string z0cwk;
		public static readonly string z0xwk;
		public static readonly string z0zwk;
		public static readonly string z0lek;
		public static readonly string z0kek;
		public static readonly string z0jek;
		public static readonly string z0hek;
		public static readonly string z0gek;
		public static readonly string z0fek;
		public static readonly string z0dek;
		/// <summary>
		/// A suffixed field needs a distinct, non-null value like any other field, because
		/// BuildTable adds it under that value.
		/// </summary>
		public static readonly string z0sek_jiejie20250110151206;
		public static readonly string z0aek;
		public static readonly string z0qek;
		public static readonly string z0wek;
		public static readonly string z0eek;
		public static readonly string z0rek;
		public static readonly string z0tek;
		public static readonly string z0yek;
		public static readonly string z0uek;
		public static readonly string z0iek;
		public static readonly string z0oek;
		public static readonly string z0pek;
		public static readonly string z0mek;
		public static readonly string z0nek;
		public static readonly string z0bek;
		public static readonly string z0vek;
		public static readonly string z0cek;
		public static readonly string z0xek;
		public static readonly string z0zek;
		public static readonly string z0lrk;
		public static readonly string z0krk;
		public static readonly string z0jrk;
		public static readonly string z0hrk;
		public static readonly string z0grk;
		public static readonly string z0frk;
		public static readonly string z0drk;
		public static readonly string z0srk;
		public static readonly string z0ark;
		public static readonly string z0qrk;
		public static readonly string z0wrk;
		public static readonly string z0erk;
		public static readonly string z0rrk;
		public static readonly string z0trk;
		public static readonly string z0yrk;
		public static readonly string z0urk;
		public static readonly string z0irk;
		public static readonly string z0ork;
		public static readonly string z0prk;
		public static readonly string z0mrk;
		public static readonly string z0nrk;
		public static readonly string z0brk;
		public static readonly string z0vrk;
		public static readonly string z0crk;
		public static readonly string z0xrk;
		public static readonly string z0zrk;
		public static readonly string z0ltk;
		public static readonly string z0ktk;
		public static readonly string z0jtk;
		public static readonly string z0htk;
		public static readonly string z0gtk;
		public static readonly string z0ftk;
		public static readonly string z0dtk;
		public static readonly string z0stk;
		public static readonly string z0atk;
		public static readonly string z0qtk;
		public static readonly string z0wtk;
		public static readonly string z0etk;
		public static readonly string z0rtk;
		public static readonly string z0ttk;
		public static readonly string z0ytk;
		public static readonly string z0utk;
		public static readonly string z0itk;
		public static readonly string z0otk;
		public static readonly string z0ptk;
		public static readonly string z0mtk;
		public static readonly string z0ntk;
		public static readonly string z0btk;
		public static readonly string z0vtk;
		public static readonly string z0ctk;
		public static readonly string z0xtk;
		public static readonly string z0ztk;
		public static readonly string z0lyk;
		public static readonly string z0kyk_jiejie20250110151206;
		public static readonly string z0jyk;
		public static readonly string z0hyk;
		public static readonly string z0gyk;
		public static readonly string z0fyk;
		public static readonly string z0dyk;
		public static readonly string z0syk;
		public static readonly string z0ayk;
		public static readonly string z0qyk;
		public static readonly string z0wyk;
		public static readonly string z0eyk;
		public static readonly string z0ryk;
		public static readonly string z0tyk;
		public static readonly string z0yyk;
		public static readonly string z0uyk;
		public static readonly string z0iyk;
		public static readonly string z0oyk;
		public static readonly string z0pyk;
		public static readonly string z0myk;
		public static readonly string z0nyk;
		public static readonly string z0byk;
		public static readonly string z0vyk;
		public static readonly string z0cyk;
		public static readonly string z0xyk;
		public static readonly string z0zyk;
		public static readonly string z0luk;
		public static readonly string z0kuk;
		public static readonly string z0juk;
		public static readonly string z0huk;
		public static readonly string z0guk;
		public static readonly string z0fuk;
		public static readonly string z0duk;
		public static readonly string z0suk;
		public static readonly string z0auk;
		public static readonly string z0quk;
		public static readonly string z0wuk;
		public static readonly string z0euk;
		public static readonly string z0ruk;
		public static readonly string z0tuk;
		public static readonly string z0yuk;
		public static readonly string z0uuk;
		public static readonly string z0iuk;
		public static readonly string z0ouk;
		public static readonly string z0puk;
		public static readonly string z0muk;
		public static readonly string z0nuk;
		public static readonly string z0buk;
		public static readonly string z0vuk;
		public static readonly string z0cuk;
		public static readonly string z0xuk;
		public static readonly string z0zuk;
		public static readonly string z0lik;
		public static readonly string z0kik;
		public static readonly string z0jik;
		public static readonly string z0hik;
		public static readonly string z0gik;
		public static readonly string z0fik;
		public static readonly string z0dik;
		public static readonly string z0sik;
		public static readonly string z0aik;
		public static readonly string z0qik;
		public static readonly string z0wik;
		public static readonly string z0eik;
		public static readonly string z0rik;
		public static readonly string z0tik;
		public static readonly string z0yik;
		public static readonly string z0uik;
		public static readonly string z0iik;
		public static readonly string z0oik;
		public static readonly string z0pik;
		public static readonly string z0mik;
		public static readonly string z0nik;
		public static readonly string z0bik;
		public static readonly string z0vik;
		public static readonly string z0cik;
		public static readonly string z0xik;
		public static readonly string z0zik;
		public static readonly string z0lok;
		public static readonly string z0kok;
		public static readonly string z0jok;
		public static readonly string z0hok;
		public static readonly string z0gok;
		public static readonly string z0fok_jiejie20250110151206;
		public static readonly string z0dok;
		public static readonly string z0sok;
		public static readonly string z0aok;
		public static readonly string z0qok;
		public static readonly string z0wok_jiejie20250110151206;
		public static readonly string z0eok;
		public static readonly string z0rok;
		public static readonly string z0tok;
		public static readonly string z0yok;
		public static readonly string z0uok;
		public static readonly string z0iok;
		public static readonly string z0ook;
		public static readonly string z0pok;
		public static readonly string z0mok;
		public static readonly string z0nok;
		public static readonly string z0bok;
		public static readonly string z0vok;
		public static readonly string z0cok;
		public static readonly string z0xok;
		public static readonly string z0zok;
		public static readonly string z0lpk;
		public static readonly string z0kpk;
		public static readonly string z0jpk;
		public static readonly string z0hpk;
		public static readonly string z0gpk;
		public static readonly string z0fpk;
		public static readonly string z0dpk;
		public static readonly string z0spk;
		public static readonly string z0apk;
		public static readonly string z0qpk;
		public static readonly string z0wpk;
		public static readonly string z0epk;
		public static readonly string z0rpk;
		public static readonly string z0tpk;
		public static readonly string z0ypk;
		public static readonly string z0upk;
		public static readonly string z0ipk;
		public static readonly string z0opk;
		public static readonly string z0ppk;
		public static readonly string z0mpk;
		public static readonly string z0npk;
		public static readonly string z0bpk;
		public static readonly string z0vpk;
		public static readonly string z0cpk;
		public static readonly string z0xpk;
		public static readonly string z0zpk;
		public static readonly string z0lmk;
		public static readonly string z0kmk;
		public static readonly string z0jmk;
		public static readonly string z0hmk;
		public static readonly string z0gmk;
		public static readonly string z0fmk;
		public static readonly string z0dmk;
		public static readonly string z0smk;
		public static readonly string z0amk;
		public static readonly string z0qmk;
		public static readonly string z0wmk;
		public static readonly string z0emk;
		public static readonly string z0rmk;
		public static readonly string z0tmk;
		public static readonly string z0ymk;
		public static readonly string z0umk;
		public static readonly string z0imk;
		public static readonly string z0omk;
		public static readonly string z0pmk;
		public static readonly string z0mmk;
		public static readonly string z0nmk;
		public static readonly string z0bmk;
		public static readonly string z0vmk;
		public static readonly string z0cmk;
		public static readonly string z0xmk;
		public static readonly string z0zmk;
		public static readonly string z0lnk;
		public static readonly string z0knk;
		public static readonly string z0jnk;
		public static readonly string z0hnk;
		public static readonly string z0gnk;
		public static readonly string z0fnk;
		public static readonly string z0dnk;
		public static readonly string z0snk;
		public static readonly string z0ank;
		public static readonly string z0qnk;
		public static readonly string z0wnk;
		public static readonly string z0enk;
		public static readonly string z0rnk;
		public static readonly string z0tnk;
		public static readonly string z0ynk;
		public static readonly string z0unk;
		public static readonly string z0ink;
		public static readonly string z0onk;
		public static readonly string z0pnk;
		public static readonly string z0mnk;
		public static readonly string z0nnk;
		public static readonly string z0bnk;
		public static readonly string z0vnk_jiejie20250110151206;
		public static readonly string z0cnk;
		public static readonly string z0xnk;
		public static readonly string z0znk;
		public static readonly string z0lbk;
		public static readonly string z0kbk;
		public static readonly string z0jbk;
		public static readonly string z0hbk;
		public static readonly string z0gbk;
		public static readonly string z0fbk;
		public static readonly string z0dbk;
		public static readonly string z0sbk;
		public static readonly string z0abk;
		public static readonly string z0qbk;
		public static readonly string z0wbk;
		public static readonly string z0ebk;
		public static readonly string z0rbk;
		public static readonly string z0tbk;
		public static readonly string z0ybk;
		public static readonly string z0ubk_jiejie20250110151206;
		public static readonly string z0ibk;
		public static readonly string z0obk;
		public static readonly string z0pbk;
		public static readonly string z0mbk;
		public static readonly string z0nbk;
		public static readonly string z0bbk;
		public static readonly string z0vbk;
		public static readonly string z0cbk;
		public static readonly string z0xbk_jiejie20250110151206;
		public static readonly string z0zbk;
		public static readonly string z0lvk;
		public static readonly string z0kvk;
		public static readonly string z0jvk;
		public static readonly string z0hvk;
		public static readonly string z0gvk;
		public static readonly string z0fvk;
		public static readonly string z0dvk;
		public static readonly string z0svk;
		public static readonly string z0avk;
		public static readonly string z0qvk;
		public static readonly string z0wvk;
		public static readonly string z0evk;
		public static readonly string z0rvk;
		public static readonly string z0tvk_jiejie20250110151206;
		public static readonly string z0yvk;
		public static readonly string z0uvk;
		public static readonly string z0ivk_jiejie20250110151206;
		public static readonly string z0ovk;
		public static readonly string z0pvk;
		public static readonly string z0mvk_jiejie20250110151206;
		public static readonly string z0nvk;
		public static readonly string z0bvk;
		public static readonly string z0vvk;
		public static readonly string z0cvk;
		public static readonly string z0xvk;
		public static readonly string z0zvk;
		public static readonly string z0lck;
		public static readonly string z0kck;
		public static readonly string z0jck;
		public static readonly string z0hck;
		public static readonly string z0gck;
		public static readonly string z0fck;
		public static readonly string z0dck;
		public static readonly string z0sck;
		public static readonly string z0ack;
		public static readonly string z0qck;
		public static readonly string z0wck;
		public static readonly string z0eck;
		public static readonly string z0rck;
		public static readonly string z0tck;
		public static readonly string z0yck;
		public static readonly string z0uck;
		public static readonly string z0ick;
		public static readonly string z0ock;
		public static readonly string z0pck_jiejie20250110151206;
		public static readonly string z0mck;
		public static readonly string z0nck;
		public static readonly string z0bck;
		public static readonly string z0vck;
		public static readonly string z0cck;
		public static readonly string z0xck;
		public static readonly string z0zck;
		public static readonly string z0lxk;
		public static readonly string z0kxk_jiejie20250110151206;
		public static readonly string z0jxk;
		public static readonly string z0hxk;
		public static readonly string z0gxk;
		public static readonly string z0fxk;
		public static readonly string z0dxk;
		public static readonly string z0sxk;
		public static readonly string z0axk;
		public static readonly string z0qxk;
		public static readonly string z0wxk;
		public static readonly string z0exk;
		public static readonly string z0rxk;
		public static readonly string z0txk;
		public static readonly string z0yxk;
		public static readonly string z0uxk;
		public static readonly string z0ixk;
		public static readonly string z0oxk;
		public static readonly string z0pxk;
		public static readonly string z0mxk;
		public static readonly string z0nxk;
		public static readonly string z0bxk;
		/// <summary>
		/// Maps each stored string to itself. It is set last in the static constructor, because
		/// BuildTable reads the string fields to fill it. z0zfk only reads it, and nothing shown
		/// modifies it after construction.
		/// </summary>
		private static readonly Dictionary<string, string> s_table;
		/// <summary>
		/// Being declared after s_table does not make these fields late. The static constructor
		/// assigns them before it calls BuildTable, whatever their place in the declaration list.
		/// </summary>
		public static readonly string z0cxk;
		public static readonly string z0xxk;
		public static readonly string z0zxk;
		public static readonly string z0lzk;
		public static readonly string z0kzk;
		public static readonly string z0jzk;
		public static readonly string z0hzk;
		public static readonly string z0gzk;
		public static readonly string z0fzk;
		public static readonly string z0dzk;
		public static readonly string z0szk;

		/// <summary>
		/// Returns the table's own instance of a string equal to p0. It returns null when p0 is
		/// null, empty or not in the table. Matching uses the dictionary's default string
		/// comparison, which is ordinal and case-sensitive, so a value that differs only in letter
		/// case is not found. Each entry stores the same reference as key and value, so a hit
		/// returns the exact object held in the matching field. A caller can then compare
		/// references with that field, or keep one shared instance instead of its own copy.
		/// </summary>
		public static string z0zfk(string p0)
		{
			// Holds the value found by TryGetValue. On a miss TryGetValue sets it to null, but the
			// miss path returns null directly and never reads it.
			string value;
			// The null test must come first. Reading Length on null would throw
			// NullReferenceException, and passing null to TryGetValue throws
			// ArgumentNullException. Example: p0 = null stops at the first test and p0 = "" stops
			// at Length > 0. Only a non-empty string reaches the dictionary, and there it costs
			// one hash lookup.
			if (p0 != null && p0.Length > 0 && s_table.TryGetValue(p0, out value))
			{
				// Example: a caller builds, at run time, a string with the same characters as the
				// value stored in z0lvk. The call returns the z0lvk instance, not the caller's
				// copy, so a reference comparison with z0lvk now succeeds.
				return value;
			}
			// The same null covers bad input and a plain miss, so a caller cannot tell from the
			// result which one happened.
			return null;
		}

		/// <summary>
		/// Runs once, before the first use of any static member of this class, and the runtime lets
		/// no other thread use the class until it has finished. It copies a string from a static
		/// field of another class into each field. Touching those classes also starts their own
		/// static initialization if it has not run yet. Last, it builds s_table. If anything here
		/// throws, such as a duplicate key in BuildTable, this access and later accesses to the
		/// class fail with TypeInitializationException.
		/// </summary>
		static z0ZzZzaek()
		{
			#region 生成常量表
			// The order of these assignments does not follow the declaration order, and it does
			// not matter to the table. All the Add calls happen in BuildTable, which runs only
			// after the assignments are done.
			z0lvk = z0ZzZzqkf.z0cdk;
			z0tck = z0ZzZzvkf.z0jsk;
			z0cak = z0ZzZzggf.z0psk;
			z0szk = z0ZzZzzff.z0gqk;
			z0wuk = z0ZzZznjf.z0gdk;
			z0srk = z0ZzZzilf.z0zsk;
			z0lik = z0ZzZzlgf.z0osk;
			z0itk = z0ZzZzyjf.z0uak;
			z0pdk = z0ZzZzmhf.z0nsk;
			z0lzk = z0ZzZzyff.z0esk;
			z0qwk = z0ZzZzkkf.z0gdk;
			z0rvk = z0ZzZzfhf.z0sdk;
			z0zck = z0ZzZznkf.z0wsk;
			z0fpk = z0ZzZzphf.z0xdk;

			// Each line copies one reference. If two lines copied the same source field, both
			// targets would hold one string, and the second Add in BuildTable would fail with a
			// duplicate key.
			z0sok = z0ZzZzjdf.z0nsk;
			z0hxk = z0ZzZznhf.z0ndk;
			z0brk = z0ZzZzohf.z0edk;
			z0xnk = z0ZzZzelf.z0zsk;
			z0ank = z0ZzZzghf.z0nsk;
			z0wck = z0ZzZzskf.z0bsk;
			z0fik = z0ZzZztlf.z0nsk;
			z0jxk = z0ZzZzdlf.z0vsk;
			z0lwk = z0ZzZzelf.z0kdk;
			z0amk = z0ZzZzixg.z0zdk;
			z0bdk = z0ZzZznkf.z0qdk;

			// One source class can supply several fields through different members. For example,
			// z0ZzZzrzg supplies z0syk, z0esk, z0wdk, z0qqk and z0hck from its z0ldk, z0jdk,
			// z0edk, z0ysk and z0esk.
			z0exk = z0ZzZzeff.z0ydk;
			z0qvk = z0ZzZzvff.z0dak;
			z0jwk = z0ZzZzhjf.z0gdk;
			z0ook = z0ZzZzlkf.z0bsk;
			z0hyk = z0ZzZzrgf.z0ldk;
			z0lpk = z0ZzZzekf.z0adk;
			z0axk = z0ZzZzalf.z0ndk;
			z0swk = z0ZzZzcxg.z0zsk;
			z0syk = z0ZzZzrzg.z0ldk;
			// z0ZzZzqkf is touched again here, after z0lvk. Its static initialization has already
			// run by this point, so this read only copies the field.
			z0zsk = z0ZzZzqkf.z0gak;
			z0hbk = z0ZzZzvxg.z0idk;
			z0hdk = z0ZzZzbxg.z0wdk;
			z0evk = z0ZzZzlkf.z0wdk;
			z0bck = z0ZzZzwkf.z0zsk;

			// The names of a target field and its source field are unrelated. z0xuk takes z0lsk,
			// while z0lsk in this class is filled from a different class further down.
			z0xuk = z0ZzZzcff.z0lsk;
			z0eok = z0ZzZzhff.z0esk;
			z0bwk = z0ZzZzskf.z0zsk;
			z0knk = z0ZzZzhff.z0idk;
			z0oik = z0ZzZzmhf.z0lqk;
			z0bek = z0ZzZzfff.z0edk;
			z0ick = z0ZzZzxkf.z0uak;
			// Here the target name has the suffix and the source does not. Only the copied value
			// matters to the table.
			z0fsk_jiejie20250110151206 = z0ZzZzdhf.z0isk;
			z0opk = z0ZzZzrhf.z0sak;
			z0fuk = z0ZzZzxlf.z0ddk;
			z0krk = z0ZzZzakf.z0pdk;
			z0ldk = z0ZzZzjgf.z0ddk;
			z0vwk = z0ZzZzakf.z0lak;
			z0aqk = z0ZzZzljf.z0mak;

			// Another suffixed target with an unsuffixed source. It becomes a key like any other
			// value once BuildTable adds it.
			z0ubk_jiejie20250110151206 = z0ZzZzcff.z0hsk;
			z0ctk = z0ZzZzazg.z0ydk;
			z0rrk = z0ZzZzolf.z0sak;
			z0urk = z0ZzZznhf.z0idk;
			z0rmk = z0ZzZzqxg.z0vsk;
			z0zpk = z0ZzZzujf.z0xsk;
			z0kik = z0ZzZzbxg.z0eak;
			z0nqk = z0ZzZzggf.z0ksk;
			z0wmk = z0ZzZzqkf.z0yak;
			z0omk = z0ZzZzmff.z0qdk;
			z0dck = z0ZzZzgff.z0nak;
			z0trk = z0ZzZzoxg.z0qdk;
			z0drk = z0ZzZzlhf.z0qsk;
			z0zwk = z0ZzZzilf.z0mak;

			// A value read here is whatever the source class holds at the moment of the read. If
			// that class has not finished its own initialization, its field may not be set yet.
			z0wyk = z0ZzZzhlf.z0hqk;
			z0byk = z0ZzZzklf.z0esk;
			z0spk = z0ZzZzhjf.z0lsk;
			z0nbk = z0ZzZzflf.z0oak;
			z0ptk = z0ZzZzfjf.z0vdk;
			z0kdk = z0ZzZzyff.z0udk;
			z0jck = z0ZzZzigf.z0wdk;
			z0tqk = z0ZzZzrhf.z0zsk;
			z0cbk = z0ZzZzjlf.z0rdk;
			z0eak = z0ZzZzwkf.z0xsk;
			z0aak = z0ZzZzhzg.z0gdk;
			z0fmk = z0ZzZzzff.z0sqk;
			z0qck = z0ZzZzqlf.z0bsk;
			z0fxk = z0ZzZzcxg.z0xsk;

			// This block draws on z0ZzZzjhf more than once (z0pak, then z0fsk) and on z0ZzZzxkf
			// for z0gdk. Each copy reads a different member, so the targets can hold different
			// strings.
			z0kqk = z0ZzZzjhf.z0pak;
			z0xbk_jiejie20250110151206 = z0ZzZzxlf.z0dsk;
			z0udk = z0ZzZzbff.z0hdk;
			z0nuk = z0ZzZzelf.z0rak;
			z0fqk = z0ZzZzxkf.z0gdk;
			z0edk = z0ZzZzqgf.z0esk;
			z0aek = z0ZzZzrjf.z0usk;
			z0ndk = z0ZzZzjhf.z0fsk;
			z0uck = z0ZzZzrff.z0ddk;
			z0mik = z0ZzZziff.z0bsk;
			z0otk = z0ZzZzaff.z0qqk;
			z0dtk = z0ZzZzijf.z0nsk;
			z0qyk = z0ZzZztgf.z0qsk;
			z0nck = z0ZzZzolf.z0ndk;

			z0gik = z0ZzZzbhf.z0usk;
			z0bvk = z0ZzZzskf.z0rsk;
			z0yuk = z0ZzZzoxg.z0xsk;
			z0wqk = z0ZzZzmff.z0wak;
			z0juk = z0ZzZzxzg.z0zdk;
			z0lck = z0ZzZzldf.z0zdk;
			z0tyk = z0ZzZzzlf.z0ndk;
			z0owk = z0ZzZzohf.z0oak;
			z0qbk = z0ZzZzjff.z0nsk;
			z0lbk = z0ZzZzwlf.z0ndk;
			z0zik = z0ZzZzvhf.z0xsk;
			z0lxk = z0ZzZzejf.z0jdk;
			z0mok = z0ZzZzrxg.z0gsk;
			z0rxk = z0ZzZzwxg.z0zsk;

			// Several fields are paired with a source of the same spelled name in another class,
			// for example z0esk, z0ksk and z0dsk. These are separate fields in separate classes,
			// and no rule here ties them to one another.
			z0jek = z0ZzZzjhf.z0zak;
			z0esk = z0ZzZzrzg.z0jdk;
			z0gbk = z0ZzZzkhf.z0xsk;
			z0gwk = z0ZzZzdlf.z0aak;
			z0jvk = z0ZzZznxg.z0mak;
			z0nxk = z0ZzZzwjf.z0qdk;
			z0bik = z0ZzZzmjf.z0isk;
			z0jqk = z0ZzZzxff.z0bdk;
			z0xpk = z0ZzZzbkf.z0bsk;
			z0dsk = z0ZzZzxlf.z0esk;
			z0gyk = z0ZzZzrlf.z0iak;
			z0ksk = z0ZzZzplf.z0ksk;
			z0mbk = z0ZzZzhgf.z0ldk;
			// Here the source member has the suffixed name. It is copied the same way as
			// unsuffixed sources.
			z0tek = z0ZzZzrjf.z0cdk_jiejie20250110151206;

			z0frk = z0ZzZzykf.z0usk;
			z0bxk = z0ZzZzxkf.z0wqk;
			z0muk = z0ZzZznff.z0ldk;
			z0xak = z0ZzZzlkf.z0qsk;
			z0xsk = z0ZzZzuzg.z0qak;
			z0ibk = z0ZzZzikf.z0fsk;
			z0pnk = z0ZzZznxg.z0zak;
			z0ltk = z0ZzZzkdf.z0bdk;
			z0obk = z0ZzZznlf.z0psk;
			z0gzk = z0ZzZzqzg.z0kdk;
			z0msk = z0ZzZzmlf.z0hsk;
			z0dqk = z0ZzZzkzg.z0eak;
			z0gsk = z0ZzZzegf.z0zdk;
			z0htk = z0ZzZzxkf.z0eqk;

			// The assignments are grouped into blocks of fourteen lines only by layout. No block
			// boundary has any effect at run time.
			z0xik = z0ZzZzvlf.z0rsk;
			z0euk = z0ZzZzhjf.z0rqk;
			z0pyk = z0ZzZzajf.z0csk;
			z0vck = z0ZzZzslf.z0hsk;
			z0hsk = z0ZzZzezg.z0gak;
			z0sqk = z0ZzZzfff.z0mak;
			z0wak = z0ZzZzpgf.z0udk;
			z0isk = z0ZzZzhff.z0vak;
			z0kok = z0ZzZzexg.z0dsk;
			z0puk = z0ZzZzsgf.z0isk;
			z0avk = z0ZzZzrkf.z0csk;
			z0hwk = z0ZzZzikf.z0xdk;
			z0ivk_jiejie20250110151206 = z0ZzZzehf.z0wdk;
			z0qok = z0ZzZzvlf.z0nak;

			// The suffixed z0mvk field takes its value here. BuildTable adds it near the end, so
			// its value must differ from every key already in the table by then.
			z0mvk_jiejie20250110151206 = z0ZzZzmgf.z0tsk;
			z0oak = z0ZzZzahf.z0vsk;
			z0wwk = z0ZzZzxzg.z0msk;
			z0ytk = z0ZzZzblf.z0hak;
			z0txk = z0ZzZzkff.z0vdk;
			z0wdk = z0ZzZzrzg.z0edk;
			z0nek = z0ZzZzigf.z0fqk;
			z0jdk = z0ZzZzuhf.z0ddk;
			z0mtk = z0ZzZzczg.z0isk;
			z0dik = z0ZzZzphf.z0uak;
			z0guk = z0ZzZzqjf.z0qsk;
			z0rbk = z0ZzZzgjf.z0uak;
			z0fyk = z0ZzZzyhf.z0ldk;
			z0oyk = z0ZzZzplf.z0usk;

			z0vrk = z0ZzZzmlf.z0wsk;
			z0kuk = z0ZzZzhlf.z0qqk;
			z0vyk = z0ZzZzijf.z0vdk;
			z0rik = z0ZzZzdzg.z0cdk;
			z0pik = z0ZzZzvzg.z0tsk;
			z0adk = z0ZzZzehf.z0hak;
			z0tvk_jiejie20250110151206 = z0ZzZzikf.z0zdk;
			z0ntk = z0ZzZzexg.z0gak;
			z0gqk = z0ZzZzllf.z0xsk;
			z0rsk = z0ZzZztjf.z0wsk;
			z0yek = z0ZzZzmxg.z0zsk;
			z0cck = z0ZzZzulf.z0gsk;
			z0ypk = z0ZzZzpjf.z0wdk;
			z0yyk = z0ZzZzljf.z0wsk;

			// Some source classes supply many fields. z0ZzZzxlf, for instance, supplies z0fuk,
			// z0xbk, z0dsk, z0lak, z0mqk, z0luk and z0bsk, each from a different member.
			z0utk = z0ZzZzxjf.z0xak;
			z0zdk = z0ZzZzkdf.z0vak;
			z0zbk = z0ZzZzjgf.z0udk;
			z0cmk = z0ZzZzklf.z0nsk;
			z0mck = z0ZzZzpff.z0jsk;
			z0huk = z0ZzZzdhf.z0ysk;
			z0zyk = z0ZzZzjjf.z0udk;
			z0onk = z0ZzZzfjf.z0hdk;
			z0lak = z0ZzZzxlf.z0jak;
			z0hek = z0ZzZzgkf.z0edk;
			z0kwk = z0ZzZzxkf.z0hdk;
			z0gvk = z0ZzZzfjf.z0tdk;
			z0ybk = z0ZzZzrgf.z0esk;
			z0eck = z0ZzZzdkf.z0nak;

			z0tak = z0ZzZzbxg.z0nsk;
			z0ftk = z0ZzZzkjf.z0qdk;
			z0kek = z0ZzZzvzg.z0dqk;
			z0jak = z0ZzZzxxg.z0aqk;
			z0eqk = z0ZzZzejf.z0adk;
			z0uxk = z0ZzZzkkf.z0csk;
			z0qmk = z0ZzZzmjf.z0ldk;
			z0dyk = z0ZzZzvlf.z0osk;
			z0zuk = z0ZzZzezg.z0lqk;
			z0zek = z0ZzZzrjf.z0osk;
			z0xmk = z0ZzZzkdf.z0dsk;
			z0xck = z0ZzZzrhf.z0qak;
			z0wvk = z0ZzZzldf.z0gak;
			z0eek = z0ZzZzbxg.z0idk;

			z0epk = z0ZzZzrxg.z0rdk;
			z0ppk = z0ZzZzikf.z0bdk;
			z0ryk = z0ZzZzfff.z0uak;
			z0fbk = z0ZzZzplf.z0vsk;
			z0vak = z0ZzZzklf.z0eak;
			z0gek = z0ZzZznxg.z0gak;
			z0rak = z0ZzZzmhf.z0uak;
			z0ydk = z0ZzZzkff.z0usk;
			z0hrk = z0ZzZzbjf.z0oak;
			z0tnk = z0ZzZzbhf.z0vdk;
			z0sdk = z0ZzZziff.z0esk;
			z0smk = z0ZzZzjgf.z0jak;
			z0eyk = z0ZzZzjkf.z0ask;
			z0fck = z0ZzZzaxg.z0lak;

			// z0vtk and z0lyk also come from z0ZzZzqkf. That class supplies five fields in all,
			// through z0cdk, z0gak, z0yak, z0gsk and z0fak.
			z0vtk = z0ZzZzqkf.z0gsk;
			z0lsk = z0ZzZznhf.z0csk;
			z0xok = z0ZzZzghf.z0idk;
			z0tmk = z0ZzZztjf.z0cak;
			z0vok = z0ZzZzqzg.z0ldk;
			z0gak = z0ZzZzdjf.z0usk;
			z0wpk = z0ZzZzqgf.z0jdk;
			z0mqk = z0ZzZzxlf.z0nsk;
			z0nok = z0ZzZznff.z0ydk;
			z0jpk = z0ZzZzchf.z0ydk;
			z0eik = z0ZzZzjlf.z0dsk;
			z0gck = z0ZzZztzg.z0tak;
			z0hok = z0ZzZzqlf.z0zdk;
			z0qrk = z0ZzZzmff.z0hsk;

			z0wsk = z0ZzZzldf.z0rak;
			z0cqk = z0ZzZzzzg.z0jsk;
			z0tpk = z0ZzZzwff.z0rdk;
			z0hpk = z0ZzZzkdf.z0pdk;
			z0yxk = z0ZzZzyxg.z0udk;
			z0cik = z0ZzZzdjf.z0mak;
			z0pqk = z0ZzZzsff.z0jdk;
			z0aik = z0ZzZzdlf.z0bdk;
			z0pok = z0ZzZzzhf.z0xak;
			z0iqk = z0ZzZztff.z0ndk;
			z0psk = z0ZzZzpff.z0usk;
			z0lqk = z0ZzZzyff.z0usk;
			z0qnk = z0ZzZzjkf.z0zsk;
			z0zqk = z0ZzZzmkf.z0rdk;

			z0qek = z0ZzZzskf.z0nsk;
			z0qik = z0ZzZzzgf.z0xdk;
			z0uuk = z0ZzZzqff.z0cdk;
			z0cek = z0ZzZzohf.z0bdk;
			z0gdk = z0ZzZzmhf.z0xsk;
			z0jyk = z0ZzZzbgf.z0gsk;
			// A suffixed target again. A lookup can return the string it holds only if BuildTable
			// adds it, and it does.
			z0kyk_jiejie20250110151206 = z0ZzZzrhf.z0rsk;
			z0suk = z0ZzZzgzg.z0gdk;
			z0cnk = z0ZzZzsgf.z0osk;
			z0ork = z0ZzZzszg.z0pak;
			z0qqk = z0ZzZzrzg.z0ysk;
			z0rpk = z0ZzZzkff.z0kak;
			z0ebk = z0ZzZzyjf.z0odk;
			z0mnk = z0ZzZzgzg.z0vdk;

			z0mwk = z0ZzZzdkf.z0pdk;
			z0fnk = z0ZzZzslf.z0gak;
			z0bmk = z0ZzZztjf.z0tsk;
			z0tuk = z0ZzZzfkf.z0bsk;
			z0cwk = z0ZzZzpjf.z0tqk;
			z0kbk = z0ZzZzvzg.z0uqk;
			z0duk = z0ZzZzuff.z0rak;
			z0dok = z0ZzZzszg.z0dsk;
			// The z0sek target is suffixed and its z0ZzZzkgf source is not. z0ZzZzkgf supplies
			// z0abk further down as well.
			z0sek_jiejie20250110151206 = z0ZzZzkgf.z0psk;
			z0hqk = z0ZzZzdjf.z0eqk;
			z0gxk = z0ZzZzldf.z0hsk;
			z0ktk = z0ZzZzyzg.z0uak;
			z0kak = z0ZzZzwzg.z0zdk;
			z0csk = z0ZzZzazg.z0xak;

			z0sxk = z0ZzZzuxg.z0jdk;
			z0uqk = z0ZzZzulf.z0xsk;
			z0uwk = z0ZzZzpxg.z0ssk;
			z0qtk = z0ZzZzqxg.z0jsk;
			z0ywk = z0ZzZzwjf.z0xak;
			z0jrk = z0ZzZzdff.z0osk;
			z0fak = z0ZzZzbjf.z0bdk;
			z0zxk = z0ZzZzbhf.z0ask;
			z0jmk = z0ZzZzckf.z0idk;
			z0enk = z0ZzZzylf.z0yqk;
			z0nwk = z0ZzZzxzg.z0ask;
			z0ixk = z0ZzZzihf.z0cdk;
			z0svk = z0ZzZzwff.z0jqk;
			z0gtk = z0ZzZzlkf.z0kdk;

			z0gmk = z0ZzZzmhf.z0bdk;
			z0mek = z0ZzZzeff.z0kak;
			z0zvk = z0ZzZznff.z0wsk;
			z0ruk = z0ZzZztxg.z0zsk;
			z0yak = z0ZzZzglf.z0gak;
			z0pbk = z0ZzZzbgf.z0lak;
			z0iwk = z0ZzZzggf.z0xdk;
			z0dek = z0ZzZzgzg.z0ldk;
			z0luk = z0ZzZzxlf.z0isk;
			z0rqk = z0ZzZzegf.z0sdk;
			z0odk = z0ZzZzqff.z0isk;
			z0bpk = z0ZzZzrlf.z0rdk;
			z0ock = z0ZzZzuzg.z0lqk;
			z0tbk = z0ZzZzixg.z0psk;

			z0vmk = z0ZzZztjf.z0gqk;
			z0fek = z0ZzZzqlf.z0osk;
			z0lnk = z0ZzZzllf.z0udk;
			z0lek = z0ZzZzixg.z0esk;
			z0pek = z0ZzZzokf.z0qdk;
			z0mak = z0ZzZzcgf.z0zdk;
			z0sck = z0ZzZzwlf.z0gdk;
			z0pck_jiejie20250110151206 = z0ZzZzgkf.z0kdk;
			z0pak = z0ZzZzpff.z0bsk;
			z0vbk = z0ZzZzoff.z0tdk;
			z0kzk = z0ZzZzvgf.z0sqk;
			// z0ZzZzsgf is the source for z0puk, z0cnk, z0bak, z0ttk, z0uak, z0nik and z0xek,
			// through seven different members.
			z0bak = z0ZzZzsgf.z0qsk;
			z0wok_jiejie20250110151206 = z0ZzZzhjf.z0wak;
			z0jok = z0ZzZzlkf.z0hak;

			z0rwk = z0ZzZzajf.z0ddk;
			z0ayk = z0ZzZzaff.z0qsk;
			z0oqk = z0ZzZzvff.z0odk;
			z0btk = z0ZzZzrlf.z0ysk;
			z0awk = z0ZzZzuhf.z0hsk;
			z0ymk = z0ZzZzwkf.z0oak;
			z0ouk = z0ZzZzuff.z0bdk;
			z0iuk = z0ZzZzshf.z0gsk;
			z0rck = z0ZzZzlkf.z0zak;
			z0dzk = z0ZzZzjdf.z0ysk;
			z0nnk = z0ZzZzjzg.z0fak;
			z0zrk = z0ZzZzjhf.z0rdk;
			z0dnk = z0ZzZzjkf.z0jdk;
			z0fok_jiejie20250110151206 = z0ZzZzjdf.z0hak;

			z0vik = z0ZzZzzkf.z0kqk;
			z0unk = z0ZzZzukf.z0ksk;
			z0cyk = z0ZzZzhlf.z0eqk;
			z0mpk = z0ZzZzjgf.z0lsk;
			z0vek = z0ZzZzkdf.z0xak;
			z0rtk = z0ZzZzwgf.z0rak;
			z0tsk = z0ZzZzgjf.z0ldk;
			z0wbk = z0ZzZzplf.z0kdk;
			z0prk = z0ZzZzthf.z0zsk;
			z0hak = z0ZzZzmjf.z0tak;
			z0ttk = z0ZzZzsgf.z0fdk;
			z0usk = z0ZzZzfzg.z0hak;
			z0wik = z0ZzZzmxg.z0jsk;
			z0stk = z0ZzZzglf.z0mdk;

			z0buk = z0ZzZzpgf.z0cak;
			z0lrk = z0ZzZzagf.z0idk;
			z0dpk = z0ZzZzcgf.z0kak;
			z0mrk = z0ZzZzhlf.z0wqk;
			z0dmk = z0ZzZzlkf.z0edk;
			z0uyk = z0ZzZzcff.z0vdk;
			z0xyk = z0ZzZznzg.z0mdk;
			z0dbk = z0ZzZzvjf.z0gak;
			z0fvk = z0ZzZzhjf.z0oak;
			z0iok = z0ZzZzezg.z0ssk;
			z0iik = z0ZzZzwxg.z0psk;
			z0xdk = z0ZzZzljf.z0sqk;
			z0ack = z0ZzZzzjf.z0fdk;
			// A suffixed source feeds the unsuffixed z0emk. BuildTable adds z0emk by its own name.
			z0emk = z0ZzZzfzg.z0wsk_jiejie20250110151206;

			z0uvk = z0ZzZzvkf.z0jak;
			z0vdk = z0ZzZzvkf.z0msk;
			z0jik = z0ZzZzohf.z0sak;
			z0dxk = z0ZzZzllf.z0xdk;
			z0mxk = z0ZzZzhjf.z0wdk_jiejie20250110151206;
			z0ark = z0ZzZzmjf.z0rak;
			z0zmk = z0ZzZzdhf.z0hsk;
			z0gpk = z0ZzZzwlf.z0ysk;
			z0yvk = z0ZzZzdgf.z0dsk;
			z0irk = z0ZzZzwlf.z0bak;
			z0kvk = z0ZzZzohf.z0ask;
			z0lok = z0ZzZzjzg.z0mdk;
			z0rnk = z0ZzZzzzg.z0eak;
			z0bnk = z0ZzZzklf.z0sak;

			z0grk = z0ZzZzczg.z0edk;
			z0qsk = z0ZzZzvff.z0qsk;
			z0dvk = z0ZzZzizg.z0esk;
			z0cuk = z0ZzZzpgf.z0yak;
			z0qpk = z0ZzZzzxg.z0yqk;
			z0ask = z0ZzZzaxg.z0jak;
			z0fwk = z0ZzZzldf.z0cdk;
			z0aok = z0ZzZzbzg.z0usk;
			z0npk = z0ZzZzoff.z0gdk;
			z0cdk = z0ZzZzlzg.z0mdk;
			z0zak = z0ZzZzklf.z0ask;
			z0yok = z0ZzZzokf.z0aak;
			z0cok = z0ZzZzghf.z0sak;
			z0upk = z0ZzZzkhf.z0ndk;

			z0tik = z0ZzZzokf.z0udk;
			// The source member is suffixed and the target z0qdk is not. z0qdk is added in
			// BuildTable, so it is one of the keys.
			z0qdk = z0ZzZzhhf.z0udk_jiejie20250110151206;
			z0xtk = z0ZzZzcjf.z0vsk;
			z0fzk = z0ZzZzegf.z0cdk_jiejie20250110151206;
			z0cxk = z0ZzZzalf.z0cdk;
			z0jzk = z0ZzZzdhf.z0osk;
			z0ipk = z0ZzZzdjf.z0ndk;
			z0nvk = z0ZzZzehf.z0tdk;
			z0qxk = z0ZzZzbhf.z0ndk;
			z0bbk = z0ZzZzvff.z0kdk;
			z0apk = z0ZzZzyhf.z0kdk;
			z0wxk = z0ZzZzpkf.z0bsk;
			z0uak = z0ZzZzsgf.z0lsk;
			z0gnk = z0ZzZzkjf.z0fsk;

			z0wtk = z0ZzZzdjf.z0qdk;
			z0pwk = z0ZzZzozg.z0sak;
			z0hmk = z0ZzZztlf.z0bsk;
			z0yqk = z0ZzZzoxg.z0psk;
			z0ynk = z0ZzZzmhf.z0eak;
			z0rek = z0ZzZzvkf.z0lqk;
			z0wek = z0ZzZzazg.z0yak;
			z0jbk = z0ZzZzbjf.z0ldk;
			z0pxk = z0ZzZzmlf.z0dsk;
			z0sik = z0ZzZzulf.z0oak;
			z0imk = z0ZzZzvhf.z0gdk;
			z0nik = z0ZzZzsgf.z0kak;
			z0myk = z0ZzZzxjf.z0ask;
			z0kck = z0ZzZztgf.z0xsk;

			z0dak = z0ZzZzngf.z0gdk;
			z0nyk = z0ZzZzzlf.z0jdk;
			z0hck = z0ZzZzrzg.z0esk;
			z0uek = z0ZzZzjjf.z0ydk;
			z0hnk = z0ZzZzdlf.z0gdk;
			z0lyk = z0ZzZzqkf.z0fak;
			z0hzk = z0ZzZzwjf.z0adk;
			z0znk = z0ZzZzwff.z0xdk;
			z0hvk = z0ZzZzdzg.z0lak;
			z0xqk = z0ZzZztjf.z0zak;
			z0ovk = z0ZzZzvjf.z0cdk;
			z0vpk = z0ZzZzfjf.z0psk;
			z0bsk = z0ZzZzxlf.z0ksk;
			z0oek = z0ZzZzzkf.z0ndk;

			z0abk = z0ZzZzkgf.z0yak;
			z0jtk = z0ZzZznzg.z0zak;
			z0xwk = z0ZzZzuzg.z0jdk;
			z0xek = z0ZzZzsgf.z0ldk;
			z0umk = z0ZzZzqzg.z0lqk;
			z0sak = z0ZzZzzkf.z0qdk;
			z0rdk = z0ZzZzjlf.z0edk;
			z0iak = z0ZzZzixg.z0ysk;
			z0atk = z0ZzZzzzg.z0bdk;
			z0ink = z0ZzZzxzg.z0ldk;
			z0bqk = z0ZzZztff.z0usk;
			z0vqk = z0ZzZzvgf.z0fdk;
			z0tok = z0ZzZzszg.z0qqk;
			z0yrk = z0ZzZzuxg.z0csk;

			// Lines in these last blocks follow the same rule as the earlier ones. Each target
			// should be written once and hold a string that no other added field holds.
			z0vvk = z0ZzZzfgf.z0hqk;
			z0mmk = z0ZzZzzff.z0adk;
			z0osk = z0ZzZzlgf.z0csk;
			z0auk = z0ZzZzmlf.z0msk;
			z0wnk = z0ZzZzszg.z0hdk;
			z0xrk = z0ZzZzxzg.z0rqk;
			z0mdk = z0ZzZzvlf.z0idk;
			z0iyk = z0ZzZzyxg.z0tsk;
			z0ztk = z0ZzZzjzg.z0esk;
			z0nrk = z0ZzZzexg.z0xsk_jiejie20250110151206;
			z0pvk = z0ZzZzmlf.z0ysk;
			z0ddk_jiejie20250110151206 = z0ZzZzvhf.z0nak;
			z0qak = z0ZzZzphf.z0bdk;
			z0zok = z0ZzZznjf.z0sak;

			z0xvk = z0ZzZzrff.z0adk;
			z0wrk = z0ZzZzmjf.z0bsk;
			z0bok = z0ZzZzxgf.z0gdk;
			z0vsk = z0ZzZzwjf.z0cak;
			z0gok = z0ZzZznxg.z0sqk;
			z0cpk = z0ZzZzjhf.z0isk;
			z0hik = z0ZzZzrff.z0cak;
			z0kpk = z0ZzZzczg.z0ysk;
			z0etk = z0ZzZzazg.z0bdk;
			z0snk = z0ZzZzmgf.z0ddk;
			z0dwk = z0ZzZzvxg.z0dsk;
			z0idk = z0ZzZznzg.z0cdk;
			z0rok = z0ZzZzczg.z0sdk;
			z0ssk = z0ZzZzxxg.z0fdk;

			z0oxk = z0ZzZzxhf.z0xdk;
			z0cvk = z0ZzZzygf.z0mdk;
			z0lmk = z0ZzZzaxg.z0ysk;
			z0jnk = z0ZzZzllf.z0cak;
			z0nsk = z0ZzZzjlf.z0cdk;
			z0vnk_jiejie20250110151206 = z0ZzZztlf.z0vsk;
			z0tdk = z0ZzZzizg.z0ask;
			z0nmk = z0ZzZzejf.z0fsk;
			z0kxk_jiejie20250110151206 = z0ZzZzkff.z0jdk;
			z0uik = z0ZzZzbff.z0vdk;
			z0kmk = z0ZzZzclf.z0odk;
			z0sbk = z0ZzZzlgf.z0idk;
			z0twk = z0ZzZzihf.z0vdk;
			z0yik = z0ZzZzoxg.z0rdk;

			z0erk = z0ZzZzegf.z0fdk;
			z0vuk = z0ZzZzcjf.z0wdk;
			z0ewk = z0ZzZzihf.z0ndk;
			z0jsk = z0ZzZzokf.z0zsk;
			z0iek = z0ZzZzvzg.z0kdk;
			z0quk = z0ZzZzuzg.z0gdk;
			z0fdk = z0ZzZzghf.z0gak;
			z0nak = z0ZzZzykf.z0tak;
			z0uok = z0ZzZzbxg.z0tdk;
			z0yck = z0ZzZzyhf.z0jdk;
			z0xxk = z0ZzZznzg.z0hak;
			z0crk = z0ZzZzijf.z0hdk;
			z0pmk = z0ZzZzzxg.z0ysk;
			// This is the last field assignment. BuildTable can run once it is done.
			z0ysk = z0ZzZzvzg.z0qqk;

			// This must stay the last step. BuildTable reads the fields assigned above, and a
			// field not yet assigned would still be null, which Dictionary.Add rejects with
			// ArgumentNullException.
			s_table = BuildTable();
			#endregion 生成常量表
		}

		/// <summary>
		/// Creates the lookup for z0zfk by adding each listed field's string as both key and value.
		/// Add throws ArgumentException when a key is already present, so the added fields must
		/// hold strings that all differ from one another. It throws ArgumentNullException for a
		/// null key, so each of these fields must hold a non-null value. The order of the Add calls
		/// does not affect lookups.
		/// </summary>
		private static Dictionary<string, string> BuildTable()
		{
			// 501 is only the starting capacity. The dictionary allocates room for that many
			// entries at the outset, so it need not grow while they are added. More entries would
			// make it resize, not fail.
			Dictionary<string, string> table = new Dictionary<string, string>(501);
			// Key and value are the same reference, and that is what lets z0zfk hand back the
			// stored instance. Keys are still matched by their characters, not by reference.
			table.Add(z0lvk, z0lvk);
			table.Add(z0tck, z0tck);
			table.Add(z0cak, z0cak);
			table.Add(z0szk, z0szk);
			table.Add(z0wuk, z0wuk);

			// These Add calls follow neither declaration order nor assignment order. Reordering
			// them changes nothing for lookups. Removing one would make z0zfk return null for that
			// string.
			table.Add(z0bvk, z0bvk);
			table.Add(z0yuk, z0yuk);
			table.Add(z0wqk, z0wqk);
			table.Add(z0juk, z0juk);
			table.Add(z0lck, z0lck);
			table.Add(z0tyk, z0tyk);

			table.Add(z0csk, z0csk);
			table.Add(z0exk, z0exk);
			table.Add(z0qvk, z0qvk);
			table.Add(z0jwk, z0jwk);
			table.Add(z0ook, z0ook);
			table.Add(z0hyk, z0hyk);

			table.Add(z0srk, z0srk);
			table.Add(z0lik, z0lik);
			table.Add(z0itk, z0itk);
			table.Add(z0pdk, z0pdk);
			table.Add(z0lzk, z0lzk);
			table.Add(z0qwk, z0qwk);

			table.Add(z0xak, z0xak);
			table.Add(z0xsk, z0xsk);
			table.Add(z0ibk, z0ibk);
			table.Add(z0pnk, z0pnk);
			table.Add(z0ltk, z0ltk);
			table.Add(z0obk, z0obk);

			table.Add(z0rik, z0rik);
			table.Add(z0pik, z0pik);
			table.Add(z0adk, z0adk);
			// Suffixed fields are added like the rest. A lookup finds them by their string value
			// and never by the field name.
			table.Add(z0tvk_jiejie20250110151206, z0tvk_jiejie20250110151206);
			table.Add(z0ntk, z0ntk);
			table.Add(z0gqk, z0gqk);

			table.Add(z0gwk, z0gwk);
			table.Add(z0jvk, z0jvk);
			table.Add(z0nxk, z0nxk);
			table.Add(z0bik, z0bik);
			table.Add(z0jqk, z0jqk);
			table.Add(z0xpk, z0xpk);

			table.Add(z0mak, z0mak);
			table.Add(z0sck, z0sck);
			table.Add(z0pck_jiejie20250110151206, z0pck_jiejie20250110151206);
			table.Add(z0pak, z0pak);
			table.Add(z0vbk, z0vbk);
			table.Add(z0kzk, z0kzk);

			table.Add(z0cvk, z0cvk);
			table.Add(z0lmk, z0lmk);
			table.Add(z0jnk, z0jnk);
			table.Add(z0nsk, z0nsk);
			table.Add(z0vnk_jiejie20250110151206, z0vnk_jiejie20250110151206);
			table.Add(z0tdk, z0tdk);

			table.Add(z0oek, z0oek);
			table.Add(z0qek, z0qek);
			table.Add(z0qik, z0qik);
			table.Add(z0uuk, z0uuk);
			table.Add(z0cek, z0cek);
			table.Add(z0gdk, z0gdk);

			table.Add(z0tbk, z0tbk);
			table.Add(z0grk, z0grk);
			table.Add(z0qsk, z0qsk);
			table.Add(z0dvk, z0dvk);
			table.Add(z0cuk, z0cuk);
			table.Add(z0qpk, z0qpk);

			table.Add(z0gek, z0gek);
			table.Add(z0rak, z0rak);
			table.Add(z0ydk, z0ydk);
			table.Add(z0hrk, z0hrk);
			table.Add(z0tnk, z0tnk);
			table.Add(z0sdk, z0sdk);

			table.Add(z0wbk, z0wbk);
			table.Add(z0prk, z0prk);
			table.Add(z0hak, z0hak);
			table.Add(z0ttk, z0ttk);
			table.Add(z0usk, z0usk);
			table.Add(z0wik, z0wik);

			table.Add(z0owk, z0owk);
			table.Add(z0qbk, z0qbk);
			table.Add(z0lbk, z0lbk);
			table.Add(z0zik, z0zik);
			table.Add(z0lxk, z0lxk);
			table.Add(z0mok, z0mok);

			table.Add(z0nuk, z0nuk);
			table.Add(z0fqk, z0fqk);
			table.Add(z0edk, z0edk);
			table.Add(z0aek, z0aek);
			table.Add(z0ndk, z0ndk);
			table.Add(z0uck, z0uck);

			table.Add(z0ask, z0ask);
			table.Add(z0fwk, z0fwk);
			table.Add(z0aok, z0aok);
			table.Add(z0npk, z0npk);
			// An entry must not repeat the text of an earlier one. For example, if z0cdk and z0zak
			// held equal strings, the Add of z0zak would throw and type initialization would stop.
			table.Add(z0cdk, z0cdk);
			table.Add(z0zak, z0zak);

			table.Add(z0isk, z0isk);
			table.Add(z0kok, z0kok);
			table.Add(z0puk, z0puk);
			table.Add(z0avk, z0avk);
			table.Add(z0hwk, z0hwk);
			table.Add(z0ivk_jiejie20250110151206, z0ivk_jiejie20250110151206);

			table.Add(z0qtk, z0qtk);
			table.Add(z0ywk, z0ywk);
			table.Add(z0jrk, z0jrk);
			table.Add(z0fak, z0fak);
			table.Add(z0zxk, z0zxk);
			table.Add(z0jmk, z0jmk);

			table.Add(z0eak, z0eak);
			table.Add(z0aak, z0aak);
			table.Add(z0fmk, z0fmk);
			table.Add(z0qck, z0qck);
			table.Add(z0fxk, z0fxk);
			table.Add(z0tik, z0tik);

			table.Add(z0nvk, z0nvk);
			table.Add(z0qxk, z0qxk);
			table.Add(z0bbk, z0bbk);
			table.Add(z0apk, z0apk);
			table.Add(z0wxk, z0wxk);
			table.Add(z0uak, z0uak);

			table.Add(z0rsk, z0rsk);
			table.Add(z0yek, z0yek);
			table.Add(z0cck, z0cck);
			table.Add(z0ypk, z0ypk);
			table.Add(z0yyk, z0yyk);
			table.Add(z0mwk, z0mwk);

			table.Add(z0gvk, z0gvk);
			table.Add(z0ybk, z0ybk);
			table.Add(z0eck, z0eck);
			table.Add(z0buk, z0buk);
			table.Add(z0lrk, z0lrk);
			table.Add(z0dpk, z0dpk);

			table.Add(z0ark, z0ark);
			table.Add(z0zmk, z0zmk);
			table.Add(z0gpk, z0gpk);
			table.Add(z0yvk, z0yvk);
			table.Add(z0irk, z0irk);
			table.Add(z0kvk, z0kvk);

			table.Add(z0zrk, z0zrk);
			table.Add(z0dnk, z0dnk);
			table.Add(z0fok_jiejie20250110151206, z0fok_jiejie20250110151206);
			table.Add(z0tak, z0tak);
			table.Add(z0ftk, z0ftk);
			table.Add(z0kek, z0kek);

			table.Add(z0gzk, z0gzk);
			table.Add(z0msk, z0msk);
			table.Add(z0dqk, z0dqk);
			table.Add(z0gsk, z0gsk);
			table.Add(z0htk, z0htk);
			table.Add(z0abk, z0abk);

			table.Add(z0qdk, z0qdk);
			table.Add(z0xtk, z0xtk);
			// z0fzk was copied from a suffixed source member. Only the copied string matters here.
			table.Add(z0fzk, z0fzk);
			table.Add(z0cxk, z0cxk);
			table.Add(z0jzk, z0jzk);
			table.Add(z0ipk, z0ipk);

			table.Add(z0yck, z0yck);
			table.Add(z0xxk, z0xxk);
			table.Add(z0crk, z0crk);
			table.Add(z0pmk, z0pmk);
			table.Add(z0ysk, z0ysk);
			table.Add(z0vvk, z0vvk);

			table.Add(z0gck, z0gck);
			table.Add(z0hok, z0hok);
			table.Add(z0qrk, z0qrk);
			table.Add(z0erk, z0erk);
			table.Add(z0vuk, z0vuk);
			table.Add(z0ewk, z0ewk);

			table.Add(z0nmk, z0nmk);
			table.Add(z0kxk_jiejie20250110151206, z0kxk_jiejie20250110151206);
			table.Add(z0uik, z0uik);
			table.Add(z0kmk, z0kmk);
			table.Add(z0sbk, z0sbk);
			table.Add(z0twk, z0twk);

			table.Add(z0yik, z0yik);
			table.Add(z0vtk, z0vtk);
			table.Add(z0lsk, z0lsk);
			table.Add(z0xok, z0xok);
			table.Add(z0tmk, z0tmk);
			table.Add(z0vok, z0vok);

			table.Add(z0trk, z0trk);
			table.Add(z0drk, z0drk);
			table.Add(z0zwk, z0zwk);
			table.Add(z0xuk, z0xuk);
			table.Add(z0eok, z0eok);
			table.Add(z0bwk, z0bwk);

			table.Add(z0yrk, z0yrk);
			table.Add(z0vmk, z0vmk);
			table.Add(z0fek, z0fek);
			table.Add(z0lnk, z0lnk);
			table.Add(z0lek, z0lek);
			table.Add(z0pek, z0pek);

			table.Add(z0iak, z0iak);
			table.Add(z0atk, z0atk);
			table.Add(z0ink, z0ink);
			table.Add(z0bqk, z0bqk);
			table.Add(z0vqk, z0vqk);
			table.Add(z0tok, z0tok);

			// The group that starts here takes fields from the second assignment block in the
			// static constructor. How the Add calls are grouped has no bearing on the result.
			table.Add(z0hxk, z0hxk);
			table.Add(z0brk, z0brk);
			table.Add(z0xnk, z0xnk);
			table.Add(z0ank, z0ank);
			table.Add(z0wck, z0wck);
			table.Add(z0fik, z0fik);

			table.Add(z0yok, z0yok);
			table.Add(z0cok, z0cok);
			table.Add(z0upk, z0upk);
			table.Add(z0vrk, z0vrk);
			table.Add(z0kuk, z0kuk);
			table.Add(z0vyk, z0vyk);

			table.Add(z0enk, z0enk);
			table.Add(z0nwk, z0nwk);
			table.Add(z0ixk, z0ixk);
			table.Add(z0svk, z0svk);
			table.Add(z0gtk, z0gtk);
			table.Add(z0gmk, z0gmk);

			table.Add(z0yqk, z0yqk);
			table.Add(z0ynk, z0ynk);
			table.Add(z0rek, z0rek);
			table.Add(z0wek, z0wek);
			table.Add(z0jbk, z0jbk);
			table.Add(z0pxk, z0pxk);

			table.Add(z0euk, z0euk);
			table.Add(z0pyk, z0pyk);
			table.Add(z0vck, z0vck);
			table.Add(z0hsk, z0hsk);
			table.Add(z0sqk, z0sqk);
			table.Add(z0wak, z0wak);

			table.Add(z0zok, z0zok);
			table.Add(z0epk, z0epk);
			table.Add(z0ppk, z0ppk);
			table.Add(z0ryk, z0ryk);
			table.Add(z0fbk, z0fbk);
			table.Add(z0vak, z0vak);

			table.Add(z0qok, z0qok);
			table.Add(z0rwk, z0rwk);
			table.Add(z0ayk, z0ayk);
			table.Add(z0oqk, z0oqk);
			table.Add(z0btk, z0btk);
			table.Add(z0awk, z0awk);

			table.Add(z0knk, z0knk);
			table.Add(z0oik, z0oik);
			table.Add(z0bek, z0bek);
			table.Add(z0ick, z0ick);
			table.Add(z0fsk_jiejie20250110151206, z0fsk_jiejie20250110151206);
			table.Add(z0opk, z0opk);

			table.Add(z0unk, z0unk);
			table.Add(z0cyk, z0cyk);
			table.Add(z0mpk, z0mpk);
			table.Add(z0vek, z0vek);
			table.Add(z0rtk, z0rtk);
			table.Add(z0tsk, z0tsk);

			table.Add(z0oak, z0oak);
			table.Add(z0wwk, z0wwk);
			table.Add(z0ytk, z0ytk);
			table.Add(z0txk, z0txk);
			table.Add(z0wdk, z0wdk);
			table.Add(z0nek, z0nek);

			table.Add(z0bak, z0bak);
			table.Add(z0wok_jiejie20250110151206, z0wok_jiejie20250110151206);
			table.Add(z0jok, z0jok);
			table.Add(z0jek, z0jek);
			table.Add(z0esk, z0esk);
			table.Add(z0gbk, z0gbk);

			table.Add(z0iyk, z0iyk);
			table.Add(z0ztk, z0ztk);
			table.Add(z0nrk, z0nrk);
			table.Add(z0pvk, z0pvk);
			table.Add(z0ddk_jiejie20250110151206, z0ddk_jiejie20250110151206);
			table.Add(z0qak, z0qak);

			table.Add(z0gak, z0gak);
			table.Add(z0wpk, z0wpk);
			table.Add(z0mqk, z0mqk);
			table.Add(z0nok, z0nok);
			table.Add(z0jpk, z0jpk);
			table.Add(z0eik, z0eik);

			table.Add(z0mrk, z0mrk);
			table.Add(z0dmk, z0dmk);
			table.Add(z0uyk, z0uyk);
			table.Add(z0xyk, z0xyk);
			table.Add(z0dbk, z0dbk);
			table.Add(z0fvk, z0fvk);

			table.Add(z0rvk, z0rvk);
			table.Add(z0zck, z0zck);
			table.Add(z0fpk, z0fpk);
			table.Add(z0sxk, z0sxk);
			table.Add(z0uqk, z0uqk);
			table.Add(z0uwk, z0uwk);

			table.Add(z0dsk, z0dsk);
			table.Add(z0gyk, z0gyk);
			table.Add(z0ksk, z0ksk);
			table.Add(z0mbk, z0mbk);
			// z0tek came from a suffixed source member. It is added under its value like the other
			// fields.
			table.Add(z0tek, z0tek);
			table.Add(z0gik, z0gik);

			table.Add(z0jyk, z0jyk);
			table.Add(z0kyk_jiejie20250110151206, z0kyk_jiejie20250110151206);
			table.Add(z0suk, z0suk);
			table.Add(z0cnk, z0cnk);
			table.Add(z0ork, z0ork);
			table.Add(z0qqk, z0qqk);

			table.Add(z0hdk, z0hdk);
			table.Add(z0evk, z0evk);
			table.Add(z0bck, z0bck);
			table.Add(z0frk, z0frk);
			table.Add(z0bxk, z0bxk);
			table.Add(z0muk, z0muk);

			table.Add(z0jtk, z0jtk);
			table.Add(z0xwk, z0xwk);
			table.Add(z0xek, z0xek);
			table.Add(z0umk, z0umk);
			table.Add(z0sak, z0sak);
			table.Add(z0rdk, z0rdk);

			table.Add(z0lok, z0lok);
			table.Add(z0rnk, z0rnk);
			table.Add(z0bnk, z0bnk);
			table.Add(z0wsk, z0wsk);
			table.Add(z0cqk, z0cqk);
			table.Add(z0tpk, z0tpk);

			table.Add(z0lpk, z0lpk);
			table.Add(z0axk, z0axk);
			table.Add(z0swk, z0swk);
			table.Add(z0syk, z0syk);
			table.Add(z0zsk, z0zsk);
			table.Add(z0hbk, z0hbk);

			table.Add(z0zpk, z0zpk);
			table.Add(z0kik, z0kik);
			table.Add(z0nqk, z0nqk);
			table.Add(z0wmk, z0wmk);
			table.Add(z0omk, z0omk);
			table.Add(z0dck, z0dck);

			table.Add(z0huk, z0huk);
			table.Add(z0zyk, z0zyk);
			table.Add(z0onk, z0onk);
			table.Add(z0lak, z0lak);
			table.Add(z0hek, z0hek);
			table.Add(z0kwk, z0kwk);

			table.Add(z0jak, z0jak);
			table.Add(z0eqk, z0eqk);
			table.Add(z0uxk, z0uxk);
			table.Add(z0qmk, z0qmk);
			table.Add(z0dyk, z0dyk);
			table.Add(z0zuk, z0zuk);

			table.Add(z0nyk, z0nyk);
			table.Add(z0hck, z0hck);
			table.Add(z0uek, z0uek);
			table.Add(z0hnk, z0hnk);
			table.Add(z0lyk, z0lyk);
			table.Add(z0hzk, z0hzk);

			table.Add(z0dek, z0dek);
			table.Add(z0luk, z0luk);
			table.Add(z0rqk, z0rqk);
			table.Add(z0odk, z0odk);
			table.Add(z0bpk, z0bpk);
			table.Add(z0ock, z0ock);

			table.Add(z0jsk, z0jsk);
			table.Add(z0iek, z0iek);
			table.Add(z0quk, z0quk);
			table.Add(z0fdk, z0fdk);
			table.Add(z0nak, z0nak);
			table.Add(z0uok, z0uok);

			table.Add(z0mik, z0mik);
			table.Add(z0otk, z0otk);
			table.Add(z0dtk, z0dtk);
			table.Add(z0qyk, z0qyk);
			table.Add(z0nck, z0nck);
			table.Add(z0xik, z0xik);

			table.Add(z0ymk, z0ymk);
			table.Add(z0ouk, z0ouk);
			table.Add(z0iuk, z0iuk);
			table.Add(z0rck, z0rck);
			table.Add(z0dzk, z0dzk);
			table.Add(z0nnk, z0nnk);

			table.Add(z0iok, z0iok);
			table.Add(z0iik, z0iik);
			table.Add(z0xdk, z0xdk);
			table.Add(z0ack, z0ack);
			// z0emk is keyed by the string it received from a suffixed source field, like any
			// other entry.
			table.Add(z0emk, z0emk);
			table.Add(z0sok, z0sok);

			table.Add(z0rpk, z0rpk);
			table.Add(z0ebk, z0ebk);
			table.Add(z0mnk, z0mnk);
			table.Add(z0wyk, z0wyk);
			table.Add(z0byk, z0byk);
			table.Add(z0spk, z0spk);

			table.Add(z0smk, z0smk);
			table.Add(z0eyk, z0eyk);
			table.Add(z0fck, z0fck);
			table.Add(z0wtk, z0wtk);
			table.Add(z0pwk, z0pwk);
			table.Add(z0hmk, z0hmk);

			table.Add(z0cpk, z0cpk);
			table.Add(z0hik, z0hik);
			table.Add(z0kpk, z0kpk);
			table.Add(z0etk, z0etk);
			table.Add(z0snk, z0snk);
			table.Add(z0dwk, z0dwk);

			table.Add(z0zek, z0zek);
			table.Add(z0xmk, z0xmk);
			table.Add(z0xck, z0xck);
			table.Add(z0wvk, z0wvk);
			table.Add(z0eek, z0eek);
			table.Add(z0oxk, z0oxk);

			table.Add(z0iqk, z0iqk);
			table.Add(z0psk, z0psk);
			table.Add(z0lqk, z0lqk);
			table.Add(z0qnk, z0qnk);
			table.Add(z0zqk, z0zqk);
			table.Add(z0dak, z0dak);

			table.Add(z0rxk, z0rxk);
			table.Add(z0ubk_jiejie20250110151206, z0ubk_jiejie20250110151206);
			table.Add(z0ctk, z0ctk);
			table.Add(z0rrk, z0rrk);
			table.Add(z0urk, z0urk);
			table.Add(z0rmk, z0rmk);

			table.Add(z0stk, z0stk);
			table.Add(z0utk, z0utk);
			table.Add(z0zdk, z0zdk);
			table.Add(z0zbk, z0zbk);
			table.Add(z0cmk, z0cmk);
			table.Add(z0mck, z0mck);

			table.Add(z0hpk, z0hpk);
			table.Add(z0yxk, z0yxk);
			table.Add(z0cik, z0cik);
			table.Add(z0pqk, z0pqk);
			table.Add(z0aik, z0aik);
			table.Add(z0pok, z0pok);

			table.Add(z0znk, z0znk);
			table.Add(z0hvk, z0hvk);
			table.Add(z0xqk, z0xqk);
			table.Add(z0ovk, z0ovk);
			table.Add(z0vpk, z0vpk);
			table.Add(z0bsk, z0bsk);

			table.Add(z0oyk, z0oyk);
			table.Add(z0uvk, z0uvk);
			table.Add(z0vdk, z0vdk);
			table.Add(z0jik, z0jik);
			table.Add(z0dxk, z0dxk);
			// z0mxk is another field whose source member was suffixed. Adding it follows the same
			// duplicate and null rules as the others.
			table.Add(z0mxk, z0mxk);

			table.Add(z0gnk, z0gnk);
			table.Add(z0xvk, z0xvk);
			table.Add(z0wrk, z0wrk);
			table.Add(z0bok, z0bok);
			table.Add(z0vsk, z0vsk);
			table.Add(z0gok, z0gok);

			table.Add(z0dok, z0dok);
			table.Add(z0sek_jiejie20250110151206, z0sek_jiejie20250110151206);
			table.Add(z0hqk, z0hqk);
			table.Add(z0gxk, z0gxk);
			table.Add(z0ktk, z0ktk);
			table.Add(z0kak, z0kak);

			table.Add(z0jdk, z0jdk);
			table.Add(z0mtk, z0mtk);
			table.Add(z0dik, z0dik);
			table.Add(z0guk, z0guk);
			table.Add(z0rbk, z0rbk);
			table.Add(z0fyk, z0fyk);

			table.Add(z0mek, z0mek);
			table.Add(z0zvk, z0zvk);
			table.Add(z0ruk, z0ruk);
			table.Add(z0yak, z0yak);
			table.Add(z0pbk, z0pbk);
			table.Add(z0iwk, z0iwk);

			table.Add(z0fuk, z0fuk);
			table.Add(z0krk, z0krk);
			table.Add(z0ldk, z0ldk);
			table.Add(z0vwk, z0vwk);
			table.Add(z0aqk, z0aqk);
			table.Add(z0mvk_jiejie20250110151206, z0mvk_jiejie20250110151206);

			table.Add(z0fnk, z0fnk);
			table.Add(z0bmk, z0bmk);
			table.Add(z0tuk, z0tuk);
			table.Add(z0cwk, z0cwk);
			table.Add(z0kbk, z0kbk);
			table.Add(z0duk, z0duk);

			table.Add(z0nbk, z0nbk);
			table.Add(z0ptk, z0ptk);
			table.Add(z0kdk, z0kdk);
			table.Add(z0jck, z0jck);
			table.Add(z0tqk, z0tqk);
			table.Add(z0cbk, z0cbk);

			table.Add(z0idk, z0idk);
			table.Add(z0rok, z0rok);
			table.Add(z0ssk, z0ssk);
			table.Add(z0kqk, z0kqk);
			table.Add(z0xbk_jiejie20250110151206, z0xbk_jiejie20250110151206);
			table.Add(z0udk, z0udk);

			table.Add(z0mmk, z0mmk);
			table.Add(z0osk, z0osk);
			table.Add(z0auk, z0auk);
			table.Add(z0wnk, z0wnk);
			table.Add(z0xrk, z0xrk);
			table.Add(z0mdk, z0mdk);

			table.Add(z0sik, z0sik);
			table.Add(z0imk, z0imk);
			table.Add(z0nik, z0nik);
			table.Add(z0myk, z0myk);
			table.Add(z0kck, z0kck);
			table.Add(z0vik, z0vik);

			table.Add(z0jxk, z0jxk);
			table.Add(z0lwk, z0lwk);
			table.Add(z0amk, z0amk);
			table.Add(z0bdk, z0bdk);
			// After this point the table is only read, through TryGetValue in z0zfk. A Dictionary
			// that is not being changed supports any number of concurrent readers.
			return table;
		}

		#endregion 常量表
	}
}
