/*
 * Weak-reference key that also tells entries apart by a color and a caller-supplied hash value.
 */
namespace zzz
{

    internal class ColoredWeakKey : WeakKey
    {

        private readonly int m_hashcode;
        private readonly System.Drawing.Color m_color;


        internal ColoredWeakKey(object other, System.Drawing.Color color, int hashCode)
            : base(other)
        {
            m_color = color ; 
            m_hashcode = hashCode ; 
        }

        public override int GetHashCode()
        {
            return m_hashcode.GetHashCode() ^ m_color.GetHashCode()  ^ base.GetHashCode() ; 
        }

        public override bool Equals(object obj)
        {
            var tobj = obj as ColoredWeakKey ; 
            // Equal only when the base finds the same live target of the same type and both color
            // and hash value match; once the target is collected, no key matches.
            return tobj != null && base.Equals(obj) && tobj.m_color == m_color && tobj.m_hashcode == m_hashcode ; 
        }
    }
}
