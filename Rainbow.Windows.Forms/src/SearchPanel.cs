/*
 * Shows a magnifier label that, when the mouse enters it, reveals a borderless text box for typing
 * a search. Pressing Enter or clicking the label raises the Search event. The control's Text
 * mirrors the box but stays empty while the box holds the placeholder prompt. A focus counter,
 * reset each time the box is shown, hides the box on a later focus loss once it has had focus more
 * than once. OnSizeChanged keeps the label at the right edge and stretches the box over the rest.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// Makes Search the default event that the designer wires up.
    /// </summary>
    [DefaultEvent("Search")]
    public class SearchPanel : System.Windows.Forms.Control
    {
        private System.ComponentModel.Container components = null;
        private string _emptyText = "<输入查询条件>";
        /// <summary>
        /// LostFocus hides the box only when this exceeds 1. The focus given by ShowSearchBox
        /// counts as 1, so leaving the box the first time keeps it open; it hides after it has been
        /// focused again and left.
        /// </summary>
        private int _textBoxFocusedCount = 0;

        public SearchPanel()
        {
            // 这个调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
            // “透明”背景。
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            // A transparent BackColor is only accepted because SupportsTransparentBackColor was
            // set just above.
            BackColor = System.Drawing.Color.Transparent;

            // 设置控件大小。
            this.Size = new System.Drawing.Size(50, 27);
            Text = string.Empty;

            // 注册父控件。
            butSearch.Parent = this;
            txtSearch.Parent = this;

            // 设置初始状态。
            txtSearch.Text = _emptyText;
            // The box starts hidden with the prompt text and appears on mouse enter.
            txtSearch.Visible = false;

            txtSearch.GotFocus += new EventHandler(txtSearch_GotFocus);
            txtSearch.LostFocus += new EventHandler(txtSearch_LostFocus);
        }

        void txtSearch_LostFocus(object sender, EventArgs e)
        {
            // 两次失去焦点以后，隐藏查找框。
            if (_textBoxFocusedCount > 1)
                HideSearchBox();
        }

        void txtSearch_GotFocus(object sender, EventArgs e)
        {
            _textBoxFocusedCount++;

            // Refills the prompt if the box was emptied; TextChanged then turns Text back into an
            // empty string.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = _emptyText;
            }
        }

        /// <summary>
        /// 进入放大镜按钮的时候，显示搜索框。
        /// </summary>
        private void butSearch_MouseEnter(object sender, System.EventArgs e)
        {
            if (!txtSearch.Visible)
            {
                ShowSearchBox();
            }
            // The one-pixel raise here and the drop in MouseLeave must stay paired, or the label
            // drifts on each hover.
            butSearch.Top -= 1;
        }

        /// <summary>
        /// 离开放大镜按钮的时候，位置改变。
        /// </summary>
        private void butSearch_MouseLeave(object sender, System.EventArgs e)
        {
            butSearch.Top += 1;
        }

        /// <summary>
        /// 点击放大镜按钮的时候，开始查询。
        /// </summary>
        private void butSearch_Click(object sender, System.EventArgs e)
        {
            PerformSearch();
        }

        /// <summary>
        /// 查询文本改变的时候，更新Text属性。
        /// </summary>
        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            // The placeholder is reported as no text, so Search handlers reading Text see an empty
            // string.
            if (txtSearch.Text == _emptyText)
            {
                Text = string.Empty;
            }
            else
            {
                Text = txtSearch.Text;
            }
        }

        /// <summary>
        /// 文本框中按下回车键的时候，开始查询
        /// </summary>
        private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PerformSearch();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // 更新子控件位置。
            butSearch.Left = Width - butSearch.Width - 3;
            // Example: a height of 27 and a 16-pixel label give Top = (27 - 16) / 2 + 2 = 7.
            butSearch.Top = (Height - butSearch.Height) / 2 + 2;

            txtSearch.Left = 3;
            txtSearch.Top = (Height - txtSearch.Height) / 2 + 2;
            // With a width of 50 and a 16-pixel label, the label's Left is 31 and the box is 25
            // wide, leaving a 3-pixel gap on each side.
            txtSearch.Width = butSearch.Left - 6;

            base.OnSizeChanged(e);
        }

        /// <summary>
        /// 显示搜索框
        /// </summary>
        public void ShowSearchBox()
        {
            // Resetting first means the Focus call below counts as the first gain.
            _textBoxFocusedCount = 0;
            txtSearch.Visible = true;
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        /// <summary>
        /// 隐藏搜索框
        /// </summary>
        public void HideSearchBox()
        {
            txtSearch.Visible = false;
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        public void PerformSearch()
        {
            // With no handlers attached, nothing happens.
            if (Search != null)
                Search(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label butSearch;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.TextEdit txtSearch;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPanel));
            this.butSearch = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butSearch
            // 
            this.butSearch.BackColor = System.Drawing.Color.Transparent;
            this.butSearch.ImageIndex = 0;
            this.butSearch.ImageList = this.imageList1;
            this.butSearch.Location = new System.Drawing.Point(0, 0);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(16, 16);
            this.butSearch.TabIndex = 0;
            this.butSearch.MouseLeave += new System.EventHandler(this.butSearch_MouseLeave);
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            this.butSearch.MouseEnter += new System.EventHandler(this.butSearch_MouseEnter);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Zoom.bmp");
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(0, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSearch.Size = new System.Drawing.Size(100, 19);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 搜索被执行的时候发生
        /// </summary>
        public event EventHandler Search;
    }
}
