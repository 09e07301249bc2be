/*
 * Reads a variable count, comma separated terms and optional don't cares, checks them with
 * ReadTerms, and turns each failed check into an error code shown in its own dialog. Good input
 * goes to sop and pos, whose SendHeadingDescription events append steps to the results box and
 * move the progress bar; FillTruthTable then lists every row. Saved settings are applied through
 * ApplySetting when the window is built and again each time an Options window reports a change.
 * Printing gathers lines into printLines, which BeginPrint rewinds and PrintPage draws page by
 * page, and then prints the truth table separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using DradaTia.Properties;
using Microsoft.Win32;

namespace DradaTia.SelrorenCode
{
    /// <summary>
    /// The main window: takes the number of variables and the terms, checks them, solves them with
    /// SoP and PoS, and shows the steps, both simplified forms and the truth table.
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButtonErase;
        private ToolStripButton toolStripButtonProcess;
        private ToolStripButton toolStripButtonVoice;
        private ToolStripButton toolStripButtonPrint;
        private NotifyIcon notifyIcon;
        private PrintDocument printDocument;
        private Label labelVariables;
        private NumericUpDown numericUpDownVariables;
        private Label labelTerms;
        private TextBox textBoxTerms;
        private CheckBox checkBoxDontCares;
        private TextBox textBoxDontCares;
        private Button buttonSolve;
        private ProgressBar progressBar;
        private TextBox textBoxResults;
        private DataGridView dataGridViewTruthTable;
        private IContainer components = null;

        /// <summary>
        /// One SoP and one PoS serve every Solve; each sends its steps and forms to the results box.
        /// </summary>
        private SoP sop = new SoP();
        private PoS pos = new PoS();

        /// <summary>
        /// One About for the window's life: its close picture only hides it.
        /// </summary>
        private About about = new About();

        /// <summary>
        /// The window's own voice, for the voice-over of menus, toolbar and input.
        /// </summary>
        SpeechLib.SpVoiceClass SVC = new SpeechLib.SpVoiceClass();

        /// <summary>
        /// The lines that printDocument prints, and the next one to print.
        /// </summary>
        private List<string> printLines;
        private int printLine;

        /// <summary>
        /// Both solver events are hooked before any Solve can run, so their output reaches the
        /// results box; StartWithWindows is not applied here, because its effect lasts in the
        /// registry value written when Options reports it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            sop.SendHeadingDescription += new EventHandler<SendResultsEventArgs>(solver_SendHeadingDescription);
            pos.SendHeadingDescription += new EventHandler<SendResultsEventArgs>(solver_SendHeadingDescription);
            // InputMode holds the switch key itself, "Sum-of-Products" or "Product-of-Sums", and
            // those two cases ignore the value, so the true passed here has no effect.
            ApplySetting(Settings.Default.InputMode, true);
            ApplySetting("TruthTable", Settings.Default.TruthTableEnabled);
            ApplySetting("NotifyIcon", Settings.Default.NotifyIcon);
            ApplySetting("Voice", Settings.Default.VoiceEnabled);
            ApplySetting("ShowProcess", Settings.Default.ShowProcess);
            if (Settings.Default.StartMinimized)
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        #region
        /// <summary>
        /// components owns notifyIcon, so disposing it also removes the icon from the notification
        /// area.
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
        /// Each toolbar button gets toolStripButton_Click before its own action handler, and the
        /// menu strip and every drop-down send ItemClicked to menuStrip_ItemClicked for voice-over.
        /// The numeric box's range of 1 to 10 caps the term range in ReadTerms at 1 &lt;&lt; 10 =
        /// 1024. textBoxDontCares starts disabled to match the unchecked box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonErase = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProcess = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonVoice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.labelVariables = new System.Windows.Forms.Label();
            this.numericUpDownVariables = new System.Windows.Forms.NumericUpDown();
            this.labelTerms = new System.Windows.Forms.Label();
            this.textBoxTerms = new System.Windows.Forms.TextBox();
            this.checkBoxDontCares = new System.Windows.Forms.CheckBox();
            this.textBoxDontCares = new System.Windows.Forms.TextBox();
            this.buttonSolve = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBoxResults = new System.Windows.Forms.TextBox();
            this.dataGridViewTruthTable = new System.Windows.Forms.DataGridView();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTruthTable)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.LightSteelBlue;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.TabIndex = 0;
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonErase,
            this.toolStripButtonProcess,
            this.toolStripButtonVoice,
            this.toolStripButtonPrint});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            // 
            // toolStripButtonErase
            // 
            this.toolStripButtonErase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonErase.Image = global::DradaTia.Properties.Resources.Erase;
            this.toolStripButtonErase.Name = "toolStripButtonErase";
            this.toolStripButtonErase.Text = "Erase";
            this.toolStripButtonErase.Click += new System.EventHandler(this.toolStripButton_Click);
            this.toolStripButtonErase.Click += new System.EventHandler(this.toolStripButtonErase_Click);
            // 
            // toolStripButtonProcess
            // 
            this.toolStripButtonProcess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonProcess.Name = "toolStripButtonProcess";
            this.toolStripButtonProcess.Text = "Show Process";
            this.toolStripButtonProcess.Click += new System.EventHandler(this.toolStripButton_Click);
            this.toolStripButtonProcess.Click += new System.EventHandler(this.toolStripButtonProcess_Click);
            // 
            // toolStripButtonVoice
            // 
            this.toolStripButtonVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonVoice.Name = "toolStripButtonVoice";
            this.toolStripButtonVoice.Text = "Voice";
            this.toolStripButtonVoice.Click += new System.EventHandler(this.toolStripButton_Click);
            this.toolStripButtonVoice.Click += new System.EventHandler(this.toolStripButtonVoice_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButton_Click);
            this.toolStripButtonPrint.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = global::DradaTia.Properties.Resources.Icon;
            this.notifyIcon.Text = "DradaTia";
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // labelVariables
            // 
            this.labelVariables.AutoSize = true;
            this.labelVariables.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVariables.ForeColor = System.Drawing.Color.White;
            this.labelVariables.Location = new System.Drawing.Point(12, 75);
            this.labelVariables.Name = "labelVariables";
            this.labelVariables.TabIndex = 1;
            this.labelVariables.Text = "Number of Variables";
            // 
            // numericUpDownVariables
            // 
            this.numericUpDownVariables.Location = new System.Drawing.Point(180, 73);
            this.numericUpDownVariables.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownVariables.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVariables.Name = "numericUpDownVariables";
            this.numericUpDownVariables.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownVariables.TabIndex = 2;
            this.numericUpDownVariables.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelTerms
            // 
            this.labelTerms.AutoSize = true;
            this.labelTerms.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTerms.ForeColor = System.Drawing.Color.White;
            this.labelTerms.Location = new System.Drawing.Point(12, 110);
            this.labelTerms.Name = "labelTerms";
            this.labelTerms.TabIndex = 3;
            this.labelTerms.Text = "Minterms";
            // 
            // textBoxTerms
            // 
            this.textBoxTerms.Location = new System.Drawing.Point(180, 108);
            this.textBoxTerms.Name = "textBoxTerms";
            this.textBoxTerms.Size = new System.Drawing.Size(320, 20);
            this.textBoxTerms.TabIndex = 4;
            // 
            // checkBoxDontCares
            // 
            this.checkBoxDontCares.AutoSize = true;
            this.checkBoxDontCares.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDontCares.ForeColor = System.Drawing.Color.White;
            this.checkBoxDontCares.Location = new System.Drawing.Point(12, 143);
            this.checkBoxDontCares.Name = "checkBoxDontCares";
            this.checkBoxDontCares.TabIndex = 5;
            this.checkBoxDontCares.Text = "Don't Cares";
            this.checkBoxDontCares.CheckedChanged += new System.EventHandler(this.checkBoxDontCares_CheckedChanged);
            // 
            // textBoxDontCares
            // 
            this.textBoxDontCares.Enabled = false;
            this.textBoxDontCares.Location = new System.Drawing.Point(180, 143);
            this.textBoxDontCares.Name = "textBoxDontCares";
            this.textBoxDontCares.Size = new System.Drawing.Size(320, 20);
            this.textBoxDontCares.TabIndex = 6;
            // 
            // buttonSolve
            // 
            this.buttonSolve.BackColor = System.Drawing.Color.SlateGray;
            this.buttonSolve.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSolve.ForeColor = System.Drawing.Color.White;
            this.buttonSolve.Location = new System.Drawing.Point(520, 105);
            this.buttonSolve.Name = "buttonSolve";
            this.buttonSolve.Size = new System.Drawing.Size(120, 36);
            this.buttonSolve.TabIndex = 7;
            this.buttonSolve.Text = "Solve";
            this.buttonSolve.UseVisualStyleBackColor = false;
            this.buttonSolve.Click += new System.EventHandler(this.buttonSolve_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 178);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(736, 20);
            this.progressBar.TabIndex = 8;
            // 
            // textBoxResults
            // 
            this.textBoxResults.BackColor = System.Drawing.Color.White;
            this.textBoxResults.Font = new System.Drawing.Font("Courier New", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxResults.Location = new System.Drawing.Point(12, 208);
            this.textBoxResults.Multiline = true;
            this.textBoxResults.Name = "textBoxResults";
            this.textBoxResults.ReadOnly = true;
            this.textBoxResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResults.Size = new System.Drawing.Size(430, 340);
            this.textBoxResults.TabIndex = 9;
            this.textBoxResults.WordWrap = false;
            // 
            // dataGridViewTruthTable
            // 
            this.dataGridViewTruthTable.AllowUserToAddRows = false;
            this.dataGridViewTruthTable.AllowUserToDeleteRows = false;
            this.dataGridViewTruthTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewTruthTable.BackgroundColor = System.Drawing.Color.LightSlateGray;
            this.dataGridViewTruthTable.Location = new System.Drawing.Point(452, 208);
            this.dataGridViewTruthTable.Name = "dataGridViewTruthTable";
            this.dataGridViewTruthTable.ReadOnly = true;
            this.dataGridViewTruthTable.RowHeadersVisible = false;
            this.dataGridViewTruthTable.Size = new System.Drawing.Size(296, 340);
            this.dataGridViewTruthTable.TabIndex = 10;
            // 
            // MainForm
            // 
            this.AcceptButton = this.buttonSolve;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.dataGridViewTruthTable);
            this.Controls.Add(this.textBoxResults);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonSolve);
            this.Controls.Add(this.textBoxDontCares);
            this.Controls.Add(this.checkBoxDontCares);
            this.Controls.Add(this.textBoxTerms);
            this.Controls.Add(this.labelTerms);
            this.Controls.Add(this.numericUpDownVariables);
            this.Controls.Add(this.labelVariables);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::DradaTia.Properties.Resources.Icon;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DradaTia";
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTruthTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Makes the main window follow a setting, under the keys that Options reports.
        /// </summary>
        private void ApplySetting(string controlName, bool value)
        {
            // Keys that match no case, such as "Minimize", fall through and change nothing.
            switch (controlName)
            {
                // Only the label changes; Solve reads the mode from Settings.Default.InputMode,
                // not from this label.
                case "Sum-of-Products":
                    labelTerms.Text = "Minterms";
                    break;
                case "Product-of-Sums":
                    labelTerms.Text = "Maxterms";
                    break;
                case "TruthTable":
                    dataGridViewTruthTable.Visible = value;
                    break;
                case "NotifyIcon":
                    notifyIcon.Visible = value;
                    break;
                case "Voice":
                    toolStripButtonVoice.Image = value ? Resources.Volume : Resources.Mute;
                    break;
                case "ShowProcess":
                    toolStripButtonProcess.Image = value ? Resources.Process : Resources.HideProcess;
                    break;
                // CreateSubKey opens the current user's Run key, or creates it when it is missing;
                // the named value holds the program's path, so Windows starts it at logon.
                case "StartWithWindows":
                    RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                    if (value)
                    {
                        run.SetValue("DradaTia", Application.ExecutablePath);
                    }
                    else
                    {
                        // Passing false means that deleting a value that is not there does not
                        // throw.
                        run.DeleteValue("DradaTia", false);
                    }
                    // Closing releases the registry handle on both branches.
                    run.Close();
                    break;
            }
            // "Minimize" needs nothing here: MainForm_Resize reads MinimizeToNotificationArea.
        }

        private void options_ControlValueChanged(object sender, ControlValueEvent e)
        {
            // Each change Options reports is applied at once, so the window follows the dialog
            // while it is still open.
            ApplySetting(e.ControlName, e.Value);
        }

        /// <summary>
        /// Speaks a phrase when Voice Enabled and the given voice-over setting are both on.
        /// </summary>
        private void Speak(string toSay, bool voiceOver)
        {
            if (Settings.Default.VoiceEnabled && voiceOver)
            {
                // Async returns without waiting for the speech, so the window stays responsive;
                // PurgeBeforeSpeak drops any phrase still playing, so quick clicks speak only the
                // last item.
                SVC.Speak(toSay, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault |
                                 SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync |
                                 SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            }
        }

        /// <summary>
        /// Sets a dialog's Location on this window, since every dialog here opens at its Location.
        /// </summary>
        private void PlaceOnThis(Form form)
        {
            // Centres the dialog over this window. For example, with Left 100, Width 760 and a
            // dialog 300 wide, x = 100 + 230 = 330. A dialog wider than this window gets x less
            // than Left.
            form.Location = new Point(Left + (Width - form.Width) / 2, Top + (Height - form.Height) / 2);
        }

        private void ShowError(string errorCode)
        {
            // A new dialog is made for each error and shown modelessly, so the caller returns at
            // once.
            ErrorMessage message = new ErrorMessage();
            message.BuildError(errorCode);
            PlaceOnThis(message);
            message.Show();
        }

        /// <summary>
        /// Reads comma separated terms into a list. Returns -1 when they are good, or which check
        /// failed: 0 none given, 1 not a whole number, 2 out of range, 3 repeated.
        /// </summary>
        private int ReadTerms(string text, int variables, out List<int> terms)
        {
            // terms is assigned before any check, so the caller gets a list even on failure,
            // holding the items read so far.
            terms = new List<int>();
            // Whitespace alone counts as no terms.
            if (text.Trim().Length == 0)
            {
                return 0;
            }
            // An empty item, as after the trailing comma in "1,2,", fails parsing and returns 1.
            foreach (string item in text.Split(','))
            {
                int term;
                // NumberStyles.None accepts digits only, so "-1" and "+3" return 1 and a negative
                // never reaches the range check; numbers too large for int also fail here.
                if (!int.TryParse(item.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out term))
                {
                    return 1;
                }
                // With 3 variables, 1 << 3 = 8, so 0 to 7 pass and 8 returns 2.
                if (term >= (1 << variables))
                {
                    return 2;
                }
                // Checks run per item in order: parse, then range, then repeat, and the first item
                // that fails decides the code; "1,1" returns 3.
                if (terms.Contains(term))
                {
                    return 3;
                }
                terms.Add(term);
            }
            return -1;
        }

        private void buttonSolve_Click(object sender, EventArgs e)
        {
            // The raw input is spoken before it is checked, so bad input is read out too.
            Speak(textBoxTerms.Text, Settings.Default.VoiceOverInput);
            // Any mode other than "Sum-of-Products" is treated as product-of-sums.
            bool sumOfProducts = Settings.Default.InputMode.Equals("Sum-of-Products");
            int variables = (int)numericUpDownVariables.Value;
            List<int> terms;
            List<int> dontCares = null;
            int check = ReadTerms(textBoxTerms.Text, variables, out terms);
            if (check >= 0)
            {
                // check, from 0 to 3, picks the matching code for the current mode; the code for a
                // term that is not a whole number is the same in both modes.
                ShowError((sumOfProducts ? new string[] { "UKM00", "UKM02", "UKM03", "UKM05" } : new string[] { "UKM01", "UKM02", "UKM04", "UKM06" })[check]);
                return;
            }
            // The don't-care text is read only while the box is checked; otherwise dontCares stays
            // null, which selects the solving path below.
            if (checkBoxDontCares.Checked)
            {
                check = ReadTerms(textBoxDontCares.Text, variables, out dontCares);
                if (check >= 0)
                {
                    ShowError(new string[] { "UKM07", "UKM08", "UKM09", "UKM10" }[check]);
                    return;
                }
                // Rejects input when a term is also a don't care; for example, terms 1,3 with
                // don't care 3 fail here.
                if (terms.Exists(dontCares.Contains))
                {
                    ShowError(sumOfProducts ? "UKM11" : "UKM12");
                    return;
                }
            }
            // The event handler appends, so the old results must be cleared first.
            textBoxResults.Clear();
            progressBar.Value = 0;
            try
            {
                // sop gives the form of the mode the terms were entered in, pos the other one.
                if (dontCares == null)
                {
                    sop.StartTerms(true, true, sumOfProducts, variables, terms);
                    sop.Solve();
                    pos.StartTerms(false, false, !sumOfProducts, variables, terms);
                    pos.SolveTerms();
                }
                else
                {
                    sop.StartDontCares(true, true, sumOfProducts, variables, terms, dontCares);
                    sop.Solve();
                    pos.StartDontCares(false, false, !sumOfProducts, variables, terms, dontCares);
                    pos.SolveDontCares();
                }
                // The table is built only when both solvers finish without throwing.
                FillTruthTable(variables, terms, dontCares, sumOfProducts);
            }
            catch (Exception)
            {
                // Any exception from the solvers ends here, and steps already appended stay in the
                // results box.
                ShowError("UKM13");
            }
        }

        private void solver_SendHeadingDescription(object sender, SendResultsEventArgs e)
        {
            // Each heading and its description are followed by a blank line to separate the steps.
            textBoxResults.AppendText(e.Heading + Environment.NewLine + e.Description + Environment.NewLine + Environment.NewLine);
            if (e.Progress > 0)
            {
                // A progress of 0 leaves the bar as it is; values must stay within the bar's
                // default range of 0 to 100, or setting Value throws.
                progressBar.Value = e.Progress;
            }
        }

        /// <summary>
        /// Lists every row when Calculate Truth Table is on: the variables from A on the left, then
        /// F, which is X on a don't care and otherwise 1 on a minterm or 0 on a maxterm.
        /// </summary>
        private void FillTruthTable(int variables, List<int> terms, List<int> dontCares, bool sumOfProducts)
        {
            // The old table is cleared even when the table setting is off, so a stale table never
            // stays beside new results.
            dataGridViewTruthTable.Rows.Clear();
            dataGridViewTruthTable.Columns.Clear();
            if (!Settings.Default.TruthTableEnabled)
            {
                return;
            }
            for (int i = 0; i <= variables; i++)
            {
                // i + 65 is 'A', so 4 variables give columns A, B, C, D and then F.
                string name = i < variables ? Convert.ToChar(i + 65).ToString() : "F";
                dataGridViewTruthTable.Columns[dataGridViewTruthTable.Columns.Add(name, name)].DefaultCellStyle.Font = dataGridViewTruthTable.Font;
            }
            // There are 2^variables rows; 4 variables give 16.
            for (int index = 0; index < (1 << variables); index++)
            {
                object[] row = new object[variables + 1];
                for (int i = 0; i < variables; i++)
                {
                    // The first column holds the highest bit: with 3 variables, row 5 (binary 101)
                    // gives A=1, B=0, C=1.
                    row[i] = (index >> (variables - 1 - i)) & 1;
                }
                // Don't cares are checked before terms, but Solve has already rejected any overlap
                // between the two lists.
                if (dontCares != null && dontCares.Contains(index))
                {
                    row[variables] = "X";
                }
                else
                {
                    // In SoP a listed minterm gives 1 and any other row 0; in PoS a listed maxterm
                    // gives 0, since false == false picks 1 only for unlisted rows. For example,
                    // PoS with terms {2} gives 0 at row 2.
                    row[variables] = terms.Contains(index) == sumOfProducts ? 1 : 0;
                }
                dataGridViewTruthTable.Rows.Add(row);
            }
        }

        private void checkBoxDontCares_CheckedChanged(object sender, EventArgs e)
        {
            textBoxDontCares.Enabled = checkBoxDontCares.Checked;
        }

        private void toolStripButtonErase_Click(object sender, EventArgs e)
        {
            textBoxTerms.Clear();
            textBoxDontCares.Clear();
            // Unchecking raises CheckedChanged, which also disables the don't-care box; the
            // variable count and settings stay as they are.
            checkBoxDontCares.Checked = false;
            textBoxResults.Clear();
            progressBar.Value = 0;
            dataGridViewTruthTable.Rows.Clear();
            dataGridViewTruthTable.Columns.Clear();
        }

        private void toolStripButtonProcess_Click(object sender, EventArgs e)
        {
            // The toggle is saved at once, so it lasts to the next run, and then the button image
            // is refreshed.
            Settings.Default.ShowProcess = !Settings.Default.ShowProcess;
            Settings.Default.Save();
            ApplySetting("ShowProcess", Settings.Default.ShowProcess);
        }

        private void toolStripButtonVoice_Click(object sender, EventArgs e)
        {
            // Same pattern as ShowProcess: flip, save, then refresh the button image.
            Settings.Default.VoiceEnabled = !Settings.Default.VoiceEnabled;
            Settings.Default.Save();
            ApplySetting("Voice", Settings.Default.VoiceEnabled);
        }

        /// <summary>
        /// Every toolbar button's first Click handler: Mono raises the toolbar's ItemClicked for a
        /// mouse click only, not for PerformClick.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            Speak(((ToolStripItem)sender).Text, Settings.Default.VoiceOverToolbar);
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The strip and each drop-down share this handler, and the clicked item's own Text is
            // what gets spoken.
            Speak(e.ClickedItem.Text, Settings.Default.VoiceOverMenu);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new Options window is made each time, so several can be open at once, each with
            // its own subscription.
            Options options = new Options();
            options.ControlValueChanged += new EventHandler<ControlValueEvent>(options_ControlValueChanged);
            PlaceOnThis(options);
            options.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same About instance is reused, so it is placed again before each Show.
            PlaceOnThis(about);
            about.Show();
        }

        /// <summary>
        /// Prints the input and the solution (per Print Input and Print Solution), then the truth
        /// table through TruthTablePrinter, each previewed first per Print Preview.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With both Print Input and Print Solution off, this goes straight to the truth table.
            if (Settings.Default.PrintInput || Settings.Default.PrintSolution)
            {
                try
                {
                    // Lines are rebuilt on each print, so the page shows what is on screen at the
                    // moment of the click.
                    printLines = new List<string>();
                    if (Settings.Default.PrintInput)
                    {
                        printLines.Add(labelVariables.Text + ": " + numericUpDownVariables.Value);
                        printLines.Add(labelTerms.Text + ": " + textBoxTerms.Text);
                        if (checkBoxDontCares.Checked)
                        {
                            printLines.Add(checkBoxDontCares.Text + ": " + textBoxDontCares.Text);
                        }
                        // A blank line separates the input from the solution.
                        printLines.Add("");
                    }
                    if (Settings.Default.PrintSolution)
                    {
                        printLines.AddRange(textBoxResults.Lines);
                    }
                    PrintPreviewDialog printDialog = new PrintPreviewDialog();
                    printDialog.Document = printDocument;
                    // With preview off, the short-circuit skips the dialog; with preview on,
                    // printing goes ahead only when ShowDialog returns OK.
                    if (!Settings.Default.PrintPreview || printDialog.ShowDialog() == DialogResult.OK)
                    {
                        printDocument.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller set
                        printDocument.Print();
                    }
                }
                catch
                {
                    // Any failure while building, previewing or printing shows this error, and the
                    // truth table is still tried afterwards.
                    ShowError("UKM16");
                }
            }
            // The table has rows only after a Solve that ran with the truth table enabled.
            if (dataGridViewTruthTable.Rows.Count > 0)
            {
                TruthTablePrinter.PrintTruthTable(dataGridViewTruthTable);
            }
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // The preview also runs BeginPrint and PrintPage, so rewinding here makes the real
            // print start again from the first line.
            printLine = 0;
        }

        /// <summary>
        /// Draws the lines at points, one under the other, and goes on to the next page when the
        /// margin is reached.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Line height comes from the results font measured on the page's Graphics.
            float lineHeight = textBoxResults.Font.GetHeight(e.Graphics);
            float top = e.MarginBounds.Top;
            while (printLine < printLines.Count && top + lineHeight <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(printLines[printLine], textBoxResults.Font, Brushes.Black, e.MarginBounds.Left, top);
                top += lineHeight;
                printLine++;
            }
            // When true, PrintPage is called again for the next page and carries on from
            // printLine.
            e.HasMorePages = printLine < printLines.Count;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main window ends Application.Run and with it the program.
            Close();
        }

        /// <summary>
        /// With Minimize To Notification Area on, minimizing hides the window behind the
        /// notification icon, which shows while the window is hidden.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized && Settings.Default.MinimizeToNotificationArea)
            {
                // The icon is shown whatever the NotifyIcon setting says, so the hidden window can
                // still be brought back.
                notifyIcon.Visible = true;
                Hide();
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            // Once the window is restored, the icon goes back to the saved NotifyIcon setting.
            notifyIcon.Visible = Settings.Default.NotifyIcon;
        }
    }
}
