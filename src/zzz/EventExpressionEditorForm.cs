/*
 * A modal dialog that edits an event expression list as grid rows. On load, each item in
 * EventExpression becomes one row and the change flag is reset. Adding rows, editing cells and
 * deleting rows set IsChanged. OK rebuilds the list from the rows and closes with DialogResult.OK,
 * or closes with Cancel when nothing changed. The list passed in is cleared and refilled in place,
 * and a new list is created only when none was supplied.
 */
using System;
using System.Windows.Forms;
using RenraNia.Writer.Expression;

namespace zzz
{
    /// <summary>
    /// 事件表达式编辑对话框。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible( false )]
    internal partial class EventExpressionEditorForm : Form
    {
        public EventExpressionEditorForm()
        {
            //
            // 加载initializecomponent
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Serves as both input and output: read once on load, and replaced or refilled only when
        /// OK is pressed with changes.
        /// </summary>
        public RenraNia.Writer.Expression.EventExpressionInfoList EventExpression
        {
            get
            {
                return _EventExpression;
            }
            set
            {
                _EventExpression = value;
            }
        }
        private RenraNia.Writer.Expression.EventExpressionInfoList _EventExpression = null;

        /// <summary>
        /// 是否内容发生了变化。
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return _IsChanged;
            }
            set
            {
                _IsChanged = value;
            }
        }
        private bool _IsChanged = false;

        private void EventExpressionEditorForm_Load( object sender, EventArgs args )
        {
            if( this._EventExpression != null )
            {
                foreach( EventExpressionInfo info in this.EventExpression )
                {
                    // Adding a row raises RowsAdded and sets the change flag. The value from
                    // GetTargetValue is used as an index into colTarget's two items, so it must be
                    // 0 or 1.
                    this.dgvEvents.Rows.Add( new object[] {
                        info.EventName ,
                        info.GetExpression() ,
                        this.colTarget.Items[ info.GetTargetValue() ] ,
                        info.GetCustomTargetName() ,
                        info.TargetPropertyName ,
                        z0ZzZzzzg.z0idk
                    });
                }
                // Reset after filling, so rows added by loading do not count as user edits.
                this._IsChanged = false;
            }
        }

        private void btnCancel_Click( object sender, EventArgs args )
        {
            this.Close();
        }

        private void dgvEvents_RowsAdded( object sender, DataGridViewRowsAddedEventArgs e )
        {
            this._IsChanged = true;
        }

