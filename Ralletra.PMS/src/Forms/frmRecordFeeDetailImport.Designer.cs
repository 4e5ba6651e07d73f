namespace Ralletra.PMS.Forms
{
    partial class frmRecordFeeDetailImport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.YearEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MonthEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.YearEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNameEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "抄表月份：";
            // 
            // YearEdit
            // 
            this.YearEdit.Location = new System.Drawing.Point(83, 14);
            this.YearEdit.Name = "YearEdit";
            this.YearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.YearEdit.Size = new System.Drawing.Size(90, 20);
            this.YearEdit.TabIndex = 1;
            // 
            // MonthEdit
            // 
            this.MonthEdit.Location = new System.Drawing.Point(179, 14);
            this.MonthEdit.Name = "MonthEdit";
            this.MonthEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MonthEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MonthEdit.Size = new System.Drawing.Size(90, 20);
            this.MonthEdit.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Excel文件：";
            // 
            // FileNameEdit
            // 
            this.FileNameEdit.Location = new System.Drawing.Point(83, 46);
            this.FileNameEdit.Name = "FileNameEdit";
            this.FileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.FileNameEdit.Size = new System.Drawing.Size(280, 20);
            this.FileNameEdit.TabIndex = 4;
            this.FileNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.FileNameEdit_ButtonClick);
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(197, 84);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 5;
            this.butOK.Text = "导入";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butNo
            // 
            this.butNo.Location = new System.Drawing.Point(288, 84);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 6;
            this.butNo.Text = "取消";
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // frmRecordFeeDetailImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 122);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.FileNameEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MonthEdit);
            this.Controls.Add(this.YearEdit);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecordFeeDetailImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入抄表数据";
            ((System.ComponentModel.ISupportInitialize)(this.YearEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileNameEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit YearEdit;
        private DevExpress.XtraEditors.ComboBoxEdit MonthEdit;
        private DevExpress.XtraEditors.ButtonEdit FileNameEdit;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butNo;
    }
}
