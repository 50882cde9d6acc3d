/*
 * A user control holding two picture boxes loaded with embedded resource images, a splash picture
 * and an about picture. The constructor builds both boxes, and two read-only properties hand out
 * their images.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RalreNex
{
    public class ImageContainer : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox m_picSplash;
        private System.Windows.Forms.PictureBox m_picAbout;

        /// <summary>
        /// Only disposes the components container when called with disposing true and the container
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_picSplash = new System.Windows.Forms.PictureBox();
            this.m_picAbout = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_picSplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_picAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // m_picSplash
            // 
            this.m_picSplash.Image = global::RalreNex.Properties.Resources.SplashEmpty;
            this.m_picSplash.Location = new System.Drawing.Point(24, 20);
            this.m_picSplash.Name = "m_picSplash";
            this.m_picSplash.Size = new System.Drawing.Size(439, 315);
            this.m_picSplash.TabIndex = 0;
            this.m_picSplash.TabStop = false;
            // 
            // m_picAbout
            // 
            this.m_picAbout.Image = global::RalreNex.Properties.Resources.About;
            this.m_picAbout.Location = new System.Drawing.Point(24, 382);
            this.m_picAbout.Name = "m_picAbout";
            this.m_picAbout.Size = new System.Drawing.Size(409, 130);
            this.m_picAbout.TabIndex = 2;
            this.m_picAbout.TabStop = false;
            // 
            // ImageContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_picAbout);
            this.Controls.Add(this.m_picSplash);
            this.Name = "ImageContainer";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.m_picSplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_picAbout)).EndInit();
            this.ResumeLayout(false);

        }

        public ImageContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns whatever image the splash box holds at the time, initially the SplashEmpty
        /// resource.
        /// </summary>
        public System.Drawing.Image Splash
        {
            get
            {
                return m_picSplash.Image;
            }
        }

        public System.Drawing.Image About
        {
            get
            {
                return m_picAbout.Image;
            }
        }
    }
}