        private void dgvEvents_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            this._IsChanged = true;
        }

        private void dgvEvents_CellContentClick( object sender , DataGridViewCellEventArgs e )
        {
            //删除
            if( e.ColumnIndex == this.colDelete.Index )
            {
                // A header click gives RowIndex -1, and the placeholder new row holds no stored
                // entry, so neither is removed.
                if( e.RowIndex >= 0 && e.RowIndex != this.dgvEvents.NewRowIndex )
                {
                    this.dgvEvents.Rows.RemoveAt( e.RowIndex );
                    this._IsChanged = true;
                }
            }
        }

        #region 事件脚本编辑
        /// <summary>
        /// 确定。
        /// </summary>
        private void btnOK_Click( object sender , EventArgs args )
        {
            // Nothing edited, so the caller's list is left exactly as it was.
            if( ! _IsChanged )
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
                return;
            }
            bool createList = this._EventExpression == null;
            if( createList )
            {
                this._EventExpression = new RenraNia.Writer.Expression.EventExpressionInfoList();
            }
            // Clearing the same instance lets a caller holding the original reference see the new
            // contents.
            this._EventExpression.Clear();
            foreach( DataGridViewRow row in this.dgvEvents.Rows )
            {
                //先跳过最后的新行
                if( row.Index == this.dgvEvents.NewRowIndex )
                    continue;
                RenraNia.Writer.Expression.EventExpressionInfo info = new RenraNia.Writer.Expression.EventExpressionInfo();
                // Cell indices 0 to 4 follow the column order set in InitializeComponent, so
                // reordering columns requires changing these indices. Convert.ToString turns empty
                // (null) cells into empty strings.
                info.EventName = Convert.ToString( row.Cells[ 0 ].Value );
                info.Expression = Convert.ToString( row.Cells[ 1 ].Value );
                // Only the first target choice maps to NextElement. Any other text, including an
                // empty cell, becomes Custom.
                if( (string)( row.Cells[ 2 ].Value ) == (string)this.colTarget.Items[ 0 ] )
                {
                    info.Target = RenraNia.Writer.Expression.EventExpressionTarget.NextElement;
                }
                else
                {
                    info.Target = RenraNia.Writer.Expression.EventExpressionTarget.Custom;
                }
                info.CustomTargetName = Convert.ToString( row.Cells[ 3 ].Value );
                info.TargetPropertyName = Convert.ToString( row.Cells[ 4 ].Value );
                this._EventExpression.Add( info );
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container before the base form cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzbvg resources = new z0ZzZzbvg();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvEvents = new DataGridView();
            this.colEventName = new DataGridViewComboBoxColumn();
            this.colExpression = new DataGridViewTextBoxColumn();
            this.colTarget = new DataGridViewComboBoxColumn();
            this.colCustomTargetName = new DataGridViewTextBoxColumn();
            this.colTargetPropertyName = new DataGridViewComboBoxColumn();
            this.colDelete = new DataGridViewButtonColumn();
            this.lblTip = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblWarning = new Label();
            ((System.ComponentModel.ISupportInitialize)
                (this.dgvEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEvents
            // 
            this.dgvEvents.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dgvEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEvents.Columns.AddRange( new DataGridViewColumn[] {
            this.colEventName ,
            this.colExpression ,
            this.colTarget ,
            this.colCustomTargetName ,
            this.colTargetPropertyName ,
            this.colDelete} );
            resources.z0zfk( this.dgvEvents, z0ZzZzzjf.z0ldk );
            this.dgvEvents.RowTemplate.Height = 23;
            this.dgvEvents.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvEvents_CellContentClick );
            this.dgvEvents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvEvents_CellValueChanged );
            this.dgvEvents.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler( this.dgvEvents_RowsAdded );
            // 
            // colEventName
            // 
            resources.z0zfk( this.colEventName, z0ZzZzojf.z0lsk );
            this.colEventName.Items.AddRange( new object[] {
            z0ZzZzcff.z0tsk} );
            this.colEventName.Resizable = DataGridViewTriState.True;
            this.colEventName.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colExpression
            // 
            resources.z0zfk( this.colExpression, z0ZzZzigf.z0wak );
            // 
            // colTarget
            // 
            resources.z0zfk( this.colTarget, z0ZzZzujf.z0ksk );
            this.colTarget.Items.AddRange( new object[] {
            z0ZzZzbgf.z0zsk,
            z0ZzZzfgf.z0lak} );
            this.colTarget.Resizable = DataGridViewTriState.True;
            this.colTarget.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colCustomTargetName
            // 
            resources.z0zfk( this.colCustomTargetName, z0ZzZzekf.z0gak );
            // 
            // colTargetPropertyName
            // 
            resources.z0zfk( this.colTargetPropertyName, z0ZzZzazg.z0mdk );
            this.colTargetPropertyName.Items.AddRange( new object[] {
            z0ZzZzwxg.z0ksk,
            z0ZzZzthf.z0zsk} );
            this.colTargetPropertyName.Resizable = DataGridViewTriState.True;
            this.colTargetPropertyName.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colDelete
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = z0ZzZzzzg.z0idk;
            this.colDelete.DefaultCellStyle = dataGridViewCellStyle1;
            resources.z0zfk( this.colDelete, z0ZzZzwkf.z0qsk );
            this.colDelete.Text = z0ZzZzulf.z0xdk;
            // 
            // lblTip
            // 
            resources.z0zfk( this.lblTip, z0ZzZztxg.z0ldk );
            // 
            // btnOK
            // 
            resources.z0zfk( this.btnOK, z0ZzZzdkf.z0nsk );
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // btnCancel
            // 
            resources.z0zfk( this.btnCancel, z0ZzZzuzg.z0sak );
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.White;
            this.lblWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.z0zfk( this.lblWarning, z0ZzZzxxg.z0oak );
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            // 
            // EventExpressionEditorForm
            // 
            resources.z0zfk( this, z0ZzZzgff.z0aak );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.lblWarning );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.lblTip );
            this.Controls.Add( this.dgvEvents );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler( this.EventExpressionEditorForm_Load );
            ((System.ComponentModel.ISupportInitialize)
                (this.dgvEvents)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        /// <summary>
        /// The grid columns, in order, are event name, expression, target, custom target name,
        /// target property and delete button.
        /// </summary>
        private DataGridView dgvEvents;
        private DataGridViewComboBoxColumn colEventName;
        private Label lblTip;
        private Button btnOK;
        private DataGridViewTextBoxColumn colExpression;
        private DataGridViewComboBoxColumn colTarget;
        private DataGridViewButtonColumn colDelete;
        private Button btnCancel;
        private DataGridViewTextBoxColumn colCustomTargetName;
        private DataGridViewComboBoxColumn colTargetPropertyName;
        private Label lblWarning;
        #endregion
    }
}
