/*
 * Builds a SQL insert script from files the user picks and shows it in a text box that a second
 * button copies to the clipboard. CreateScript reads each file and either splits it into z0ZzZzkth
 * blocks with z0ZzZzddf.z0urk, when it starts with "SDTP", or wraps the whole file as one block.
 * From each block it collects texts into a ControlInfo, then sorts these and writes one INSERT per
 * record. The text box is the only state shared between script creation and the copy handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class AspNetControlSqlForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TextBox txtInsertSQL;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnCreateFile;
        /// <summary>
        /// Runs on the UI thread and blocks until every selected file is processed, so the progress
        /// bar and wait cursor are the only feedback.
        /// </summary>
        private void CreateScript()
        {
            // Stays null only when the dialog is cancelled, and that path returns before fileNames
            // is read below.
            string[] fileNames = null;
            OpenFileDialog dlg = new OpenFileDialog();
            // The dialog is disposed in finally so it is released on the cancel return as well as
            // on success.
            try
            {
                dlg.Filter = "ASP控件文件|*.ascx|区块文件(_0)|*._0" + "|所有文件|*.*";
                dlg.CheckFileExists = true;
                dlg.Multiselect = true;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    fileNames = dlg.FileNames;
                }
                else
                {
                    return;
                }
            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Dispose();
                }
            }
            // Shows a message and stops before any UI state is changed.
            if (fileNames.Length == 0)
            {
                MessageBox.Show(this, "�����ļ�������ѡ��һ���ļ�");
                return;
            }
            this.progressBar.Visible = true;
            {
                this.progressBar.Value = 0;
                Cursor = Cursors.WaitCursor;
                this.txtInsertSQL.Clear();
                try
                {
                    // Value is set to the loop index before each file, so with 3 files the bar
                    // shows 0, 1 and 2 and never reaches Maximum inside the loop.
                    this.progressBar.Maximum = fileNames.Length;
                    string fileName;
                    byte[] data;
                    z0ZzZzkth[] blocks;
                    z0ZzZzkth singleBlock;
                    string shortName;
                    List<ControlInfo> infos = new List<ControlInfo>();
                    bool hasInfos = false;
                    for (int fileIndex = 0; fileIndex < fileNames.Length; fileIndex++)
                    {
                        this.progressBar.Value = fileIndex;
                        // Forces a repaint because the blocking loop keeps the message pump from
                        // drawing the bar.
                        this.progressBar.Update();
                        fileName = fileNames[fileIndex];
                        // Logs each file name, and this log stays visible if no record is
                        // produced, because the text box is replaced only when there are records.
                        this.txtInsertSQL.AppendText(fileName + "\r\n");
                        data = File.ReadAllBytes(fileName);
                        // Files of 100 bytes or less are skipped without notice, which also
                        // guarantees the four bytes read below exist.
                        if (data == null || data.Length <= 100)
                        {
                            continue;
                        }
                        shortName = Path.GetFileName(fileName);
                        // ASCII decoding turns bytes above 127 into '?', so only an exact
                        // four-byte match takes the multi-block path.
                        if (Encoding.ASCII.GetString(data, 0, 4) == "SDTP")
                        {
                            blocks = z0ZzZzddf.z0urk(data);
                            if (blocks == null || blocks.Length == 0)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // Wrapping the single block in an array lets both paths share the loop
                            // below.
                            singleBlock = new z0ZzZzkth(data);
                            blocks = new z0ZzZzkth[]
                                {
                                    singleBlock
                                };
                        }
                        for (int blockIndex = 0; blockIndex < blocks.Length; blockIndex++)
                        {
                            z0ZzZzkth block = blocks[blockIndex];
                            // Each block yields at most one ControlInfo, tagged with the file name
                            // without its directory.
                            ControlInfo info = new ControlInfo();
                            info.FileName = shortName;
                            // First pass: items whose z0hdk() is 1 supply names, trimmed, skipping
                            // empty ones, ones starting with '?' or holding U+FFFD or NUL, and
                            // keeping each distinct name once in first-seen order.
                            foreach (z0ZzZzyrh item in block.z0gdk().z0qdk)
                            {
                                if (item.z0hdk() == 1)
                                {
                                    string text = item.z0jdk();
                                    if (text != null)
                                    {
                                        text = text.Trim();
                                        if (text.Length > 0 && text[0] != '?' && text.IndexOf('\uFFFD') < 0 && text.IndexOf('\0') < 0)
                                        {
                                            if (!info.Names.Contains(text))
                                            {
                                                info.Names.Add(text);
                                            }
                                        }
                                    }
                                }
                            }
                            // A block with no usable name produces no SQL row.
                            if (info.Names.Count == 0)
                            {
                                continue;
                            }
                            // Second pass: items whose z0hdk() is 2 are lowercased before
                            // matching, so "UserLogin" becomes "userlogin" and sets Login.
                            foreach (z0ZzZzyrh item in block.z0gdk().z0qdk)
                            {
                                if (item.z0hdk() == 2 && item.z0jdk() != null && item.z0jdk().Trim().Length > 0)
                                {
                                    string text = item.z0jdk().Trim().ToLower();
                                    if (text.Contains("login") || text.Contains("�����½�"))
                                    {
                                        info.Login = true;
                                    }
                                    if (text.IndexOf("����뱾�������") >= 0)
                                    {
                                        info.ReturnFlag = true;
                                    }
                                }
                            }
                            // The block's z0ddk() bytes are stored as Base64, whose characters
                            // include no quote, so Content is placed in quotes below without
                            // escaping.
                            z0ZzZzllh packer = new z0ZzZzllh(block);
                            info.Content = Convert.ToBase64String(packer.z0ddk());
                            infos.Add(info);
                        }
                    }
                    hasInfos = infos.Count > 0;
                    if (hasInfos)
                    {
                        // Records are ordered by their first name with string.Compare, which is
                        // culture-sensitive.
                        infos.Sort((p0, p1) =>
                            {
                                return string.Compare(p0.Names[0], p1.Names[0]);
                            });
                        StringBuilder sql = new StringBuilder();
                        sql.AppendLine("-- ���ɡ���ҵ���ĵ�ASP.NET���-��������ڣ�" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        sql.AppendLine("-- ASP.NET�ؼ�Ŀ¼���ݿ��ݸǴ�����");
                        int nameIndex = 0;
                        foreach (ControlInfo info in infos)
                        {
                            sql.AppendLine();
                            // A record with one name becomes an ASPNETCTRL row; a record with
                            // several names becomes an ASPNETCTRLDIR row listing each.
                            if (info.Names.Count == 1)
                            {
                                sql.Append("INSERT INTO ASPNETCTRL (CTRLNAME, NOTES, CATEGORY, CONTENT, CWKB, LOGIN, RETURNFLAG)");
                                // Single quotes are doubled for SQL, so "it's" is written as
                                // "it''s".
                                sql.Append(" SELECT N'" + info.Names[0].Replace("'", "''") + "',");
                                // The "1" values are written only for flags that are true.
                                if (info.Login)
                                {
                                    sql.AppendLine("1, ");
                                }
                                if (info.ReturnFlag)
                                {
                                    sql.AppendLine("1");
                                }
                                sql.Append(" NULL, '" + info.Content + "', ");
                            }
                            else
                            {
                                sql.Append("INSERT INTO ASPNETCTRLDIR (CATE_NAME, NOTES, CATEGORY, WKGUID, PRIORITY)");
                                for (nameIndex = 0; nameIndex < info.Names.Count; nameIndex++)
                                {
                                    sql.Append("     " + info.Names[nameIndex].Replace("'", "''") + "',");
                                }
                                // Removes the comma after the last name along with anything after
                                // it.
                                this.TrimFromLastComma(sql);
                                sql.AppendLine(")");
                            }
                            // Every record, whichever table it targets, ends with its file name.
                            sql.AppendLine("," + info.FileName.Replace("'", "''") + "',");
                        }
                        // Cuts the script at its last comma, so a final ",a.ascx',\r\n" becomes
                        // ",a.ascx'".
                        this.TrimFromLastComma(sql);
                        sql.AppendLine();
                        // Links every ASPNETCTRL row whose ITEMID is not yet in ASPNETCTRLDIRBLNG
                        // to every ASPNETCTRLDIR row through a cross join.
                        sql.Append("INSERT INTO ASPNETCTRLDIRBLNG (ITEMID, CATEID)");
                        sql.Append(" SELECT A.ITEMID, B.ITEMID FROM ASPNETCTRL A, ASPNETCTRLDIR B");
                        sql.Append(" WHERE A.ITEMID NOT IN (SELECT ITEMID FROM ASPNETCTRLDIRBLNG);");
                        // Replaces the file-name log with the finished script.
                        this.txtInsertSQL.Text = sql.ToString();
                    }
                }
                finally
                {
                    // Runs even when reading a file throws, so the cursor and bar are reset before
                    // the exception reaches the click handler.
                    Cursor = Cursors.Default;
                    this.progressBar.Enabled = true;
                    this.progressBar.Value = 0;
                }
            }
        }
        /// <summary>
        /// Scans from the end and removes the last comma and everything after it. For example
        /// "a',\r\n" becomes "a'". With no comma the builder is left unchanged.
        /// </summary>
        private void TrimFromLastComma(StringBuilder sb)
        {
            for (int index = sb.Length - 1; index >= 0; index--)
            {
                if (sb[index] == ',')
                {
                    sb.Remove(index, sb.Length - index);
                    break;
                }
            }
        }
        private System.ComponentModel.IContainer components = null;
        public AspNetControlSqlForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Writes one indented NAME = 'value', line with quotes doubled. It returns false and
        /// writes nothing for a null or empty value.
        /// </summary>
        private bool AppendField(StringBuilder sb, string name, string value)
        {
            if (value != null && value.Length > 0)
            {
                sb.AppendLine("     " + name + " = '" + value.Replace("'", "''") + "',");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same as the string overload but writes the bytes as Base64, so no escaping is needed.
        /// </summary>
        private bool AppendField(StringBuilder sb, string name, byte[] data)
        {
            if (data != null && data.Length != 0)
            {
                sb.AppendLine("     " + name + " = '" + Convert.ToBase64String(data) + "',");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Holds what one block yields: its distinct names, the two flags, the Base64 content and
        /// the source file name.
        /// </summary>
        private class ControlInfo
        {
            public bool ReturnFlag = false;
            public bool Login = false;
            public string Content = null;
            public string FileName = null;
            public List<string> Names = new List<string>();
        }
        /// <summary>
        /// The length check matters because Clipboard.SetText throws on an empty string.
        /// </summary>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            if (this.txtInsertSQL.Text.Length > 0)
            {
                Clipboard.SetText(this.txtInsertSQL.Text);
                MessageBox.Show(this, "���ı����Ƶ����а�");
            }
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The text box is anchored on all four sides and the progress bar is docked at the bottom,
        /// so both follow the client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCreateFile = new System.Windows.Forms.Button();
            this.txtInsertSQL = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCreateFile
            // 
            this.btnCreateFile.Location = new System.Drawing.Point(12, 3);
            this.btnCreateFile.Name = "btnCreateFile";
            this.btnCreateFile.Size = new System.Drawing.Size(223, 23);
            this.btnCreateFile.TabIndex = 3;
            this.btnCreateFile.Text = "����ѡ���ļ�";
            this.btnCreateFile.UseVisualStyleBackColor = true;
            this.btnCreateFile.Click += new System.EventHandler(this.btnCreateFile_Click);
            // 
            // Form1
            // 
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.txtInsertSQL);
            this.Controls.Add(this.btnCreateFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            //
            // lblMsg
            // 
            this.btnCopy.Location = new System.Drawing.Point(241, 3);
            // 
            // txtInsertSQL
            // 
            this.txtInsertSQL.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.txtInsertSQL.Location = new System.Drawing.Point(12, 32);
            this.txtInsertSQL.MaxLength = 932767;
            this.txtInsertSQL.Multiline = true;
            this.txtInsertSQL.Name = "txtInsertSQL";
            this.txtInsertSQL.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInsertSQL.Size = new System.Drawing.Size(699, 266);
            this.txtInsertSQL.TabIndex = 4;
            this.txtInsertSQL.WordWrap = false;
            // 
            // progressBar1
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 304);
            this.progressBar.Name = "progressBar1";
            this.progressBar.Size = new System.Drawing.Size(711, 23);
            this.progressBar.TabIndex = 5;
            //
            // button1
            // 
            this.btnCopy.Name = "button1";
            this.btnCopy.Size = new System.Drawing.Size(211, 23);
            this.btnCopy.TabIndex = 6;
            this.btnCopy.Text = "���ơ�INSERT INTO��Ƭ��";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 327);
            this.Controls.Add(this.btnCopy);
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASP.NET�ؼ��ļ�����Դ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void btnCreateFile_Click(object sender, System.EventArgs e)
        {
            this.CreateScript();
        }
    }
}
