namespace VE_Camera_Viewer
{
    partial class UpdateBox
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.MainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.NewVer = new MetroFramework.Controls.MetroLabel();
            this.CurVer = new MetroFramework.Controls.MetroLabel();
            this.BTN_No = new MetroFramework.Controls.MetroButton();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.BTN_Yes = new MetroFramework.Controls.MetroButton();
            this.DownloadLayout = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_Install = new MetroFramework.Controls.MetroButton();
            this.DownloadBar = new MetroFramework.Controls.MetroProgressBar();
            this.MainLayout.SuspendLayout();
            this.DownloadLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.MainLayout.SetColumnSpan(this.metroLabel1, 2);
            this.metroLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(13, 1);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(380, 1);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroLabel1.UseStyleColors = true;
            // 
            // MainLayout
            // 
            this.MainLayout.ColumnCount = 2;
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainLayout.Controls.Add(this.NewVer, 1, 2);
            this.MainLayout.Controls.Add(this.CurVer, 1, 1);
            this.MainLayout.Controls.Add(this.BTN_No, 1, 3);
            this.MainLayout.Controls.Add(this.metroLabel3, 0, 1);
            this.MainLayout.Controls.Add(this.metroLabel2, 0, 2);
            this.MainLayout.Controls.Add(this.metroLabel1, 0, 0);
            this.MainLayout.Controls.Add(this.BTN_Yes, 0, 3);
            this.MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayout.Location = new System.Drawing.Point(9, 60);
            this.MainLayout.Margin = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.MainLayout.Name = "MainLayout";
            this.MainLayout.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.MainLayout.RowCount = 5;
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainLayout.Size = new System.Drawing.Size(406, 112);
            this.MainLayout.TabIndex = 1;
            // 
            // NewVer
            // 
            this.NewVer.AutoSize = true;
            this.NewVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewVer.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.NewVer.Location = new System.Drawing.Point(206, 31);
            this.NewVer.Name = "NewVer";
            this.NewVer.Size = new System.Drawing.Size(187, 30);
            this.NewVer.Style = MetroFramework.MetroColorStyle.Silver;
            this.NewVer.TabIndex = 6;
            this.NewVer.Text = "0.0.0.0";
            this.NewVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewVer.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.NewVer.UseStyleColors = true;
            // 
            // CurVer
            // 
            this.CurVer.AutoSize = true;
            this.CurVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurVer.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.CurVer.Location = new System.Drawing.Point(206, 1);
            this.CurVer.Name = "CurVer";
            this.CurVer.Size = new System.Drawing.Size(187, 30);
            this.CurVer.Style = MetroFramework.MetroColorStyle.Silver;
            this.CurVer.TabIndex = 5;
            this.CurVer.Text = "0.0.0.0";
            this.CurVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CurVer.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.CurVer.UseStyleColors = true;
            // 
            // BTN_No
            // 
            this.BTN_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_No.Enabled = false;
            this.BTN_No.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_No.Location = new System.Drawing.Point(206, 64);
            this.BTN_No.Name = "BTN_No";
            this.BTN_No.Size = new System.Drawing.Size(187, 34);
            this.BTN_No.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_No.TabIndex = 4;
            this.BTN_No.Text = "NO";
            this.BTN_No.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_No.UseSelectable = true;
            this.BTN_No.Click += new System.EventHandler(this.BTN_No_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel3.Location = new System.Drawing.Point(13, 1);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(187, 30);
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabel3.TabIndex = 2;
            this.metroLabel3.Text = "Current Version:";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel3.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroLabel3.UseStyleColors = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.Location = new System.Drawing.Point(13, 31);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(187, 30);
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroLabel2.TabIndex = 1;
            this.metroLabel2.Text = "Available Version:";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroLabel2.UseStyleColors = true;
            // 
            // BTN_Yes
            // 
            this.BTN_Yes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Yes.Enabled = false;
            this.BTN_Yes.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.BTN_Yes.Location = new System.Drawing.Point(13, 64);
            this.BTN_Yes.Name = "BTN_Yes";
            this.BTN_Yes.Size = new System.Drawing.Size(187, 34);
            this.BTN_Yes.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_Yes.TabIndex = 3;
            this.BTN_Yes.Text = "YES";
            this.BTN_Yes.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Yes.UseSelectable = true;
            this.BTN_Yes.Click += new System.EventHandler(this.BTN_Yes_Click);
            // 
            // DownloadLayout
            // 
            this.DownloadLayout.ColumnCount = 1;
            this.DownloadLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DownloadLayout.Controls.Add(this.BTN_Install, 0, 3);
            this.DownloadLayout.Controls.Add(this.DownloadBar, 0, 1);
            this.DownloadLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DownloadLayout.Location = new System.Drawing.Point(9, 60);
            this.DownloadLayout.Name = "DownloadLayout";
            this.DownloadLayout.RowCount = 4;
            this.DownloadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DownloadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.DownloadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DownloadLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.DownloadLayout.Size = new System.Drawing.Size(406, 112);
            this.DownloadLayout.TabIndex = 2;
            this.DownloadLayout.Visible = false;
            // 
            // BTN_Install
            // 
            this.BTN_Install.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN_Install.Enabled = false;
            this.BTN_Install.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.BTN_Install.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.BTN_Install.Location = new System.Drawing.Point(3, 82);
            this.BTN_Install.Name = "BTN_Install";
            this.BTN_Install.Size = new System.Drawing.Size(400, 27);
            this.BTN_Install.Style = MetroFramework.MetroColorStyle.Silver;
            this.BTN_Install.TabIndex = 1;
            this.BTN_Install.Text = "Install Update";
            this.BTN_Install.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.BTN_Install.UseSelectable = true;
            this.BTN_Install.Click += new System.EventHandler(this.BTN_Install_Click);
            // 
            // DownloadBar
            // 
            this.DownloadBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DownloadBar.Location = new System.Drawing.Point(3, 26);
            this.DownloadBar.Name = "DownloadBar";
            this.DownloadBar.Size = new System.Drawing.Size(400, 27);
            this.DownloadBar.Style = MetroFramework.MetroColorStyle.Silver;
            this.DownloadBar.TabIndex = 2;
            this.DownloadBar.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // UpdateBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 181);
            this.Controls.Add(this.DownloadLayout);
            this.Controls.Add(this.MainLayout);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateBox";
            this.Padding = new System.Windows.Forms.Padding(9, 60, 9, 9);
            this.Resizable = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Update to the latest version?";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.UpdateBox_Load);
            this.MainLayout.ResumeLayout(false);
            this.MainLayout.PerformLayout();
            this.DownloadLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.TableLayoutPanel MainLayout;
        private MetroFramework.Controls.MetroLabel NewVer;
        private MetroFramework.Controls.MetroLabel CurVer;
        private MetroFramework.Controls.MetroButton BTN_No;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton BTN_Yes;
        private System.Windows.Forms.TableLayoutPanel DownloadLayout;
        private MetroFramework.Controls.MetroButton BTN_Install;
        private MetroFramework.Controls.MetroProgressBar DownloadBar;
    }
}
