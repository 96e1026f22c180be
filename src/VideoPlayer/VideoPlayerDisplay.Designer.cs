using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace VideoPlayer
{
    public partial class VideoPlayerDisplay
    {
        private System.ComponentModel.IContainer components = null;

        private TextBox LogDisplay;

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {

            LogDisplay = new System.Windows.Forms.TextBox();
            this.SuspendLayout();


            //Actual log display text box on the video panel. 

            this.LogDisplay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LogDisplay.Location = new Point(3, 268);
            this.LogDisplay.Multiline = true;
            this.LogDisplay.Name = "LogDisplay";
            this.LogDisplay.ScrollBars = ScrollBars.Vertical;
            this.LogDisplay.Size = new System.Drawing.Size(363, 100);
            this.LogDisplay.TabIndex = 0;
            this.LogDisplay.Visible = false;



            // VideoPlayer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;

            this.Controls.Add(LogDisplay);

            this.Name = "VideoPlayerDisplay";
            this.Size = new System.Drawing.Size(369, 371);
            this.Load += new System.EventHandler(this.VideoPlayer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
