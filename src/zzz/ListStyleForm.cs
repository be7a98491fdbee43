/*
 * A modal dialog for choosing a paragraph list style from an owner-drawn list box. Callers set
 * ListStyle and ShowAllListStyles before showing it, because the Load handler reads them once to
 * fill the list and preselect a row. Each row is drawn as a preview of its style. OK copies the
 * selected row back into ListStyle and returns OK, while any other way of closing keeps the Cancel
 * result set in the constructor.
 */
using RenraNia.Drawing;
using System;
namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ListStyleForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lstStyle;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
			z0ZzZzwcg resources = new z0ZzZzwcg();
			this.lstStyle = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			resources.z0zfk(this.lstStyle, z0ZzZzdff.z0ysk);
			this.lstStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lstStyle.FormattingEnabled = true;
			this.lstStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstStyle_DrawItem);
			resources.z0zfk(this.btnOK, z0ZzZzdkf.z0nsk);
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			resources.z0zfk(this.btnCancel, z0ZzZzuzg.z0sak);
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			resources.z0zfk(this, z0ZzZzgff.z0aak);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.lstStyle);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.Load += new System.EventHandler(this.ListStyleForm_Load);
			base.ResumeLayout(false);
		}
		private RenraNia.Drawing.ParagraphListStyle _ListStyle = RenraNia.Drawing.ParagraphListStyle.None;
		private bool _ShowAllListStyles = true;
		public ListStyleForm()
		{
			this.InitializeComponent();
			// Cancel is set first, so closing the window by any path other than OK reports
			// cancellation.
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void lstStyle_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			// Selected or focused rows get one brush and other rows another, so the text matches
			// the background that DrawBackground painted for that state.
			System.Drawing.Brush brush = ((e.State & System.Windows.Forms.DrawItemState.Selected) != System.Windows.Forms.DrawItemState.None || (e.State & System.Windows.Forms.DrawItemState.Focus) != System.Windows.Forms.DrawItemState.None) ? z0ZzZzdvj.z0gdk() : z0ZzZzdvj.z0hdk();
			using (z0ZzZzqvj format = new z0ZzZzqvj())
			{
				System.Drawing.RectangleF rectangleF = new System.Drawing.RectangleF(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
				format.z0zfk_jiejie20250110151206(System.Drawing.StringAlignment.Near);
				format.z0ldk(System.Drawing.StringAlignment.Center);
				format.z0zfk_jiejie20250110151206(System.Drawing.StringFormatFlags.NoWrap);
				// Items hold boxed enum values added in the Load handler, so this cast recovers
				// the style for the row.
				RenraNia.Drawing.ParagraphListStyle style = (RenraNia.Drawing.ParagraphListStyle)(this.lstStyle.Items[e.Index]);
				if (style == RenraNia.Drawing.ParagraphListStyle.None)
				{
					e.Graphics.DrawString(z0ZzZzbzg.z0qdk, this.lstStyle.Font, brush, rectangleF, format.z0jdk());
				}
				else
				{
					ContentStyle cs = new ContentStyle();
					cs.z0zfk(style);
					// A number style previews the values returned for 1 through 4, separated by
					// single spaces.
					if (cs.IsListNumberStyle)
					{
						System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
						for (int i = 1; i <= 4; i++)
						{
							bool flag = i > 1;
							if (flag)
							{
								stringBuilder.Append(' ');
							}
							stringBuilder.Append(cs.z0kdk(i));
						}
						e.Graphics.DrawString(stringBuilder.ToString(), new RenraNia.Drawing.XFontValue(z0ZzZzhff.z0xdk, this.lstStyle.Font.Size).Value, brush, rectangleF, format.z0jdk());
					}
					else
					{
						RenraNia.Drawing.XFontValue xfontValue = new RenraNia.Drawing.XFontValue(z0ZzZzahf.z0cdk, this.lstStyle.Font.Size);
						// The bullet is measured so the style's name can be drawn just after it.
						System.Drawing.SizeF sizeF = e.Graphics.MeasureString(cs.BulletedString, xfontValue.Value, 1000);
						e.Graphics.DrawString(cs.BulletedString, xfontValue.Value, brush, rectangleF, format.z0jdk());
						// For example, with a row left edge of 0, a width of 100 and a 12-wide
						// bullet, the name starts at 17 and its width becomes 100 - 17 = 83.
						float num = rectangleF.Left + sizeF.Width + 5f;
						rectangleF.Width = rectangleF.Right - num;
						rectangleF.X = num;
						e.Graphics.DrawString(cs.z0zdk().ToString(), this.lstStyle.Font, brush, rectangleF, format.z0jdk());
					}
				}
			}
		}
		public RenraNia.Drawing.ParagraphListStyle ListStyle
		{
			get
			{
				return this._ListStyle;
			}
			set
			{
				this._ListStyle = value;
			}
		}
		public bool ShowAllListStyles
		{
			get
			{
				return this._ShowAllListStyles;
			}
			set
			{
				this._ShowAllListStyles = value;
			}
		}
		private void ListStyleForm_Load(object sender, EventArgs e)
		{
			foreach (object obj in System.Enum.GetValues(typeof(RenraNia.Drawing.ParagraphListStyle)))
			{
				RenraNia.Drawing.ParagraphListStyle paragraphListStyle = (RenraNia.Drawing.ParagraphListStyle)obj;
				// When ShowAllListStyles is false, styles whose enum name begins with the
				// z0ZzZznkf.z0sdk prefix are left out.
				if (this.ShowAllListStyles || !paragraphListStyle.ToString().StartsWith(z0ZzZznkf.z0sdk))
				{
					this.lstStyle.Items.Add(paragraphListStyle);
				}
			}
			// The preselection takes effect only if ListStyle is among the items just added.
			this.lstStyle.SelectedItem = this.ListStyle;
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// If no row is selected, ListStyle keeps its earlier value, but the dialog still
			// returns OK.
			if (this.lstStyle.SelectedItem != null)
			{
				this.ListStyle = (RenraNia.Drawing.ParagraphListStyle)this.lstStyle.SelectedItem;
			}
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
			base.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
