/*
 * Dialog that loads the workflow engine for one step run, shows its title, and on submit hands the
 * chosen agree or disagree status and the remark to the engine. WorkFlowStepID must be set before
 * the form loads, because OnLoad parses it as a Guid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Rainbow.Framework.WorkFlow;

namespace Rainbow.Windows.Forms.WorkFlow
{
    /// <summary>
    /// 处理工作流：同意或不同意，填写意见后提交
    /// </summary>
    public class WorkFlowSubmitWindow : BaseForm
    {
        private LabelControl labelTitle;
        private RadioGroup radioStatus;
        private MemoEdit memoRemark;
        private SimpleButton butOK;
        private SimpleButton butCancel;

        private WorkFlowEngine _engine;

        public WorkFlowSubmitWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 待处理的步骤运行ID（StepRunID）
        /// </summary>
        public string WorkFlowStepID { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // new Guid throws for a null or malformed WorkFlowStepID.
            _engine = WorkFlowEngine.GetWorkFlowEngine(new Guid(WorkFlowStepID));
            labelTitle.Text = _engine.Title;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // EditValue holds one of the enum values given to the radio items, starting at Agree,
            // so the cast matches.
            WorkFlowAuditingStatus status = (WorkFlowAuditingStatus)radioStatus.EditValue;
            _engine.Submit(new Guid(WorkFlowStepID), status, memoRemark.Text);
            // Setting DialogResult closes the modal dialog; if Submit throws, the dialog stays
            // open.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelTitle = new LabelControl();
            this.radioStatus = new RadioGroup();
            this.memoRemark = new MemoEdit();
            this.butOK = new SimpleButton();
            this.butCancel = new SimpleButton();
            this.SuspendLayout();
            this.labelTitle.Location = new System.Drawing.Point(12, 12);
            this.labelTitle.Name = "labelTitle";
            this.radioStatus.Location = new System.Drawing.Point(12, 36);
            this.radioStatus.Name = "radioStatus";
            this.radioStatus.Size = new System.Drawing.Size(360, 28);
            this.radioStatus.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(WorkFlowAuditingStatus.Agree, "同意"),
                new RadioGroupItem(WorkFlowAuditingStatus.Disaccord, "不同意")});
            this.radioStatus.EditValue = WorkFlowAuditingStatus.Agree;
            this.memoRemark.Location = new System.Drawing.Point(12, 72);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(360, 100);
            this.butOK.Location = new System.Drawing.Point(216, 184);
            this.butOK.Name = "butOK";
            this.butOK.Text = "提交";
            this.butOK.Click += new EventHandler(this.butOK_Click);
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(297, 184);
            this.butCancel.Name = "butCancel";
            this.butCancel.Text = "取消";
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(384, 220);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.radioStatus);
            this.Controls.Add(this.memoRemark);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "处理工作流";
            this.ResumeLayout(false);
        }
    }
}
