/*
 * Maps bytes to strings through two static sorted tables and wraps byte converters so that their
 * output can be expanded. CharacterMapDecoder exposes the full table through GetCharacterTable,
 * and its mode field decides whether it reports strict one-to-one mapping or one extra byte.
 * ByteSegment, MatchResult and ErrorHandler are small holders that pair an array with an index, a
 * match outcome with its span, and a converter with a fallback. WrappedDecoder keeps a parent
 * converter and a count, and forwards the parent's settings and disposal. IndexedDecoder first has
 * the parent decode into a private buffer, then turns each index byte into a fixed-length run
 * taken from an extra data table.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Management;
namespace zzz
{
    /// <summary>
    /// 字节与字符对应表解码器。
    /// </summary>
    internal class CharacterMapDecoder : zzz.z0ZzZzqdh
    {
        /// <summary>
        /// 完整的字节字符对应表。
        /// </summary>
        private static readonly SortedList<byte, string> s_characterTable = new SortedList<byte, string>()
        {
	        {32, z0ZzZzjkf.z0pdk},
	        {33, z0ZzZzahf.z0fsk},
	        {34, z0ZzZzszg.z0nsk},
	        {35, z0ZzZzeff.z0idk},
	        {36, z0ZzZzgzg.z0jak},
	        {37, z0ZzZzshf.z0jak},
	        {38, z0ZzZztgf.z0wdk},
	        {39, z0ZzZzjkf.z0cdk},
	        {40, z0ZzZzfjf.z0ask},
	        {41, z0ZzZzxff.z0psk},
	        {42, z0ZzZzwjf.z0aak},
	        {43, z0ZzZzjzg.z0gdk},
	        {44, z0ZzZzrff.z0ldk},
	        {45, z0ZzZzhkf.z0nak},
	        {46, z0ZzZzszg.z0kak},
	        {47, z0ZzZzvkf.z0bak},
	        {48, z0ZzZzvjf.z0tsk},
	        {49, z0ZzZzjjf.z0vsk},
	        {50, z0ZzZzklf.z0zsk},
	        {51, z0ZzZzlgf.z0rsk},
	        {52, z0ZzZzzxg.z0qsk},
	        {53, z0ZzZzazg.z0sdk},
	        {54, z0ZzZzmff.z0ldk},
	        {55, z0ZzZzoff.z0adk},
	        {56, z0ZzZzglf.z0rdk},
	        {57, z0ZzZzqlf.z0qqk},
	        {58, z0ZzZzkgf.z0odk},
	        {59, z0ZzZzvlf.z0edk},
	        {60, z0ZzZzuxg.z0lsk},
	        {61, z0ZzZzmgf.z0isk},
	        {62, z0ZzZzcff.z0csk},
	        {63, z0ZzZztlf.z0msk},
	        {64, z0ZzZzjff.z0hsk},
	        {65, z0ZzZzuhf.z0jqk},
	        {66, z0ZzZzzxg.z0eqk},
	        {67, z0ZzZzhkf.z0jqk},
	        {68, z0ZzZzwxg.z0uak},
	        {69, z0ZzZzzjf.z0hak},
	        {70, z0ZzZzmhf.z0hak},
	        {71, z0ZzZzokf.z0kak},
	        {72, z0ZzZzhzg.z0ssk},
	        {73, z0ZzZzyzg.z0wsk},
	        {74, z0ZzZzvhf.z0zsk},
	        {75, z0ZzZzyhf.z0tsk},
	        {76, z0ZzZzikf.z0wdk},
	        {77, z0ZzZzigf.z0uak},
	        {78, z0ZzZzizg.z0ldk},
	        {79, z0ZzZzykf.z0adk},
	        {80, z0ZzZzwxg.z0cak},
	        {81, z0ZzZzyzg.z0fdk},
	        {82, z0ZzZzxkf.z0qqk},
	        {83, z0ZzZzixg.z0osk},
	        {84, z0ZzZzfhf.z0gsk},
	        {85, z0ZzZzfzg.z0ddk},
	        {86, z0ZzZzzgf.z0vdk},
	        {87, z0ZzZzejf.z0jak_jiejie20250110151206},
	        {88, z0ZzZzyhf.z0lqk},
	        {89, z0ZzZzfkf.z0jsk},
	        {90, z0ZzZzgzg.z0ask},
	        {91, z0ZzZzthf.z0sdk},
	        {92, z0ZzZzykf.z0ssk},
	        {93, z0ZzZzcff.z0tdk},
	        {94, z0ZzZzggf.z0nak},
	        {95, z0ZzZzjjf.z0qdk},
	        {96, z0ZzZzslf.z0hak},
	        {97, z0ZzZzqkf.z0tdk},
	        {98, z0ZzZzegf.z0msk},
	        {99, z0ZzZzyhf.z0hsk},
	        {100, z0ZzZzqlf.z0fqk},
	        {101, z0ZzZzhff.z0osk},
	        {102, z0ZzZzpjf.z0udk},
	        {103, z0ZzZzthf.z0rak},
	        {104, z0ZzZzjhf.z0rsk},
	        {105, z0ZzZzhdf.z0iak},
	        {106, z0ZzZzrjf.z0qsk},
	        {107, z0ZzZzhkf.z0rdk},
	        {108, z0ZzZzyxg.z0wsk},
	        {109, z0ZzZzglf.z0adk},
	        {110, z0ZzZzuff.z0lak},
	        {111, z0ZzZzkzg.z0vdk},
	        {112, z0ZzZzilf.z0cdk},
	        {113, z0ZzZzulf.z0tak},
	        {114, z0ZzZzskf.z0ldk},
	        {115, z0ZzZzvkf.z0ysk},
	        {116, z0ZzZzehf.z0sdk},
	        {117, z0ZzZzgff.z0msk},
	        {118, z0ZzZzxxg.z0rdk},
	        {119, z0ZzZzjdf.z0odk},
	        {120, z0ZzZzlhf.z0ndk},
	        {121, z0ZzZzllf.z0zsk},
	        {122, z0ZzZzwhf.z0cdk_jiejie20250110151206},
	        {123, z0ZzZzikf.z0idk},
	        {124, z0ZzZzoxg.z0rqk},
	        {125, z0ZzZzkhf.z0lsk},
	        {126, z0ZzZzqjf.z0ksk},
	        {z0ZzZzmvg.z0bpk, z0ZzZzbjf.z0iak},
	        {z0ZzZzmvg.z0daj, z0ZzZzcgf.z0bdk},
	        {z0ZzZzmvg.z0tfj, z0ZzZzwjf.z0dak},
	        {z0ZzZzmvg.z0jzk, z0ZzZzhjf.z0bsk},
	        {z0ZzZzmvg.z0nkj, z0ZzZznxg.z0isk},
	        {z0ZzZzmvg.z0ork, z0ZzZzuhf.z0pdk},
	        {z0ZzZzmvg.z0ykj, z0ZzZzzxg.z0rsk},
	        {z0ZzZzmvg.z0jok, z0ZzZznff.z0jsk},
	        {z0ZzZzmvg.z0tjj, z0ZzZzgkf.z0aak},
	        {z0ZzZzmvg.z0imk, z0ZzZzelf.z0oak},
	        {z0ZzZzmvg.z0bek, z0ZzZzehf.z0psk},
	        {z0ZzZzmvg.z0dxk, z0ZzZzbxg.z0kak},
	        {z0ZzZzmvg.z0qwj, z0ZzZzskf.z0fdk},
	        {z0ZzZzmvg.z0xxk, z0ZzZzbhf.z0kak_jiejie20250110151206},
	        {z0ZzZzmvg.z0jmk, z0ZzZzrlf.z0wqk},
	        {z0ZzZzmvg.z0vck, z0ZzZzihf.z0jdk},
	        {z0ZzZzmvg.z0exk, z0ZzZzxxg.z0psk},
	        {z0ZzZzmvg.z0qej_jiejie20250110151206, z0ZzZzxkf.z0hak},
	        {z0ZzZzmvg.z0wej, z0ZzZzulf.z0osk},
	        {z0ZzZzmvg.z0trj, z0ZzZzjff.z0vsk},
	        {z0ZzZzmvg.z0edk, z0ZzZzljf.z0wqk},
	        {z0ZzZzmvg.z0hqk, z0ZzZzplf.z0kak},
	        {z0ZzZzmvg.z0ank, z0ZzZzezg.z0wdk},
	        {z0ZzZzmvg.z0fdj, z0ZzZzllf.z0eak},
	        {z0ZzZzmvg.z0mmk, z0ZzZztjf.z0mak},
	        {z0ZzZzmvg.z0ntk, z0ZzZzmff.z0kqk},
	        {z0ZzZzmvg.z0gnk, z0ZzZzagf.z0vdk},
	        {z0ZzZzmvg.z0jgj, z0ZzZzxzg.z0fqk},
	        {z0ZzZzmvg.z0nuk, z0ZzZzskf.z0sdk},
	        {z0ZzZzmvg.z0urj, z0ZzZzwgf.z0jsk},
	        {z0ZzZzmvg.z0irj, z0ZzZzegf.z0mdk},
	        {z0ZzZzmvg.z0rbk, z0ZzZzwlf.z0hqk},
	        {z0ZzZzmvg.z0wck, z0ZzZzcjf.z0bdk},
	        {z0ZzZzmvg.z0kek, z0ZzZzmff.z0bdk},
	        {z0ZzZzmvg.z0dej, z0ZzZzczg.z0wqk},
	        {z0ZzZzmvg.z0wyk, z0ZzZzzlf.z0ydk},
	        {z0ZzZzmvg.z0hbk_jiejie20250110151206, z0ZzZzigf.z0edk},
	        {z0ZzZzmvg.z0pek, z0ZzZzhjf.z0xsk},
	        {z0ZzZzmvg.z0haj, z0ZzZzglf.z0hak},
	        {z0ZzZzmvg.z0dwk, z0ZzZzyxg.z0usk},
	        {z0ZzZzmvg.z0fgj, z0ZzZzzkf.z0lsk},
	        {z0ZzZzmvg.z0bzk, z0ZzZzvlf.z0xsk},
	        {z0ZzZzmvg.z0fhj, z0ZzZzyff.z0hdk},
	        {z0ZzZzmvg.z0jdk, z0ZzZzcff.z0jsk},
	        {z0ZzZzmvg.z0cqj_jiejie20250110151206, z0ZzZzclf.z0gak},
	        {z0ZzZzmvg.z0bck, z0ZzZzvlf.z0iak},
	        {z0ZzZzmvg.z0wjj, z0ZzZzblf.z0dak},
	        {z0ZzZzmvg.z0cvk, z0ZzZzgkf.z0xdk},
	        {z0ZzZzmvg.z0xrk, z0ZzZzvlf.z0fdk},
	        {z0ZzZzmvg.z0nrj, z0ZzZzgjf.z0vsk},
	        {z0ZzZzmvg.z0amk, z0ZzZznhf.z0vdk},
	        {z0ZzZzmvg.z0okj, z0ZzZzqlf.z0odk},
	        {z0ZzZzmvg.z0ogj, z0ZzZzxlf.z0ssk},
	        {z0ZzZzmvg.z0ejj, z0ZzZzhjf.z0cak},
	    };
        /// <summary>
        /// 解码模式。
        /// </summary>
        private readonly z0ZzZzwdh _mode;
        /// <summary>
        /// 受限的字节字符对应表。
        /// </summary>
        private static readonly SortedList<byte, string> s_restrictedTable = new SortedList<byte, string>()
        {
	        {32, z0ZzZzjkf.z0pdk},
	        {33, z0ZzZzrff.z0usk},
	        {34, z0ZzZzclf.z0mdk},
	        {36, z0ZzZzzgf.z0jdk},
	        {37, z0ZzZzxxg.z0aak},
	        {38, z0ZzZzljf.z0tsk},
	        {39, z0ZzZzuzg.z0iak},
	        {40, z0ZzZzxhf.z0rsk},
	        {41, z0ZzZzwzg.z0osk},
	        {42, z0ZzZznxg.z0osk},
	        {43, z0ZzZzulf.z0bdk},
	        {44, z0ZzZzrff.z0ldk},
	        {45, z0ZzZzhkf.z0nak},
	        {46, z0ZzZzszg.z0kak},
	        {47, z0ZzZzhjf.z0bsk},
	        {48, z0ZzZzvzg.z0pdk},
	        {49, z0ZzZznjf.z0hak},
	        {50, z0ZzZzxff.z0qdk},
	        {51, z0ZzZzwzg.z0ysk},
	        {52, z0ZzZzglf.z0aak},
	        {53, z0ZzZzxlf.z0edk},
	        {54, z0ZzZzpff.z0rsk},
	        {55, z0ZzZzekf.z0aak},
	        {56, z0ZzZzeff.z0hak},
	        {57, z0ZzZzykf.z0bak},
	        {58, z0ZzZzkgf.z0odk},
	        {59, z0ZzZzvlf.z0edk},
	        {60, z0ZzZzoff.z0osk},
	        {61, z0ZzZzexg.z0ysk},
	        {62, z0ZzZzslf.z0bak},
	        {63, z0ZzZzlkf.z0fqk},
	        {65, z0ZzZzgzg.z0ksk},
	        {66, z0ZzZzgjf.z0dsk},
	        {67, z0ZzZzazg.z0dak},
	        {68, z0ZzZzzzg.z0kak},
	        {69, z0ZzZzklf.z0tak},
	        {73, z0ZzZzoxg.z0fak},
	        {76, z0ZzZzhff.z0tdk},
	        {77, z0ZzZzuzg.z0pak},
	        {78, z0ZzZzpzg.z0wsk},
	        {79, z0ZzZzdff.z0jak},
	        {82, z0ZzZzylf.z0fak},
	        {83, z0ZzZzdjf.z0tsk},
	        {84, z0ZzZzlff.z0bsk},
	        {86, z0ZzZzqzg.z0wsk},
	        {87, z0ZzZzbhf.z0kak_jiejie20250110151206},
	        {88, z0ZzZzrlf.z0wqk},
	        {89, z0ZzZzzhf.z0iak},
	        {90, z0ZzZzczg.z0tdk},
	        {91, z0ZzZzhjf.z0kak},
	        {93, z0ZzZzojf.z0jak},
	        {94, z0ZzZzuzg.z0csk},
	        {95, z0ZzZzglf.z0hsk},
	        {96, z0ZzZzdkf.z0gsk},
	        {97, z0ZzZzgzg.z0edk},
	        {98, z0ZzZzkff.z0rsk},
	        {99, z0ZzZzqff.z0csk},
	        {100, z0ZzZzdlf.z0ddk},
	        {101, z0ZzZzvff.z0sak},
	        {102, z0ZzZztff.z0osk},
	        {103, z0ZzZzijf.z0lak},
	        {104, z0ZzZzejf.z0udk},
	        {105, z0ZzZztjf.z0ksk},
	        {106, z0ZzZzygf.z0fsk},
	        {107, z0ZzZzlhf.z0lsk},
	        {108, z0ZzZzjdf.z0sak},
	        {109, z0ZzZzxff.z0lsk},
	        {110, z0ZzZzcxg.z0fdk},
	        {111, z0ZzZzdkf.z0eqk},
	        {112, z0ZzZzulf.z0gak},
	        {113, z0ZzZzrkf.z0gdk},
	        {114, z0ZzZzahf.z0ssk},
	        {115, z0ZzZzyhf.z0ksk},
	        {116, z0ZzZzbjf.z0qdk},
	        {117, z0ZzZzvgf.z0iak},
	        {118, z0ZzZzxxg.z0qdk},
	        {119, z0ZzZzuff.z0aak},
	        {120, z0ZzZzmlf.z0adk},
	        {121, z0ZzZzojf.z0hak},
	        {122, z0ZzZzajf.z0ndk},
	        {123, z0ZzZzvgf.z0dsk},
	        {124, z0ZzZzpkf.z0lak},
	        {125, z0ZzZzrkf.z0aak},
	        {126, z0ZzZzaff.z0ask},
	        {z0ZzZzmvg.z0bpk, z0ZzZzdhf.z0edk},
	        {z0ZzZzmvg.z0daj, z0ZzZzqff.z0rak},
	        {z0ZzZzmvg.z0tfj, z0ZzZzsff.z0hsk},
	        {z0ZzZzmvg.z0ork, z0ZzZzvjf.z0fsk},
	        {z0ZzZzmvg.z0ykj, z0ZzZzpgf.z0rdk},
	        {z0ZzZzmvg.z0jok, z0ZzZzbjf.z0esk},
	        {z0ZzZzmvg.z0tjj, z0ZzZzjgf.z0ydk},
	        {z0ZzZzmvg.z0imk, z0ZzZzqjf.z0msk},
	        {z0ZzZzmvg.z0dxk, z0ZzZzzhf.z0gdk},
	        {z0ZzZzmvg.z0jmk, z0ZzZzkkf.z0hak},
	        {z0ZzZzmvg.z0exk, z0ZzZzkzg.z0jdk},
	        {z0ZzZzmvg.z0qej_jiejie20250110151206, z0ZzZzwzg.z0dsk},
	        {z0ZzZzmvg.z0trj, z0ZzZzpkf.z0nsk},
	        {z0ZzZzmvg.z0edk, z0ZzZzbff.z0xsk},
	        {z0ZzZzmvg.z0hqk, z0ZzZzxjf.z0gdk},
	        {z0ZzZzmvg.z0ntk, z0ZzZzakf.z0mdk},
	        {z0ZzZzmvg.z0gnk, z0ZzZzbkf.z0dak},
	        {z0ZzZzmvg.z0yrj, z0ZzZzakf.z0zak},
	        {z0ZzZzmvg.z0jgj, z0ZzZzphf.z0isk},
	        {z0ZzZzmvg.z0xvk, z0ZzZzqxg.z0fdk},
	        {z0ZzZzmvg.z0nuk, z0ZzZzyff.z0dsk_jiejie20250110151206},
	        {z0ZzZzmvg.z0urj, z0ZzZzslf.z0cdk},
	        {z0ZzZzmvg.z0irj, z0ZzZzmgf.z0wdk},
	        {z0ZzZzmvg.z0rbk, z0ZzZzcxg.z0usk},
	        {z0ZzZzmvg.z0wck, z0ZzZzkzg.z0msk},
	        {z0ZzZzmvg.z0wyk, z0ZzZzljf.z0csk_caldavel20250110151206},
	        {z0ZzZzmvg.z0xbk, z0ZzZzakf.z0uqk},
	        {z0ZzZzmvg.z0hbk_jiejie20250110151206, z0ZzZzthf.z0ksk},
	        {z0ZzZzmvg.z0pek, z0ZzZzvgf.z0kak},
	        {z0ZzZzmvg.z0mxk, z0ZzZziff.z0zsk},
	        {z0ZzZzmvg.z0haj, z0ZzZznhf.z0hdk},
	        {z0ZzZzmvg.z0dwk, z0ZzZzyxg.z0csk},
	        {z0ZzZzmvg.z0fgj, z0ZzZzvgf.z0tdk},
	        {z0ZzZzmvg.z0bzk, z0ZzZzikf.z0cdk},
	        {z0ZzZzmvg.z0szk, z0ZzZzdlf.z0oak},
	        {z0ZzZzmvg.z0vbk, z0ZzZzzhf.z0kak},
	        {z0ZzZzmvg.z0hok, z0ZzZzikf.z0jsk},
	        {z0ZzZzmvg.z0pdj_jiejie20250110151206, z0ZzZzchf.z0usk},
	        {z0ZzZzmvg.z0bej, z0ZzZzllf.z0oak},
	        {z0ZzZzmvg.z0ohj_jiejie20250110151206, z0ZzZzhdf.z0qsk},
	        {z0ZzZzmvg.z0orj, z0ZzZzoxg.z0jqk},
	        {z0ZzZzmvg.z0bgj, z0ZzZzqhf.z0kdk},
	        {z0ZzZzmvg.z0cnk, z0ZzZzzkf.z0bsk},
	        {z0ZzZzmvg.z0rhj, z0ZzZzylf.z0xsk},
	        {z0ZzZzmvg.z0paj, z0ZzZzzkf.z0csk},
	        {z0ZzZzmvg.z0dkj, z0ZzZzyhf.z0msk},
	        {z0ZzZzmvg.z0dok, z0ZzZzhjf.z0vak},
	        {z0ZzZzmvg.z0zaj, z0ZzZztxg.z0nsk},
	        {z0ZzZzmvg.z0prj, z0ZzZzjjf.z0dak},
	        {z0ZzZzmvg.z0tgj, z0ZzZzxkf.z0wak},
	        {z0ZzZzmvg.z0fhj, z0ZzZzvjf.z0zsk},
	        {z0ZzZzmvg.z0mrj, z0ZzZzuhf.z0cdk},
	        {z0ZzZzmvg.z0jdk, z0ZzZzogf.z0ddk},
	        {z0ZzZzmvg.z0gqj, z0ZzZzdjf.z0ssk},
	        {z0ZzZzmvg.z0azk, z0ZzZzelf.z0xsk_jiejie20250110151206},
	        {z0ZzZzmvg.z0xsj, z0ZzZzjff.z0cdk},
	        {z0ZzZzmvg.z0yyk, z0ZzZzxhf.z0lqk},
	        {z0ZzZzmvg.z0cqj_jiejie20250110151206, z0ZzZzfgf.z0gak},
	        {z0ZzZzmvg.z0bck, z0ZzZzwlf.z0bdk},
	        {z0ZzZzmvg.z0wjj, z0ZzZzxkf.z0usk},
	        {z0ZzZzmvg.z0cvk, z0ZzZzijf.z0rsk},
	        {z0ZzZzmvg.z0sik, z0ZzZzujf.z0qdk},
	        {z0ZzZzmvg.z0ixk, z0ZzZzkkf.z0qak},
	        {z0ZzZzmvg.z0zxk, z0ZzZzmgf.z0nsk},
	        {z0ZzZzmvg.z0gvk, z0ZzZzahf.z0ksk},
	        {z0ZzZzmvg.z0ark, z0ZzZzzff.z0ddk},
	        {z0ZzZzmvg.z0xrk, z0ZzZzahf.z0hak},
	        {z0ZzZzmvg.z0qck, z0ZzZzrkf.z0qak},
	        {z0ZzZzmvg.z0dek, z0ZzZzykf.z0vsk},
	        {z0ZzZzmvg.z0whj, z0ZzZzrlf.z0fdk},
	        {z0ZzZzmvg.z0nrj, z0ZzZzwlf.z0bsk},
	        {z0ZzZzmvg.z0epk, z0ZzZzexg.z0fsk},
	        {z0ZzZzmvg.z0axk, z0ZzZzdjf.z0osk},
	        {z0ZzZzmvg.z0amk, z0ZzZzjjf.z0zdk},
	        {z0ZzZzmvg.z0okj, z0ZzZzbkf.z0hsk},
	        {z0ZzZzmvg.z0ogj, z0ZzZzmjf.z0hsk},
	        {z0ZzZzmvg.z0ejj, z0ZzZzxlf.z0wdk},
	        {z0ZzZzmvg.z0brj_jiejie20250110151206, z0ZzZzhlf.z0ksk},
	        {z0ZzZzmvg.z0aaj, z0ZzZzwgf.z0cak},
	        {z0ZzZzmvg.z0ssj, z0ZzZzhkf.z0sak},
	        {z0ZzZzmvg.z0czk, z0ZzZzgkf.z0odk},
	    };
        /// <summary>
        /// 获得字节字符对应表。
        /// </summary>
        internal static IDictionary<byte, string> GetCharacterTable()
        {
            // Returns the shared static instance itself, typed as IDictionary, so every caller
            // sees the same object; readonly only fixes the field's reference, and a SortedList
            // can still be changed through the returned interface, with the change visible to all
            // users. The full table has every key from 32 to 126, while the restricted table lacks
            // 35, 64, 70–72, 74, 75, 80, 81, 85 and 92 in that range.
            return s_characterTable;
        }
        /// <summary>
        /// 此解码器附加的字符数。
        /// </summary>
        internal override int z0yd()
        {
            // A constant zero, whatever the mode: this decoder never adds characters of its own.
            return 0;
        }
        /// <summary>
        /// 此解码器是否严格字节对应。
        /// </summary>
        internal override bool z0td()
        {
            // Strict byte mapping is reported only when the mode equals z0zfk; every other mode
            // value gives false.
            return _mode == z0ZzZzwdh.z0zfk;
        }
        /// <summary>
        /// 此解码器额外附加的字节。
        /// </summary>
        internal override int z0rd()
        {
            // Reports one extra byte only when the mode is z0ldk and zero otherwise, so the result
            // is always 0 or 1.
            return _mode == z0ZzZzwdh.z0ldk ? 1 : 0;
        }
    }
    /// <summary>
    /// 字节数组及其索引位置。
    /// </summary>
    internal partial struct ByteSegment
    {
        /// <summary>
        /// 字节数组。
        /// </summary>
        private readonly byte[] _bytes;
        /// <summary>
        /// 当前索引位置。
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// 获得字节数组。
        /// </summary>
        internal byte[] GetBytes()
        {
            // Returns the stored array reference, not a copy, so writes through it are seen by
            // every holder of the same array.
            return _bytes;
        }
        /// <summary>
        /// 获得当前索引位置。
        /// </summary>
        internal int GetIndex()
        {
            // The index is returned exactly as given to the constructor; nothing checks it against
            // the array's length.
            return _index;
        }
        /// <summary>
        /// 创建实例。
        /// </summary>
        internal ByteSegment(byte[] p0 , int p1)
        {
            // Both values are stored without checks, so a null array or a negative or out-of-range
            // index is accepted. A default-initialized segment holds a null array and index 0.
            _bytes = p0;
            _index = p1;
        }
    }
    /// <summary>
    /// 匹配结果。
    /// </summary>
    internal struct MatchResult
    {
        /// <summary>
        /// 输入的位置。
        /// </summary>
        private readonly int _position;
        /// <summary>
        /// 输入的长度。
        /// </summary>
        private readonly int _length;
        /// <summary>
        /// 是否匹配成功。
        /// </summary>
        private readonly bool _success;
        /// <summary>
        /// 获得输入的位置。
        /// </summary>
        internal int GetPosition()
        {
            // The readonly fields can't change after creation; a default MatchResult reports
            // position 0, length 0 and no success.
            return _position;
        }
        /// <summary>
        /// 获得输入的长度。
        /// </summary>
        internal int GetLength()
        {
            // Length of the matched input, measured from the position returned above.
            return _length;
        }
        /// <summary>
        /// 是否匹配成功。
        /// </summary>
        internal bool IsSuccess()
        {
            // Callers should check this before using the position and length.
            return _success;
        }
    }
    /// <summary>
    /// 错误处理器。
    /// </summary>
    internal class ErrorHandler
    {
        /// <summary>
        /// 错误采用的回退方法。
        /// </summary>
        private readonly z0ZzZzteh _fallback;
        /// <summary>
        /// 转换器。
        /// </summary>
        private readonly z0ZzZzgsh _converter;
        /// <summary>
        /// 创建实例。
        /// </summary>
        internal ErrorHandler(z0ZzZzgsh p0) : this(p0 , z0ZzZzteh.z0xk)
        {
        }
        /// <summary>
        /// 创建实例。
        /// </summary>
        internal ErrorHandler(z0ZzZzgsh p0 , z0ZzZzteh p1)
        {
            // The converter is stored as given; the one-argument constructor chains here with z0xk
            // as the default fallback.
            _converter = p0;
            _fallback = p1;
        }
        /// <summary>
        /// 获得错误采用的回退方法。
        /// </summary>
        internal z0ZzZzteh GetFallback()
        {
            // The fallback is fixed at construction and can't be replaced later.
            return _fallback;
        }
        /// <summary>
        /// 获得转换器。
        /// </summary>
        internal z0ZzZzgsh GetConverter()
        {
            // Returns the same converter reference that was passed in.
            return _converter;
        }
    }
    /// <summary>
    /// 按索引附加额外字节的解码器。
    /// </summary>
    internal class IndexedDecoder : WrappedDecoder
    {
        /// <summary>
        /// 右移位数。
        /// </summary>
        private readonly int _shift;
        /// <summary>
        /// 额外附加的解码信息。
        /// </summary>
        private readonly byte[] _extraData;
        /// <summary>
        /// 原始数据。
        /// </summary>
        private readonly byte[] _buffer;
        /// <summary>
        /// 响应字节数。
        /// </summary>
        private readonly int _responseBytes;
        /// <summary>
        /// 响应字节数。
        /// </summary>
        public override int z0sd()
        {
            // One index byte of each parent entry is replaced by _responseBytes bytes, so the size
            // grows by _responseBytes - 1. Example: a parent size of 2 (index byte plus copied
            // byte) with _responseBytes 3 gives 2 + 3 - 1 = 4 output bytes per entry.
            return base.z0sd() + _responseBytes - 1;
        }
        /// <summary>
        /// 解码到指定的字节数组。
        /// </summary>
        /// <param name="p0">目标字节数组。</param>
        public override void z0dd(byte[] p0)
        {
            // The parent writes into the private _buffer rather than into p0, and z0dd builds p0
            // from that buffer. The same buffer is reused, so each call overwrites what the
            // previous one left.
            GetParent().z0dd(_buffer);
            // Sets how many entries are expanded. p0 must hold count × (_responseBytes + 1) bytes
            // when source bytes are copied, or count × _responseBytes bytes otherwise, or the
            // writes below go past its end.
            int count = GetAdditionalCount();
            // The parent decides whether a source byte follows each index byte; this choice is
            // read once for the whole call.
            bool copySource = z0fd();
            // e is the write position in p0 and f is the read position in _buffer; the two advance
            // at different rates.
            int e = 0 , f = 0;
            // Each pass uses one index byte and, when copying, one source byte, so f moves ahead
            // by 1 or 2 per entry.
            for(int c = 0 ; c < count ; c++)
            {
                // The shift keeps only the top bits of the index byte, and multiplying by
                // _responseBytes gives the start of its block in _extraData. Example: shift 4 and
                // byte 183 give 183 >> 4 = 11; with _responseBytes 3, h = 33 and bytes 33 to 35
                // are copied. _extraData must hold ((255 >> shift) + 1) × _responseBytes bytes,
                // which is 48 in this example.
                int h = (_buffer[f++] >> _shift) * _responseBytes;
                // Copies the whole block for this index in order; nothing is skipped or reordered.
                for(int g = 0 ; g < _responseBytes ; g++)
                    p0[e++] = _extraData[h + g];
                // When the parent copies source bytes, the byte right after each index byte is
                // passed through unchanged after its expanded block.
                if(copySource)
                    p0[e++] = _buffer[f++];
            }
        }
        /// <summary>
        /// 创建实例。
        /// </summary>
        /// <param name="p0">转换器。</param>
        /// <param name="p1">额外编码的索引数量。</param>
        /// <param name="p2">位数。</param>
        /// <param name="p3">额外附加的编码数据。</param>
        /// <param name="p4">增加的响应字节数。</param>
        internal IndexedDecoder(z0ZzZzgsh p0 , int p1 , int p2 , byte[] p3 , int p4) : base(p0 , p1)
        {
            // Keeps the caller's array itself, not a copy, so later changes to it affect decoding.
            _extraData = p3;
            // The buffer is sized once, here, from the parent's per-entry size times the entry
            // count. Example: 10 entries with a parent size of 2 give a 20-byte buffer.
            _buffer = new byte[p1 * p0.z0sd()];
            // This is the number of bytes each index expands to; z0sd and the block offsets in
            // z0dd both depend on it.
            _responseBytes = p4;
            // p2 is the number of top bits used as the index. p2 = 3 gives shift 5, so 8 blocks.
            // Any p2 of 8 or more gives shift 0, so the full byte is used and there are 256
            // blocks. p2 = 0 gives shift 8, so every index becomes 0 and every entry uses the
            // first block.
            _shift = p2 > 8 ? 0 : 8 - p2;
        }
    }
    /// <summary>
    /// 包装另一个转换器的解码器。
    /// </summary>
    internal abstract class WrappedDecoder : z0ZzZzgsh , System.IDisposable
    {
        /// <summary>
        /// 附加的解码索引数量。
        /// </summary>
        private readonly int _additionalCount;
        /// <summary>
        /// 父类解码器。
        /// </summary>
        private readonly z0ZzZzgsh _parent;
        /// <summary>
        /// 父类解码器的对应设置。
        /// </summary>
        public bool z0fd()
        {
            // Wrappers never change this setting; they report whatever the parent reports.
            return _parent.z0fd();
        }
        /// <summary>
        /// 附加的编码索引数量。
        /// </summary>
        protected int GetAdditionalCount()
        {
            // This is the count given to the constructor; subclasses use it as the number of
            // entries to process.
            return _additionalCount;
        }
        /// <summary>
        /// 父类解码器的响应字节数。
        /// </summary>
        public virtual int z0sd()
        {
            // Virtual so that subclasses can add their expansion; by default the wrapper reports
            // the same size as its parent.
            return _parent.z0sd();
        }
        /// <summary>
        /// 获得父类解码器。
        /// </summary>
        protected z0ZzZzgsh GetParent()
        {
            // Returns the wrapped converter; subclasses call it to get the data they then
            // transform.
            return _parent;
        }
        /// <summary>
        /// 得到转换器。
        /// </summary>
        protected z0ZzZzgsh GetConverter()
        {
            // Returns the same object as GetParent.
            return _parent;
        }
        /// <summary>
        /// Disposing a wrapper passes its parent to z0ZzZzpvg.z0zfk, so the wrapper owns the
        /// parent's lifetime and the parent shouldn't be disposed separately.
        /// </summary>
        public void Dispose()
        {
            // The explicit cast throws InvalidCastException if the parent is a non-null object
            // that doesn't implement IDisposable; a null parent passes through the cast as null.
            z0ZzZzpvg.z0zfk((System.IDisposable)_parent);
        }
        /// <summary>
        /// Subclasses fill p0 with their decoded output; its required length follows from z0sd and
        /// the entry count.
        /// </summary>
        public abstract void z0dd(byte[] p0);
        /// <summary>
        /// 初始化转换器。
        /// </summary>
        protected WrappedDecoder(z0ZzZzgsh p0 , int p1)
        {
            // The parent is stored without a null check; z0fd, z0sd and z0dd would throw later if
            // it were null.
            _parent = p0;
            // This count is fixed for the wrapper's lifetime and also sets the size of buffers
            // that subclasses allocate.
            _additionalCount = p1;
        }
    }
}
