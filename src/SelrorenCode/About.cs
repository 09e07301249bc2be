/*
 * Shows a borderless, always-on-top 495 by 495 about window drawn from a stretched background
 * image. The constructor first builds the controls in InitializeComponent. It then clips the
 * window to a polygon region, so only the area inside the traced outline is drawn and receives
 * clicks, and finally replaces the designer label text. Clicking the close image hides the window
 * instead of closing it, so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaTia.Properties;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace DradaTia.SelrorenCode
{
    public class About : Form
    {
        /// <summary>
        /// The designer sets this to "Registration Code:", and the constructor then overwrites it
        /// with "Trial Version".
        /// </summary>
        private Label LabelRegistered;
        private Label labelCode;
        private PictureBox pictureBoxClose;
        /// <summary>
        /// Stays null because the designer code adds nothing to a container, which is why Dispose
        /// checks for null.
        /// </summary>
        private IContainer components = null;

        public About()
        {
            // Must run first: the controls, LabelRegistered included, are null until it creates
            // them, so the region and label text below depend on it.
            InitializeComponent();
            #region
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Outline points in client coordinates, listed clockwise from the top-left. They stay
            // between 2 and 493, inside the 495 by 495 client area, with short steps near the
            // corners to round them off.
            System.Drawing.PointF[] pntsf =
        {
            new System.Drawing.PointF(22, 2),
            new System.Drawing.PointF(475, 2),
            new System.Drawing.PointF(478, 3),
            new System.Drawing.PointF(480.1f, 5),
            new System.Drawing.PointF(483.1f, 7),
            new System.Drawing.PointF(486, 9),
            new System.Drawing.PointF(487, 11),
            new System.Drawing.PointF(488, 13),
            new System.Drawing.PointF(489, 15),
            new System.Drawing.PointF(492, 25),
            new System.Drawing.PointF(492, 475),
            new System.Drawing.PointF(492, 470),
            new System.Drawing.PointF(489, 480),
            new System.Drawing.PointF(487, 481),
            new System.Drawing.PointF(486.1f, 483.5f),
            new System.Drawing.PointF(484, 484),
            new System.Drawing.PointF(480.1f, 486),
            new System.Drawing.PointF(486.1f, 488),
            new System.Drawing.PointF(480, 486),
            new System.Drawing.PointF(475, 490),
            new System.Drawing.PointF(473, 491),
            new System.Drawing.PointF(22, 491),
            new System.Drawing.PointF(30, 493),
            new System.Drawing.PointF(24.5f, 491.5f),
            new System.Drawing.PointF(23, 490.5f),
            new System.Drawing.PointF(19.5f, 489.5f),
            new System.Drawing.PointF(18, 488.5f),
            new System.Drawing.PointF(12, 484.5f),
            new System.Drawing.PointF(10, 482.5f),
            new System.Drawing.PointF(8.5f, 481),
            new System.Drawing.PointF(7.5f, 479),
            new System.Drawing.PointF(6.5f, 477),
            new System.Drawing.PointF(5.5f, 475),
            new System.Drawing.PointF(4, 473),
            new System.Drawing.PointF(3, 470),
            new System.Drawing.PointF(3, 460),
            new System.Drawing.PointF(3, 23),
            new System.Drawing.PointF(4, 22),
            new System.Drawing.PointF(4, 21),
            new System.Drawing.PointF(4, 20),
            new System.Drawing.PointF(5, 19),
            new System.Drawing.PointF(5, 18),
            new System.Drawing.PointF(6, 17),
            new System.Drawing.PointF(6, 16),
            new System.Drawing.PointF(7, 15),
            new System.Drawing.PointF(7, 14),
            new System.Drawing.PointF(7.5f, 13.5f),
            new System.Drawing.PointF(8, 13),
            new System.Drawing.PointF(8.5f, 12.5f),
            new System.Drawing.PointF(9, 12),
            new System.Drawing.PointF(9.5f, 11.5f),
            new System.Drawing.PointF(10,11),
            new System.Drawing.PointF(10.5f, 10.5f),
            new System.Drawing.PointF(11, 10),
            new System.Drawing.PointF(11.5f, 9.5f),
            new System.Drawing.PointF(12, 9),
            new System.Drawing.PointF(12.5f, 8.5f),
            new System.Drawing.PointF(13, 8),
            new System.Drawing.PointF(13.5f, 7.5f),
            new System.Drawing.PointF(14, 7),
            new System.Drawing.PointF(19, 4),
            new System.Drawing.PointF(20, 4),
            new System.Drawing.PointF(21, 3)
            };

            gp.AddPolygon(pntsf);
            // Pixels outside the polygon are neither painted nor hit-tested, which cuts away the
            // square corners of the Lime background.
            this.Region = new Region(gp);
            gp.Dispose();
            #endregion
            LabelRegistered.Text = "Trial Version";
        }
        #region
        /// <summary>
        /// Disposes the container only when called through Dispose() rather than from the
        /// finalizer, then lets the base form release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// StartPosition is Manual, so the caller must set Location before showing the form. With
        /// no border or control box, the close image is the form's only on-screen control for
        /// dismissing it.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelRegistered = new System.Windows.Forms.Label();
            this.labelCode = new System.Windows.Forms.Label();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelRegistered
            // 
            this.LabelRegistered.AutoSize = true;
            this.LabelRegistered.BackColor = System.Drawing.Color.Transparent;
            this.LabelRegistered.Location = new System.Drawing.Point(34, 304);
            this.LabelRegistered.Name = "LabelRegistered";
            this.LabelRegistered.Size = new System.Drawing.Size(94, 13);
            this.LabelRegistered.TabIndex = 0;
            this.LabelRegistered.Text = "Registration Code:";
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.BackColor = System.Drawing.Color.Transparent;
            this.labelCode.Location = new System.Drawing.Point(34, 325);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(0, 13);
            this.labelCode.TabIndex = 1;
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxClose.Image = global::DradaTia.Properties.Resources.CloseButton;
            this.pictureBoxClose.Location = new System.Drawing.Point(314, 413);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(149, 50);
            this.pictureBoxClose.TabIndex = 2;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lime;
            this.BackgroundImage = global::DradaTia.Properties.Resources.Splash_Screen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(495, 495);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxClose);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.LabelRegistered);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
        /// <summary>
        /// This Function Hides The Form Completely
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {

            // Hide keeps the form and its controls alive. Close on a form shown with Show would
            // dispose it, and a later Show on this instance would then fail.
            this.Hide();        //hides the form
        }
    }
}
