using System;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;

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
