using System;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

namespace zzz
{
    public sealed partial class z0ZzZzarj
    {
        private IWriterEvent _EventInvoke;

        /// <summary>
        /// 把视图的事件消息转发给所属编辑器控件的对象，第一次使用时创建
        /// </summary>
        internal IWriterEvent EventInvoke
        {
            get
            {
                if (this._EventInvoke == null)
                {
                    this._EventInvoke = new WriterEventInvoke(this);
                }
                return this._EventInvoke;
            }
        }

        private RenraNia.Drawing.Device _Device;

        /// <summary>
        /// 视图绘制文档的设备，第一次使用时创建
        /// </summary>
        internal RenraNia.Drawing.Device Device
        {
            get
            {
                if (this._Device == null)
                {
                    this._Device = new RenraNia.Drawing.Device(this);
                }
                return this._Device;
            }
        }

        private bool _AppForwardWindowsEventStatus = true;

        /// <summary>
        /// 控件获得或失去输入焦点时是否同时触发文档的焦点事件，默认为真
        /// </summary>
        public bool AppForwardWindowsEventStatus
        {
            get { return this._AppForwardWindowsEventStatus; }
            set { this._AppForwardWindowsEventStatus = value; }
        }

        /// <summary>
        /// 所有页面内容的高度(GetContentHeight)
        /// </summary>
        public float PageContainerHeight
        {
            get { return this.GetContentHeight(); }
        }

        /// <summary>
        /// 更新当前用户信息的保存时间
        /// </summary>
        public void UpdateUserInfoSaveTime()
        {
            this.UpdateUserInfoSaveTimeExt(false);
        }

        /// <summary>
        /// 更新当前用户信息的保存时间。addNewHistoryInfo 为真时先复制一份当前用户信息加在用户历史的末尾，
        /// 成为新的当前用户信息，再更新它的保存时间。没有文档或没有当前用户信息时什么都不做。
        /// </summary>
        /// <param name="addNewHistoryInfo">是否新增一条用户历史信息</param>
        public void UpdateUserInfoSaveTimeExt(bool addNewHistoryInfo)
        {
            XTextDocument document = this.z0vrk();
            if (document == null || document.UserHistories == null)
            {
                return;
            }
            UserHistoryInfo info = document.UserHistories.CurrentInfo;
            if (info == null)
            {
                return;
            }
            if (addNewHistoryInfo)
            {
                info = info.Clone();
                document.UserHistories.Add(info);
            }
            info.SavedTime = document.GetNowDateTime();
            this.Invalidate();
        }

        /// <summary>
        /// 指定页正文下方还能放下几行指定行高的文本：(标准正文高度 - 本页正文内容高度) / 行高，
        /// 舍去小数。页码无效、行高不为正或没有剩余空间时返回 0。
        /// </summary>
        /// <param name="pageIndex">从 0 开始的页码</param>
        /// <param name="specifyLineHeight">行高(文档单位)</param>
        /// <returns>行数</returns>
        public int GetSurplusLinesOfSpeifyPage(int pageIndex, float specifyLineHeight)
        {
            PrintPageCollection pages = this.Pages;
            if (pages == null || pageIndex < 0 || pageIndex >= pages.Count || specifyLineHeight <= 0)
            {
                return 0;
            }
            PrintPage page = pages[pageIndex];
            float surplus = page.StandartPapeBodyHeight - page.BodyHeight;
            if (surplus <= 0)
            {
                return 0;
            }
            return (int)(surplus / specifyLineHeight);
        }

        /// <summary>
        /// 为指定名称的元素类型添加右键菜单分隔条；类型名称为空时分隔条用于整个文档
        /// </summary>
        /// <param name="elementTypeName">元素类型名称</param>
        public void AddContextMenuSeparatorByTypeName(string elementTypeName)
        {
            Type type = null;
            if (string.IsNullOrEmpty(elementTypeName) == false)
            {
                type = RenraNia.Writer.ControlHelper.GetControlType(elementTypeName, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj));
                if (type == null)
                {
                    throw new NotSupportedException(elementTypeName);
                }
            }
            this.AddContextMenuSeparator(type);
        }

        /// <summary>
        /// 新内容载入后重置输入状态：不再处于处理按键的状态，并释放鼠标捕获
        /// </summary>
        public void HandleMouseKeyStatus()
        {
            this.z0auk = z0mxk.z0zfk;
            if (this.Capture)
            {
                this.Capture = false;
            }
        }

        /// <summary>
        /// 删除视图中的一种标记：SelectedTextSearch 为查找到的文本的高亮，BufferedAllSearchResults 为
        /// 全部查找结果的高亮列表
        /// </summary>
        /// <param name="markType">标记类型</param>
        public void RemoveMark(ViewMarkType markType)
        {
            if (markType == ViewMarkType.SelectedTextSearch)
            {
                this.z0zfk((HighlightInfo)null);
            }
            else if (markType == ViewMarkType.BufferedAllSearchResults)
            {
                this.z0zfk((HighlightInfoList)null);
            }
        }

        /// <summary>
        /// 下拉列表中的项目被接受：结束正在进行的元素值编辑并接受编辑结果；没有在编辑时什么都不做
        /// </summary>
        public void OnListAutoCompleteAccept()
        {
            if (this.z0mtk != null && this.z0mtk.IsInValueEditing())
            {
                this.z0mtk.EndEditValue();
            }
        }

        /// <summary>
        /// 把事件消息交给视图所属的编辑器控件触发；视图还没有所属控件时消息被忽略
        /// </summary>
        private sealed class WriterEventInvoke : IWriterEvent
        {
            public WriterEventInvoke(z0ZzZzarj view)
            {
                this._View = view;
            }

            private readonly z0ZzZzarj _View;

            public void OnElementMessage(WriterSectionElementEventArgs e)
            {
                this._View.z0mak()?.OnElementEvent(e);
            }

            public void OnCommandMessage(WriterCommandEventArgs e)
            {
                this._View.z0mak()?.OnCommandEvent(e);
            }
        }
    }
}
