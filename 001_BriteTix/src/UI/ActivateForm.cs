/*
 * Dialog for activating the program online, or with a code received by phone. ShowActivateForm
 * stores the main form and its LocalActivateData in static fields, then shows the dialog modally.
 * On Load the controls are filled from that data. Each handler writes the typed serial number or
 * activation code back into LocalActivateData, re-fills the controls, has the main form recompute
 * its registered status and reports the result. When the dialog closes, the main form's logo link
 * labels are refreshed and the form is disposed.
 */
using System;
using System.Windows.Forms;
using BriteTix.Common;

namespace BriteTix.UI
{
    public class ActivateForm: Form
    {
        private System.ComponentModel.IContainer components = null;

        private Button btnGetCode;
        private Button btnApplyCode;
        private Button btnClose;
        private GroupBox grbEMailActivation;
        private Label lblTitleEmail;
        private Label lblTitleActivateCode;
        private TextBox edtActivateCode;
        private Label lblEmail;
        private TextBox edtSerialNumber;
        private GroupBox grbSerialNumber;
        private Button btnOnlineActivate;
        private Panel pnlBtn;
        private GroupBox groupBox1;
        private Label lblTitlePhoneActivateCode;
        private Label lblPhone;
        private TextBox edtPhoneActivateCode;
        private Button btnPhoneApplyActivateCode;
        private Label lblTitlePhone;
        private Label lblGenerateCode;
        private Label lblTitleGenerateCode;


