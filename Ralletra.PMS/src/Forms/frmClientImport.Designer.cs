namespace Ralletra.PMS.Forms
{
    partial class frmClientImport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEdit = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BuildingEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FileEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butImport = new DevExpress.XtraEditors.SimpleButton();
            this.butClose = new DevExpress.XtraEditors.SimpleButton();
            this.ResultEdit = new DevExpress.XtraEditors.MemoEdit();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuildingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileEdit.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEdit
            // 
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Controls.Add(this.label1, 0, 0);
            this.panelEdit.Controls.Add(this.BuildingEdit, 1, 0);
            this.panelEdit.Controls.Add(this.label2, 0, 1);
            this.panelEdit.Controls.Add(this.FileEdit, 1, 1);
            this.panelEdit.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEdit.Location = new System.Drawing.Point(0, 0);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 3;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.panelEdit.Size = new System.Drawing.Size(460, 86);
            this.panelEdit.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "导入到楼宇：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "Excel文件：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BuildingEdit
            // 
            this.BuildingEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BuildingEdit.Name = "BuildingEdit";
            this.BuildingEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BuildingEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.BuildingEdit.Properties.DisplayMember = "Name";
            this.BuildingEdit.Properties.NullText = "[请选择...]";
            this.BuildingEdit.Properties.ShowFooter = false;
            this.BuildingEdit.Properties.ShowHeader = false;
            this.BuildingEdit.Properties.ValueMember = "Id";
            this.BuildingEdit.TabIndex = 0;
            // 
            // FileEdit
            // 
            this.FileEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileEdit.Name = "FileEdit";
            this.FileEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FileEdit.TabIndex = 1;
            this.FileEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FileEdit_ButtonClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butImport);
            this.flowLayoutPanel1.Controls.Add(this.butClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // butImport
            // 
            this.butImport.Image = global::Ralletra.PMS.Properties.Resources.database_import;
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(75, 23);
            this.butImport.TabIndex = 2;
            this.butImport.Text = "导入";
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // butClose
            // 
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 3;
            this.butClose.Text = "关闭";
            // 
            // ResultEdit
            // 
            this.ResultEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultEdit.Location = new System.Drawing.Point(0, 86);
            this.ResultEdit.Name = "ResultEdit";
            this.ResultEdit.Properties.ReadOnly = true;
            this.ResultEdit.TabIndex = 4;
            // 
            // frmClientImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butClose;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.ResultEdit);
            this.Controls.Add(this.panelEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入业主";
            this.panelEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BuildingEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileEdit.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ResultEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel panelEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit BuildingEdit;
        private DevExpress.XtraEditors.ButtonEdit FileEdit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton butImport;
        private DevExpress.XtraEditors.SimpleButton butClose;
        private DevExpress.XtraEditors.MemoEdit ResultEdit;
    }
}
