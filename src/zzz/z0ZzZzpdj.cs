/*
 * Replaces letters with joined presentation forms (isolated, initial, medial, final) and lam-alef
 * ligatures for the char elements of a document. The static constructor builds letterMap, which
 * names each shaped letter, and formTable, indexed by char minus firstLetter, which holds each
 * letter's four forms and join type. z0zfk(string) shapes a plain string left to right and revises
 * the previous output char once the next letter shows that the two join. z0zfk(IList) gathers runs
 * of char elements, shapes each run through that method and writes the results back. Every entry
 * point first asks z0kdk, which caches whether shaping is enabled in shapingState until z0ldk()
 * resets it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Writer.Dom;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace zzz
{
#pragma warning disable
    /// <summary>
    /// 字符连写变形处理的工具函数
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class z0ZzZzpdj
    {
        /// <summary>
        /// Global switch that z0kdk reads before the cached state on every call; while it is false
        /// shaping is off whatever shapingState holds, and the cache is left untouched.
        /// </summary>
        public static bool z0jdk;

        /// <summary>
        /// Cached result of z0kdk: -1 means not yet evaluated, 1 enabled and 0 disabled; it starts
        /// at -1 and z0ldk() sets it back to -1.
        /// </summary>
        private static int shapingState;

        /// <summary>
        /// 一个字母的各种连写形式
        /// </summary>
        private class ShapeForms
        {
            /// <summary>
            /// Each instance holds one letter's four forms; its JoinType decides which form the
            /// following letter takes in z0zfk(string).
            /// </summary>
            public char Medial;
            public JoinType JoinType;
            public char Isolated;
            public char Initial;
            public char Final;

            /// <summary>
            /// Arguments arrive as isolated, initial, medial, final, join type, which is not the
            /// field declaration order, so the table rows in the static constructor read in this
            /// order.
            /// </summary>
            public ShapeForms(
                char p0,
                char p1,
                char p2,
                char p3,
                JoinType p4)
            {
                Isolated = p0;
                Initial = p1;
                Medial = p2;
                Final = p3;
                JoinType = p4;
            }
        }

        /// <summary>
        /// Only Dual makes the next letter take its Final form in z0zfk(string); None stops the
        /// next letter from revising this one, and every Right row has Initial equal to Isolated
        /// and Medial equal to Final, so revising a Right letter changes nothing.
        /// </summary>
        [ComVisible(false)]
        private enum JoinType : int
        {
            None = 0,
            Right = 1,
            Dual = 2,
        }

        private static readonly char firstLetter;
        private static readonly char extraLetter1;
        private static readonly char[] reservedMap;
        private static readonly char extraLetter2;
        /// <summary>
        /// Single char that replaces lam plus a following letterMap[97] char when lam had taken its
        /// Final form; lamAlefIsolated is used when lam stood alone.
        /// </summary>
        private static readonly char lamAlefFinal;
        private static readonly char extraLetter3;
        private static readonly char lastLetter;
        /// <summary>
        /// Indexed by shaped char minus firstLetter; a null entry is an in-range char with no
        /// forms, which passes through unchanged and breaks joining.
        /// </summary>
        private static readonly ShapeForms[] formTable;
        /// <summary>
        /// Indexed by a source code, zero meaning no mapping; apart from keying formTable rows,
        /// entries 97 and 108 pick out the letter that merges with lam and lam itself during
        /// shaping.
        /// </summary>
        private static readonly char[] letterMap;
        private static readonly char extraLetter4;
        private static readonly char lamAlefIsolated;
        private static readonly char extraLetter5;
        private static readonly char extraLetter6;

        /// <summary>
        /// All arrays have z0clj entries, so every letterMap index and every keyed char minus
        /// firstLetter must fall below it; an index outside that range throws during type
        /// initialization and leaves the class unusable.
        /// </summary>
        static z0ZzZzpdj()
        {
            z0jdk = true;
            shapingState = -1;
            formTable = new ShapeForms[z0ZzZzmvg.z0clj];
            firstLetter = (char)z0ZzZzmvg.z0ijj;
            lastLetter = (char)z0ZzZzmvg.z0qhj;
            letterMap = new char[z0ZzZzmvg.z0clj];
            reservedMap = new char[z0ZzZzmvg.z0clj];
            extraLetter6 = (char)z0ZzZzmvg.z0xwk;
            extraLetter1 = (char)z0ZzZzmvg.z0eck;
            extraLetter5 = (char)z0ZzZzmvg.z0nek;
            extraLetter3 = (char)z0ZzZzmvg.z0kkj;
            extraLetter4 = (char)z0ZzZzmvg.z0wxk;
            lamAlefIsolated = (char)z0ZzZzmvg.z0pbk;
            lamAlefFinal = (char)z0ZzZzmvg.z0yik;
            extraLetter2 = (char)z0ZzZzmvg.z0ilj;
            for (int i = 0; i < letterMap.Length; i++)
            {
                letterMap[i] = '\0';
            }
            for (int i = 0; i < reservedMap.Length; i++)
            {
                reservedMap[i] = '\0';
            }
            // Upper and lower case codes of each Latin letter map to the same target, so shaping
            // treats both cases alike; the pairs 67/99 and 75/107 share one target, as do 86/118
            // and 87/119.
            letterMap[65] = (char)z0ZzZzmvg.z0eik;
            letterMap[97] = (char)z0ZzZzmvg.z0eik;
            letterMap[66] = (char)z0ZzZzmvg.z0roh;
            letterMap[98] = (char)z0ZzZzmvg.z0roh;
            letterMap[67] = (char)z0ZzZzmvg.z0goh;
            letterMap[99] = (char)z0ZzZzmvg.z0goh;
            letterMap[68] = (char)z0ZzZzmvg.z0eoh;
            letterMap[100] = (char)z0ZzZzmvg.z0eoh;
            letterMap[69] = (char)z0ZzZzmvg.z0woh;
            letterMap[101] = (char)z0ZzZzmvg.z0woh;
            letterMap[70] = (char)z0ZzZzmvg.z0qoh;
            letterMap[102] = (char)z0ZzZzmvg.z0qoh;
            letterMap[71] = (char)z0ZzZzmvg.z0aoh;
            letterMap[103] = (char)z0ZzZzmvg.z0aoh;
            letterMap[72] = (char)z0ZzZzmvg.z0soh;
            letterMap[104] = (char)z0ZzZzmvg.z0soh;
            letterMap[73] = (char)z0ZzZzmvg.z0doh;
            letterMap[105] = (char)z0ZzZzmvg.z0doh;
            letterMap[74] = (char)z0ZzZzmvg.z0foh;
            letterMap[106] = (char)z0ZzZzmvg.z0foh;
            letterMap[75] = (char)z0ZzZzmvg.z0goh;
            letterMap[107] = (char)z0ZzZzmvg.z0goh;
            letterMap[76] = (char)z0ZzZzmvg.z0hoh;
            letterMap[108] = (char)z0ZzZzmvg.z0hoh;
            letterMap[77] = (char)z0ZzZzmvg.z0joh;
            letterMap[109] = (char)z0ZzZzmvg.z0joh;
            letterMap[78] = (char)z0ZzZzmvg.z0koh;
            letterMap[110] = (char)z0ZzZzmvg.z0koh;
            letterMap[79] = (char)z0ZzZzmvg.z0loh_jiejie20250110151206;
            letterMap[111] = (char)z0ZzZzmvg.z0loh_jiejie20250110151206;
            letterMap[80] = (char)z0ZzZzmvg.z0zih;
            letterMap[112] = (char)z0ZzZzmvg.z0zih;
            letterMap[81] = (char)z0ZzZzmvg.z0xih;
            letterMap[113] = (char)z0ZzZzmvg.z0xih;
            letterMap[82] = (char)z0ZzZzmvg.z0cih;
            letterMap[114] = (char)z0ZzZzmvg.z0cih;
            letterMap[83] = (char)z0ZzZzmvg.z0vih;
            letterMap[115] = (char)z0ZzZzmvg.z0vih;
            letterMap[84] = (char)z0ZzZzmvg.z0bih;
            letterMap[116] = (char)z0ZzZzmvg.z0bih;
            letterMap[85] = (char)z0ZzZzmvg.z0nih;
            letterMap[117] = (char)z0ZzZzmvg.z0nih;
            letterMap[86] = (char)z0ZzZzmvg.z0mih;
            letterMap[118] = (char)z0ZzZzmvg.z0mih;
            letterMap[87] = (char)z0ZzZzmvg.z0mih;
            letterMap[119] = (char)z0ZzZzmvg.z0mih;
            letterMap[88] = (char)z0ZzZzmvg.z0pih;
            letterMap[120] = (char)z0ZzZzmvg.z0pih;
            letterMap[89] = (char)z0ZzZzmvg.z0oih;
            letterMap[121] = (char)z0ZzZzmvg.z0oih;
            letterMap[90] = (char)z0ZzZzmvg.z0iih;
            letterMap[122] = (char)z0ZzZzmvg.z0iih;
            // These three pairs are keyed by z0ZzZzmvg constants instead of literal codes, each
            // pair again sharing one target.
            letterMap[z0ZzZzmvg.z0xbk] = (char)z0ZzZzmvg.z0uih;
            letterMap[z0ZzZzmvg.z0bck] = (char)z0ZzZzmvg.z0uih;
            letterMap[z0ZzZzmvg.z0epk] = (char)z0ZzZzmvg.z0yih;
            letterMap[z0ZzZzmvg.z0ohj_jiejie20250110151206] = (char)z0ZzZzmvg.z0yih;
            letterMap[z0ZzZzmvg.z0dkj] = (char)z0ZzZzmvg.z0tih;
            letterMap[z0ZzZzmvg.z0brj_jiejie20250110151206] = (char)z0ZzZzmvg.z0tih;
            letterMap[59] = (char)z0ZzZzmvg.z0rih;
            letterMap[63] = (char)z0ZzZzmvg.z0eih;
            letterMap[44] = (char)z0ZzZzmvg.z0wih;
            for (int i = 0; i < formTable.Length; i++)
            {
                formTable[i] = null;
            }
            // Each row is keyed either by a letterMap target minus firstLetter or directly by an
            // extraLetter char. These first two rows are JoinType.None with Isolated, Initial and
            // Medial equal, so only their Final form differs.
            formTable[letterMap[97] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0twk, (char)z0ZzZzmvg.z0twk, (char)z0ZzZzmvg.z0twk, (char)z0ZzZzmvg.z0zuk, JoinType.None);
            formTable[letterMap[101] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0qih, (char)z0ZzZzmvg.z0qih, (char)z0ZzZzmvg.z0qih, (char)z0ZzZzmvg.z0aih, JoinType.None);
            formTable[letterMap[98] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0sih, (char)z0ZzZzmvg.z0dih, (char)z0ZzZzmvg.z0fih, (char)z0ZzZzmvg.z0gih, JoinType.Dual);
            formTable[letterMap[103] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0hyh, (char)z0ZzZzmvg.z0jyh, (char)z0ZzZzmvg.z0kyh, (char)z0ZzZzmvg.z0lyh, JoinType.Dual);
            formTable[extraLetter5 - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0zth, (char)z0ZzZzmvg.z0xth, (char)z0ZzZzmvg.z0cth, (char)z0ZzZzmvg.z0vth, JoinType.Dual);
            // Lam's row; z0zfk(string) fetches it again through letterMap[108], and z0zfk(char,
            // char) tests against its four forms.
            formTable[letterMap[108] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0xqj, (char)z0ZzZzmvg.z0msk, (char)z0ZzZzmvg.z0lwk, (char)z0ZzZzmvg.z0ojj_jiejie20250110151206, JoinType.Dual);
            formTable[letterMap[109] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0bth, (char)z0ZzZzmvg.z0nth, (char)z0ZzZzmvg.z0mth, (char)z0ZzZzmvg.z0pth, JoinType.Dual);
            formTable[letterMap[110] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0oth, (char)z0ZzZzmvg.z0ith, (char)z0ZzZzmvg.z0uth, (char)z0ZzZzmvg.z0yth, JoinType.Dual);
            formTable[letterMap[104] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0tth, (char)z0ZzZzmvg.z0tth, (char)z0ZzZzmvg.z0rth, (char)z0ZzZzmvg.z0rth, JoinType.Dual);
            formTable[letterMap[104] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0eth, (char)z0ZzZzmvg.z0eth, (char)z0ZzZzmvg.z0wth, (char)z0ZzZzmvg.z0wth, JoinType.Dual);
            // Right rows repeat isolated as initial and final as medial, so the upgrade step in
            // z0zfk(string) leaves them as they are.
            formTable[letterMap[111] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0qth, (char)z0ZzZzmvg.z0qth, (char)z0ZzZzmvg.z0ath, (char)z0ZzZzmvg.z0ath, JoinType.Right);
            formTable[letterMap[117] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0sth, (char)z0ZzZzmvg.z0sth, (char)z0ZzZzmvg.z0dth, (char)z0ZzZzmvg.z0dth, JoinType.Right);
            formTable[extraLetter6 - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0ouh, (char)z0ZzZzmvg.z0iuh, (char)z0ZzZzmvg.z0uuh, (char)z0ZzZzmvg.z0yuh, JoinType.Dual);
            formTable[letterMap[120] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0tuh, (char)z0ZzZzmvg.z0ruh, (char)z0ZzZzmvg.z0euh, (char)z0ZzZzmvg.z0wuh, JoinType.Dual);
            formTable[letterMap[100] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0quh, (char)z0ZzZzmvg.z0quh, (char)z0ZzZzmvg.z0auh, (char)z0ZzZzmvg.z0auh, JoinType.Right);
            formTable[letterMap[z0ZzZzmvg.z0ohj_jiejie20250110151206] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0fth, (char)z0ZzZzmvg.z0fth, (char)z0ZzZzmvg.z0gth, (char)z0ZzZzmvg.z0gth, JoinType.Right);
            formTable[letterMap[z0ZzZzmvg.z0brj_jiejie20250110151206] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0hth, (char)z0ZzZzmvg.z0hth, (char)z0ZzZzmvg.z0jth, (char)z0ZzZzmvg.z0jth, JoinType.Right);
            formTable[letterMap[119] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0kth, (char)z0ZzZzmvg.z0kth, (char)z0ZzZzmvg.z0lth, (char)z0ZzZzmvg.z0lth, JoinType.Right);
            formTable[letterMap[114] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0suh, (char)z0ZzZzmvg.z0suh, (char)z0ZzZzmvg.z0duh, (char)z0ZzZzmvg.z0duh, JoinType.Right);
            formTable[letterMap[122] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0fuh, (char)z0ZzZzmvg.z0fuh, (char)z0ZzZzmvg.z0guh, (char)z0ZzZzmvg.z0guh, JoinType.Right);
            formTable[extraLetter4 - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0huh, (char)z0ZzZzmvg.z0huh, (char)z0ZzZzmvg.z0juh, (char)z0ZzZzmvg.z0juh, JoinType.Right);
            formTable[letterMap[115] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0kuh, (char)z0ZzZzmvg.z0luh, (char)z0ZzZzmvg.z0zyh, (char)z0ZzZzmvg.z0xyh, JoinType.Dual);
            formTable[extraLetter3 - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0cyh, (char)z0ZzZzmvg.z0vyh, (char)z0ZzZzmvg.z0byh, (char)z0ZzZzmvg.z0nyh, JoinType.Dual);
            formTable[extraLetter1 - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0myh, (char)z0ZzZzmvg.z0pyh, (char)z0ZzZzmvg.z0oyh, (char)z0ZzZzmvg.z0iyh, JoinType.Dual);
            formTable[letterMap[102] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0uyh, (char)z0ZzZzmvg.z0yyh, (char)z0ZzZzmvg.z0tyh, (char)z0ZzZzmvg.z0ryh, JoinType.Dual);
            formTable[letterMap[113] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0eyh, (char)z0ZzZzmvg.z0wyh, (char)z0ZzZzmvg.z0qyh, (char)z0ZzZzmvg.z0ayh, JoinType.Dual);
            formTable[letterMap[107] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0syh, (char)z0ZzZzmvg.z0dyh, (char)z0ZzZzmvg.z0fyh, (char)z0ZzZzmvg.z0gyh, JoinType.Dual);
            formTable[letterMap[112] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0hih, (char)z0ZzZzmvg.z0jih, (char)z0ZzZzmvg.z0kih, (char)z0ZzZzmvg.z0lih, JoinType.Dual);
            formTable[letterMap[116] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0zuh, (char)z0ZzZzmvg.z0xuh, (char)z0ZzZzmvg.z0cuh, (char)z0ZzZzmvg.z0vuh, JoinType.Dual);
            formTable[letterMap[106] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0buh, (char)z0ZzZzmvg.z0nuh_jiejie20250110151206, (char)z0ZzZzmvg.z0muh, (char)z0ZzZzmvg.z0puh, JoinType.Dual);
            formTable[letterMap[z0ZzZzmvg.z0bck] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0zrh, (char)z0ZzZzmvg.z0xrh, (char)z0ZzZzmvg.z0crh, (char)z0ZzZzmvg.z0vrh, JoinType.Dual);
            formTable[letterMap[105] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0brh, (char)z0ZzZzmvg.z0nrh, (char)z0ZzZzmvg.z0mrh, (char)z0ZzZzmvg.z0prh, JoinType.Dual);
            formTable[letterMap[121] - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0orh, (char)z0ZzZzmvg.z0irh, (char)z0ZzZzmvg.z0urh, (char)z0ZzZzmvg.z0yrh, JoinType.Dual);
            formTable[extraLetter2 - firstLetter] = new ShapeForms((char)z0ZzZzmvg.z0trh, (char)z0ZzZzmvg.z0trh, (char)z0ZzZzmvg.z0rrh, (char)z0ZzZzmvg.z0erh, JoinType.Dual);
        }

        /// <summary>
        /// Called from z0zfk(IList) with an element's source char p0, its z0wdk() value p1 and the
        /// previous element's source char p2. A true result first needs p0 at an index above zero
        /// in z0ZzZzplf.z0tdk, p2 inside the shaping range and absent from z0ZzZzuzg.z0yqk, and
        /// shaping enabled.
        /// </summary>
        public static bool z0zfk(char p0, char p1, char p2)
        {
            if (!(z0ZzZzplf.z0tdk.IndexOf(p0) > 0
                && z0ldk(p2) && z0ZzZzuzg.z0yqk.IndexOf(p2) < 0))
            {
                return false;
            }
            if (!z0kdk())
            {
                return false;
            }
            // When the predecessor is the z0fxk char the result is the same membership test that
            // has already passed, so this branch returns true.
            if (p2 == z0ZzZzmvg.z0fxk)
            {
                return z0ZzZzplf.z0tdk.IndexOf(p0) > 0;
            }
            // Otherwise a p1 equal to any row's Initial or Isolated form gives false; a p1 equal
            // only to Medial or Final forms, or to no form at all, gives true.
            foreach (ShapeForms forms in formTable)
            {
                if (forms == null)
                {
                    continue;
                }
                if (forms.Initial == p1 || forms.Isolated == p1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Always returns false; the element list is not examined.
        /// </summary>
        public static bool z0zfk(RenraNia.Writer.Dom.XTextElementList p0)
        {
            return false;
        }

        public static void z0zfk()
        {
        }

        /// <summary>
        /// 重置状态以便重新判断是否启用连写变形
        /// </summary>
        public static void z0ldk()
        {
            // The next z0kdk call re-evaluates from the document that is current at that time.
            shapingState = -1;
        }

        /// <summary>
        /// 将字符串中的字母转换为连写变形后的字符
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public static string z0zfk(string p0)
        {
            // When shaping is off, the input instance is returned as it is.
            if (!z0kdk())
            {
                return p0;
            }
            // Lam's forms are needed to spot a previous output that merges with a following
            // letterMap[97] char.
            ShapeForms lam = formTable[letterMap[108] - firstLetter];
            // Join type of the last shaped letter: only Dual makes the current letter take Final,
            // and any value other than None lets the current letter revise the previous output.
            JoinType mode = JoinType.None;
            string text = p0;
            int length = text.Length;
            int count = 0;
            char output;
            char lastSource = '\0';
            char lastOutput = '\0';
            // count falls behind index once a ligature merges two inputs into one char, so chars
            // is sized to the input and the result is cut to count.
            char[] chars = new char[length];
            for (int index = 0; index < length; index++)
            {
                char current = text[index];
                // Only chars in [firstLetter, lastLetter) are looked up; any other char passes
                // through and stops joining.
                if (current >= firstLetter && current < lastLetter)
                {
                    ShapeForms forms = formTable[current - firstLetter];
                    if (forms != null)
                    {
                        switch (mode)
                        {
                            case JoinType.Dual:
                                output = forms.Final;
                                break;
                            default:
                                output = forms.Isolated;
                                break;
                        }
                        // The previous output is revised now that a joining letter follows it:
                        // Isolated becomes Initial and Final becomes Medial. With three Dual
                        // letters of one row, the first gets Isolated; the second gets Final and
                        // turns the first into Initial; the third gets Final and turns the second
                        // into Medial, giving Initial, Medial, Final.
                        if (mode != JoinType.None)
                        {
                            // lastSource is in range here, because mode is only non-None after a
                            // table letter or the z0fxk char.
                            ShapeForms previous = formTable[lastSource - firstLetter];
                            if (previous != null)
                            {
                                // Lam followed by the letterMap[97] char: lam's output is replaced
                                // by the ligature and the current char emits nothing, because
                                // continue skips the append, so the result is one char shorter.
                                // Mode becomes None, so the following letter starts out isolated.
                                if (lastOutput == lam.Isolated && current == letterMap[97])
                                {
                                    chars[count - 1] = lamAlefIsolated;
                                    lastOutput = lamAlefIsolated;
                                    lastSource = current;
                                    mode = JoinType.None;
                                    continue;
                                }
                                // Same merge when lam had already taken its Final form because a
                                // joining letter came before it.
                                if (lastOutput == lam.Final && current == letterMap[97])
                                {
                                    chars[count - 1] = lamAlefFinal;
                                    lastOutput = lamAlefFinal;
                                    lastSource = current;
                                    mode = JoinType.None;
                                    continue;
                                }
                                if (lastOutput == previous.Isolated)
                                {
                                    chars[count - 1] = previous.Initial;
                                }
                                else if (lastOutput == previous.Final)
                                {
                                    chars[count - 1] = previous.Medial;
                                }
                            }
                        }
                        mode = forms.JoinType;
                    }
                    else if (current == z0ZzZzmvg.z0fxk)
                    {
                        // The z0fxk char has no row but joins on both sides: it revises the
                        // previous letter as a joining letter would, and it sets mode to Dual so
                        // the next letter takes Final, while it passes through unchanged itself.
                        if (lastSource >= firstLetter && lastSource < lastLetter)
                        {
                            ShapeForms previous = formTable[lastSource - firstLetter];
                            if (previous != null)
                            {
                                if (lastOutput == previous.Isolated)
                                {
                                    chars[count - 1] = previous.Initial;
                                }
                                else if (lastOutput == previous.Final)
                                {
                                    chars[count - 1] = previous.Medial;
                                }
                            }
                        }
                        mode = JoinType.Dual;
                        output = current;
                    }
                    else
                    {
                        // Any other in-range char without a row passes through and stops joining.
                        output = current;
                        mode = JoinType.None;
                    }
                }
                else
                {
                    output = current;
                    mode = JoinType.None;
                }
                chars[count] = output;
                lastOutput = output;
                lastSource = current;
                count++;
            }
            return new string(chars, 0, count);
        }

        /// <summary>
        /// 判断两个字符是否构成连写字符
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        public static bool z0zfk(char p0, char p1)
        {
            if (!z0kdk())
            {
                return false;
            }
            // Plain lam followed by plain alef is a pair.
            if (p0 == 1604 && p1 == z0ZzZzmvg.z0eik)
            {
                return true;
            }
            // Any of the four forms in lam's row followed by the letterMap[97] row's shared
            // isolated, initial and medial value, or by its Final form, also counts as a pair.
            if (p0 == z0ZzZzmvg.z0xqj
                || p0 == z0ZzZzmvg.z0ojj_jiejie20250110151206
                || p0 == z0ZzZzmvg.z0lwk
                || p0 == z0ZzZzmvg.z0msk)
            {
                if (p1 == z0ZzZzmvg.z0twk || p1 == z0ZzZzmvg.z0zuk)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否是需要进行连写变形处理的字符
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public static bool z0zfk(char p0)
        {
            // Inclusive range test on the same constants that set firstLetter and lastLetter;
            // unlike z0ldk(char), it ignores whether shaping is enabled.
            return ((p0 >= z0ZzZzmvg.z0ijj) && (p0 <= z0ZzZzmvg.z0qhj));
        }

        /// <summary>
        /// 是否启用连写变形处理
        /// </summary>
        /// <returns></returns>
        public static bool z0kdk()
        {
            // z0jdk is checked before the cache, so turning it off takes effect at once, and
            // turning it on again returns the cached answer.
            if (!z0jdk)
            {
                return false;
            }
            // On the first call, or after z0ldk(), z0ZzZzzdj.z0hdk() runs and then the document
            // from XTextDocument.z0tsk() decides. A document whose z0nsk is false enables shaping
            // at once; otherwise z0ddk() decides, and a null document disables shaping. The result
            // stays cached until the next reset.
            if (shapingState == -1)
            {
                z0ZzZzzdj.z0hdk();
                z0ZzZzbmg doc = (z0ZzZzbmg)XTextDocument.z0tsk();
                if (doc != null && !doc.z0nsk)
                {
                    shapingState = 1;
                    return true;
                }
                if (doc != null && doc.z0ddk())
                {
                    shapingState = 1;
                }
                else
                {
                    shapingState = 0;
                }
            }
            return shapingState == 1;
        }

        /// <summary>
        /// 是否是需要且能够进行连写变形处理的字符
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public static bool z0ldk(char p0)
        {
            // Combines the range test with the enabled check, for callers that need a char both in
            // range and shaped right now.
            return ((p0 >= z0ZzZzmvg.z0ijj) && (p0 <= z0ZzZzmvg.z0qhj))
                && z0kdk();
        }

        /// <summary>
        /// 对元素集合中的字符进行连写变形处理
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public static bool z0zfk(IList p0)
        {
            // Returns whether any element's shaped char or joined state changed, and returns false
            // when shaping is off.
            if (!z0kdk())
            {
                return false;
            }
            // Holds the current run of consecutive in-range char elements; it is flushed when an
            // element that does not join the run arrives or when the last element is reached.
            List<XTextCharElement> list = null;
            int count = p0.Count;
            bool flag = false;
            for (int index = 0; index < count; index++)
            {
                XTextElement element = (XTextElement)p0[index];
                bool added = false;
                if (element is XTextCharElement)
                {
                    XTextCharElement element2 = (XTextCharElement)element;
                    char ch = element2.z0jdk();
                    if (z0zfk(ch))
                    {
                        if (list == null)
                        {
                            list = new List<XTextCharElement>();
                        }
                        list.Add(element2);
                        added = true;
                        element2.z0ldk(true);
                    }
                    else if (ch == z0ZzZzmvg.z0ovk || ch == z0ZzZzmvg.z0qrk)
                    {
                        // A z0ovk or z0qrk char takes the z0bdk() value of the char element just
                        // before it; it is not added to the run, so it ends that run.
                        if (index > 0)
                        {
                            XTextCharElement previous = p0[index - 1] as XTextCharElement;
                            if (previous != null)
                            {
                                element2.z0ldk(previous.z0bdk());
                            }
                        }
                    }
                }
                // A newly added element keeps the run open unless it is the last element; an
                // element that was not added, or the end of the list, triggers a flush. The
                // element that ends a run is not part of it.
                if (added && index != count - 1)
                {
                    continue;
                }
                if (list != null && list.Count > 0)
                {
                    // The run's source chars are shaped together as one string so that joining
                    // sees each neighbour.
                    StringBuilder builder = new StringBuilder();
                    foreach (XTextCharElement c in list)
                    {
                        builder.Append(c.z0jdk());
                    }
                    string str = z0zfk(builder.ToString());
                    // Shaped char i is written to run element i; after a lam ligature the string
                    // is shorter than the run.
                    for (int i = 0; i < str.Length; i++)
                    {
                        char shaped = str[i];
                        XTextCharElement element5 = list[i];
                        bool joined = false;
                        // The first element of a run is never joined; later ones ask the
                        // three-argument z0zfk, passing their predecessor's source char.
                        if (i > 0)
                        {
                            joined = z0zfk(element5.z0jdk(), element5.z0wdk(), list[i - 1].z0jdk());
                            // From the fourth element on, a predecessor whose z0wdk() is
                            // lamAlefIsolated, or an element two back whose z0wdk() is
                            // lamAlefFinal, cancels the join.
                            if (joined && i > 2)
                            {
                                if (list[i - 1].z0wdk() == lamAlefIsolated || list[i - 2].z0wdk() == lamAlefFinal)
                                {
                                    joined = false;
                                }
                            }
                        }
                        if (shaped == '\0')
                        {
                            shaped = '\u0001';
                        }
                        // Elements are only touched when their shaped char or joined state
                        // differs; each change sets SizeInvalid, calls z0kdk(0) and raises the
                        // return flag, so a repeated call on unchanged text reports false.
                        if (element5.z0fsk != shaped || element5.z0sdk() != joined)
                        {
                            element5.z0ldk(joined);
                            element5.z0fsk = shaped;
                            element5.SizeInvalid = true;
                            element5.z0kdk(0);
                            flag = true;
                        }
                    }
                    // The first element of each run is forced unjoined.
                    list[0].z0ldk(false);
                    for (int i = str.Length; i < list.Count; i++)
                    {
                        XTextCharElement element6 = list[i];
                        if (element6.z0fsk != 1 || element6.z0sdk())
                        {
                            element6.z0ldk(false);
                            element6.z0fsk = '\u0001';
                            element6.SizeInvalid = true;
                            element6.z0kdk(0);
                            flag = true;
                        }
                    }
                    // Clearing lets the same list gather the next run.
                    list.Clear();
                }
            }
            return flag;
        }
    }
}
