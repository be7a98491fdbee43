/*
 * Marking state for one raw element: a required mark count with per-index flags, text, a parent
 * index and a search result list, plus two read-only checks over them.
 */
namespace RenraNia.Writer.Dom
{
    internal class RawElementMark
    {
        public readonly int NeedMark;
        public readonly bool [] Marked;
        /// <summary>
        /// 是否已经将一切准备工作都做完
        /// </summary>
        public bool IsReady ()
        {
            // True only when FatherIndex is positive and Result holds at least that many entries;
            // && leaves Result unread otherwise.
            return FatherIndex > 0 && Result.Count >= FatherIndex;
        }

        /// <summary>
        /// 判断指定序号的任务是否尚未标记
        /// </summary>
        /// <param name="index">任务序号</param>
        public bool SetItemReady ( int index )
        {
            // Only reads Marked: inside 0..NeedMark-1 it returns whether that flag is false, and
            // any other index returns true.
            if ( index >= 0 && index < NeedMark )
            {
                return Marked [ index ] == false;
            }
            else
                return true;
        }
        public readonly string Text;
        public readonly bool HaveCompleteMark;
        public readonly int FatherIndex;
        public readonly SearchStringResultList Result;
    }
}
