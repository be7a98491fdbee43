using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 显示编辑器控件记录的视图滚动位置和打断视图操作的异常
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZznej : Form
    {
        /// <summary>
        /// 文本框
        /// </summary>
        private TextBox _TextBox;

        /// <summary>
        /// 构造函数
        /// </summary>
        public z0ZzZznej()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 显示记录的内容：每个滚动位置一行，然后是每个异常
        /// </summary>
        /// <param name="recorder">编辑器控件的记录对象</param>
        public void z0zfk(RenraNia.Writer.Controls.WriterControl.ScrollPositionRecorder recorder)
        {
            StringBuilder text = new StringBuilder();
            if (recorder != null)
            {
                foreach (Point position in recorder.Positions)
                {
                    text.AppendLine(position.X + "," + position.Y);
                }
                foreach (Exception ex in recorder.Errors)
                {
                    text.AppendLine(ex.ToString());
                }
            }
            this._TextBox.Text = text.ToString();
        }

        /// <summary>
        /// The box is read-only and fills the form, so the text can be selected and copied but not
        /// edited.
        /// </summary>
        private void InitializeComponent()
        {
            this._TextBox = new TextBox();
            this.SuspendLayout();
            this._TextBox.Multiline = true;
            this._TextBox.ReadOnly = true;
            this._TextBox.ScrollBars = ScrollBars.Both;
            this._TextBox.WordWrap = false;
            this._TextBox.Dock = DockStyle.Fill;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this._TextBox);
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
