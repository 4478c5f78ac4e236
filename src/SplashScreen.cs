/*
 * Shows a borderless welcome window on a background STA thread that runs its own message loop, and
 * blocks the caller until the window has appeared. The static Instance gives other threads a
 * handle to that window; a second call returns at once while Instance is set.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// Welcome screen shown on its own thread while the program starts; Program disposes it
    /// through Instance.Invoke on that thread.
    /// </summary>
    public class SplashScreen : Form
    {
        public static SplashScreen Instance;

        public static void ShowSplashScreen()
        {
            if (Instance != null)
            {
                return;
            }
            // Waits until the window is shown, so that Program can Invoke on it.
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(delegate ()
            {
                SplashScreen splash = new SplashScreen();
                splash.Shown += delegate { shown.Set(); };
                // Set before Application.Run, so Instance is already assigned when Shown releases
                // the waiting caller.
                Instance = splash;
                Application.Run(splash);
            });
            // A background thread does not keep the process alive once the main thread ends.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
        }

        public SplashScreen()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.PictureBox pictureBox_Splash;
        private System.Windows.Forms.Label label_Splash;

        private void InitializeComponent()
        {
            this.pictureBox_Splash = new System.Windows.Forms.PictureBox();
            this.label_Splash = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Splash
            // 
            this.pictureBox_Splash.Image = global::SyveTro.Properties.Resources.CPS_A1D_A2D_A2D_;
            this.pictureBox_Splash.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Splash.Name = "pictureBox_Splash";
            this.pictureBox_Splash.Size = new System.Drawing.Size(500, 254);
            this.pictureBox_Splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Splash.TabIndex = 0;
            this.pictureBox_Splash.TabStop = false;
            // 
            // label_Splash
            // 
            this.label_Splash.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label_Splash.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Splash.Location = new System.Drawing.Point(0, 254);
            this.label_Splash.Name = "label_Splash";
            this.label_Splash.Size = new System.Drawing.Size(500, 46);
            this.label_Splash.TabIndex = 1;
            this.label_Splash.Text = "VelveMex Digital Radio CPS";
            this.label_Splash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.label_Splash);
            this.Controls.Add(this.pictureBox_Splash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
