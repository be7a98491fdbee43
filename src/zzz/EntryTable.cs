/*
 * Builds a flat object array that pairs numeric indices with an integer kind and a wrapped text
 * value, and returns it typed as plain object. CreateTable first calls z0ZzZzjek.z0zfk, allocates
 * a 1000-element array, and then calls AddEntry once per index. Each text comes from a z0ZzZzgek
 * method call that runs just before its AddEntry. AddEntry writes the kind at position index*2 and
 * a z0ZzZzznh built from the text at index*2+1, so every index owns two adjacent elements.
 * Positions no call writes stay null, and a repeated index or empty text aborts the whole build
 * with an exception.
 */
using System;
using System.Windows.Forms;
namespace zzz
{
	/// <summary>
	/// ComVisible(false) keeps this class out of the types the assembly exposes to COM, whatever
	/// the assembly-level default is.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	static class EntryTable
	{
		/// <summary>
		/// Fills the pair of elements for one index: kind goes in the even element, the wrapped
		/// text in the odd one after it. The index must satisfy index*2+1 &lt; table.Length, so for
		/// the 1000-element table the highest usable index is 499; a larger one throws
		/// IndexOutOfRangeException from the first array read.
		/// </summary>
		private static void AddEntry(object[] table,
			int index, int kind, string text)
		{
			int slot;
			bool missing;
			slot = index;
			// A non-null kind element marks the index as taken. For example, a second
			// AddEntry(table, 5, ...) finds table[10] already set and throws ArgumentException
			// whose message is just "5". Because this check comes first, a duplicate index is
			// reported even when its text is also empty.
			if (table[slot * 2] != null)
				throw new ArgumentException(slot.ToString());
			// Null and zero-length text are both rejected, so every written index ends up with
			// both a kind and a text object; no index is left half filled.
			missing = text == null || text.Length == 0;
			if (missing)
				throw new ArgumentNullException(z0ZzZzgjf.z0kak);
			// The int kind is boxed into the object array; this write is what later duplicate
			// checks look at.
			table[slot * 2] = kind;
			// The second constructor argument is always true here, and the wrapper, not the raw
			// string, is what the odd element holds.
			if (text != null && text.Length > 0)
				table[slot * 2 + 1] = new z0ZzZzznh(text, true);
		}
		private static void CompleteTable(object[] table)
		{
		}
		/// <summary>
		/// Returns the finished array typed as object, so a caller has to cast it back to object[]
		/// to read entries. Each z0ZzZzgek call is evaluated as an argument before its AddEntry
		/// runs, so the calls happen strictly in the listed order. If any call yields null or empty
		/// text, the exception propagates and nothing is returned; there is no partly built result.
		/// </summary>
		internal static object CreateTable()
		{
			object[] table;
			object result;
			// This call runs before the array is allocated and before any text method is called,
			// so anything it throws stops the build with no table created.
			z0ZzZzjek.z0zfk();
			// 1000 elements give room for indices 0 through 499 at two elements each; the highest
			// index used below, 300, occupies elements 600 and 601.
			table = new object[1000];
			// Numbering starts at 1, so elements 0 and 1 are never written and stay null. The
			// kinds passed in this list are only 0, 1 and 2.
			AddEntry(table, 1, 0, z0ZzZzgek.z0hrk());
			AddEntry(table, 2, 2, z0ZzZzgek.z0ntk());
			AddEntry(table, 3, 1, z0ZzZzgek.z0tyk());
			AddEntry(table, 4, 1, z0ZzZzgek.z0ssk());
			AddEntry(table, 5, 0, z0ZzZzgek.z0wek());
			AddEntry(table, 6, 2, z0ZzZzgek.z0bqk());
			AddEntry(table, 7, 1, z0ZzZzgek.z0esk());
			AddEntry(table, 8, 2, z0ZzZzgek.z0yek());
			AddEntry(table, 9, 2, z0ZzZzgek.z0tqk());
			AddEntry(table, 10, 1, z0ZzZzgek.z0iqk());
			AddEntry(table, 11, 1, z0ZzZzgek.z0nsk());
			AddEntry(table, 12, 1, z0ZzZzgek.z0ork());
			AddEntry(table, 13, 2, z0ZzZzgek.z0swk());
			AddEntry(table, 14, 1, z0ZzZzgek.z0rrk());
			AddEntry(table, 15, 1, z0ZzZzgek.z0gak());
			AddEntry(table, 16, 2, z0ZzZzgek.z0csk());
			AddEntry(table, 17, 0, z0ZzZzgek.z0jdk());
			AddEntry(table, 18, 0, z0ZzZzgek.z0jyk());
			AddEntry(table, 19, 0, z0ZzZzgek.z0odk());
			AddEntry(table, 20, 0, z0ZzZzgek.z0fsk());
			AddEntry(table, 21, 1, z0ZzZzgek.z0ptk());
			AddEntry(table, 22, 1, z0ZzZzgek.z0nrk());
			AddEntry(table, 23, 2, z0ZzZzgek.z0osk());
			AddEntry(table, 24, 2, z0ZzZzgek.z0grk());
			AddEntry(table, 25, 1, z0ZzZzgek.z0oyk());
			AddEntry(table, 26, 2, z0ZzZzgek.z0wsk());
			AddEntry(table, 27, 2, z0ZzZzgek.z0rek());
			AddEntry(table, 28, 1, z0ZzZzgek.z0ttk());
			AddEntry(table, 29, 2, z0ZzZzgek.z0oqk());
			AddEntry(table, 30, 2, z0ZzZzgek.z0cqk());
			AddEntry(table, 31, 1, z0ZzZzgek.z0mdk());
			AddEntry(table, 32, 2, z0ZzZzgek.z0qtk());
			AddEntry(table, 33, 1, z0ZzZzgek.z0rak());
			AddEntry(table, 34, 1, z0ZzZzgek.z0udk());
			AddEntry(table, 35, 1, z0ZzZzgek.z0pwk());
			AddEntry(table, 36, 0, z0ZzZzgek.z0kwk());
			AddEntry(table, 37, 0, z0ZzZzgek.z0qdk());
			AddEntry(table, 38, 1, z0ZzZzgek.z0zdk());
			AddEntry(table, 39, 1, z0ZzZzgek.z0nak());
			AddEntry(table, 40, 1, z0ZzZzgek.z0bwk());
			AddEntry(table, 41, 0, z0ZzZzgek.z0irk());
			AddEntry(table, 42, 0, z0ZzZzgek.z0uek());
			AddEntry(table, 43, 2, z0ZzZzgek.z0gyk());
			AddEntry(table, 44, 2, z0ZzZzgek.z0edk());
			AddEntry(table, 45, 1, z0ZzZzgek.z0eak());
			AddEntry(table, 46, 2, z0ZzZzgek.z0ndk());
			AddEntry(table, 47, 0, z0ZzZzgek.z0zrk());
			AddEntry(table, 48, 1, z0ZzZzgek.z0urk());
			AddEntry(table, 49, 1, z0ZzZzgek.z0sdk());
			AddEntry(table, 50, 0, z0ZzZzgek.z0kek());
			AddEntry(table, 51, 0, z0ZzZzgek.z0hwk());
			AddEntry(table, 52, 0, z0ZzZzgek.z0aqk());
			AddEntry(table, 53, 0, z0ZzZzgek.z0dqk());
			AddEntry(table, 54, 1, z0ZzZzgek.z0erk());
			AddEntry(table, 55, 0, z0ZzZzgek.z0yrk());
			AddEntry(table, 56, 0, z0ZzZzgek.z0lyk());
			AddEntry(table, 57, 1, z0ZzZzgek.z0kak());
			AddEntry(table, 58, 1, z0ZzZzgek.z0hak());
			AddEntry(table, 59, 0, z0ZzZzgek.z0vdk());
			AddEntry(table, 60, 0, z0ZzZzgek.z0dsk());
			AddEntry(table, 61, 0, z0ZzZzgek.z0ryk());
			AddEntry(table, 62, 1, z0ZzZzgek.z0ask());
			AddEntry(table, 63, 1, z0ZzZzgek.z0fqk());
			AddEntry(table, 64, 0, z0ZzZzgek.z0ytk());
			AddEntry(table, 65, 2, z0ZzZzgek.z0yqk());
			AddEntry(table, 66, 2, z0ZzZzgek.z0hqk());
			AddEntry(table, 67, 2, z0ZzZzgek.z0ayk());
			AddEntry(table, 68, 0, z0ZzZzgek.z0vrk());
			AddEntry(table, 69, 0, z0ZzZzgek.z0rdk());
			AddEntry(table, 70, 1, z0ZzZzgek.z0fwk_jiejie20250110151206());
			AddEntry(table, 71, 1, z0ZzZzgek.z0aek());
			AddEntry(table, 72, 1, z0ZzZzgek.z0pdk());
			AddEntry(table, 73, 1, z0ZzZzgek.z0zfk());
			AddEntry(table, 74, 1, z0ZzZzgek.z0iek());
			AddEntry(table, 75, 1, z0ZzZzgek.z0eek());
			AddEntry(table, 76, 2, z0ZzZzgek.z0tek());
			AddEntry(table, 77, 2, z0ZzZzgek.z0xak());
			AddEntry(table, 78, 0, z0ZzZzgek.z0syk());
			AddEntry(table, 79, 1, z0ZzZzgek.z0oek());
			AddEntry(table, 80, 1, z0ZzZzgek.z0krk());
			AddEntry(table, 81, 0, z0ZzZzgek.z0xtk());
			AddEntry(table, 82, 0, z0ZzZzgek.z0mak());
			AddEntry(table, 83, 1, z0ZzZzgek.z0gtk());
			AddEntry(table, 84, 1, z0ZzZzgek.z0nwk());
			AddEntry(table, 85, 2, z0ZzZzgek.z0xrk());
			AddEntry(table, 86, 1, z0ZzZzgek.z0wyk());
			AddEntry(table, 87, 1, z0ZzZzgek.z0msk());
			AddEntry(table, 88, 2, z0ZzZzgek.z0vek());
			AddEntry(table, 89, 0, z0ZzZzgek.z0ywk());
			AddEntry(table, 90, 0, z0ZzZzgek.z0otk());
			AddEntry(table, 91, 0, z0ZzZzgek.z0rsk());
			AddEntry(table, 92, 0, z0ZzZzgek.z0qsk());
			AddEntry(table, 93, 2, z0ZzZzgek.z0adk());
			AddEntry(table, 94, 2, z0ZzZzgek.z0gqk());
			AddEntry(table, 95, 2, z0ZzZzgek.z0dwk());
			AddEntry(table, 96, 2, z0ZzZzgek.z0uak());
			AddEntry(table, 97, 1, z0ZzZzgek.z0gsk());
			AddEntry(table, 98, 1, z0ZzZzgek.z0ewk());
			AddEntry(table, 99, 0, z0ZzZzgek.z0cek());
			AddEntry(table, 100, 1, z0ZzZzgek.z0xwk());
			AddEntry(table, 101, 1, z0ZzZzgek.z0jsk());
			AddEntry(table, 102, 0, z0ZzZzgek.z0dak());
			AddEntry(table, 103, 1, z0ZzZzgek.z0hdk());
			AddEntry(table, 104, 1, z0ZzZzgek.z0qek());
			AddEntry(table, 105, 1, z0ZzZzgek.z0brk());
			AddEntry(table, 106, 1, z0ZzZzgek.z0ftk());
			AddEntry(table, 107, 1, z0ZzZzgek.z0idk());
			AddEntry(table, 108, 2, z0ZzZzgek.z0stk());
			AddEntry(table, 109, 2, z0ZzZzgek.z0gek());
			AddEntry(table, 110, 1, z0ZzZzgek.z0usk());
			AddEntry(table, 111, 1, z0ZzZzgek.z0ddk());
			AddEntry(table, 112, 2, z0ZzZzgek.z0drk());
			AddEntry(table, 113, 1, z0ZzZzgek.z0owk());
			AddEntry(table, 114, 2, z0ZzZzgek.z0qyk());
			AddEntry(table, 115, 1, z0ZzZzgek.z0iak());
			AddEntry(table, 116, 0, z0ZzZzgek.z0btk());
			AddEntry(table, 117, 1, z0ZzZzgek.z0pak());
			AddEntry(table, 118, 0, z0ZzZzgek.z0lwk());
			AddEntry(table, 119, 0, z0ZzZzgek.z0frk());
			AddEntry(table, 120, 1, z0ZzZzgek.z0hyk());
			AddEntry(table, 121, 1, z0ZzZzgek.z0uyk());
			AddEntry(table, 122, 2, z0ZzZzgek.z0qrk());
			AddEntry(table, 123, 1, z0ZzZzgek.z0lek());
			AddEntry(table, 124, 1, z0ZzZzgek.z0xek());
			AddEntry(table, 125, 2, z0ZzZzgek.z0ktk());
			AddEntry(table, 126, 1, z0ZzZzgek.z0eyk());
			AddEntry(table, 127, 2, z0ZzZzgek.z0dyk());
			AddEntry(table, 128, 0, z0ZzZzgek.z0pqk());
			AddEntry(table, 129, 0, z0ZzZzgek.z0qak());
			AddEntry(table, 130, 1, z0ZzZzgek.z0hsk());
			AddEntry(table, 131, 1, z0ZzZzgek.z0lrk());
			AddEntry(table, 132, 1, z0ZzZzgek.z0bek());
			AddEntry(table, 133, 1, z0ZzZzgek.z0awk());
			AddEntry(table, 134, 0, z0ZzZzgek.z0jek());
			AddEntry(table, 135, 1, z0ZzZzgek.z0jak());
			AddEntry(table, 136, 2, z0ZzZzgek.z0ltk());
			AddEntry(table, 137, 0, z0ZzZzgek.z0nqk());
			AddEntry(table, 138, 1, z0ZzZzgek.z0sak());
			AddEntry(table, 139, 1, z0ZzZzgek.z0wwk());
			AddEntry(table, 140, 0, z0ZzZzgek.z0lqk());
			AddEntry(table, 141, 0, z0ZzZzgek.z0zqk());
			AddEntry(table, 142, 1, z0ZzZzgek.z0htk());
			AddEntry(table, 143, 0, z0ZzZzgek.z0vsk());
			AddEntry(table, 144, 1, z0ZzZzgek.z0hek());
			AddEntry(table, 145, 1, z0ZzZzgek.z0cak());
			AddEntry(table, 146, 2, z0ZzZzgek.z0bsk());
			AddEntry(table, 147, 1, z0ZzZzgek.z0dek());
			AddEntry(table, 148, 1, z0ZzZzgek.z0nek());
			AddEntry(table, 149, 1, z0ZzZzgek.z0gdk_jiejie20250110151206());
			AddEntry(table, 150, 1, z0ZzZzgek.z0zak());
			AddEntry(table, 151, 1, z0ZzZzgek.z0fek());
			AddEntry(table, 152, 2, z0ZzZzgek.z0trk());
			AddEntry(table, 153, 2, z0ZzZzgek.z0jrk());
			AddEntry(table, 154, 1, z0ZzZzgek.z0xqk());
			AddEntry(table, 155, 1, z0ZzZzgek.z0xsk());
			AddEntry(table, 156, 2, z0ZzZzgek.z0rwk());
			AddEntry(table, 157, 1, z0ZzZzgek.z0oak());
			AddEntry(table, 158, 1, z0ZzZzgek.z0prk());
			AddEntry(table, 159, 1, z0ZzZzgek.z0kyk());
			AddEntry(table, 160, 1, z0ZzZzgek.z0aak());
			AddEntry(table, 161, 1, z0ZzZzgek.z0psk());
			AddEntry(table, 162, 1, z0ZzZzgek.z0qwk());
			AddEntry(table, 163, 1, z0ZzZzgek.z0tsk());
			AddEntry(table, 164, 0, z0ZzZzgek.z0fak());
			AddEntry(table, 165, 1, z0ZzZzgek.z0mrk());
			AddEntry(table, 166, 1, z0ZzZzgek.z0zek());
			AddEntry(table, 167, 2, z0ZzZzgek.z0pek());
			AddEntry(table, 168, 2, z0ZzZzgek.z0wqk());
			AddEntry(table, 169, 0, z0ZzZzgek.z0iwk());
			AddEntry(table, 170, 1, z0ZzZzgek.z0srk());
			AddEntry(table, 171, 0, z0ZzZzgek.z0wdk());
			AddEntry(table, 172, 0, z0ZzZzgek.z0mtk());
			AddEntry(table, 173, 0, z0ZzZzgek.z0mwk());
			AddEntry(table, 174, 1, z0ZzZzgek.z0uwk());
			AddEntry(table, 175, 1, z0ZzZzgek.z0tak());
			AddEntry(table, 176, 1, z0ZzZzgek.z0vtk());
			AddEntry(table, 177, 1, z0ZzZzgek.z0fdk());
			AddEntry(table, 178, 0, z0ZzZzgek.z0kqk());
			AddEntry(table, 179, 2, z0ZzZzgek.z0yak());
			AddEntry(table, 180, 1, z0ZzZzgek.z0isk());
			AddEntry(table, 181, 1, z0ZzZzgek.z0etk());
			AddEntry(table, 182, 1, z0ZzZzgek.z0atk());
			AddEntry(table, 183, 2, z0ZzZzgek.z0wak());
			AddEntry(table, 184, 1, z0ZzZzgek.z0eqk());
			AddEntry(table, 185, 1, z0ZzZzgek.z0dtk());
			AddEntry(table, 186, 1, z0ZzZzgek.z0gwk());
			AddEntry(table, 187, 0, z0ZzZzgek.z0ksk());
			AddEntry(table, 188, 1, z0ZzZzgek.z0bak());
			AddEntry(table, 189, 1, z0ZzZzgek.z0cdk());
			AddEntry(table, 190, 2, z0ZzZzgek.z0tdk());
			AddEntry(table, 191, 2, z0ZzZzgek.z0jtk());
			AddEntry(table, 192, 2, z0ZzZzgek.z0rtk());
			AddEntry(table, 193, 1, z0ZzZzgek.z0ysk());
			AddEntry(table, 194, 2, z0ZzZzgek.z0itk());
			AddEntry(table, 195, 1, z0ZzZzgek.z0mek());
			AddEntry(table, 196, 1, z0ZzZzgek.z0ctk());
			AddEntry(table, 197, 1, z0ZzZzgek.z0uqk());
			AddEntry(table, 198, 1, z0ZzZzgek.z0sek());
			AddEntry(table, 199, 0, z0ZzZzgek.z0rqk());
			AddEntry(table, 200, 1, z0ZzZzgek.z0yyk());
			AddEntry(table, 201, 1, z0ZzZzgek.z0lak());
			AddEntry(table, 202, 2, z0ZzZzgek.z0iyk());
			AddEntry(table, 203, 1, z0ZzZzgek.z0zwk());
			AddEntry(table, 204, 1, z0ZzZzgek.z0qqk());
			AddEntry(table, 205, 1, z0ZzZzgek.z0sqk());
			AddEntry(table, 206, 0, z0ZzZzgek.z0lsk());
			AddEntry(table, 207, 1, z0ZzZzgek.z0mqk());
			AddEntry(table, 208, 1, z0ZzZzgek.z0cwk());
			AddEntry(table, 209, 1, z0ZzZzgek.z0utk());
			AddEntry(table, 210, 2, z0ZzZzgek.z0ark());
			AddEntry(table, 211, 2, z0ZzZzgek.z0vwk());
			AddEntry(table, 212, 2, z0ZzZzgek.z0xdk());
			AddEntry(table, 213, 1, z0ZzZzgek.z0kdk());
			AddEntry(table, 214, 1, z0ZzZzgek.z0ldk());
			AddEntry(table, 215, 1, z0ZzZzgek.z0wtk());
			AddEntry(table, 216, 1, z0ZzZzgek.z0ydk());
			AddEntry(table, 217, 2, z0ZzZzgek.z0vqk());
			AddEntry(table, 218, 2, z0ZzZzgek.z0jqk());
			AddEntry(table, 219, 1, z0ZzZzgek.z0twk_jiejie20250110151206());
			AddEntry(table, 220, 1, z0ZzZzgek.z0vak());
			AddEntry(table, 221, 2, z0ZzZzgek.z0zsk());
			AddEntry(table, 222, 2, z0ZzZzgek.z0crk());
			AddEntry(table, 223, 2, z0ZzZzgek.z0fyk());
			AddEntry(table, 224, 2, z0ZzZzgek.z0ztk());
			// Indices 1 through 225 are each used exactly once and in order, so the duplicate
			// check in AddEntry never fires for this list. A new line that reuses any of these
			// indices would throw while the table is being built.
			AddEntry(table, 225, 2, z0ZzZzgek.z0wrk());
			// Index 300 follows a gap: indices 226 to 299, which are elements 452 through 599, get
			// no entry and remain null. Elements 602 through 999 also remain null, so a reader of
			// the array cannot assume every element is filled.
			AddEntry(table, 300, 0, z0ZzZzgek.z0bdk());
			CompleteTable(table);
			// The same array instance that AddEntry filled is handed back; it is not copied.
			result = table;
			return result;
		}
	}
}
