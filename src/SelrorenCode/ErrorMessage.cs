using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using DradaTia.Properties;



namespace DradaTia.SelrorenCode
{
    /// <summary>
    /// This Form Displays All The Error Messages
    /// </summary>
    public class ErrorMessage:Form
    {
        private Panel panelHeading;
        private Label lblHeader;
        private Label lblMessage;
        private Panel panelMessage;
        private PictureBox pictureBoxErrorImage;
        private Panel panel2;
        private Button buttonOK;
        private IContainer components = null;


        
        /// <summary>
        /// Shows the designer defaults (header "Error", text "ErrorRemedy", the NoTerms image)
        /// until BuildError is called, so callers call BuildError before showing it. StartPosition
        /// is Manual, so the caller also sets Location, or the dialog opens at the form's default
        /// Location. It stays on top, has no taskbar entry, and Enter presses OK through
        /// AcceptButton.
        /// </summary>
        public ErrorMessage()           //constructor of the class
        {
            
            InitializeComponent();       //loades all the properties of the object
        }
#region
        /// <summary>
        /// This Function Is Overrided Function To Delete All The Resources If Any Of The Resources Are Created
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This Function Initializes All The Objects On the Form
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeading = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.pictureBoxErrorImage = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelHeading.SuspendLayout();
            this.panelMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxErrorImage)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeading
            // 
            this.panelHeading.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHeading.Controls.Add(this.lblHeader);
            this.panelHeading.Location = new System.Drawing.Point(0, 2);
            this.panelHeading.Margin = new System.Windows.Forms.Padding(0);
            this.panelHeading.Name = "panelHeading";
            this.panelHeading.Size = new System.Drawing.Size(426, 46);
            this.panelHeading.TabIndex = 4;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.Red;
            this.lblHeader.Location = new System.Drawing.Point(30, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(64, 25);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Error";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(13, 13);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(107, 19);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "ErrorRemedy";
            // 
            // panelMessage
            // 
            this.panelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMessage.Controls.Add(this.lblMessage);
            this.panelMessage.Location = new System.Drawing.Point(63, 48);
            this.panelMessage.Margin = new System.Windows.Forms.Padding(0);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new System.Drawing.Size(363, 63);
            this.panelMessage.TabIndex = 3;
            // 
            // pictureBoxErrorImage
            // 
            this.pictureBoxErrorImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxErrorImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxErrorImage.Image = global::DradaTia.Properties.Resources.NoTerms;
            this.pictureBoxErrorImage.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxErrorImage.Name = "pictureBoxErrorImage";
            this.pictureBoxErrorImage.Size = new System.Drawing.Size(63, 63);
            this.pictureBoxErrorImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxErrorImage.TabIndex = 0;
            this.pictureBoxErrorImage.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBoxErrorImage);
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(63, 63);
            this.panel2.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.SlateGray;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(133, 114);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(160, 36);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ErrorMessage
            // 
            this.AcceptButton = this.buttonOK;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(426, 152);
            this.Controls.Add(this.panelHeading);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.buttonOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorMessage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Error Message";
            this.TopMost = true;
            this.panelHeading.ResumeLayout(false);
            this.panelHeading.PerformLayout();
            this.panelMessage.ResumeLayout(false);
            this.panelMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxErrorImage)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion

        /// <summary>
        /// Each dialog creates its own voice when the form is constructed, before the constructor
        /// body runs. A purge therefore drops only speech queued on this dialog's voice, not speech
        /// started by another dialog.
        /// </summary>
        SpeechLib.SpVoiceClass SVC = new SpeechLib.SpVoiceClass();
        /// <summary>
        /// This Function Pronounces The Text That Is Passed To It.
        /// </summary>
        /// <param name="toSay">Text To Pronounce.</param>
        /// <param name="async">Whether To Pronounce Asynchronously Or Synchronously.</param>
        private void Speak(string toSay, bool async)
        {
            // Both settings must be on. If either is off, nothing is spoken and the dialog still
            // shows normally. They are read on every call, so a change applies to the next
            // message.
            if (DradaTia.Properties.Settings.Default.VoiceEnabled && DradaTia.Properties.Settings.Default.VoiceOverError)
            {
                // Async returns at once, so the dialog can appear while speaking. The synchronous
                // branch blocks the calling thread until the phrase ends. Every case in BuildError
                // passes true.
                if (async)
                {
                    // SVSFDefault adds no bits. PurgeBeforeSpeak discards anything still queued on
                    // this voice, so a new phrase replaces an unfinished one instead of waiting
                    // behind it.
                    SVC.Speak(toSay, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault |
                                                SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync |
                                                SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                }
                else
                {
                    SVC.Speak(toSay, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault |
                                                SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                }
            }
        }

        /// <summary>
        /// This Function Builds The Error On The Basis of ErrorCode Parameter Passed To It
        /// </summary>
        /// <param name="errorCode">The Parameter That Selects The Type Of Error To Be Built</param>
        public void BuildError(string errorCode)    //this function builds the form based on the error code in the parameter
        {
            // Matching is exact and case sensitive. A null or unknown code matches no case, so the
            // form keeps whatever was set before and nothing is spoken. Each case sets the title,
            // header, message and image together; a new case needs all four. Messages must fit the
            // fixed 363x63 message panel. A line is about 19 pixels at this font and text starts
            // 13 pixels down, so two lines end near 51 and fit, while a third would end near 70
            // and be cut off.
            switch (errorCode)
            {
                #region
                // UKM00 to UKM13 report problems in the entered terms, and their titles carry the
                // code in brackets. The spoken phrase goes to the speech engine as written, so its
                // spelling affects only pronunciation, not what is displayed.
                case "UKM00":
                    {
                        this.Text = "Error Message [ErrorCode: UKM00]";       //name of the form    
                        lblHeader.Text = "No Minterms!";                       //what is the error in heading
                        lblMessage.Text = "Please Enter Some Minterms.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.NoTerms;
                        Speak("No Miin Terms", true);
                        break;
                    }
                #endregion
                #region
                case "UKM01":
                    {
                        this.Text = "Error Message [ErrorCode: UKM01]";      //name of the form    
                        lblHeader.Text = "No Maxterms!";                     //what is the error in heading
                        lblMessage.Text = "Please Enter Some Maxterms.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.NoTerms;
                        Speak("No Max Terms", true);
                        break;
                    }
                #endregion
                #region
               
                case "UKM02":
                    {
                        this.Text = "Error Message [ErrorCode: UKM02]";       //name of the form    
                        lblHeader.Text = "No Numbers!";                       //what is the error in heading
                        lblMessage.Text = "Please Enter Positive Numbers Only.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.NoNumbers;
                        Speak("No Numbers", true);

                        break;
                    }
                #endregion
                #region
                case "UKM03":
                    {
                        this.Text = "Error Message [ErrorCode: UKM03]";       //name of the form    
                        lblHeader.Text = "Out Of Range!";                     //what is the error in heading
                        lblMessage.Text = "Minterms Are Out Of Range.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.OutOfRange;
                        Speak("Out of Range", true);
                        
                        break;
                    }
                #endregion
                #region
                // Same header, image and spoken phrase as UKM03; only the message tells maxterms
                // from minterms.
                case "UKM04":
                    {
                        this.Text = "Error Message [ErrorCode: UKM04]";       //name of the form    
                        lblHeader.Text = "Out Of Range!";                     //what is the error in heading
                        lblMessage.Text = "Maxterms Are Out Of Range.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.OutOfRange;
                        Speak("Out of Range", true);
                        
                        break;
                    }
                #endregion
                #region
                case "UKM05":
                    {
                        this.Text = "Error Message [ErrorCode: UKM05]";       //name of the form    
                        lblHeader.Text = "Repeated Entry!";                       //what is the error in heading
                        lblMessage.Text = "Some Minterms Are Entered\nMore Than Once.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.RepeatedEntry;
                        Speak("Repeated Entry", true);

                        break;
                    }
                #endregion
                #region
                // Same as UKM05 except the message names maxterms; the line break keeps the text
                // within two lines.
                case "UKM06":
                    {
                        this.Text = "Error Message [ErrorCode: UKM06]";       //name of the form    
                        lblHeader.Text = "Repeated Entry!";                    //what is the error in heading
                        lblMessage.Text = "Some Maxterms Are Entered\nMore Than Once.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.RepeatedEntry;
                        Speak("Repeated Entry", true);
                        
                        break;
                    }
                #endregion
                #region
                case "UKM07":
                    {
                        this.Text = "Error Message [ErrorCode: UKM07]";       //name of the form    
                        lblHeader.Text = "No Don't Cares!";                    //what is the error in heading
                        lblMessage.Text = "Please Enter Some Don't Cares.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.NoTerms;
                        Speak("No Don't Cares", true);
                        
                        break;
                    }
                #endregion
                #region
                // Don't-care counterpart of UKM02, sharing its image and spoken phrase.
                case "UKM08":
                    {
                        this.Text = "Error Message [ErrorCode: UKM08]";       //name of the form    
                        lblHeader.Text = "No Numbers!";                    //what is the error in heading
                        lblMessage.Text = "Please Enter Positive Numbers Only\nIn Don't Cares.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.NoNumbers;
                        Speak("No Numbers", true);

                        break;
                    }
                #endregion
                #region
                case "UKM09":
                    {
                        this.Text = "Error Message [ErrorCode: UKM09]";       //name of the form    
                        lblHeader.Text = "Out Of Range!";                     //what is the error in heading
                        lblMessage.Text = "Don't Cares Are Out Of Range."; //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.OutOfRange;
                        Speak("Out Of Range", true);
                        
                        break;
                    }
                #endregion
                #region
                case "UKM10":
                    {
                        this.Text = "Error Message [ErrorCode: UKM10]";       //name of the form    
                        lblHeader.Text = "Repeated Entry!";                       //what is the error in heading
                        lblMessage.Text = "Some Don't Cares Are Entered\nMore Than Once.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.RepeatedEntry;
                        Speak("Repeated Entry", true);

                        break;
                    }
                #endregion
                #region
                // Unlike the repeated-entry codes, this covers a term present in two different
                // lists; it reuses the RepeatedEntry image.
                case "UKM11":
                    {
                        this.Text = "Error Message [ErrorCode: UKM11]";      //name of the form    
                        lblHeader.Text = "Common Entry!";                       //what is the error in heading
                        lblMessage.Text = "Some Terms Are Common In\nMinterms And Don't Cares.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.RepeatedEntry;
                        Speak("Common Entry", true);

                        break;
                    }
                #endregion
                #region
                case "UKM12":
                    {
                        this.Text = "Error Message [ErrorCode: UKM12]";      //name of the form    
                        lblHeader.Text = "Common Entry!";                    //what is the error in heading
                        lblMessage.Text = "Some Terms Are Common In\nMaxterms And Don't Cares.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.RepeatedEntry;
                        Speak("Common Entry", true);
                        
                        break;
                    }
                #endregion
                #region
                // Generic message that gives no detail about the cause.
                case "UKM13":
                    {
                        this.Text = "Error Message [ErrorCode: UKM13]";       //name of the form    
                        lblHeader.Text = "Unknown Error!";                    //what is the error in heading
                        lblMessage.Text = "Something Has Gone Wrong.\nPlease Restart The Application.";     //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.UnknownError;
                        Speak("Unknown Error", true);

                        break;
                    }
                #endregion
                #region
                // A success message: unlike the error cases, the title leaves out the code.
                case "UKM14":
                    {
                        this.Text = "Export";                 //name of the form    
                        lblHeader.Text = "Data Exported";                            //what is the error in heading
                        lblMessage.Text = "Data Has Been Exported Successfully!";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.DataExported;
                        Speak("Exported", true);
                        
                        break;
                    }
                #endregion
                #region
                case "UKM15":
                    {
                        this.Text = "Error Message [ErrorCode: UKM15]";      //name of the form    
                        lblHeader.Text = "Export Failed";                            //what is the error in heading
                        lblMessage.Text = "Data Could Not Be Exported!";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.ExportFailed;
                        Speak("Export Failed", true);
                        
                        break;
                    }
                #endregion
                #region
                case "UKM16":
                    {
                        this.Text = "Error Message [ErrorCode: UKM16]";       //name of the form    
                        lblHeader.Text = "Printing Error";                            //what is the error in heading
                        lblMessage.Text = "Print Failed!";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.PrintError;
                        Speak("Print Failed", true);
                        
                        break;
                    }
                #endregion
                #region
                // Reuses the UnknownError image of UKM13.
                case "UKM17":
                    {
                        this.Text = "Error Message [ErrorCode: UKM17]";       //name of the form    
                        lblHeader.Text = "Internet Connection Error";                            //what is the error in heading
                        lblMessage.Text = "Problem with connecting internet\nor default browser!";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.UnknownError;
                        Speak("Internet Connection Error", true);
                        
                        break;
                    }
                #endregion
                #region
                // Second success message. It borrows the DataExported image and, like UKM14, has
                // no code in the title.
                case "UKM18":
                    {
                        this.Text = "Register";                 //name of the form    
                        lblHeader.Text = "Product Registered";                            //what is the error in heading
                        lblMessage.Text = "Product Has Been Registered Successfully!";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.DataExported;
                        Speak("Registered", true);
                        
                        break;
                    }
                #endregion
                #region
                // UKM15, UKM19 and UKM20 all show the ExportFailed image.
                case "UKM19":
                    {
                        this.Text = "Error Message [ErrorCode: UKM19]";      //name of the form    
                        lblHeader.Text = "Registration Error";                            //what is the error in heading
                        lblMessage.Text = "Invalid Registration Code";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.ExportFailed;
                        Speak("Registration Failed", true);
                        
                        break;
                    }
                #endregion
                #region
                case "UKM20":
                    {
                        this.Text = "Error Message [ErrorCode: UKM20]";       //name of the form    
                        lblHeader.Text = "Trial Expired";                            //what is the error in heading
                        lblMessage.Text = "Trial Version Has Been Expired";       //the suggestive measure
                        //we need an icon to show that error
                        pictureBoxErrorImage.Image = DradaTia.Properties.Resources.ExportFailed;
                        Speak("Trial Expired", true);
                        
                        break;
                    }
                #endregion
                
            }
        }


        /// <summary>
        /// This Function Closes The Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {

            // If the form was shown with ShowDialog, Close only hides it and the caller disposes
            // it. If it was shown with Show, Close also disposes it.
            Close();

        }
    }
}
