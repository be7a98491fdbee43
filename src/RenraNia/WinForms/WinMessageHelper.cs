using System;
using System.Windows.Forms;

namespace RenraNia.WinForms
{
    /// <summary>
    /// Windows 消息的分类：键盘消息、鼠标消息，以及鼠标消息 wParam 中的按键状态
    /// </summary>
    public static class WinMessageHelper
    {
        private const int WM_KEYFIRST = 0x0100;
        private const int WM_KEYLAST = 0x0109;
        private const int WM_MOUSEFIRST = 0x0200;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_MOUSELAST = 0x020E;
        private const int WM_NCMOUSEMOVE = 0x00A0;
        private const int WM_NCMOUSELAST = 0x00AD;

        private const int MK_LBUTTON = 0x0001;
        private const int MK_RBUTTON = 0x0002;
        private const int MK_MBUTTON = 0x0010;
        private const int MK_XBUTTON1 = 0x0020;
        private const int MK_XBUTTON2 = 0x0040;

        /// <summary>
        /// 是否为键盘消息(WM_KEYDOWN 到 WM_UNICHAR 之间)
        /// </summary>
        public static bool IsKeyMessage(int msg)
        {
            return msg >= WM_KEYFIRST && msg <= WM_KEYLAST;
        }

        /// <summary>
        /// 是否为客户区或非客户区的鼠标消息
        /// </summary>
        public static bool IsMouseMessage(int msg)
        {
            return (msg >= WM_MOUSEFIRST && msg <= WM_MOUSELAST)
                || (msg >= WM_NCMOUSEMOVE && msg <= WM_NCMOUSELAST);
        }

        /// <summary>
        /// 是否为鼠标移动消息
        /// </summary>
        public static bool IsMouseMoveMessage(int msg)
        {
            return msg == WM_MOUSEMOVE || msg == WM_NCMOUSEMOVE;
        }

        /// <summary>
        /// 鼠标消息 wParam 中按下的鼠标按键
        /// </summary>
        public static MouseButtons GetMouseButtons(int wParam)
        {
            MouseButtons result = MouseButtons.None;
            if ((wParam & MK_LBUTTON) != 0)
            {
                result |= MouseButtons.Left;
            }
            if ((wParam & MK_RBUTTON) != 0)
            {
                result |= MouseButtons.Right;
            }
            if ((wParam & MK_MBUTTON) != 0)
            {
                result |= MouseButtons.Middle;
            }
            if ((wParam & MK_XBUTTON1) != 0)
            {
                result |= MouseButtons.XButton1;
            }
            if ((wParam & MK_XBUTTON2) != 0)
            {
                result |= MouseButtons.XButton2;
            }
            return result;
        }
    }
}
