/*
 * Dialog for the serial port settings, stored as AUTO and COM in a current-user registry key that
 * is opened when the form is constructed and closed when it is disposed. The constructor lists the
 * ports from SerialCommunication.GetSerialPort, mirrors the stored values into the check box and
 * combo box, and enables port selection only while auto detection is off. OK stores AUTO and, in
 * manual mode, COM, while Cancel may still store COM.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VoicePager
{
    public class FrmSerial : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private ComboBox cmbComPort;
        private Label label2;
        private Label lblComPort;
        private CheckBox chkAuto;
        private Button btnOK;
        private Button btnCancel;

        // Constructor 
        public FrmSerial()
        {
            InitializeComponent();

            // Field initializers run before this body, so registryKey is already open; missing
            // values read as empty strings.
            string _regauto = registryKey.GetValue("AUTO", "").ToString();
            string _regComPort = registryKey.GetValue("COM", "").ToString();

            cmbComPort.Items.Clear();
            foreach (string _portName in SerialCommunication.GetSerialPort())
            {
                cmbComPort.Items.Add(_portName);
            }

            // The handler is detached while Checked is set from the stored value, and the enabled
            // states are set directly instead; it is attached again at the end.
            chkAuto.CheckedChanged -= chkAuto_CheckedChanged;

            // An empty AUTO counts as auto detection, so on a first start the box is checked.
            if (_regauto == "Yes" || _regauto == "")
            {
                lblComPort.Enabled = false;
                cmbComPort.Enabled = false;
                chkAuto.Checked = true;
                if (_regComPort == "" && cmbComPort.Items.Count > 0)
                {
                    // default
                    cmbComPort.SelectedIndex = 0;
                }
            }
            else
            {
                lblComPort.Enabled = true;
                cmbComPort.Enabled = true;
                chkAuto.Checked = false;
            }

            // Selects the stored COM port if it is listed; otherwise the last pass selects index
            // 0, the first entry of the sorted list. With no ports listed, nothing is selected.
            for (int i = 0; i < cmbComPort.Items.Count; i++)
            {
                if (cmbComPort.GetItemText(cmbComPort.Items[i]) == _regComPort)
                {
                    cmbComPort.SelectedIndex = i;
                    break;
                }
                else
                {
                    if (i == cmbComPort.Items.Count - 1)
                    {
                        cmbComPort.SelectedIndex = 0;
                    }
                }
            }

            chkAuto.CheckedChanged += chkAuto_CheckedChanged;
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAuto.Checked)
            {
                lblComPort.Enabled = false;
                cmbComPort.Enabled = false;
            }
            else
            {
                lblComPort.Enabled = true;
                cmbComPort.Enabled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkAuto.Checked)
            {
                registryKey.SetValue("AUTO", "Yes");
            }
            else
            {
                registryKey.SetValue("AUTO", "No");
                // COM is written only in manual mode with a port selected; choosing auto keeps the
                // previously stored port.
                string _regcomport = Convert.ToString(cmbComPort.SelectedItem);
                if (_regcomport != "")
                    registryKey.SetValue("COM", _regcomport);
            }

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves AUTO untouched but still stores the selected port, if any, when it
            // differs from COM.
            string _regcomport = registryKey.GetValue("COM", "").ToString();
            // Convert.ToString gives an empty string for a null SelectedItem, so an empty port
            // list stores nothing.
            string _sel_comname = Convert.ToString(cmbComPort.SelectedItem);
            if (_sel_comname != "" && _regcomport != _sel_comname)
            {
                registryKey.SetValue("COM", _sel_comname);
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The registry key opened by the field initializer is released only on an explicit
                // Dispose.
                registryKey.Close();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            cmbComPort = new ComboBox();
            label2 = new Label();
            lblComPort = new Label();
            chkAuto = new CheckBox();
            btnOK = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbComPort);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lblComPort);
            groupBox1.Controls.Add(chkAuto);
            groupBox1.Location = new Point(12, 13);
            groupBox1.Margin = new Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 4, 3, 4);
            groupBox1.Size = new Size(267, 122);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Serial Communication Setting";
            // 
            // cmbComPort
            // 
            cmbComPort.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbComPort.FormattingEnabled = true;
            cmbComPort.Location = new Point(154, 56);
            cmbComPort.Margin = new Padding(3, 4, 3, 4);
            cmbComPort.Name = "cmbComPort";
            cmbComPort.Size = new Size(82, 23);
            cmbComPort.Sorted = true;
            cmbComPort.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(22, 91);
            label2.Name = "label2";
            label2.Size = new Size(127, 15);
            label2.TabIndex = 2;
            label2.Text = "Baud Rate :  57,600 bps";
            // 
            // lblComPort
            // 
            lblComPort.AutoSize = true;
            lblComPort.Location = new Point(22, 61);
            lblComPort.Name = "lblComPort";
            lblComPort.Size = new Size(94, 15);
            lblComPort.TabIndex = 1;
            lblComPort.Text = "Select COM Port";
            // 
            // chkAuto
            // 
            chkAuto.AutoSize = true;
            chkAuto.Checked = true;
            chkAuto.CheckState = CheckState.Checked;
            chkAuto.Location = new Point(22, 31);
            chkAuto.Margin = new Padding(3, 4, 3, 4);
            chkAuto.Name = "chkAuto";
            chkAuto.RightToLeft = RightToLeft.Yes;
            chkAuto.Size = new Size(145, 19);
            chkAuto.TabIndex = 0;
            chkAuto.Text = "Auto Detect COM Port";
            chkAuto.UseVisualStyleBackColor = true;
            chkAuto.CheckedChanged += new EventHandler(chkAuto_CheckedChanged);
            // 
            // btnOK
            // 
            btnOK.Location = new Point(97, 151);
            btnOK.Margin = new Padding(3, 4, 3, 4);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(80, 30);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(193, 151);
            btnCancel.Margin = new Padding(3, 4, 3, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(80, 30);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // FrmSerial
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(293, 198);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOK);
            this.Controls.Add(groupBox1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSerial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "System Configuration";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        // Private variables 
        private SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// CreateSubKey opens the key for writing and creates it when missing; this one key serves
        /// every read and write in this form.
        /// </summary>
        private RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Pritatro\\Seldarix 7 CPS\\Settings");
    }
}
