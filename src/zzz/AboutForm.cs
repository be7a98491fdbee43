/*
 * Shows a fixed-size about dialog that reports the PE kind, machine type, build and runtime
 * versions, the assembly location, the serial number and the licence text, and lets the user
 * submit a register code. The constructor applies a shared style and then InitializeComponent
 * builds the control tree and loads the base captions from resources. AboutForm_Load runs when the
 * form is shown and appends to or formats those captions, so it depends on that setup having run
 * first. The static BuildTag is read there as a format argument. The public Get* helpers read
 * assembly attributes by reflection and return a fallback when the attribute is absent.
 */
using System;
using System.ComponentModel;
namespace zzz
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AboutForm : global::System.Windows.Forms.Form
	{
		private global::System.Windows.Forms.TextBox txtSerialNumber;

		/// <summary>
		/// Static, so one value serves every instance, and it is read only when a form loads; if it
		/// is still null, string.Format renders that argument as empty text.
		/// </summary>
		public static string BuildTag;

		private global::System.Windows.Forms.TextBox txtAssemblyPath;

		private global::System.Windows.Forms.TextBox txtLicenseInfo;

		private global::System.Windows.Forms.Label lblRuntimeVersion;

		private global::System.Windows.Forms.Label lblBuildInfo;

		private global::System.Windows.Forms.TextBox txtRegisterCode;

		private IContainer components = (IContainer)null;

		public AboutForm()
		{
			// Runs before InitializeComponent, so wherever the resources set the same property,
			// the resource value replaces the style.
			global::RenraNia.WinForms.WinFormUtils.InitializeFormStyle((global::System.Windows.Forms.Control)this);
			InitializeComponent();
		}

		public string GetAssemblyDescription()
		{
			// Element 0 is later cast to AssemblyDescriptionAttribute, so the looked-up type must
			// be that attribute or the cast throws InvalidCastException; inherit: false considers
			// only attributes on the assembly itself.
			object[] customAttributes = global::System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0grj), inherit: false);
			if (customAttributes.Length == 0)
			{
				return string.Empty;
			}
			return ((global::System.Reflection.AssemblyDescriptionAttribute)customAttributes[0]).Description;
		}

		private void InitializeComponent()
		{
			global::zzz.z0ZzZzgcg resources = new global::zzz.z0ZzZzgcg();
			txtSerialNumber = new global::System.Windows.Forms.TextBox();
			txtRegisterCode = new global::System.Windows.Forms.TextBox();
			txtLicenseInfo = new global::System.Windows.Forms.TextBox();
			lblRuntimeVersion = new global::System.Windows.Forms.Label();
			lblBuildInfo = new global::System.Windows.Forms.Label();
			txtAssemblyPath = new global::System.Windows.Forms.TextBox();
			global::System.Windows.Forms.TextBox txtProductInfo = new global::System.Windows.Forms.TextBox();
			global::System.Windows.Forms.Button btnOK = new global::System.Windows.Forms.Button();
			global::System.Windows.Forms.LinkLabel lnkWebsite = new global::System.Windows.Forms.LinkLabel();
			global::System.Windows.Forms.Button btnDetails = new global::System.Windows.Forms.Button();
			global::System.Windows.Forms.Label lblPathCaption = new global::System.Windows.Forms.Label();
			global::System.Windows.Forms.PictureBox picHeader = new global::System.Windows.Forms.PictureBox();
			global::System.Windows.Forms.PictureBox picIcon = new global::System.Windows.Forms.PictureBox();
			global::System.Windows.Forms.Panel panelMain = new global::System.Windows.Forms.Panel();
			global::System.Windows.Forms.GroupBox grpRegister = new global::System.Windows.Forms.GroupBox();
			global::System.Windows.Forms.Label lblSerialCaption = new global::System.Windows.Forms.Label();
			global::System.Windows.Forms.Label lblCodeCaption = new global::System.Windows.Forms.Label();
			global::System.Windows.Forms.Label lblLicenseCaption = new global::System.Windows.Forms.Label();
			global::System.Windows.Forms.Label lblTitleCaption = new global::System.Windows.Forms.Label();
			global::System.Windows.Forms.Label lblFooter = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)picHeader).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)picIcon).BeginInit();
			panelMain.SuspendLayout();
			grpRegister.SuspendLayout();
			this.SuspendLayout();
			resources.z0zfk((object)txtProductInfo, global::zzz.z0ZzZzwff.z0tsk);
			txtProductInfo.ForeColor = global::System.Drawing.Color.FromArgb(89, 87, 87);
			txtProductInfo.Name = global::zzz.z0ZzZzwff.z0tsk;
			txtProductInfo.ReadOnly = true;
			txtProductInfo.TabStop = false;
			btnOK.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			resources.z0zfk((object)btnOK, global::zzz.z0ZzZzslf.z0wak);
			btnOK.Name = global::zzz.z0ZzZzslf.z0wak;
			btnOK.Click += btnOK_Click;
			resources.z0zfk((object)lnkWebsite, global::zzz.z0ZzZzpkf.z0ndk);
			lnkWebsite.ForeColor = global::System.Drawing.SystemColors.WindowText;
			lnkWebsite.Name = global::zzz.z0ZzZzpkf.z0ndk;
			lnkWebsite.TabStop = true;
			lnkWebsite.LinkClicked += lnkWebsite_LinkClicked;
			resources.z0zfk((object)btnDetails, global::zzz.z0ZzZzqzg.z0ysk);
			btnDetails.Name = global::zzz.z0ZzZzqzg.z0ysk;
			btnDetails.UseVisualStyleBackColor = true;
			btnDetails.Click += btnDetails_Click;
			resources.z0zfk((object)lblPathCaption, global::zzz.z0ZzZztxg.z0ldk);
			lblPathCaption.ForeColor = global::System.Drawing.SystemColors.WindowText;
			lblPathCaption.Name = global::zzz.z0ZzZztxg.z0ldk;
			resources.z0zfk((object)picHeader, global::zzz.z0ZzZzkgf.z0gak);
			picHeader.Name = global::zzz.z0ZzZzkgf.z0gak;
			picHeader.TabStop = false;
			resources.z0zfk((object)picIcon, global::zzz.z0ZzZzpzg.z0eak);
			picIcon.Name = global::zzz.z0ZzZzpzg.z0eak;
			picIcon.TabStop = false;
			panelMain.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)grpRegister);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lblLicenseCaption);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lblTitleCaption);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)picIcon);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lblRuntimeVersion);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lblBuildInfo);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)txtAssemblyPath);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lblPathCaption);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)btnDetails);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)txtProductInfo);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lnkWebsite);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)btnOK);
			panelMain.Controls.Add((global::System.Windows.Forms.Control)lblFooter);
			resources.z0zfk((object)panelMain, global::zzz.z0ZzZzgdf.z0qsk);
			panelMain.Name = global::zzz.z0ZzZzgdf.z0qsk;
			panelMain.Paint += panelMain_Paint;
			grpRegister.Controls.Add((global::System.Windows.Forms.Control)txtSerialNumber);
			grpRegister.Controls.Add((global::System.Windows.Forms.Control)txtRegisterCode);
			grpRegister.Controls.Add((global::System.Windows.Forms.Control)lblSerialCaption);
			grpRegister.Controls.Add((global::System.Windows.Forms.Control)lblCodeCaption);
			grpRegister.Controls.Add((global::System.Windows.Forms.Control)txtLicenseInfo);
			resources.z0zfk((object)grpRegister, global::zzz.z0ZzZzpzg.z0jak);
			grpRegister.Name = global::zzz.z0ZzZzpzg.z0jak;
			grpRegister.TabStop = false;
			resources.z0zfk((object)txtSerialNumber, global::zzz.z0ZzZzvhf.z0qdk);
			txtSerialNumber.Name = global::zzz.z0ZzZzvhf.z0qdk;
			txtSerialNumber.ReadOnly = true;
			resources.z0zfk((object)txtRegisterCode, global::zzz.z0ZzZzqxg.z0udk);
			txtRegisterCode.Name = global::zzz.z0ZzZzqxg.z0udk;
			resources.z0zfk((object)lblSerialCaption, global::zzz.z0ZzZzagf.z0ydk);
			lblSerialCaption.Name = global::zzz.z0ZzZzagf.z0ydk;
			resources.z0zfk((object)lblCodeCaption, global::zzz.z0ZzZznzg.z0idk);
			lblCodeCaption.Name = global::zzz.z0ZzZznzg.z0idk;
			txtLicenseInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			resources.z0zfk((object)txtLicenseInfo, global::zzz.z0ZzZzgjf.z0qdk);
			txtLicenseInfo.Name = global::zzz.z0ZzZzgjf.z0qdk;
			txtLicenseInfo.ReadOnly = true;
			resources.z0zfk((object)lblLicenseCaption, global::zzz.z0ZzZzsff.z0kqk);
			lblLicenseCaption.Name = global::zzz.z0ZzZzsff.z0kqk;
			resources.z0zfk((object)lblTitleCaption, global::zzz.z0ZzZzazg.z0bak);
			lblTitleCaption.Name = global::zzz.z0ZzZzazg.z0bak;
			resources.z0zfk((object)lblRuntimeVersion, global::zzz.z0ZzZzhlf.z0oqk);
			lblRuntimeVersion.ForeColor = global::System.Drawing.SystemColors.WindowText;
			lblRuntimeVersion.Name = global::zzz.z0ZzZzhlf.z0oqk;
			resources.z0zfk((object)lblBuildInfo, global::zzz.z0ZzZzkhf.z0ksk);
			lblBuildInfo.ForeColor = global::System.Drawing.Color.Red;
			lblBuildInfo.Name = global::zzz.z0ZzZzkhf.z0ksk;
			resources.z0zfk((object)txtAssemblyPath, global::zzz.z0ZzZzcxg.z0qdk);
			txtAssemblyPath.ForeColor = global::System.Drawing.Color.FromArgb(89, 87, 87);
			txtAssemblyPath.Name = global::zzz.z0ZzZzcxg.z0qdk;
			txtAssemblyPath.ReadOnly = true;
			resources.z0zfk((object)lblFooter, global::zzz.z0ZzZzxxg.z0oak);
			lblFooter.ForeColor = global::System.Drawing.SystemColors.WindowText;
			lblFooter.Name = global::zzz.z0ZzZzxxg.z0oak;
			this.AcceptButton = (global::System.Windows.Forms.IButtonControl)btnOK;
			resources.z0zfk((object)this, global::zzz.z0ZzZzgff.z0aak);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.FromArgb(0, 168, 155);
			this.Controls.Add((global::System.Windows.Forms.Control)panelMain);
			this.Controls.Add((global::System.Windows.Forms.Control)picHeader);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = global::zzz.z0ZzZztgf.z0nsk;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += AboutForm_Load;
			((global::System.ComponentModel.ISupportInitialize)picHeader).EndInit();
			((global::System.ComponentModel.ISupportInitialize)picIcon).EndInit();
			panelMain.ResumeLayout(false);
			panelMain.PerformLayout();
			grpRegister.ResumeLayout(false);
			grpRegister.PerformLayout();
			this.ResumeLayout(false);
		}

		private void AboutForm_Load(object sender, global::System.EventArgs e)
		{
			global::System.Type type = global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0yyk);
			global::System.Reflection.PortableExecutableKinds portableExecutableKinds = global::System.Reflection.PortableExecutableKinds.ILOnly;
			global::System.Reflection.ImageFileMachine imageFileMachine = global::System.Reflection.ImageFileMachine.I386;
			// GetPEKind fills both out values, so the defaults set just above are overwritten.
			type.Module.GetPEKind(out portableExecutableKinds, out imageFileMachine);
			// The Base64 bytes must number at least 41, or the loop throws
			// IndexOutOfRangeException; byte n is XORed with 113 + n (byte 0 with 113, byte 40
			// with 153), and the UTF-8 result becomes a format string filled with the PE kind, the
			// machine and a name.
			byte[] array = global::System.Convert.FromBase64String(global::zzz.z0ZzZzijf.z0xsk);
			for (int num = 0; num < 41; num++)
			{
				array[num] = (byte)(array[num] ^ (113 + num));
			}
			this.Text = string.Format(global::System.Text.Encoding.UTF8.GetString(array), portableExecutableKinds, imageFileMachine.ToString(), global::zzz.z0ZzZzwmg.z0ldk().Name);
			global::RenraNia.Writer.Dom.XTextDocument.z0tek();
			// Appends to the caption loaded from resources instead of replacing it.
			txtAssemblyPath.Text += global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0kij).Assembly.Location;
			// The resource caption of lblBuildInfo is itself the format string, taking the z0smk
			// value as {0} and BuildTag as {1}.
			lblBuildInfo.Text = string.Format(lblBuildInfo.Text, (object)global::RenraNia.Writer.Dom.XTextDocument.z0smk, (object)BuildTag);
			lblRuntimeVersion.Text = lblRuntimeVersion.Text + global::System.Environment.Version.ToString();
			// Only the serial and licence lookups are guarded: a failure here passes just the
			// message on, leaves the fields as they are, and the form still opens.
			try
			{
				txtSerialNumber.Text = global::RenraNia.Writer.Dom.XTextDocument.z0irk();
				// A null or empty value from z0xqk shows the z0gek text in red instead.
				if (!string.IsNullOrEmpty(global::RenraNia.Writer.Dom.XTextDocument.z0xqk()))
				{
					txtLicenseInfo.Text = global::RenraNia.Writer.Dom.XTextDocument.z0xqk();
				}
				else
				{
					txtLicenseInfo.Text = global::zzz.z0ZzZzxdj.z0gek();
					txtLicenseInfo.ForeColor = global::System.Drawing.Color.Red;
				}
			}
			catch (global::System.Exception ex)
			{
				global::zzz.z0ZzZzbij.z0wdk().z0kdk(ex.Message);
			}
		}

		public string GetAssemblyVersion()
		{
			return global::System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		public string GetAssemblyProduct()
		{
			object[] customAttributes = global::System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0wok), inherit: false);
			if (customAttributes.Length == 0)
			{
				return string.Empty;
			}
			return ((global::System.Reflection.AssemblyProductAttribute)customAttributes[0]).Product;
		}

		private void btnDetails_Click(object sender, global::System.EventArgs e)
		{
			global::zzz.z0ZzZztmj dialog = new global::zzz.z0ZzZztmj();
			try
			{
				// The dialog is disposed in the finally block even if ShowDialog throws.
				dialog.ShowDialog((global::System.Windows.Forms.IWin32Window)this);
			}
			finally
			{
				if (dialog != null)
				{
					global::zzz.z0ZzZzpvg.z0zfk((global::System.IDisposable)dialog);
				}
			}
		}

		private void panelMain_Paint(object sender, global::System.Windows.Forms.PaintEventArgs e)
		{
		}

		public string GetAssemblyCompany()
		{
			object[] customAttributes = global::System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0ztk_jiejie20250110151206), inherit: false);
			if (customAttributes.Length == 0)
			{
				return string.Empty;
			}
			return ((global::System.Reflection.AssemblyCompanyAttribute)customAttributes[0]).Company;
		}

		protected override void Dispose(bool disposing)
		{
			// The components are released only when disposing is true; base.Dispose runs in both
			// cases.
			if (disposing && components != null)
			{
				global::zzz.z0ZzZzpvg.z0zfk((global::System.IDisposable)components);
			}
			base.Dispose(disposing);
		}

		public string GetAssemblyCopyright()
		{
			object[] customAttributes = global::System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0qtj), inherit: false);
			if (customAttributes.Length == 0)
			{
				return string.Empty;
			}
			return ((global::System.Reflection.AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
		}

		public string GetAssemblyTitle()
		{
			object[] customAttributes = global::System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(global::zzz.z0ZzZzsxg.z0zfk(global::zzz.z0ZzZzmvg.z0kej), inherit: false);
			// A missing attribute and an empty Title both fall through to the file name, so a
			// CodeBase ending in "Writer.dll" gives "Writer".
			if (customAttributes.Length != 0)
			{
				global::System.Reflection.AssemblyTitleAttribute val = (global::System.Reflection.AssemblyTitleAttribute)customAttributes[0];
				if (val.Title != string.Empty)
				{
					return val.Title;
				}
			}
			return global::System.IO.Path.GetFileNameWithoutExtension(global::System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
		}

		private void lnkWebsite_LinkClicked(object sender, global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string text = global::zzz.z0ZzZzzzg.z0fsk;
			// Byte n of the first 22 is XORed with 169 + n; the decoded text is passed to
			// Process.Start.
			byte[] array = global::System.Convert.FromBase64String(text);
			for (int num = 0; num < 22; num++)
			{
				array[num] = (byte)(array[num] ^ (169 + num));
			}
			global::System.Diagnostics.Process.Start(global::System.Text.Encoding.UTF8.GetString(array));
		}

		internal static string ComputeTickCode(global::System.DateTime dt, int rndVal)
		{
			// In an unchecked context the cast keeps only the low 32 bits of Ticks, so 4294967301
			// ticks (2^32 + 5) becomes 5, and subtracting an rndVal of 3 returns "2".
			int num = (int)dt.Ticks;
			num -= rndVal;
			return num.ToString();
		}

		private void btnOK_Click(object sender, global::System.EventArgs e)
		{
			// Trim makes a whitespace-only entry count as empty, so Register is skipped and the
			// form simply closes.
			string text = txtRegisterCode.Text.Trim();
			if (!string.IsNullOrEmpty(text))
			{
				global::RenraNia.Writer.WriterAppHost.Register(text, true);
			}
			Close();
		}
	}
}
