/*
 * Compares two strings as character sequences through the base comparer and then reads the parts
 * it yields. The string overload of z0zfk stores both texts and hands their character arrays to
 * base.Compare. The parameterless z0zfk and z0ldk then enumerate the parts, so they reflect the
 * last comparison made. z0zfk turns the parts into a ratio, and z0ldk writes the texts and each
 * part, colored by kind, to the output from z0ZzZzbij.z0wdk().
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// 字符串比较器
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzooj : z0ZzZznoj<char>
    {
        private string text2 = null;
        private string text1 = null;

        public z0ZzZzooj()
        {
        }
        public string Text2
        {
            get
            {
                return this.text2;
            }
        }

        public string Text1
        {
            get
            {
                return this.text1;
            }
        }

        public void z0zfk(string first, string second) {
			this.text1 = first;
			this.text2 = second;
			// Null and empty strings both reach base.Compare as null, while Text1 and Text2 keep
			// the values exactly as given.
			char[] char1 = (first == null || first.Length == 0)
                                   ? null
                                   : first.ToCharArray();
			char[] char2 = (second == null || second.Length == 0)
                                   ? null
                                   : second.ToCharArray();
			base.Compare(char1,char2);
		}

		public float z0zfk()
		{
			int num = 0;
			if (this.text1 != null)
			{
				num = this.text1.Length;
			}
			if (this.text2 != null)
			{
				num += this.text2.Length;
			}
			// When both texts are null or empty this returns 0 instead of dividing by zero.
			if (num == 0)
			{
				return 0.0f;
			}
			int num2 = 0;
			foreach (z0ZzZzmoj current in this)
			{
				if (current.z0zfk())
				{
					num2 += current.z0jdk;
				}
			}
			// Twice the characters in z0fsk parts, divided by both lengths together: texts of 3
			// and 5 characters whose z0fsk parts total 2 give 2*2/8 = 0.5.
			float result = num2 *2f/num;
			return result;
		}
        public void z0ldk() {
			z0ZzZzbij.z0wdk().z0ldk(ConsoleColor.Black);
			z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0rak);
			z0ZzZzbij.z0wdk().z0ldk(z0ZzZzmkf.z0uak);
			z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0rak);
			z0ZzZzbij.z0wdk().z0ldk(this.text1);
			z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0rak);
			z0ZzZzbij.z0wdk().z0ldk(z0ZzZzbgf.z0hdk);
			z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0wbk);
			z0ZzZzbij.z0wdk().z0ldk(this.text2);
			z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0rak);
			z0ZzZzbij.z0wdk().z0ldk(z0ZzZzlgf.z0zsk);
			// With no parts, z0ZzZzbzg.z0cak is written and the method returns early, so the
			// tick-span and hash lines are skipped.
			if (this.Count == 0)
			{
				z0ZzZzbij.z0wdk().z0ldk(z0ZzZzbzg.z0cak);
				return;
			}
			// Each part's start and length index this sequence from base.z0qdk(), not either input
			// text.
			char[] array = base.z0qdk().ToArray();
			foreach (z0ZzZzmoj current in this)
			{
				string text = new string(array, current.z0hdk, current.z0jdk);
				if (current.z0kdk())
				{
					z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0wbk);
				}
				else if (current.z0ldk())
				{
					z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0eak);
				}
				else
				{
					z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0rak);
				}
				z0ZzZzbij.z0wdk().z0hdk(text);
			}
			z0ZzZzbij.z0wdk().z0zfk(z0ZzZzzzf.z0odk);
			z0ZzZzbij.z0wdk().z0ldk(ConsoleColor.Black);
			z0ZzZzbij.z0wdk().z0fdk();
			z0ZzZzbij output = z0ZzZzbij.z0wdk();
            string prefix = z0ZzZzvhf.z0hak;
			int lastTickSpan = this.LastTickSpan;
            output.z0hdk(prefix + lastTickSpan.ToString());
			int hashCode = GetValueHashCode();
			z0ZzZzbij.z0wdk().z0hdk(z0ZzZzpjf.z0iak + hashCode.ToString());
			z0ZzZzbij.z0wdk().z0fdk();
		}

        /// <summary>
        /// Characters match by ordinal, case-sensitive equality; both indexes are ignored.
        /// </summary>
        public override bool EqualValues(char v1, int oldIndex, char v2, int newIndex)
        {
            return v1 == v2;
        }
    }
}