        /// <summary>
        /// Static, so these are shared by every instance. ShowActivateForm must set them before the
        /// dialog loads, because every handler reads them.
        /// </summary>
        private static MainForm frmMain;
        private static LocalActivateData LocalActivateData;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivateForm));
            this.btnGetCode = new System.Windows.Forms.Button();
            this.btnApplyCode = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grbEMailActivation = new System.Windows.Forms.GroupBox();
            this.lblTitleActivateCode = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.edtActivateCode = new System.Windows.Forms.TextBox();
            this.lblTitleEmail = new System.Windows.Forms.Label();
            this.edtSerialNumber = new System.Windows.Forms.TextBox();
            this.grbSerialNumber = new System.Windows.Forms.GroupBox();
            this.btnOnlineActivate = new System.Windows.Forms.Button();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblGenerateCode = new System.Windows.Forms.Label();
            this.lblTitleGenerateCode = new System.Windows.Forms.Label();
            this.lblTitlePhoneActivateCode = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edtPhoneActivateCode = new System.Windows.Forms.TextBox();
            this.btnPhoneApplyActivateCode = new System.Windows.Forms.Button();
            this.lblTitlePhone = new System.Windows.Forms.Label();
            this.grbEMailActivation.SuspendLayout();
            this.grbSerialNumber.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetCode
            // 
            this.btnGetCode.Location = new System.Drawing.Point(268, 21);
            this.btnGetCode.Name = "btnGetCode";
            this.btnGetCode.Size = new System.Drawing.Size(73, 23);
            this.btnGetCode.TabIndex = 2;
            this.btnGetCode.Text = "Get";
            this.btnGetCode.UseVisualStyleBackColor = true;
            this.btnGetCode.Click += new System.EventHandler(this.btnGetCode_Click);
            // 
            // btnApplyCode
            // 
            this.btnApplyCode.Location = new System.Drawing.Point(268, 52);
            this.btnApplyCode.Name = "btnApplyCode";
            this.btnApplyCode.Size = new System.Drawing.Size(73, 23);
            this.btnApplyCode.TabIndex = 5;
            this.btnApplyCode.Text = "Apply";
            this.btnApplyCode.UseVisualStyleBackColor = true;
            this.btnApplyCode.Click += new System.EventHandler(this.btnApplyCode_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(140, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grbEMailActivation
            // 
            this.grbEMailActivation.Controls.Add(this.lblTitleActivateCode);
            this.grbEMailActivation.Controls.Add(this.lblEmail);
            this.grbEMailActivation.Controls.Add(this.edtActivateCode);
            this.grbEMailActivation.Controls.Add(this.btnApplyCode);
            this.grbEMailActivation.Controls.Add(this.lblTitleEmail);
            this.grbEMailActivation.Controls.Add(this.btnGetCode);
            this.grbEMailActivation.Location = new System.Drawing.Point(268, 19);
            this.grbEMailActivation.Name = "grbEMailActivation";
            this.grbEMailActivation.Size = new System.Drawing.Size(59, 38);
            this.grbEMailActivation.TabIndex = 1;
            this.grbEMailActivation.TabStop = false;
            this.grbEMailActivation.Text = " EMail Activation";
            this.grbEMailActivation.Visible = false;
            // 
            // lblTitleActivateCode
            // 
            this.lblTitleActivateCode.AutoSize = true;
            this.lblTitleActivateCode.Location = new System.Drawing.Point(10, 38);
            this.lblTitleActivateCode.Name = "lblTitleActivateCode";
            this.lblTitleActivateCode.Size = new System.Drawing.Size(77, 13);
            this.lblTitleActivateCode.TabIndex = 2;
            this.lblTitleActivateCode.Text = "Activate Code:";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(45, 21);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(217, 13);
            this.lblEmail.TabIndex = 1;
            this.lblEmail.Text = "<empty>";
            // 
            // edtActivateCode
            // 
            this.edtActivateCode.Location = new System.Drawing.Point(10, 54);
            this.edtActivateCode.Name = "edtActivateCode";
            this.edtActivateCode.Size = new System.Drawing.Size(252, 20);
            this.edtActivateCode.TabIndex = 3;
            // 
            // lblTitleEmail
            // 
            this.lblTitleEmail.AutoSize = true;
            this.lblTitleEmail.Location = new System.Drawing.Point(10, 21);
            this.lblTitleEmail.Name = "lblTitleEmail";
            this.lblTitleEmail.Size = new System.Drawing.Size(37, 13);
            this.lblTitleEmail.TabIndex = 0;
            this.lblTitleEmail.Text = "e-mail:";
            // 
            // edtSerialNumber
            // 
            this.edtSerialNumber.Location = new System.Drawing.Point(10, 19);
            this.edtSerialNumber.Name = "edtSerialNumber";
            this.edtSerialNumber.Size = new System.Drawing.Size(236, 20);
            this.edtSerialNumber.TabIndex = 0;
            this.edtSerialNumber.TextChanged += new System.EventHandler(this.edtSerialNumber_TextChanged);
            // 
            // grbSerialNumber
            // 
            this.grbSerialNumber.Controls.Add(this.edtSerialNumber);
            this.grbSerialNumber.Controls.Add(this.btnOnlineActivate);
            this.grbSerialNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbSerialNumber.Location = new System.Drawing.Point(5, 5);
            this.grbSerialNumber.Name = "grbSerialNumber";
            this.grbSerialNumber.Size = new System.Drawing.Size(350, 50);
            this.grbSerialNumber.TabIndex = 0;
            this.grbSerialNumber.TabStop = false;
            this.grbSerialNumber.Text = "Serial Number";
            // 
            // btnOnlineActivate
            // 
            this.btnOnlineActivate.Location = new System.Drawing.Point(252, 18);
            this.btnOnlineActivate.Name = "btnOnlineActivate";
            this.btnOnlineActivate.Size = new System.Drawing.Size(89, 23);
            this.btnOnlineActivate.TabIndex = 2;
            this.btnOnlineActivate.Text = "Activate Online";
            this.btnOnlineActivate.UseVisualStyleBackColor = true;
            this.btnOnlineActivate.Click += new System.EventHandler(this.btnOnlineActivate_Click);
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnClose);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(5, 159);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(350, 27);
            this.pnlBtn.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grbEMailActivation);
            this.groupBox1.Controls.Add(this.lblGenerateCode);
            this.groupBox1.Controls.Add(this.lblTitleGenerateCode);
            this.groupBox1.Controls.Add(this.lblTitlePhoneActivateCode);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtPhoneActivateCode);
            this.groupBox1.Controls.Add(this.btnPhoneApplyActivateCode);
            this.groupBox1.Controls.Add(this.lblTitlePhone);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 104);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Phone Activation";
            // 
            // lblGenerateCode
            // 
            this.lblGenerateCode.Location = new System.Drawing.Point(90, 40);
            this.lblGenerateCode.Name = "lblGenerateCode";
            this.lblGenerateCode.Size = new System.Drawing.Size(251, 13);
            this.lblGenerateCode.TabIndex = 3;
            this.lblGenerateCode.Text = "<empty>";
            // 
            // lblTitleGenerateCode
            // 
            this.lblTitleGenerateCode.AutoSize = true;
            this.lblTitleGenerateCode.Location = new System.Drawing.Point(10, 40);
            this.lblTitleGenerateCode.Name = "lblTitleGenerateCode";
            this.lblTitleGenerateCode.Size = new System.Drawing.Size(82, 13);
            this.lblTitleGenerateCode.TabIndex = 2;
            this.lblTitleGenerateCode.Text = "Generate Code:";
            // 
            // lblTitlePhoneActivateCode
            // 
            this.lblTitlePhoneActivateCode.AutoSize = true;
            this.lblTitlePhoneActivateCode.Location = new System.Drawing.Point(10, 58);
            this.lblTitlePhoneActivateCode.Name = "lblTitlePhoneActivateCode";
            this.lblTitlePhoneActivateCode.Size = new System.Drawing.Size(77, 13);
            this.lblTitlePhoneActivateCode.TabIndex = 4;
            this.lblTitlePhoneActivateCode.Text = "Activate Code:";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(53, 21);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(288, 13);
            this.lblPhone.TabIndex = 1;
            this.lblPhone.Text = "<empty>";
            // 
            // edtPhoneActivateCode
            // 
            this.edtPhoneActivateCode.Location = new System.Drawing.Point(10, 74);
            this.edtPhoneActivateCode.Name = "edtPhoneActivateCode";
            this.edtPhoneActivateCode.Size = new System.Drawing.Size(236, 20);
            this.edtPhoneActivateCode.TabIndex = 5;
            // 
            // btnPhoneApplyActivateCode
            // 
            this.btnPhoneApplyActivateCode.Location = new System.Drawing.Point(252, 72);
            this.btnPhoneApplyActivateCode.Name = "btnPhoneApplyActivateCode";
            this.btnPhoneApplyActivateCode.Size = new System.Drawing.Size(89, 23);
            this.btnPhoneApplyActivateCode.TabIndex = 6;
            this.btnPhoneApplyActivateCode.Text = "Apply";
            this.btnPhoneApplyActivateCode.UseVisualStyleBackColor = true;
            this.btnPhoneApplyActivateCode.Click += new System.EventHandler(this.btnPhoneApplyActivateCode_Click);
            // 
            // lblTitlePhone
            // 
            this.lblTitlePhone.AutoSize = true;
            this.lblTitlePhone.Location = new System.Drawing.Point(10, 21);
            this.lblTitlePhone.Name = "lblTitlePhone";
            this.lblTitlePhone.Size = new System.Drawing.Size(41, 13);
            this.lblTitlePhone.TabIndex = 0;
            this.lblTitlePhone.Text = "Phone:";
            // 
            // ActivateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 191);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlBtn);
            this.Controls.Add(this.grbSerialNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate Software";
            this.Load += new System.EventHandler(this.ActivateForm_Load);
            this.grbEMailActivation.ResumeLayout(false);
            this.grbEMailActivation.PerformLayout();
            this.grbSerialNumber.ResumeLayout(false);
            this.grbSerialNumber.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Both members delegate to the main form. The handlers update LocalActivateData, call
        /// RefreshRegisteredVersionStatus, and only then read IsRegisteredVersion.
        /// </summary>
        private bool IsRegisteredVersion { get { return frmMain.IsRegisteredVersion; } }
        private void RefreshRegisteredVersionStatus() { frmMain.RefreshRegisteredVersionStatus(); }

        // Constructor
        public ActivateForm()
            : base()
        {
            InitializeComponent();
        }

        public static System.Windows.Forms.DialogResult ShowActivateForm(MainForm MainForm)
        {
            ActivateForm Form  = new ActivateForm();
            // The statics are assigned after construction but before ShowDialog, because the Load
            // handler reads them. Closing through btnClose or Esc returns DialogResult.Cancel.
            frmMain  = MainForm;
            LocalActivateData = MainForm.LocalActivateData;
            try
            {
                return Form.ShowDialog();
            }
            finally
            {
                // Runs even if ShowDialog throws, so the labels are refreshed and the form is
                // disposed in every case.
                frmMain.RefreshLogoLinkLabels();
                Form.Dispose();
            }
        }

        /// <summary>
        /// Setting edtSerialNumber.Text raises TextChanged when the text differs, which stores the
        /// trimmed value and calls this method again. For example, typing "AB " stores "AB" and
        /// resets the box to "AB"; if SerialNumber returns "AB", the second pass changes nothing
        /// and the recursion stops.
        /// </summary>
        private void RefreshControls()
        {
            lblPhone.Text = LocalActivateData.PhoneToActivate;
            lblGenerateCode.Text = LocalActivateData.GenerateCode;
            edtSerialNumber.Text = LocalActivateData.SerialNumber;
            edtPhoneActivateCode.Text = LocalActivateData.LocalActivateCode;
        }

        private void ActivateForm_Load(object sender, EventArgs e)
        {
            RefreshControls();
        }

        private void btnOnlineActivate_Click(object sender, EventArgs e)
        {
            BriteTix.Common.RemoteActivateData RemoteActivateData = new RemoteActivateData();
            try
            {
                Cursor = Cursors.WaitCursor;
                LocalActivateData.SerialNumber = edtSerialNumber.Text.Trim();
                // Example: server URL "U", serial "AB" and generate code "12" give
                // "U?SerialNumber=AB&GenerateCode=12". The values are inserted as they stand.
                String Url = String.Format("{0}?SerialNumber={1}&GenerateCode={2}", LocalActivateData.UrlToActivateServer,
                  LocalActivateData.SerialNumber, LocalActivateData.GenerateCode);
                RemoteActivateData.ActivateDataToXML(Url);
            }
            finally
            {
                // Restored even if the request throws; the exception then leaves the handler
                // before any message is shown.
                Cursor = Cursors.Default;
            }
            if (RemoteActivateData.isCorrect)
            {
                // An accepted reply with an empty code still replaces the stored code and
                // refreshes the status before the error box shows ResultMessage.
                LocalActivateData.LocalActivateCode = RemoteActivateData.ActivateCode;
                RefreshControls();
                RefreshRegisteredVersionStatus();
                if (String.IsNullOrEmpty(RemoteActivateData.ActivateCode))
                    MessageBox.Show(String.Format("{0} Reason: {1}",
                        Consts.MsgAcivateCodeIsEmpty, RemoteActivateData.ResultMessage),
                      "Online Activation Error...",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                else
                    MessageBox.Show(IsRegisteredVersion ? Consts.MsgAcivated : Consts.MsgNotAcivated,
                        "Online Activation...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Re-fills the controls so the trimmed serial stored above is shown, then shows
                // MsgNotConnectActServer.
                RefreshControls();
                MessageBox.Show(Consts.MsgNotConnectActServer,
                  "Online Activation Error...",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
        }

        private void btnPhoneApplyActivateCode_Click(object sender, EventArgs e)
        {
            // Stores the trimmed serial and code, then lets the main form recheck registration
            // before reporting whether the program is activated.
            LocalActivateData.SerialNumber = edtSerialNumber.Text.Trim();
            LocalActivateData.LocalActivateCode = edtPhoneActivateCode.Text.Trim();
            RefreshControls();
            RefreshRegisteredVersionStatus();
            MessageBox.Show(IsRegisteredVersion ? Consts.MsgAcivated : Consts.MsgNotAcivated,
                  "Phone Activation...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void edtSerialNumber_TextChanged(object sender, EventArgs e)
        {
            LocalActivateData.SerialNumber = edtSerialNumber.Text.Trim();
            RefreshControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGetCode_Click(object sender, EventArgs e)
        {
        }

        private void btnApplyCode_Click(object sender, EventArgs e)
        {
        }
    }
}
