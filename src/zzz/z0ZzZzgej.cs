using System.Collections;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 数据绑定处理器的基础类。The document hands data binding, validation and form value work
    /// to the one instance registered at start-up (XTextDocument.z0ddk).
    /// </summary>
    internal abstract class z0ZzZzgej
    {
        public abstract DetectResultForValueBindingModifiedList z0lb(XTextDocument p0);
        public abstract int z0zn(XTextDocument p0, string p1);
        public abstract int z0xn(XTextElement p0, z0ZzZzcaj p1);
        public abstract int z0cn(XTextDocument p0);
        public abstract bool z0vn(XTextDocument p0);
        public abstract ValueValidateResult z0bn(XTextContainerElement p0, bool p1);
        public abstract void z0nn(XTextTableElement p0);
        public abstract ValueValidateResultList z0mn(XTextDocument p0);
        public abstract Hashtable z0pn(XTextDocument p0);
        public abstract bool z0on(XTextContainerElement p0, string p1, string p2);
        public abstract int z0in_caldavel20250110151206(XTextDocument p0, XTextElementList p1);
        public abstract int z0un(XTextDocument p0);
        public abstract string z0yn(XTextDocument p0);
        public abstract Hashtable z0tn(XTextDocument p0);
        public abstract string z0rn(XTextDocument p0, string p1);
        public abstract string z0en(XTextDocument p0);
        public abstract bool z0wn(XTextElement p0, string p1, bool p2);
    }
}
