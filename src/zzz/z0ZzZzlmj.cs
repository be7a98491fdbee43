/*
 * Reads and writes the twenty-one stored properties of a RenraNia.Common.ValueValidateStyle
 * through the reader and writer that a z0ZzZzxpj serializer supplies. A static name array, passed
 * to the z0ZzZzzpj base by the constructor, fixes each property's slot index. z0cq and z0vq use
 * the same index, name and default for each slot, so a value written by one is read back by the
 * other. z0cq assigns every slot to the style, z0vq takes every slot from the style's accessor
 * methods, and z0zfk handles a single named property.
 */
using System;
using System.Windows.Forms;
using System.Web.UI;

namespace zzz
{
    /// <summary>
    /// the settings of the properties of the ValueValidateStyle Control
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzlmj : z0ZzZzzpj
    {
        /// <summary>
        /// A name's position here is the index passed for it in z0cq and z0vq, and the base
        /// z0zfk(name) returns that position. A new property must be appended here and given the
        /// next index, 21, in both methods.
        /// </summary>
        private static String[] propertyNames = new String[]
        {
            z0ZzZzsjf.z0msk,
            z0ZzZzdjf.z0ysk,
            z0ZzZzuff.z0tsk,
            z0ZzZzszg.z0xdk,
            z0ZzZzeff.z0gsk,
            z0ZzZzagf.z0xsk,
            z0ZzZzuhf.z0mdk,
            z0ZzZzhff.z0idk,
            z0ZzZzpkf.z0ksk,
            z0ZzZzxxg.z0jdk,
            z0ZzZzikf.z0kak,
            z0ZzZzezg.z0udk,
            z0ZzZzxgf.z0ask,
            z0ZzZzkgf.z0wak,
            z0ZzZzskf.z0rqk,
            z0ZzZzaxg.z0ldk,
            z0ZzZzpkf.z0xak,
            z0ZzZzqzg.z0mak,
            z0ZzZzrlf.z0ask,
            z0ZzZznxg.z0dqk,
            z0ZzZzejf.z0tsk
        };

        public z0ZzZzlmj()
        {
            // Sets the base fields so that the base z0ldk and z0kdk return this list and its
            // length, 21.
            z0hdk = propertyNames;
            z0gdk = z0hdk.Length;
        }

        /// <summary>
        /// Reads a single property by its name
        /// </summary>
        /// <param name="serializer">读取器</param>
        /// <param name="index">property index</param>
        /// <param name="name">property name</param>
        /// <param name="instance">object</param>
        /// <returns>whether the property was read</returns>
        public bool z0zfk(z0ZzZzxpj serializer, int index, string name, object instance)
        {
            // The cast throws InvalidCastException if instance is not a ValueValidateStyle.
            RenraNia.Common.ValueValidateStyle style = (RenraNia.Common.ValueValidateStyle)instance;
            // Only the name equal to z0ZzZzthf.z0hak is handled: it is read as a bool with default
            // false at the given index and stored in BinaryLength. Every other name returns false
            // and leaves the style unchanged.
            if (name == z0ZzZzthf.z0hak)
            {
                style.BinaryLength = serializer.z0zfk().z0ldk(index, name, false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the properties of the object
        /// </summary>
        /// <param name="serializer">读取器</param>
        /// <param name="instance"></param>
        public override void z0cq(z0ZzZzxpj serializer, Object instance)
        {
            RenraNia.Common.ValueValidateStyle style = (RenraNia.Common.ValueValidateStyle)instance;
            z0ZzZzbpj reader = serializer.z0zfk();
            // Each default matches the one z0vq passes for the same slot, so both sides agree on
            // the fallback value: false for flags, and 0 or 0.0 for numbers.
            style.BinaryLength = reader.z0ldk(0, z0ZzZzsjf.z0msk, false);
            style.CheckDecimalDigits = reader.z0ldk(1, z0ZzZzdjf.z0ysk, false);
            style.CheckMaxValue = reader.z0ldk(2, z0ZzZzuff.z0tsk, false);
            style.CheckMinValue = reader.z0ldk(3, z0ZzZzszg.z0xdk, false);
            style.CustomMessage = reader.z0jdk(4, z0ZzZzeff.z0gsk);
            // Both DateTime bounds fall back to ValueValidateStyle.NullDateTime, as they do in
            // z0vq.
            style.DateTimeMaxValue = reader.z0ldk(5, z0ZzZzagf.z0xsk, RenraNia.Common.ValueValidateStyle.NullDateTime);
            style.DateTimeMinValue= reader.z0ldk(6, z0ZzZzuhf.z0mdk, RenraNia.Common.ValueValidateStyle.NullDateTime);
            style.ExcludeKeywords = reader.z0jdk(7, z0ZzZzhff.z0idk);
            style.IncludeKeywords = reader.z0jdk(8, z0ZzZzpkf.z0ksk);
            // Enum slots go through the generic z0zfk. Level falls back to Error here, and
            // ValueType falls back to Text at slot 20.
            style.Level = reader.z0zfk<RenraNia.Common.ValueValidateLevel>(9, z0ZzZzxxg.z0jdk, RenraNia.Common.ValueValidateLevel.Error);
            style.MaxDecimalDigits = reader.z0ldk(10, z0ZzZzikf.z0kak, 0);
            style.MaxLength = reader.z0ldk(11, z0ZzZzezg.z0udk, 0);
            style.MaxValue = reader.z0ldk(12, z0ZzZzxgf.z0ask, 0.0);
            // Slot 13 is applied through style.z0zfk(string) rather than a property setter, while
            // z0vq fills it from style.Message. Slot 18 likewise uses style.z0zfk(bool) and is
            // written from style.z0gdk().
            style.z0zfk(reader.z0jdk(13, z0ZzZzkgf.z0wak));
            style.MinLength = reader.z0ldk(14, z0ZzZzskf.z0rqk, 0);
            style.MinValue = reader.z0ldk(15, z0ZzZzaxg.z0ldk, 0.0);
            style.Range = reader.z0jdk(16, z0ZzZzpkf.z0xak);
            style.RegExpression = reader.z0jdk(17, z0ZzZzqzg.z0mak);
            style.z0zfk(reader.z0ldk(18, z0ZzZzrlf.z0ask, false));
            style.ValueName = reader.z0jdk(19, z0ZzZznxg.z0dqk);
            style.ValueType = reader.z0zfk<RenraNia.Common.ValueTypeStyle>(20, z0ZzZzejf.z0tsk, RenraNia.Common.ValueTypeStyle.Text);
        }



       

        /// <summary>
        /// Writes the properties of the object
        /// </summary>
        /// <param name="serializer">写入器</param>
        /// <param name="instance"></param>
        public override void z0vq(z0ZzZzxpj serializer, Object instance)
        {
            // Values come mostly from accessor methods, not from the properties that z0cq assigns.
            // For example, slot 0 is written from style.z0udk() and read back into BinaryLength.
            RenraNia.Common.ValueValidateStyle style = (RenraNia.Common.ValueValidateStyle)instance;
            z0ZzZzvpj writer = serializer.z0ldk();
            writer.z0ldk(0, z0ZzZzsjf.z0msk, style.z0udk(), false);
            writer.z0ldk(1, z0ZzZzdjf.z0ysk, style.z0ldk(), false);
            writer.z0ldk(2, z0ZzZzuff.z0tsk, style.z0idk(), false);
            writer.z0ldk(3, z0ZzZzszg.z0xdk, style.z0jdk(), false);
            writer.z0ldk(4, z0ZzZzeff.z0gsk, style.z0edk());
            writer.z0ldk(5, z0ZzZzagf.z0xsk, style.z0sdk(), RenraNia.Common.ValueValidateStyle.NullDateTime);
            writer.z0ldk(6, z0ZzZzuhf.z0mdk, style.z0qdk(), RenraNia.Common.ValueValidateStyle.NullDateTime);
            writer.z0ldk(7, z0ZzZzhff.z0idk, style.z0pdk());
            writer.z0ldk(8, z0ZzZzpkf.z0ksk, style.z0mdk());
            // The value from style.z0rdk() is cast to ValueValidateLevel to match the generic type
            // argument.
            writer.z0zfk<RenraNia.Common.ValueValidateLevel>(9, z0ZzZzxxg.z0jdk, (RenraNia.Common.ValueValidateLevel)style.z0rdk(), RenraNia.Common.ValueValidateLevel.Error);
            writer.z0ldk(10, z0ZzZzikf.z0kak, style.z0kdk(), 0);
            writer.z0ldk(11, z0ZzZzezg.z0udk, style.z0ddk(), 0);
            writer.z0ldk(12, z0ZzZzxgf.z0ask, style.z0zfk(), 0.0);
            writer.z0ldk(13, z0ZzZzkgf.z0wak, style.Message);
            writer.z0ldk(14, z0ZzZzskf.z0rqk, style.z0wdk(), 0);
            writer.z0ldk(15, z0ZzZzaxg.z0ldk, style.z0hdk(), 0.0);
            writer.z0ldk(16, z0ZzZzpkf.z0xak, style.z0odk());
            writer.z0ldk(17, z0ZzZzqzg.z0mak, style.z0fdk());
            writer.z0ldk(18, z0ZzZzrlf.z0ask, style.z0gdk(), false);
            writer.z0ldk(19, z0ZzZznxg.z0dqk, style.ValueName);
            writer.z0zfk<RenraNia.Common.ValueTypeStyle>(20, z0ZzZzejf.z0tsk, style.z0tdk(), RenraNia.Common.ValueTypeStyle.Text);
        }
    }
}
