namespace ModbusTcp
{
    partial class DeviceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed;
        /// otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.btDeviceAdd = new System.Windows.Forms.Button();
            this.btDeviceModify = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.txtID = new System.Windows.Forms.TextBox();
            this.labID = new System.Windows.Forms.Label();
            this.btDeviceRemove = new System.Windows.Forms.Button();
            this.cmbIP = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lvFC = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btAddFC = new System.Windows.Forms.Button();
            this.btRemoveFC = new System.Windows.Forms.Button();
            this.txtNickname = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTipDevice = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btDeviceAdd
            // 
            this.btDeviceAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDeviceAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDeviceAdd.Location = new System.Drawing.Point(50, 479);
            this.btDeviceAdd.Margin = new System.Windows.Forms.Padding(6);
            this.btDeviceAdd.Name = "btDeviceAdd";
            this.btDeviceAdd.Size = new System.Drawing.Size(83, 42);
            this.btDeviceAdd.TabIndex = 0;
            this.btDeviceAdd.Text = "Done";
            this.btDeviceAdd.UseVisualStyleBackColor = true;
            this.btDeviceAdd.Click += new System.EventHandler(this.btDeviceAdd_Click);
            // 
            // btDeviceModify
            // 
            this.btDeviceModify.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDeviceModify.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDeviceModify.Location = new System.Drawing.Point(150, 479);
            this.btDeviceModify.Margin = new System.Windows.Forms.Padding(6);
            this.btDeviceModify.Name = "btDeviceModify";
            this.btDeviceModify.Size = new System.Drawing.Size(83, 42);
            this.btDeviceModify.TabIndex = 5;
            this.btDeviceModify.Text = "Modify";
            this.btDeviceModify.UseVisualStyleBackColor = true;
            this.btDeviceModify.Click += new System.EventHandler(this.btDeviceModify_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(350, 479);
            this.btCancel.Margin = new System.Windows.Forms.Padding(6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(83, 42);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(166, 89);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(53, 26);
            this.txtID.TabIndex = 8;
            this.txtID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labID.Location = new System.Drawing.Point(20, 92);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(120, 18);
            this.labID.TabIndex = 7;
            this.labID.Text = "Station Address";
            // 
            // btDeviceRemove
            // 
            this.btDeviceRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDeviceRemove.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDeviceRemove.Location = new System.Drawing.Point(250, 479);
            this.btDeviceRemove.Margin = new System.Windows.Forms.Padding(6);
            this.btDeviceRemove.Name = "btDeviceRemove";
            this.btDeviceRemove.Size = new System.Drawing.Size(83, 42);
            this.btDeviceRemove.TabIndex = 9;
            this.btDeviceRemove.Text = "Remove";
            this.btDeviceRemove.UseVisualStyleBackColor = true;
            this.btDeviceRemove.Click += new System.EventHandler(this.btDeviceRemove_Click);
            // 
            // cmbIP
            // 
            this.cmbIP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIP.FormattingEnabled = true;
            this.cmbIP.Location = new System.Drawing.Point(166, 25);
            this.cmbIP.Name = "cmbIP";
            this.cmbIP.Size = new System.Drawing.Size(214, 26);
            this.cmbIP.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 18);
            this.label1.TabIndex = 14;
            this.label1.Text = "Connect from IP";
            // 
            // lvFC
            // 
            this.lvFC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvFC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFC.FullRowSelect = true;
            this.lvFC.Location = new System.Drawing.Point(19, 93);
            this.lvFC.Name = "lvFC";
            this.lvFC.Size = new System.Drawing.Size(417, 205);
            this.lvFC.TabIndex = 16;
            this.lvFC.UseCompatibleStateImageBehavior = false;
            this.lvFC.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Register Definition List";
            this.columnHeader1.Width = 392;
            // 
            // btAddFC
            // 
            this.btAddFC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddFC.Location = new System.Drawing.Point(19, 35);
            this.btAddFC.Name = "btAddFC";
            this.btAddFC.Size = new System.Drawing.Size(148, 41);
            this.btAddFC.TabIndex = 17;
            this.btAddFC.Text = "Add Register";
            this.btAddFC.UseVisualStyleBackColor = true;
            this.btAddFC.Click += new System.EventHandler(this.btAddFC_Click);
            // 
            // btRemoveFC
            // 
            this.btRemoveFC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemoveFC.Location = new System.Drawing.Point(184, 35);
            this.btRemoveFC.Name = "btRemoveFC";
            this.btRemoveFC.Size = new System.Drawing.Size(148, 41);
            this.btRemoveFC.TabIndex = 18;
            this.btRemoveFC.Text = "Remove Register";
            this.btRemoveFC.UseVisualStyleBackColor = true;
            this.btRemoveFC.Click += new System.EventHandler(this.btRemoveFC_Click);
            // 
            // txtNickname
            // 
            this.txtNickname.Location = new System.Drawing.Point(166, 57);
            this.txtNickname.Name = "txtNickname";
            this.txtNickname.Size = new System.Drawing.Size(214, 26);
            this.txtNickname.TabIndex = 20;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtNickname);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.labID);
            this.groupBox3.Controls.Add(this.cmbIP);
            this.groupBox3.Controls.Add(this.txtID);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(15, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(456, 124);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Device Information";
            this.toolTipDevice.SetToolTip(this.groupBox3, "Please select the connection and set the station address(station ID).");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(37, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 18);
            this.label4.TabIndex = 19;
            this.label4.Text = "Device Name";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btRemoveFC);
            this.groupBox1.Controls.Add(this.lvFC);
            this.groupBox1.Controls.Add(this.btAddFC);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(15, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 310);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Registers Setting";
            this.toolTipDevice.SetToolTip(this.groupBox1, "Please refer to the device\'s register table. You can add registers to read/write.");
            // 
            // DeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 536);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btDeviceModify);
            this.Controls.Add(this.btDeviceRemove);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btDeviceAdd);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DeviceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Device Setting";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btDeviceAdd;
        private System.Windows.Forms.Button btDeviceModify;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.Button btDeviceRemove;
        private System.Windows.Forms.ComboBox cmbIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvFC;
        private System.Windows.Forms.Button btAddFC;
        private System.Windows.Forms.Button btRemoveFC;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TextBox txtNickname;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTipDevice;
    }
}
