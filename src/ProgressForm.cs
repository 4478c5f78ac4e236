/*
 * Progress dialog for three jobs chosen by progress_mode: read (0), write (1) and record deletion
 * (2). ProgressInc sets the bar from a count out of g_TotalNum, while in deletion mode a
 * System.Timers.Timer advances it on its own in steps of 5 toward 90, started and stopped through
 * ProgressTimeSet. Captions come from a language table filled before the constructor reads it.
 * ProgressParent must hold the MainForm, because closing reports back to it through g_ReadWriteEnd
 * or g_ProgressFormOn depending on g_ForceClose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace SyveTro
{
    public class ProgressForm : Form
    {
        private delegate void ProgressUpdateP();

        /// <summary>
        /// Timer interval in milliseconds for deletion mode.
        /// </summary>
        const int PROGRESS_TIME = 1;
        const int PROGRESS_MODE_READ = 0;
        const int PROGRESS_MODE_WRITE = 1;
        const int PROGRESS_MODE_DEL_RECORD = 2;

        public int g_Progressmode;
        public int g_TotalNum;

        System.Timers.Timer TimerProgress;
        /// <summary>
        /// Current bar value in deletion mode, from 0 up to 90.
        /// </summary>
        private int g_ProgressStep;
        private System.Windows.Forms.Form ah;    //子窗口变量            

        public System.Windows.Forms.Form ProgressParent
        {
            get { return ah; }
            set { ah = value; }
        }
        /// <summary>
        /// The language calls must come first, since they fill ProFM_LanValue_Array, which the
        /// captions below read. Unknown modes leave caption, label and buttons as the designer set
        /// them and create no timer.
        /// </summary>
        public ProgressForm(int progress_mode, int total_num)
        {
            InitializeComponent();


            ProFM_LanguageSel();
            ProFM_LanValue_Updata();

            button_Start.Text = ProFM_LanValue_Array[0];
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;

            g_ForceClose = false;

            g_Progressmode = progress_mode;
            this.progressBarUser.Value = 0;
            this.progressBarUser.Minimum = 0;
            this.progressBarUser.Maximum = 100;
            this.g_TotalNum = total_num;
            switch (g_Progressmode)
            {
                case PROGRESS_MODE_READ:
                    this.Text = ProFM_LanValue_Array[1];
                    label1.Text = ProFM_LanValue_Array[2];
                    button_Start.Enabled = false;
                    button_Stop.Enabled = true;
                    break;
                case PROGRESS_MODE_WRITE:
                    this.Text = ProFM_LanValue_Array[3];
                    label1.Text = ProFM_LanValue_Array[4];
                    this.button_Start.Enabled = false;
                    this.button_Stop.Enabled = false;
                    break;
                case PROGRESS_MODE_DEL_RECORD:
                    this.Text = ProFM_LanValue_Array[5];
                    label1.Text = ProFM_LanValue_Array[6];
                    button_Start.Enabled = false;
                    button_Stop.Enabled = false;
                    this.g_ProgressStep = 0;
                    // Only deletion mode creates the timer, and it starts disabled; TimerProgress
                    // stays null in the other modes.
                    TimerProgress_Init();
                    break;
                default:
                    break;

            }
        }

        #region Lan_0430

        private System.ComponentModel.IContainer components = null;
        
        public LanguageClass ProFM_Lan = new LanguageClass();       //本窗口的控件实例化
        public string[] ProFM_LanValue_Array = new string[100];     //本窗口的转换用临时变量

        #region 本窗体语言选择
        public void ProFM_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                ProFM_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                ProFM_Lan.SetLanguage_CN();
            }
        }
        #endregion

        #region 自定义子函数——使得 关联语言变更
        /// <summary>
        /// Copies fixed entries of the selected language table into slots 0 to 6 so the constructor
        /// can index them by role; ProFM_LanguageSel must run first to pick the table.
        /// </summary>
        private void ProFM_LanValue_Updata()
        {
            ProFM_LanValue_Array[0] = ProFM_Lan.SetLan_CN_EN[159];

            ProFM_LanValue_Array[1] = ProFM_Lan.SetLan_CN_EN[86];

            ProFM_LanValue_Array[2] = ProFM_Lan.SetLan_CN_EN[87];

            ProFM_LanValue_Array[3] = ProFM_Lan.SetLan_CN_EN[88];

            ProFM_LanValue_Array[4] = ProFM_Lan.SetLan_CN_EN[89];

            ProFM_LanValue_Array[5] = ProFM_Lan.SetLan_CN_EN[90];

            ProFM_LanValue_Array[6] = ProFM_Lan.SetLan_CN_EN[91];
        }
        #endregion

        #endregion

        #region Progress Timer Init
        void TimerProgress_Init()
        {
            // System.Timers.Timer raises Elapsed on a pool thread, which is why the handler goes
            // through ProgressUpdateCallBack.
            TimerProgress = new System.Timers.Timer(PROGRESS_TIME);
            TimerProgress.Enabled = false;
            TimerProgress.Interval = PROGRESS_TIME;
            TimerProgress.Elapsed += new ElapsedEventHandler(TimerProgressEvent);

        }
        void TimerProgress_Stop()
        {
            TimerProgress.Enabled = false;
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in TimerProgress_Init.
            TimerProgress.Elapsed -= new ElapsedEventHandler(TimerProgressEvent);
        }
        private void TimerProgressEvent(object source, ElapsedEventArgs e)
        {
            ProgressUpdateCallBack();
        }
        #endregion

        #region Progress Update
        
        private void ProgressUpdateCallBack()
        {
            // Marshals to the UI thread, since the bar may only be changed from the thread that
            // created it.
            if (this.InvokeRequired)
            {
                ProgressUpdateP Myd = new ProgressUpdateP(ProgressUpdate);
                this.Invoke(Myd);
            }
            else
            {
                ProgressUpdate();
            }
        }

        private void ProgressUpdate()
        {
            // Example: from 0 the bar goes 5, 10, … 90 in 18 ticks; the next tick finds 90 and
            // disables the timer, so the bar stops at 90 rather than 100.
            if (g_ProgressStep < 90)
            {
                g_ProgressStep += 5;
                this.progressBarUser.Value = g_ProgressStep;
            }
            else
            {
                TimerProgress.Enabled = false;
            }
        }
        #endregion

        #region ProgressTimeSet
        public void ProgressTimeSet(bool enable)
        {
            // The guard keeps read and write modes, which have no timer, away from a null
            // TimerProgress.
            if (this.g_Progressmode == PROGRESS_MODE_DEL_RECORD)
            {
                TimerProgress.Enabled = enable;
            }
        }

        public void ProgressTotalNum(int total_num)
        {
            this.g_TotalNum = total_num;
        }

        public void ProgressInc(int inc_step)
        {
            // The check keeps the result at most 100 for positive totals; e.g. 3 of 12 gives 300 /
            // 12 = 25. Integer division truncates, and a g_TotalNum of 0 with inc_step at or below
            // 0 throws DivideByZeroException.
            if (inc_step <= g_TotalNum)
            {
                this.progressBarUser.Value = (inc_step * 100) / g_TotalNum;
            }
        }
        #endregion

        #region Private ProgressUpdate
        public void Updatestatus(string cur_status)
        {
            this.label1.Text = cur_status;
        }
        #endregion

        #region ProgressClose
        public void ProFMClose()
        {
            this.Close();
        }
        #endregion

        #region Button Enable
        public void buttonProgressEnable()
        {
            this.button_Start.Enabled = true;
            this.button_Stop.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Resets to an empty 0–100 bar, the same range the constructor sets.
        /// </summary>
        public void ProgressBarInit()
        {
            this.progressBarUser.Value = 0;
            this.progressBarUser.Minimum = 0;
            this.progressBarUser.Maximum = 100;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        //===================================================Lan_0430_END
        #region Start Stop

        private void button_Start_Click(object sender, EventArgs e)
        {
            // Closing runs ProgressForm_FormClosed, which reports the end to the parent.
            this.Close();
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Close Event
        /// <summary>
        /// targetForm must not be null here. A normal close stops the deletion timer and sets the
        /// parent's g_ReadWriteEnd; with g_ForceClose set it only clears g_ProgressFormOn and
        /// leaves the timer as it is.
        /// </summary>
        private void ProgressForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm targetForm = this.ProgressParent as MainForm;
            if (!g_ForceClose)
            {
                if (g_Progressmode == PROGRESS_MODE_DEL_RECORD)
                {
                    TimerProgress_Stop();
                }
                targetForm.g_ReadWriteEnd = true;
            }
            else
            {
                targetForm.g_ProgressFormOn = false;
            }
        }

        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion 
        /// <summary>
        /// Set to true before closing to take the forced path in ProgressForm_FormClosed.
        /// </summary>
        public bool g_ForceClose = false;




        

        #region Windows 窗体设计器生成的代码
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_Stop;
        private MyProgressBar progressBarUser;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// button_Stop is created hidden, and button_Start's text set here is replaced from the
        /// language table in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBarUser = new SyveTro.MyProgressBar();
            this.SuspendLayout();
            // 
            // button_Start
            // 
            this.button_Start.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Start.Location = new System.Drawing.Point(121, 101);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(121, 27);
            this.button_Start.TabIndex = 1;
            this.button_Start.Text = "确定";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Stop.Location = new System.Drawing.Point(305, 133);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(67, 27);
            this.button_Stop.TabIndex = 2;
            this.button_Stop.Text = "取消";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Visible = false;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 3;
            // 
            // progressBarUser
            // 
            this.progressBarUser.BackColor = System.Drawing.SystemColors.Control;
            this.progressBarUser.Location = new System.Drawing.Point(0, 37);
            this.progressBarUser.Name = "progressBarUser";
            this.progressBarUser.Size = new System.Drawing.Size(372, 40);
            this.progressBarUser.TabIndex = 0;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(372, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBarUser);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_Start);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
