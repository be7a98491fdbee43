using System;
using System.Drawing;
using System.Windows.Forms;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// Dialog that edits a hyperlink: its address, title and target window. OK returns an edited
    /// copy (z0ldk); the link given is not changed.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzymj : Form
    {
        private readonly TextBox _Reference = new TextBox();
        private readonly TextBox _Title = new TextBox();
        private readonly TextBox _Target = new TextBox();
        private HyperlinkInfo _Link = new HyperlinkInfo();

        public z0ZzZzymj()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 150);
            int top = 12;
            foreach (Control[] row in new[]
            {
                new Control[] { new Label { Text = "Reference" }, _Reference },
                new Control[] { new Label { Text = "Title" }, _Title },
                new Control[] { new Label { Text = "Target" }, _Target }
            })
            {
                row[0].SetBounds(12, top + 3, 80, 20);
                row[1].SetBounds(96, top, 310, 20);
                this.Controls.AddRange(row);
                top += 30;
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(250, top + 6, 75, 24);
            cancel.SetBounds(331, top + 6, 75, 24);
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// Shows the link to edit.
        /// </summary>
        public void z0zfk(HyperlinkInfo link)
        {
            this._Link = link == null ? new HyperlinkInfo() : link.Clone();
            this._Reference.Text = this._Link.Reference;
            this._Title.Text = this._Link.Title;
            this._Target.Text = this._Link.Target;
        }

        /// <summary>
        /// The link as edited in the dialog.
        /// </summary>
        public HyperlinkInfo z0ldk()
        {
            this._Link.Reference = this._Reference.Text;
            this._Link.Title = this._Title.Text;
            this._Link.Target = this._Target.Text;
            return this._Link;
        }
    }
}
