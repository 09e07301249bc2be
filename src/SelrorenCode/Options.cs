/*
 * Lets the user edit the application settings held in Properties.Settings.Default, grouped into
 * panels chosen from a tree list. On load, each setting is copied into its control. OK copies the
 * controls back, Default overwrites the settings with fixed values, and both then persist with
 * Save and close; Cancel closes without writing. While settings that matter outside the dialog are
 * written, SendModification raises ControlValueChanged with a name and a boolean so a subscriber
 * can react at once. Two truth-table print check boxes mirror each other, and the Voice box gates
 * its four sub-options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DradaTia.SelrorenCode
{
    /// <summary>
    /// Subscribe to ControlValueChanged before showing the form, because notifications are raised
    /// only by OK or Default, just before the form closes.
    /// </summary>
    public class Options : Form
    {
        public Options()
        {
            // Builds every control and wires the event handlers, so it must run before anything
            // touches the fields, which are all null until then.
            InitializeComponent();
        }

        /// <summary>
        /// Resets every setting in memory and reports the subset that SaveProperties also reports.
        /// The controls are not refreshed, because the only caller saves
        /// and closes straight after.
        /// </summary>
        private void DefaultPropertiers()
        {
            Properties.Settings.Default.StartMinimized = false;
            Properties.Settings.Default.StartWithWindows = false;
            // Each notification is raised right after its setting is written, so a subscriber
            // reading Properties.Settings.Default sees the new value even though Save has not run
            // yet.
            SendModification("StartWithWindows", Properties.Settings.Default.StartWithWindows);
            Properties.Settings.Default.NotifyIcon = true;
            SendModification("NotifyIcon", Properties.Settings.Default.NotifyIcon);
            Properties.Settings.Default.InputMode = "Sum-of-Products";
            // Input mode is reported under the mode name itself with a constant true, not under a
            // setting name with its value.
            SendModification("Sum-of-Products", true);
            Properties.Settings.Default.TruthTableEnabled = false;
            SendModification("TruthTable", Properties.Settings.Default.TruthTableEnabled);
            Properties.Settings.Default.VoiceEnabled = true;
            SendModification("Voice", Properties.Settings.Default.VoiceEnabled);
            Properties.Settings.Default.VoiceOverMenu = true;
            Properties.Settings.Default.VoiceOverToolbar = true;
            Properties.Settings.Default.VoiceOverInput = true;
            Properties.Settings.Default.VoiceOverError = true;
            Properties.Settings.Default.PrintInput = true;
            Properties.Settings.Default.PrintSolution = true;
            Properties.Settings.Default.PrintTruthTable = true;
            Properties.Settings.Default.PrintPreview = true;
            Properties.Settings.Default.ShowProcess = false;
            SendModification("ShowProcess", Properties.Settings.Default.ShowProcess);
            Properties.Settings.Default.ShowCanonicalForm = true;
            Properties.Settings.Default.ShowSoPSimplification = true;
            Properties.Settings.Default.ShowPoSSimplification = true;
            Properties.Settings.Default.MinimizeToNotificationArea = false;
            SendModification("Minimize", Properties.Settings.Default.MinimizeToNotificationArea);
        }

        /// <summary>
        /// Copies each setting into its control. Any exception, for example a null InputMode making
        /// Equals throw, stops the copy partway and is handled by Options_Load; controls after that
        /// point keep their designer values.
        /// </summary>
        private void LoadProperties()
        {
            checkBoxStartMinimized.Checked = Properties.Settings.Default.StartMinimized;
            checkBoxStartWindows.Checked = Properties.Settings.Default.StartWithWindows;
            checkBoxTaskbarIcon.Checked = Properties.Settings.Default.NotifyIcon;
            // Any InputMode other than exactly "Sum-of-Products" selects Product of Sums; the
            // string comparison is ordinal and case-sensitive.
            if (Properties.Settings.Default.InputMode.Equals("Sum-of-Products"))
            {
                radioButtonSoP.Checked = true;
            }
            else
            {
                radioButtonPoS.Checked = true;
            }
            checkBoxTruthTableCalculate.Checked = Properties.Settings.Default.TruthTableEnabled;
            // Assigning Checked raises CheckedChanged only when the value changes. The box starts
            // unchecked, so a saved true runs checkBoxVoice_CheckedChanged and enables the
            // sub-options, while a saved false raises nothing.
            checkBoxVoice.Checked = Properties.Settings.Default.VoiceEnabled;
            checkBoxVoiceMenu.Checked = Properties.Settings.Default.VoiceOverMenu;
            checkBoxVoiceTools.Checked = Properties.Settings.Default.VoiceOverToolbar;
            checkBoxVoiceInput.Checked = Properties.Settings.Default.VoiceOverInput;
            checkBoxVoiceError.Checked = Properties.Settings.Default.VoiceOverError;
            checkBoxPrintInput.Checked = Properties.Settings.Default.PrintInput;
            checkBoxPrintSolution.Checked = Properties.Settings.Default.PrintSolution;
            // Through checkBoxPrintTruthTable_CheckedChanged this also sets checkBoxPrintTT on the
            // Print panel, which has no setting of its own.
            checkBoxPrintTruthTable.Checked = Properties.Settings.Default.PrintTruthTable;
            checkBoxPrintPreview.Checked = Properties.Settings.Default.PrintPreview;
            checkBoxShowProcess.Checked = Properties.Settings.Default.ShowProcess;
            checkBoxShowCF.Checked = Properties.Settings.Default.ShowCanonicalForm;
            checkBoxShowSoP.Checked = Properties.Settings.Default.ShowSoPSimplification;
            checkBoxShowPoS.Checked = Properties.Settings.Default.ShowPoSSimplification;
            checkBoxMinimized.Checked = Properties.Settings.Default.MinimizeToNotificationArea;
        }

        /// <summary>
        /// Writes every control back into the in-memory settings object without persisting it, so
        /// callers must follow it with Save. StartMinimized and the voice-over, print and Show
        /// sub-options change without any notification.
        /// </summary>
        private void SaveProperties()
        {
            Properties.Settings.Default.StartMinimized = checkBoxStartMinimized.Checked;

            Properties.Settings.Default.StartWithWindows = checkBoxStartWindows.Checked;
            SendModification("StartWithWindows", Properties.Settings.Default.StartWithWindows);

            Properties.Settings.Default.NotifyIcon = checkBoxTaskbarIcon.Checked;
            SendModification("NotifyIcon", Properties.Settings.Default.NotifyIcon);

            // Radio buttons in the same panel are mutually exclusive, so the else branch stands
            // for Product of Sums being chosen.
            if (radioButtonSoP.Checked)
            {
                Properties.Settings.Default.InputMode = "Sum-of-Products";
                SendModification("Sum-of-Products", true);
            }
            else
            {
                Properties.Settings.Default.InputMode = "Product-of-Sums";
                // This branch reports the other mode name, so a subscriber has to recognise both
                // "Sum-of-Products" and "Product-of-Sums".
                SendModification("Product-of-Sums", true);
            }

            Properties.Settings.Default.TruthTableEnabled = checkBoxTruthTableCalculate.Checked;
            SendModification("TruthTable", Properties.Settings.Default.TruthTableEnabled);

            Properties.Settings.Default.VoiceEnabled = checkBoxVoice.Checked;
            SendModification("Voice", Properties.Settings.Default.VoiceEnabled);
            Properties.Settings.Default.VoiceOverMenu = checkBoxVoiceMenu.Checked;
            Properties.Settings.Default.VoiceOverToolbar = checkBoxVoiceTools.Checked;
            Properties.Settings.Default.VoiceOverInput = checkBoxVoiceInput.Checked;
            Properties.Settings.Default.VoiceOverError = checkBoxVoiceError.Checked;

            Properties.Settings.Default.PrintInput = checkBoxPrintInput.Checked;
            Properties.Settings.Default.PrintSolution = checkBoxPrintSolution.Checked;
            // Only checkBoxPrintTruthTable is read here; a change made on its mirror
            // checkBoxPrintTT reaches this setting through the paired CheckedChanged handlers.
            Properties.Settings.Default.PrintTruthTable = checkBoxPrintTruthTable.Checked;
            Properties.Settings.Default.PrintPreview = checkBoxPrintPreview.Checked;

            Properties.Settings.Default.ShowProcess = checkBoxShowProcess.Checked;
            SendModification("ShowProcess", Properties.Settings.Default.ShowProcess);
            Properties.Settings.Default.ShowCanonicalForm = checkBoxShowCF.Checked;
            Properties.Settings.Default.ShowSoPSimplification = checkBoxShowSoP.Checked;
            Properties.Settings.Default.ShowPoSSimplification = checkBoxShowPoS.Checked;

            Properties.Settings.Default.MinimizeToNotificationArea = checkBoxMinimized.Checked;
            SendModification("Minimize", Properties.Settings.Default.MinimizeToNotificationArea);
        }

        /// <summary>
        /// Packs a name and a boolean into a ControlValueEvent and raises it synchronously, so
        /// handlers finish before the caller writes its next setting.
        /// </summary>
        private void SendModification(string controlName, bool value)
        {
            ControlValueEvent devt = new ControlValueEvent();
            devt.ControlName = controlName;
            devt.Value = value;
            OnControlValueChanged(devt);
        }

        /// <summary>
        /// Shows one settings panel, chosen by the selected node's Text, docking it to fill
        /// panelBackground while the other five are hidden and undocked. A node whose Text matches
        /// none of the six strings leaves the panels unchanged.
        /// </summary>
        private void treeViewList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Suspending layout lets the twelve Visible and Dock changes take effect in one layout
            // pass at ResumeLayout.
            panelBackground.SuspendLayout();

            // These strings must equal the TreeNode Text values set in InitializeComponent;
            // renaming a node without changing them leaves that panel unreachable.
            if (treeViewList.SelectedNode.Text.Equals("General"))
            {
                panelInputMode.Visible = false;
                panelInputMode.Dock = DockStyle.None;
                panelTruthTable.Visible = false;
                panelTruthTable.Dock = DockStyle.None;
                panelVoice.Visible = false;
                panelVoice.Dock = DockStyle.None;
                panelPrint.Visible = false;
                panelPrint.Dock = DockStyle.None;
                panelSolution.Visible = false;
                panelSolution.Dock = DockStyle.None;
                panelGeneral.Visible = true;
                panelGeneral.Dock = DockStyle.Fill;
            }
            else if (treeViewList.SelectedNode.Text.Equals("Input Mode"))
            {
                panelGeneral.Visible = false;
                panelGeneral.Dock = DockStyle.None;
                panelTruthTable.Visible = false;
                panelTruthTable.Dock = DockStyle.None;
                panelVoice.Visible = false;
                panelVoice.Dock = DockStyle.None;
                panelPrint.Visible = false;
                panelPrint.Dock = DockStyle.None;
                panelSolution.Visible = false;
                panelSolution.Dock = DockStyle.None;
                panelInputMode.Visible = true;
                panelInputMode.Dock = DockStyle.Fill;
            }
            else if (treeViewList.SelectedNode.Text.Equals("Truth Table"))
            {
                panelGeneral.Visible = false;
                panelGeneral.Dock = DockStyle.None;
                panelInputMode.Visible = false;
                panelInputMode.Dock = DockStyle.None;
                panelVoice.Visible = false;
                panelVoice.Dock = DockStyle.None;
                panelPrint.Visible = false;
                panelPrint.Dock = DockStyle.None;
                panelSolution.Visible = false;
                panelSolution.Dock = DockStyle.None;
                panelTruthTable.Visible = true;
                panelTruthTable.Dock = DockStyle.Fill;
            }
            else if (treeViewList.SelectedNode.Text.Equals("Voice"))
            {
                panelGeneral.Visible = false;
                panelGeneral.Dock = DockStyle.None;
                panelInputMode.Visible = false;
                panelInputMode.Dock = DockStyle.None;
                panelTruthTable.Visible = false;
                panelTruthTable.Dock = DockStyle.None;
                panelPrint.Visible = false;
                panelPrint.Dock = DockStyle.None;
                panelSolution.Visible = false;
                panelSolution.Dock = DockStyle.None;
                panelVoice.Visible = true;
                panelVoice.Dock = DockStyle.Fill;
            }
            else if (treeViewList.SelectedNode.Text.Equals("Print"))
            {
                panelGeneral.Visible = false;
                panelGeneral.Dock = DockStyle.None;
                panelInputMode.Visible = false;
                panelInputMode.Dock = DockStyle.None;
                panelTruthTable.Visible = false;
                panelTruthTable.Dock = DockStyle.None;
                panelVoice.Visible = false;
                panelVoice.Dock = DockStyle.None;
                panelSolution.Visible = false;
                panelSolution.Dock = DockStyle.None;
                panelPrint.Visible = true;
                panelPrint.Dock = DockStyle.Fill;
            }
            else if (treeViewList.SelectedNode.Text.Equals("Solution"))
            {
                panelGeneral.Visible = false;
                panelGeneral.Dock = DockStyle.None;
                panelInputMode.Visible = false;
                panelInputMode.Dock = DockStyle.None;
                panelTruthTable.Visible = false;
                panelTruthTable.Dock = DockStyle.None;
                panelVoice.Visible = false;
                panelVoice.Dock = DockStyle.None;
                panelPrint.Visible = false;
                panelPrint.Dock = DockStyle.None;
                panelSolution.Visible = true;
                panelSolution.Dock = DockStyle.Fill;
            }

            panelBackground.ResumeLayout();
        }

        private void Options_Load(object sender, EventArgs e)
        {
            try
            {
                LoadProperties();
            }
            catch
            {
                // A load failure is reported with a fixed error code and the dialog still opens,
                // showing whatever controls were set before the exception.
                ErrorMessage message = new ErrorMessage();
                message.BuildError("UKM13");
                message.Show();
            }

            // Needed because loading a false Voice value raises no CheckedChanged, so the
            // sub-options would otherwise stay enabled and show their saved values. Clearing them
            // here means a later OK saves all four as false.
            if (!checkBoxVoice.Checked)
            {
                checkBoxVoiceError.Checked = false;
                checkBoxVoiceMenu.Checked = false;
                checkBoxVoiceInput.Checked = false;
                checkBoxVoiceTools.Checked = false;
                checkBoxVoiceError.Enabled = false;
                checkBoxVoiceMenu.Enabled = false;
                checkBoxVoiceInput.Enabled = false;
                checkBoxVoiceTools.Enabled = false;
            }
        }

        /// <summary>
        /// Resets, persists and closes without reloading the controls.
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            DefaultPropertiers();
            Properties.Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Persists the controls' values; because buttonOK is the AcceptButton, pressing Enter does
        /// the same.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            SaveProperties();
            Properties.Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Writes nothing, so the settings object keeps its earlier values; closing through the
        /// title bar has the same effect.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The two truth-table print boxes mirror each other. Setting Checked to its current value
        /// raises no event, so each change bounces back once and stops instead of looping.
        /// </summary>
        private void checkBoxPrintTruthTable_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxPrintTT.Checked = checkBoxPrintTruthTable.Checked;
        }

        private void checkBoxPrintTT_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxPrintTruthTable.Checked = checkBoxPrintTT.Checked;
        }

        /// <summary>
        /// Clearing and disabling the sub-options when voice is off means they cannot be saved as
        /// true with voice disabled. Turning voice back on only re-enables them and does not
        /// restore their earlier check states.
        /// </summary>
        private void checkBoxVoice_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxVoice.Checked)
            {
                checkBoxVoiceError.Enabled = true;
                checkBoxVoiceMenu.Enabled = true;
                checkBoxVoiceInput.Enabled = true;
                checkBoxVoiceTools.Enabled = true;
            }
            else
            {
                checkBoxVoiceError.Checked = false;
                checkBoxVoiceMenu.Checked = false;
                checkBoxVoiceInput.Checked = false;
                checkBoxVoiceTools.Checked = false;
                checkBoxVoiceError.Enabled = false;
                checkBoxVoiceMenu.Enabled = false;
                checkBoxVoiceInput.Enabled = false;
                checkBoxVoiceTools.Enabled = false;
            }
        }

        #region Events
        /// <summary>
        /// Raised for each reported setting change. ControlName is a setting key or, for input
        /// mode, the name of the mode.
        /// </summary>
        public event EventHandler<ControlValueEvent> ControlValueChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed; a derived form can override it to intercept
        /// notifications.
        /// </summary>
        protected virtual void OnControlValueChanged(ControlValueEvent e)
        {
            if (ControlValueChanged != null)
            {
                ControlValueChanged(this, e);
            }
        }
        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Disposes the designer-created components when disposing is true, then lets the base Form
        /// release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("General");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Input Mode");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Truth Table");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Solution");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Voice");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Print");
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeViewList = new System.Windows.Forms.TreeView();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelBackground = new System.Windows.Forms.Panel();
            this.panelPrint = new System.Windows.Forms.Panel();
            this.checkBoxPrintPreview = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintTT = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintSolution = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintInput = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelVoice = new System.Windows.Forms.Panel();
            this.checkBoxVoiceError = new System.Windows.Forms.CheckBox();
            this.checkBoxVoiceInput = new System.Windows.Forms.CheckBox();
            this.checkBoxVoiceTools = new System.Windows.Forms.CheckBox();
            this.checkBoxVoiceMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxVoice = new System.Windows.Forms.CheckBox();
            this.panelTruthTable = new System.Windows.Forms.Panel();
            this.checkBoxPrintTruthTable = new System.Windows.Forms.CheckBox();
            this.checkBoxTruthTableCalculate = new System.Windows.Forms.CheckBox();
            this.panelInputMode = new System.Windows.Forms.Panel();
            this.radioButtonPoS = new System.Windows.Forms.RadioButton();
            this.radioButtonSoP = new System.Windows.Forms.RadioButton();
            this.panelSolution = new System.Windows.Forms.Panel();
            this.checkBoxShowPoS = new System.Windows.Forms.CheckBox();
            this.checkBoxShowSoP = new System.Windows.Forms.CheckBox();
            this.checkBoxShowCF = new System.Windows.Forms.CheckBox();
            this.checkBoxShowProcess = new System.Windows.Forms.CheckBox();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.checkBoxMinimized = new System.Windows.Forms.CheckBox();
            this.checkBoxStartWindows = new System.Windows.Forms.CheckBox();
            this.checkBoxTaskbarIcon = new System.Windows.Forms.CheckBox();
            this.checkBoxStartMinimized = new System.Windows.Forms.CheckBox();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelBackground.SuspendLayout();
            this.panelPrint.SuspendLayout();
            this.panelVoice.SuspendLayout();
            this.panelTruthTable.SuspendLayout();
            this.panelInputMode.SuspendLayout();
            this.panelSolution.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.treeViewList);
            this.panel1.Location = new System.Drawing.Point(13, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 229);
            this.panel1.TabIndex = 0;
            // 
            // treeViewList
            // 
            this.treeViewList.BackColor = System.Drawing.Color.LightSlateGray;
            this.treeViewList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewList.ForeColor = System.Drawing.Color.White;
            this.treeViewList.LineColor = System.Drawing.Color.White;
            this.treeViewList.Location = new System.Drawing.Point(0, 0);
            this.treeViewList.Name = "treeViewList";
            treeNode8.Name = "General";
            treeNode8.Text = "General";
            treeNode9.Name = "InputMode";
            treeNode9.Text = "Input Mode";
            treeNode10.Name = "TruthTable";
            treeNode10.Text = "Truth Table";
            treeNode11.Name = "Solution";
            treeNode11.Text = "Solution";
            treeNode12.Name = "Voice";
            treeNode12.Text = "Voice";
            treeNode13.Name = "Print";
            treeNode13.Text = "Print";
            this.treeViewList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13});
            this.treeViewList.Size = new System.Drawing.Size(198, 227);
            this.treeViewList.TabIndex = 0;
            this.treeViewList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewList_AfterSelect);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.SlateGray;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(433, 248);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(104, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.SlateGray;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(323, 248);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(104, 32);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelBackground
            // 
            this.panelBackground.AutoScroll = true;
            this.panelBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBackground.Controls.Add(this.panelPrint);
            this.panelBackground.Controls.Add(this.panelVoice);
            this.panelBackground.Controls.Add(this.panelTruthTable);
            this.panelBackground.Controls.Add(this.panelInputMode);
            this.panelBackground.Controls.Add(this.panelSolution);
            this.panelBackground.Controls.Add(this.panelGeneral);
            this.panelBackground.Location = new System.Drawing.Point(229, 13);
            this.panelBackground.Name = "panelBackground";
            this.panelBackground.Size = new System.Drawing.Size(304, 229);
            this.panelBackground.TabIndex = 3;
            // 
            // panelPrint
            // 
            this.panelPrint.Controls.Add(this.checkBoxPrintPreview);
            this.panelPrint.Controls.Add(this.checkBoxPrintTT);
            this.panelPrint.Controls.Add(this.checkBoxPrintSolution);
            this.panelPrint.Controls.Add(this.checkBoxPrintInput);
            this.panelPrint.Controls.Add(this.label1);
            this.panelPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrint.Location = new System.Drawing.Point(0, 0);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.panelPrint.Size = new System.Drawing.Size(302, 227);
            this.panelPrint.TabIndex = 4;
            // 
            // checkBoxPrintPreview
            // 
            this.checkBoxPrintPreview.AutoSize = true;
            this.checkBoxPrintPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrintPreview.ForeColor = System.Drawing.Color.White;
            this.checkBoxPrintPreview.Location = new System.Drawing.Point(20, 170);
            this.checkBoxPrintPreview.Name = "checkBoxPrintPreview";
            this.checkBoxPrintPreview.Size = new System.Drawing.Size(259, 21);
            this.checkBoxPrintPreview.TabIndex = 4;
            this.checkBoxPrintPreview.Text = "Print Preview (for all printing options)";
            this.checkBoxPrintPreview.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintTT
            // 
            this.checkBoxPrintTT.AutoSize = true;
            this.checkBoxPrintTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrintTT.ForeColor = System.Drawing.Color.White;
            this.checkBoxPrintTT.Location = new System.Drawing.Point(20, 142);
            this.checkBoxPrintTT.Name = "checkBoxPrintTT";
            this.checkBoxPrintTT.Size = new System.Drawing.Size(134, 21);
            this.checkBoxPrintTT.TabIndex = 3;
            this.checkBoxPrintTT.Text = "Print Truth Table";
            this.checkBoxPrintTT.UseVisualStyleBackColor = true;
            this.checkBoxPrintTT.CheckedChanged += new System.EventHandler(this.checkBoxPrintTT_CheckedChanged);
            // 
            // checkBoxPrintSolution
            // 
            this.checkBoxPrintSolution.AutoSize = true;
            this.checkBoxPrintSolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrintSolution.ForeColor = System.Drawing.Color.White;
            this.checkBoxPrintSolution.Location = new System.Drawing.Point(20, 92);
            this.checkBoxPrintSolution.Name = "checkBoxPrintSolution";
            this.checkBoxPrintSolution.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPrintSolution.TabIndex = 2;
            this.checkBoxPrintSolution.Text = "Print Solution";
            this.checkBoxPrintSolution.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrintInput
            // 
            this.checkBoxPrintInput.AutoSize = true;
            this.checkBoxPrintInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrintInput.ForeColor = System.Drawing.Color.White;
            this.checkBoxPrintInput.Location = new System.Drawing.Point(20, 62);
            this.checkBoxPrintInput.Name = "checkBoxPrintInput";
            this.checkBoxPrintInput.Size = new System.Drawing.Size(91, 21);
            this.checkBoxPrintInput.TabIndex = 1;
            this.checkBoxPrintInput.Text = "Print Input";
            this.checkBoxPrintInput.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(267, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "\'File > Print\' and \'Toolbar > Print\' options:";
            // 
            // panelVoice
            // 
            this.panelVoice.AutoScroll = true;
            this.panelVoice.Controls.Add(this.checkBoxVoiceError);
            this.panelVoice.Controls.Add(this.checkBoxVoiceInput);
            this.panelVoice.Controls.Add(this.checkBoxVoiceTools);
            this.panelVoice.Controls.Add(this.checkBoxVoiceMenu);
            this.panelVoice.Controls.Add(this.checkBoxVoice);
            this.panelVoice.Location = new System.Drawing.Point(15, 150);
            this.panelVoice.Name = "panelVoice";
            this.panelVoice.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.panelVoice.Size = new System.Drawing.Size(211, 15);
            this.panelVoice.TabIndex = 3;
            // 
            // checkBoxVoiceError
            // 
            this.checkBoxVoiceError.AutoSize = true;
            this.checkBoxVoiceError.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxVoiceError.ForeColor = System.Drawing.Color.White;
            this.checkBoxVoiceError.Location = new System.Drawing.Point(20, 158);
            this.checkBoxVoiceError.Name = "checkBoxVoiceError";
            this.checkBoxVoiceError.Size = new System.Drawing.Size(194, 21);
            this.checkBoxVoiceError.TabIndex = 5;
            this.checkBoxVoiceError.Text = "Voice Over Error Message";
            this.checkBoxVoiceError.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoiceInput
            // 
            this.checkBoxVoiceInput.AutoSize = true;
            this.checkBoxVoiceInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxVoiceInput.ForeColor = System.Drawing.Color.White;
            this.checkBoxVoiceInput.Location = new System.Drawing.Point(20, 130);
            this.checkBoxVoiceInput.Name = "checkBoxVoiceInput";
            this.checkBoxVoiceInput.Size = new System.Drawing.Size(132, 21);
            this.checkBoxVoiceInput.TabIndex = 4;
            this.checkBoxVoiceInput.Text = "Voice Over Input";
            this.checkBoxVoiceInput.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoiceTools
            // 
            this.checkBoxVoiceTools.AutoSize = true;
            this.checkBoxVoiceTools.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxVoiceTools.ForeColor = System.Drawing.Color.White;
            this.checkBoxVoiceTools.Location = new System.Drawing.Point(20, 102);
            this.checkBoxVoiceTools.Name = "checkBoxVoiceTools";
            this.checkBoxVoiceTools.Size = new System.Drawing.Size(150, 21);
            this.checkBoxVoiceTools.TabIndex = 2;
            this.checkBoxVoiceTools.Text = "Voice Over Toolbar";
            this.checkBoxVoiceTools.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoiceMenu
            // 
            this.checkBoxVoiceMenu.AutoSize = true;
            this.checkBoxVoiceMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxVoiceMenu.ForeColor = System.Drawing.Color.White;
            this.checkBoxVoiceMenu.Location = new System.Drawing.Point(20, 74);
            this.checkBoxVoiceMenu.Name = "checkBoxVoiceMenu";
            this.checkBoxVoiceMenu.Size = new System.Drawing.Size(136, 21);
            this.checkBoxVoiceMenu.TabIndex = 1;
            this.checkBoxVoiceMenu.Text = "Voice Over Menu";
            this.checkBoxVoiceMenu.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoice
            // 
            this.checkBoxVoice.AutoSize = true;
            this.checkBoxVoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxVoice.ForeColor = System.Drawing.Color.White;
            this.checkBoxVoice.Location = new System.Drawing.Point(20, 20);
            this.checkBoxVoice.Name = "checkBoxVoice";
            this.checkBoxVoice.Size = new System.Drawing.Size(135, 24);
            this.checkBoxVoice.TabIndex = 0;
            this.checkBoxVoice.Text = "Voice Enabled";
            this.checkBoxVoice.UseVisualStyleBackColor = true;
            this.checkBoxVoice.CheckedChanged += new System.EventHandler(this.checkBoxVoice_CheckedChanged);
            // 
            // panelTruthTable
            // 
            this.panelTruthTable.Controls.Add(this.checkBoxPrintTruthTable);
            this.panelTruthTable.Controls.Add(this.checkBoxTruthTableCalculate);
            this.panelTruthTable.Location = new System.Drawing.Point(15, 63);
            this.panelTruthTable.Name = "panelTruthTable";
            this.panelTruthTable.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.panelTruthTable.Size = new System.Drawing.Size(209, 13);
            this.panelTruthTable.TabIndex = 1;
            this.panelTruthTable.Visible = false;
            // 
            // checkBoxPrintTruthTable
            // 
            this.checkBoxPrintTruthTable.AutoSize = true;
            this.checkBoxPrintTruthTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPrintTruthTable.ForeColor = System.Drawing.Color.White;
            this.checkBoxPrintTruthTable.Location = new System.Drawing.Point(20, 53);
            this.checkBoxPrintTruthTable.Name = "checkBoxPrintTruthTable";
            this.checkBoxPrintTruthTable.Size = new System.Drawing.Size(134, 21);
            this.checkBoxPrintTruthTable.TabIndex = 1;
            this.checkBoxPrintTruthTable.Text = "Print Truth Table";
            this.checkBoxPrintTruthTable.UseVisualStyleBackColor = true;
            this.checkBoxPrintTruthTable.CheckedChanged += new System.EventHandler(this.checkBoxPrintTruthTable_CheckedChanged);
            // 
            // checkBoxTruthTableCalculate
            // 
            this.checkBoxTruthTableCalculate.AutoSize = true;
            this.checkBoxTruthTableCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTruthTableCalculate.ForeColor = System.Drawing.Color.White;
            this.checkBoxTruthTableCalculate.Location = new System.Drawing.Point(20, 20);
            this.checkBoxTruthTableCalculate.Name = "checkBoxTruthTableCalculate";
            this.checkBoxTruthTableCalculate.Size = new System.Drawing.Size(163, 21);
            this.checkBoxTruthTableCalculate.TabIndex = 0;
            this.checkBoxTruthTableCalculate.Text = "Calculate Truth Table";
            this.checkBoxTruthTableCalculate.UseVisualStyleBackColor = true;
            // 
            // panelInputMode
            // 
            this.panelInputMode.Controls.Add(this.radioButtonPoS);
            this.panelInputMode.Controls.Add(this.radioButtonSoP);
            this.panelInputMode.Location = new System.Drawing.Point(13, 36);
            this.panelInputMode.Name = "panelInputMode";
            this.panelInputMode.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.panelInputMode.Size = new System.Drawing.Size(211, 15);
            this.panelInputMode.TabIndex = 0;
            this.panelInputMode.Visible = false;
            // 
            // radioButtonPoS
            // 
            this.radioButtonPoS.AutoSize = true;
            this.radioButtonPoS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonPoS.ForeColor = System.Drawing.Color.White;
            this.radioButtonPoS.Location = new System.Drawing.Point(20, 53);
            this.radioButtonPoS.Name = "radioButtonPoS";
            this.radioButtonPoS.Size = new System.Drawing.Size(130, 21);
            this.radioButtonPoS.TabIndex = 1;
            this.radioButtonPoS.Text = "Product of Sums";
            this.radioButtonPoS.UseVisualStyleBackColor = true;
            // 
            // radioButtonSoP
            // 
            this.radioButtonSoP.AutoSize = true;
            this.radioButtonSoP.Checked = true;
            this.radioButtonSoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSoP.ForeColor = System.Drawing.Color.White;
            this.radioButtonSoP.Location = new System.Drawing.Point(20, 20);
            this.radioButtonSoP.Name = "radioButtonSoP";
            this.radioButtonSoP.Size = new System.Drawing.Size(130, 21);
            this.radioButtonSoP.TabIndex = 0;
            this.radioButtonSoP.TabStop = true;
            this.radioButtonSoP.Text = "Sum of Products";
            this.radioButtonSoP.UseVisualStyleBackColor = true;
            // 
            // panelSolution
            // 
            this.panelSolution.Controls.Add(this.checkBoxShowPoS);
            this.panelSolution.Controls.Add(this.checkBoxShowSoP);
            this.panelSolution.Controls.Add(this.checkBoxShowCF);
            this.panelSolution.Controls.Add(this.checkBoxShowProcess);
            this.panelSolution.Location = new System.Drawing.Point(15, 132);
            this.panelSolution.Name = "panelSolution";
            this.panelSolution.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.panelSolution.Size = new System.Drawing.Size(205, 12);
            this.panelSolution.TabIndex = 5;
            // 
            // checkBoxShowPoS
            // 
            this.checkBoxShowPoS.AutoSize = true;
            this.checkBoxShowPoS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShowPoS.ForeColor = System.Drawing.Color.White;
            this.checkBoxShowPoS.Location = new System.Drawing.Point(20, 107);
            this.checkBoxShowPoS.Name = "checkBoxShowPoS";
            this.checkBoxShowPoS.Size = new System.Drawing.Size(257, 21);
            this.checkBoxShowPoS.TabIndex = 3;
            this.checkBoxShowPoS.Text = "Show Product-of-Sums Simplification";
            this.checkBoxShowPoS.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowSoP
            // 
            this.checkBoxShowSoP.AutoSize = true;
            this.checkBoxShowSoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShowSoP.ForeColor = System.Drawing.Color.White;
            this.checkBoxShowSoP.Location = new System.Drawing.Point(20, 78);
            this.checkBoxShowSoP.Name = "checkBoxShowSoP";
            this.checkBoxShowSoP.Size = new System.Drawing.Size(257, 21);
            this.checkBoxShowSoP.TabIndex = 2;
            this.checkBoxShowSoP.Text = "Show Sum-of-Products Simplification";
            this.checkBoxShowSoP.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowCF
            // 
            this.checkBoxShowCF.AutoSize = true;
            this.checkBoxShowCF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShowCF.ForeColor = System.Drawing.Color.White;
            this.checkBoxShowCF.Location = new System.Drawing.Point(20, 49);
            this.checkBoxShowCF.Name = "checkBoxShowCF";
            this.checkBoxShowCF.Size = new System.Drawing.Size(163, 21);
            this.checkBoxShowCF.TabIndex = 1;
            this.checkBoxShowCF.Text = "Show Canonical Form";
            this.checkBoxShowCF.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowProcess
            // 
            this.checkBoxShowProcess.AutoSize = true;
            this.checkBoxShowProcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShowProcess.ForeColor = System.Drawing.Color.White;
            this.checkBoxShowProcess.Location = new System.Drawing.Point(20, 20);
            this.checkBoxShowProcess.Name = "checkBoxShowProcess";
            this.checkBoxShowProcess.Size = new System.Drawing.Size(116, 21);
            this.checkBoxShowProcess.TabIndex = 0;
            this.checkBoxShowProcess.Text = "Show Process";
            this.checkBoxShowProcess.UseVisualStyleBackColor = true;
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.checkBoxMinimized);
            this.panelGeneral.Controls.Add(this.checkBoxStartWindows);
            this.panelGeneral.Controls.Add(this.checkBoxTaskbarIcon);
            this.panelGeneral.Controls.Add(this.checkBoxStartMinimized);
            this.panelGeneral.Location = new System.Drawing.Point(0, 0);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.panelGeneral.Size = new System.Drawing.Size(302, 227);
            this.panelGeneral.TabIndex = 2;
            // 
            // checkBoxMinimized
            // 
            this.checkBoxMinimized.AutoSize = true;
            this.checkBoxMinimized.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMinimized.ForeColor = System.Drawing.Color.White;
            this.checkBoxMinimized.Location = new System.Drawing.Point(20, 110);
            this.checkBoxMinimized.Name = "checkBoxMinimized";
            this.checkBoxMinimized.Size = new System.Drawing.Size(210, 21);
            this.checkBoxMinimized.TabIndex = 3;
            this.checkBoxMinimized.Text = "Minimize To Notification Area";
            this.checkBoxMinimized.UseVisualStyleBackColor = true;
            // 
            // checkBoxStartWindows
            // 
            this.checkBoxStartWindows.AutoSize = true;
            this.checkBoxStartWindows.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxStartWindows.ForeColor = System.Drawing.Color.White;
            this.checkBoxStartWindows.Location = new System.Drawing.Point(20, 51);
            this.checkBoxStartWindows.Name = "checkBoxStartWindows";
            this.checkBoxStartWindows.Size = new System.Drawing.Size(199, 21);
            this.checkBoxStartWindows.TabIndex = 2;
            this.checkBoxStartWindows.Text = "Start When Windows Starts";
            this.checkBoxStartWindows.UseVisualStyleBackColor = true;
            // 
            // checkBoxTaskbarIcon
            // 
            this.checkBoxTaskbarIcon.AutoSize = true;
            this.checkBoxTaskbarIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTaskbarIcon.ForeColor = System.Drawing.Color.White;
            this.checkBoxTaskbarIcon.Location = new System.Drawing.Point(20, 82);
            this.checkBoxTaskbarIcon.Name = "checkBoxTaskbarIcon";
            this.checkBoxTaskbarIcon.Size = new System.Drawing.Size(165, 21);
            this.checkBoxTaskbarIcon.TabIndex = 1;
            this.checkBoxTaskbarIcon.Text = "Show Notification Icon";
            this.checkBoxTaskbarIcon.UseVisualStyleBackColor = true;
            // 
            // checkBoxStartMinimized
            // 
            this.checkBoxStartMinimized.AutoSize = true;
            this.checkBoxStartMinimized.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxStartMinimized.ForeColor = System.Drawing.Color.White;
            this.checkBoxStartMinimized.Location = new System.Drawing.Point(20, 20);
            this.checkBoxStartMinimized.Name = "checkBoxStartMinimized";
            this.checkBoxStartMinimized.Size = new System.Drawing.Size(123, 21);
            this.checkBoxStartMinimized.TabIndex = 0;
            this.checkBoxStartMinimized.Text = "Start Minimized";
            this.checkBoxStartMinimized.UseVisualStyleBackColor = true;
            // 
            // buttonDefault
            // 
            this.buttonDefault.BackColor = System.Drawing.Color.SlateGray;
            this.buttonDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDefault.ForeColor = System.Drawing.Color.White;
            this.buttonDefault.Location = new System.Drawing.Point(213, 248);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(104, 32);
            this.buttonDefault.TabIndex = 4;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.UseVisualStyleBackColor = false;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // Options
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(546, 293);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.panelBackground);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Options";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Options_Load);
            this.panel1.ResumeLayout(false);
            this.panelBackground.ResumeLayout(false);
            this.panelPrint.ResumeLayout(false);
            this.panelPrint.PerformLayout();
            this.panelVoice.ResumeLayout(false);
            this.panelVoice.PerformLayout();
            this.panelTruthTable.ResumeLayout(false);
            this.panelTruthTable.PerformLayout();
            this.panelInputMode.ResumeLayout(false);
            this.panelInputMode.PerformLayout();
            this.panelSolution.ResumeLayout(false);
            this.panelSolution.PerformLayout();
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Fields
        private Panel panel1;
        private Button buttonCancel;
        private Button buttonOK;
        private Panel panelBackground;
        /// <summary>
        /// The Text values of its nodes drive treeViewList_AfterSelect.
        /// </summary>
        private TreeView treeViewList;
        private Button buttonDefault;
        private Panel panelInputMode;
        private RadioButton radioButtonPoS;
        private RadioButton radioButtonSoP;
        private Panel panelTruthTable;
        private CheckBox checkBoxTruthTableCalculate;
        private CheckBox checkBoxPrintTruthTable;
        private Panel panelGeneral;
        private CheckBox checkBoxStartWindows;
        private CheckBox checkBoxTaskbarIcon;
        private CheckBox checkBoxStartMinimized;
        private Panel panelVoice;
        /// <summary>
        /// Master switch for the four voice-over check boxes declared after it.
        /// </summary>
        private CheckBox checkBoxVoice;
        private CheckBox checkBoxVoiceMenu;
        private CheckBox checkBoxVoiceTools;
        private CheckBox checkBoxVoiceInput;
        private CheckBox checkBoxVoiceError;
        private Panel panelPrint;
        private Label label1;
        /// <summary>
        /// Print-panel twin of checkBoxPrintTruthTable, kept equal by the paired CheckedChanged
        /// handlers.
        /// </summary>
        private CheckBox checkBoxPrintTT;
        private CheckBox checkBoxPrintSolution;
        private CheckBox checkBoxPrintInput;
        private Panel panelSolution;
        private CheckBox checkBoxShowProcess;
        private CheckBox checkBoxShowPoS;
        private CheckBox checkBoxShowSoP;
        private CheckBox checkBoxShowCF;
        private CheckBox checkBoxMinimized;
        /// <summary>
        /// Stays null unless the designer adds non-visual components, which is why Dispose checks
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CheckBox checkBoxPrintPreview;
        #endregion
    }
}
