/*
 * Builds 97 read-only strings from one packed byte array when the class is first used. The static
 * constructor gets the array once from z0ZzZzfdf.z0tqk and passes it to Decode with a different
 * 64-bit key for each field. Each key alone tells Decode where the characters start in the array,
 * how many there are and how to unmask them. All decoding happens in the static constructor, so
 * reading any one field decodes every field. A failure in any single Decode call leaves the whole
 * class unusable for the rest of the process.
 */
namespace zzz {
	/// <summary>
	/// Has no instance state. The readonly fields can only be assigned in the static constructor
	/// below, and each one is assigned there once.
	/// </summary>
	internal static class EncodedStringsA {
		/// <summary>
		/// Text01 through Text97 get their content only from the key paired with them in the static
		/// constructor. Moving a key to another field changes what that field holds.
		/// </summary>
		public static readonly string Text01;
		public static readonly string Text02;
		public static readonly string Text03;
		public static readonly string Text04;
		public static readonly string Text05;
		public static readonly string Text06;
		public static readonly string Text07;
		public static readonly string Text08;
		public static readonly string Text09;
		public static readonly string Text10;
		public static readonly string Text11;
		public static readonly string Text12;
		public static readonly string Text13;
		public static readonly string Text14;
		public static readonly string Text15;
		public static readonly string Text16;
		public static readonly string Text17;
		public static readonly string Text18;
		public static readonly string Text19;
		public static readonly string Text20;
		public static readonly string Text21;
		public static readonly string Text22;
		public static readonly string Text23;
		public static readonly string Text24;
		public static readonly string Text25;
		public static readonly string Text26;
		public static readonly string Text27;
		public static readonly string Text28;
		public static readonly string Text29;
		public static readonly string Text30;
		public static readonly string Text31;
		public static readonly string Text32;
		public static readonly string Text33;
		public static readonly string Text34;
		public static readonly string Text35;
		public static readonly string Text36;
		public static readonly string Text37;
		public static readonly string Text38;
		public static readonly string Text39;
		public static readonly string Text40;
		public static readonly string Text41;
		public static readonly string Text42;
		public static readonly string Text43;
		public static readonly string Text44;
		public static readonly string Text45;
		public static readonly string Text46;
		public static readonly string Text47;
		public static readonly string Text48;
		public static readonly string Text49;
		public static readonly string Text50;
		public static readonly string Text51;
		public static readonly string Text52;
		public static readonly string Text53;
		public static readonly string Text54;
		public static readonly string Text55;
		public static readonly string Text56;
		public static readonly string Text57;
		public static readonly string Text58;
		public static readonly string Text59;
		public static readonly string Text60;
		public static readonly string Text61;
		public static readonly string Text62;
		public static readonly string Text63;
		public static readonly string Text64;
		public static readonly string Text65;
		public static readonly string Text66;
		public static readonly string Text67;
		public static readonly string Text68;
		public static readonly string Text69;
		public static readonly string Text70;
		public static readonly string Text71;
		public static readonly string Text72;
		public static readonly string Text73;
		public static readonly string Text74;
		public static readonly string Text75;
		public static readonly string Text76;
		public static readonly string Text77;
		public static readonly string Text78;
		public static readonly string Text79;
		public static readonly string Text80;
		public static readonly string Text81;
		public static readonly string Text82;
		public static readonly string Text83;
		public static readonly string Text84;
		public static readonly string Text85;
		public static readonly string Text86;
		public static readonly string Text87;
		public static readonly string Text88;
		public static readonly string Text89;
		public static readonly string Text90;
		public static readonly string Text91;
		public static readonly string Text92;
		public static readonly string Text93;
		public static readonly string Text94;
		public static readonly string Text95;
		public static readonly string Text96;
		public static readonly string Text97;
		/// <summary>
		/// The runtime runs this once, before the first read of any field. If it throws, callers
		/// get a TypeInitializationException, and every later use of this class fails the same way.
		/// </summary>
		static EncodedStringsA() {
			// Every Decode call below reads this one array. The offset and length packed into each
			// key must fall inside it.
			byte[] data = z0ZzZzfdf.z0tqk();
			// A key packs three values. Bits 0–15 give the mask seed, bits 16–35 give the
			// character count, and bits 40 and up give the starting character slot. A key decodes
			// correctly only with this array and this class's Decode constant.
			Text01 = Decode(data, 218007L);
			Text02 = Decode(data, 3298535730658L);
			Text03 = Decode(data, 16492675058462L);
			Text04 = Decode(data, 26388279317637L);
			Text05 = Decode(data, 29686814433108L);
			Text06 = Decode(data, 37383397788651L);
			Text07 = Decode(data, 78065326371561L);
			Text08 = Decode(data, 91259466991783L);
			Text09 = Decode(data, 122045791852307L);
			Text10 = Decode(data, 140737489291418L);
			Text11 = Decode(data, 156130652335187L);
			Text12 = Decode(data, 175921861418531L);
			Text13 = Decode(data, 191315031897184L);
			Text14 = Decode(data, 336450558796302L);
			Text15 = Decode(data, 347445674680373L);
			Text16 = Decode(data, 351843721653840L);
			Text17 = Decode(data, 363938349045586L);
			Text18 = Decode(data, 367236884276032L);
			Text19 = Decode(data, 377132489157553L);
			Text20 = Decode(data, 390326628269050L);
			Text21 = Decode(data, 396923697936344L);
			Text22 = Decode(data, 401321745127209L);
			Text23 = Decode(data, 417814421843329L);
			Text24 = Decode(data, 472790000644244L);
			Text25 = Decode(data, 483785135952438L);
			Text26 = Decode(data, 814738116832130L);
			Text27 = Decode(data, 824633721575904L);
			Text28 = Decode(data, 836728350037810L);
			Text29 = Decode(data, 857619069906493L);
			Text30 = Decode(data, 860917605258063L);
			Text31 = Decode(data, 871912721496572L);
			Text32 = Decode(data, 882907841415619L);
			Text33 = Decode(data, 954376093606128L);
			Text34 = Decode(data, 965371210149235L);
			Text35 = Decode(data, 980764372815122L);
			Text36 = Decode(data, 993958512908013L);
			Text37 = Decode(data, 1017048256747556L);
			Text38 = Decode(data, 1034640442800105L);
			Text39 = Decode(data, 1052232628459258L);
			Text40 = Decode(data, 1063227745309149L);
			Text41 = Decode(data, 1084118465498987L);
			Text42 = Decode(data, 1091815046961425L);
			Text43 = Decode(data, 1100611139848441L);
			Text44 = Decode(data, 1107208210233379L);
			Text45 = Decode(data, 1124800397239248L);
			Text46 = Decode(data, 1157785744562555L);
			Text47 = Decode(data, 1165482325824996L);
			Text48 = Decode(data, 1170979884300540L);
			Text49 = Decode(data, 1181975000511625L);
			Text50 = Decode(data, 1191870605164661L);
			Text51 = Decode(data, 1202865721592752L);
			Text52 = Decode(data, 1216059860845006L);
			Text53 = Decode(data, 1224855954848053L);
			Text54 = Decode(data, 1249045209933630L);
			Text55 = Decode(data, 1261139838027589L);
			Text56 = Decode(data, 1276533000762865L);
			Text57 = Decode(data, 1290826651666132L);
			Text58 = Decode(data, 1301821768258334L);
			Text59 = Decode(data, 1317214931454393L);
			Text60 = Decode(data, 1340304675368029L);
			Text61 = Decode(data, 1357896860609182L);
			Text62 = Decode(data, 1362294907868226L);
			Text63 = Decode(data, 1379887094748158L);
			Text64 = Decode(data, 1410673419242302L);
			Text65 = Decode(data, 1423867558414385L);
			Text66 = Decode(data, 1430464628267812L);
			Text67 = Decode(data, 1439260721788615L);
			Text68 = Decode(data, 1455753395306617L);
			Text69 = Decode(data, 1457952418978918L);
			Text70 = Decode(data, 1466748512161970L);
			Text71 = Decode(data, 1477743630687398L);
			Text72 = Decode(data, 1527221651302108L);
			Text73 = Decode(data, 1531619699151793L);
			Text74 = Decode(data, 1559107490275662L);
			Text75 = Decode(data, 1593192349295899L);
			Text76 = Decode(data, 1603087954027826L);
			Text77 = Decode(data, 1615182581516228L);
			Text78 = Decode(data, 1619580628545257L);
			Text79 = Decode(data, 1632774769087534L);
			Text80 = Decode(data, 1663561092952647L);
			Text81 = Decode(data, 1664660605620017L);
			Text82 = Decode(data, 1683352302656127L);
			Text83 = Decode(data, 1692148395747612L);
			Text84 = Decode(data, 1702044000646450L);
			Text85 = Decode(data, 1715238140104193L);
			Text86 = Decode(data, 1727332767805626L);
			Text87 = Decode(data, 1736128860739329L);
			Text88 = Decode(data, 1743825442504748L);
			Text89 = Decode(data, 1758119094922400L);
			Text90 = Decode(data, 1793303465320084L);
			Text91 = Decode(data, 1799900535113901L);
			Text92 = Decode(data, 1806497606401425L);
			Text93 = Decode(data, 1838383444174523L);
			Text94 = Decode(data, 1880164884407089L);
			Text95 = Decode(data, 1894458534731723L);
			Text96 = Decode(data, 1895558048186771L);
			Text97 = Decode(data, 1927443884166285L);
		}
		/// <summary>
		/// Reads length big-endian 16-bit units from data, starting at character slot offset. Each
		/// unit is XORed with a mask that rises by one per character, and the results are returned
		/// as a string. For example, take a key whose low 16 bits XOR 40836 give 100, whose bits
		/// 16–35 hold 3 and whose bits 40 and up hold 5. Decode reads bytes 10 to 15 and XORs the
		/// three units with 100, 101 and 102.
		/// </summary>
		private static string Decode(byte[] data, long key) {
			// XOR with a 16-bit constant keeps seed within 0–65535, so the low 16 bits of the key
			// alone fix the first mask.
			int seed = (int)(key & 65535L) ^ 40836;
			// Drops the seed bits so that the length field now starts at bit 0.
			key >>= 16;
			// Twenty bits allow up to 1048575 characters. A count of zero skips the loop and
			// returns an empty string.
			int length = (int)(key & 1048575L);
			// Shifts by 24 rather than 20, so bits 36–39 of the original key are dropped and never
			// affect the result.
			key >>= 24;
			// For the positive keys used here, at most 24 bits remain, so the cast to int loses
			// nothing. The offset counts 16-bit units, not bytes.
			int offset = (int)key;
			char[] chars = new char[length];
			// Each pass reads two bytes, so data needs at least 2 × (offset + length) bytes. A
			// shorter array throws IndexOutOfRangeException, which aborts the static constructor.
			for(int i = 0; i < length; i++) {
				// Doubling the character slot gives the byte index of that unit's high byte.
				int index = (i + offset) << 1;
				// The first byte is the high half of the unit. Once seed passes 65535, the XOR
				// sets bits above 16, and the char cast drops them, so the mask wraps modulo
				// 65536.
				chars[i] = (char)(((data[index] << 8) + data[index + 1]) ^ seed);
				// Each position gets the next mask, so equal stored units at neighboring positions
				// decode to different characters.
				seed++;
			}
			// A new string is built on each call, so no two fields share a character buffer.
			return new string(chars);
		}
	}
}
