/*
 * Start screen for an MDI child of frmMain: six image buttons each forward their click to a
 * navigation handler on the parent form. The buttons start hidden. OnLoad starts a 600 ms timer.
 * Its single tick shows and sizes the buttons, calls ApplyPermission, enables painting and runs
 * the resize logic. Each later resize centres a two-row button grid and builds a new background
 * bitmap cropped from the Background resource.
 */
using System;
using System.Windows.Forms;

using Rainbow.Framework;

namespace Ralletra.PMS.Forms
{
    /// <summary>
    /// 开始界面
    /// </summary>
    public class frmStart : FormBase
    {
        #region 构造函数
        public frmStart()
        {
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Stays false until the first timer tick, so Resize events raised during construction and
        /// loading return before any layout or bitmap work.
        /// </summary>
        private bool _canPaint = false;
        /// <summary>
        /// Keeps the bitmap currently assigned as BackgroundImage so the next resize can dispose it
        /// after replacing it.
        /// </summary>
        private System.Drawing.Image _backImage = null;

        #region 私有成员
        private frmMain MainForm
        {
            // Yields null when the MDI parent is missing or is not a frmMain; the click handlers
            // dereference it without checking.
            get { return this.MdiParent as frmMain; }
        }
        #endregion

        #region 事件处理程序
        /// <summary>
        /// 欠费收取
        /// </summary>
        private void btnPeriodFeeIncome_Click(object sender, System.EventArgs e)
        {
            // Reuses the parent's navigation-link handler with a null sender and null arguments,
            // so this button and that link run the same code.
            MainForm.navPeriodFee_LinkClicked(null, null);
        }

        /// <summary>
        /// 预存款收取
        /// </summary>
        private void btnPrestore_Click(object sender, System.EventArgs e)
        {
            MainForm.navPrestore_LinkClicked(null, null);
        }

        /// <summary>
        /// 业主退款
        /// </summary>
        private void btnBackPrestore_Click(object sender, System.EventArgs e)
        {
            MainForm.navBackPrestore_LinkClicked(null, null);
        }

        /// <summary>
        /// 临时收费
        /// </summary>
        private void btnTempFee_Click(object sender, System.EventArgs e)
        {
            MainForm.navTempFeeIncome_LinkClicked(null, null);
        }

        /// <summary>
        /// btnGuaranteeFee
        /// </summary>
        private void btnGuaranteeFee_Click(object sender, System.EventArgs e)
        {
            MainForm.navGuaranteeFee_LinkClicked(null, null);
        }

        /// <summary>
        /// 抄表录入
        /// </summary>
        private void btnRecordFee_Click(object sender, System.EventArgs e)
        {
            MainForm.navRecordData_LinkClicked(null, null);
        }

        /// <summary>
        /// 重绘背景图像
        /// </summary>
        private void frmStart_Resize(object sender, EventArgs e)
        {
            if (!_canPaint) return;
            // The button grid always occupies a fixed 600×330 box, whatever the form size.
            System.Drawing.Size size = new System.Drawing.Size(600, 330);
            if (Width > 0 && Height > 0)
            {
                ImageButton[] buttons = new ImageButton[] { 
                    this.btnPeriodFeeIncome, this.btnPrestore, this.btnBackPrestore 
                };
                ImageButton[] buttons2 = new ImageButton[] { 
                    this.btnTempFee, this.btnGuaranteeFee, this.btnRecordFee 
                };

                // This gives columns 200 px apart and rows 165 px apart; with 150 px buttons that
                // leaves gaps of 50 px and 15 px.
                int spaceX = size.Width / 3;
                int spaceY = size.Height / 2;

                // The box is centred. At the designed 798×451 client size this gives px = 99 and
                // py = 60. A form smaller than the box gives negative offsets.
                int px = (this.Width - size.Width) / 2;
                int py = (this.Height - size.Height) / 2;

                for (int i = 0; i < 3; i++)
                {
                    buttons[i].Location = new System.Drawing.Point(px + i * spaceX, py);
                    buttons2[i].Location = new System.Drawing.Point(px + i * spaceX, py + spaceY);
                }

                System.Drawing.Image backimage = new System.Drawing.Bitmap(Width, Height);
                System.Drawing.Graphics graphic = System.Drawing.Graphics.FromImage(backimage);

                // The crop source starts at these offsets, so the bottom-right corner of
                // Background stays anchored to the form's bottom-right corner as the size changes.
                int w = Properties.Resources.Background.Width - Width;
                int h = Properties.Resources.Background.Height - Height;

                graphic.DrawImage(Properties.Resources.Background,
                   new System.Drawing.Rectangle(0, 0, Width, Height),
                   new System.Drawing.Rectangle(w, h, Width, Height),
                   System.Drawing.GraphicsUnit.Pixel
                   );
                graphic.Dispose();
                graphic = null;

                this.BackgroundImage = backimage;
                // The old bitmap is disposed only after the new one is assigned, so the form never
                // holds a disposed image.
                if (_backImage != null) _backImage.Dispose();
                _backImage = backimage;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // Postpones showing the buttons until the first tick, 600 ms after load.
            timer1.Start();

            base.OnLoad(e);
        }
        /// <summary>
        /// 初始化按钮
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The flag is set before the resize call below so that call is not skipped. Stopping
            // the timer makes this setup run once.
            this._canPaint = true;
            timer1.Stop();
            ImageButton[] buttons = new ImageButton[]{ 
                this.btnPeriodFeeIncome, this.btnPrestore, this.btnBackPrestore ,
                this.btnTempFee ,this.btnGuaranteeFee , this.btnRecordFee
            };
            foreach (ImageButton button in buttons)
            { 
                button.Size = new System.Drawing.Size(150 , 150);
                button.Visible = true;
            }

            ApplyPermission();
            // The resize handler ignores its arguments, so nulls suffice.
            frmStart_Resize(null, null);
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void frmStart_DoubleClick(object sender, EventArgs e)
        {
            // A static call on frmMain, passing this form.
            frmMain.GetCurrentFormPermissions(this);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnRecordFee = new Ralletra.PMS.Forms.ImageButton();
            this.btnGuaranteeFee = new Ralletra.PMS.Forms.ImageButton();
            this.btnTempFee = new Ralletra.PMS.Forms.ImageButton();
            this.btnBackPrestore = new Ralletra.PMS.Forms.ImageButton();
            this.btnPrestore = new Ralletra.PMS.Forms.ImageButton();
            this.btnPeriodFeeIncome = new Ralletra.PMS.Forms.ImageButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnRecordFee
            // 
            this.btnRecordFee.BackgroundImage = global::Ralletra.PMS.Properties.Resources.抄表录入1;
            this.btnRecordFee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecordFee.HoverImage = global::Ralletra.PMS.Properties.Resources.抄表录入2;
            this.btnRecordFee.Location = new System.Drawing.Point(352, 183);
            this.btnRecordFee.Name = "btnRecordFee";
            this.btnRecordFee.NormalImage = global::Ralletra.PMS.Properties.Resources.抄表录入1;
            this.btnRecordFee.Size = new System.Drawing.Size(150, 150);
            this.btnRecordFee.TabIndex = 5;
            this.btnRecordFee.Visible = false;
            this.btnRecordFee.Click += new System.EventHandler(this.btnRecordFee_Click);
            // 
            // btnGuaranteeFee
            // 
            this.btnGuaranteeFee.BackgroundImage = global::Ralletra.PMS.Properties.Resources.押金管理1;
            this.btnGuaranteeFee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuaranteeFee.HoverImage = global::Ralletra.PMS.Properties.Resources.押金管理2;
            this.btnGuaranteeFee.Location = new System.Drawing.Point(574, 183);
            this.btnGuaranteeFee.Name = "btnGuaranteeFee";
            this.btnGuaranteeFee.NormalImage = global::Ralletra.PMS.Properties.Resources.押金管理1;
            this.btnGuaranteeFee.Size = new System.Drawing.Size(150, 150);
            this.btnGuaranteeFee.TabIndex = 4;
            this.btnGuaranteeFee.Visible = false;
            this.btnGuaranteeFee.Click += new System.EventHandler(this.btnGuaranteeFee_Click);
            // 
            // btnTempFee
            // 
            this.btnTempFee.BackgroundImage = global::Ralletra.PMS.Properties.Resources.临时收费1;
            this.btnTempFee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTempFee.HoverImage = global::Ralletra.PMS.Properties.Resources.临时收费2;
            this.btnTempFee.Location = new System.Drawing.Point(136, 183);
            this.btnTempFee.Name = "btnTempFee";
            this.btnTempFee.NormalImage = global::Ralletra.PMS.Properties.Resources.临时收费1;
            this.btnTempFee.Size = new System.Drawing.Size(150, 150);
            this.btnTempFee.TabIndex = 3;
            this.btnTempFee.Visible = false;
            this.btnTempFee.Click += new System.EventHandler(this.btnTempFee_Click);
            // 
            // btnBackPrestore
            // 
            this.btnBackPrestore.BackgroundImage = global::Ralletra.PMS.Properties.Resources.业主退款1;
            this.btnBackPrestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackPrestore.HoverImage = global::Ralletra.PMS.Properties.Resources.业主退款2;
            this.btnBackPrestore.Location = new System.Drawing.Point(574, 12);
            this.btnBackPrestore.Name = "btnBackPrestore";
            this.btnBackPrestore.NormalImage = global::Ralletra.PMS.Properties.Resources.业主退款1;
            this.btnBackPrestore.Size = new System.Drawing.Size(150, 150);
            this.btnBackPrestore.TabIndex = 2;
            this.btnBackPrestore.Visible = false;
            this.btnBackPrestore.Click += new System.EventHandler(this.btnBackPrestore_Click);
            // 
            // btnPrestore
            // 
            this.btnPrestore.BackgroundImage = global::Ralletra.PMS.Properties.Resources.业主预交费1;
            this.btnPrestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrestore.HoverImage = global::Ralletra.PMS.Properties.Resources.业主预交费2;
            this.btnPrestore.Location = new System.Drawing.Point(352, 12);
            this.btnPrestore.Name = "btnPrestore";
            this.btnPrestore.NormalImage = global::Ralletra.PMS.Properties.Resources.业主预交费1;
            this.btnPrestore.Size = new System.Drawing.Size(150, 150);
            this.btnPrestore.TabIndex = 1;
            this.btnPrestore.Visible = false;
            this.btnPrestore.Click += new System.EventHandler(this.btnPrestore_Click);
            // 
            // btnPeriodFeeIncome
            // 
            this.btnPeriodFeeIncome.BackgroundImage = global::Ralletra.PMS.Properties.Resources.欠费收取1;
            this.btnPeriodFeeIncome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeriodFeeIncome.HoverImage = global::Ralletra.PMS.Properties.Resources.欠费收取2;
            this.btnPeriodFeeIncome.Location = new System.Drawing.Point(136, 12);
            this.btnPeriodFeeIncome.Name = "btnPeriodFeeIncome";
            this.btnPeriodFeeIncome.NormalImage = global::Ralletra.PMS.Properties.Resources.欠费收取1;
            this.btnPeriodFeeIncome.Size = new System.Drawing.Size(150, 150);
            this.btnPeriodFeeIncome.TabIndex = 0;
            this.btnPeriodFeeIncome.Visible = false;
            this.btnPeriodFeeIncome.Click += new System.EventHandler(this.btnPeriodFeeIncome_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmStart
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(798, 451);
            this.Controls.Add(this.btnRecordFee);
            this.Controls.Add(this.btnPeriodFeeIncome);
            this.Controls.Add(this.btnTempFee);
            this.Controls.Add(this.btnGuaranteeFee);
            this.Controls.Add(this.btnPrestore);
            this.Controls.Add(this.btnBackPrestore);
            this.DoubleBuffered = true;
            this.Name = "frmStart";
            this.Text = "开始";

            this.DoubleClick += new System.EventHandler(this.frmStart_DoubleClick);
            this.Resize += new System.EventHandler(this.frmStart_Resize);
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Owns timer1, so Dispose releases the timer through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ImageButton btnPeriodFeeIncome;
        private ImageButton btnPrestore;
        private ImageButton btnBackPrestore;
        private System.Windows.Forms.Timer timer1;
        private ImageButton btnTempFee;
        private ImageButton btnGuaranteeFee;
        private ImageButton btnRecordFee;
    }
}
