namespace ModbusSerial
{
    partial class SetRegister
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
            this.labStart = new System.Windows.Forms.Label();
            this.labLength = new System.Windows.Forms.Label();
            this.labDO = new System.Windows.Forms.Label();
            this.nudDOStart = new System.Windows.Forms.NumericUpDown();
            this.nudDOLength = new System.Windows.Forms.NumericUpDown();
            this.labDI = new System.Windows.Forms.Label();
            this.nudDIStart = new System.Windows.Forms.NumericUpDown();
            this.nudDILength = new System.Windows.Forms.NumericUpDown();
            this.labAI = new System.Windows.Forms.Label();
            this.nudAIStart = new System.Windows.Forms.NumericUpDown();
            this.nudAILength = new System.Windows.Forms.NumericUpDown();
            this.labAO = new System.Windows.Forms.Label();
            this.nudAOStart = new System.Windows.Forms.NumericUpDown();
            this.nudAOLength = new System.Windows.Forms.NumericUpDown();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDOStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDOLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDILength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAIStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAILength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOLength)).BeginInit();
            this.SuspendLayout();
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Location = new System.Drawing.Point(80, 15);
            this.labStart.Name = "labStart";
            this.labStart.TabIndex = 0;
            this.labStart.Text = "Start";
            // 
            // labLength
            // 
            this.labLength.AutoSize = true;
            this.labLength.Location = new System.Drawing.Point(180, 15);
            this.labLength.Name = "labLength";
            this.labLength.TabIndex = 1;
            this.labLength.Text = "Length";
            // 
            // labDO
            // 
            this.labDO.AutoSize = true;
            this.labDO.Location = new System.Drawing.Point(20, 48);
            this.labDO.Name = "labDO";
            this.labDO.TabIndex = 2;
            this.labDO.Text = "DO";
            // 
            // nudDOStart
            // 
            this.nudDOStart.Location = new System.Drawing.Point(80, 45);
            this.nudDOStart.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudDOStart.Name = "nudDOStart";
            this.nudDOStart.Size = new System.Drawing.Size(80, 26);
            this.nudDOStart.TabIndex = 3;
            // 
            // nudDOLength
            // 
            this.nudDOLength.Location = new System.Drawing.Point(180, 45);
            this.nudDOLength.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudDOLength.Name = "nudDOLength";
            this.nudDOLength.Size = new System.Drawing.Size(80, 26);
            this.nudDOLength.TabIndex = 4;
            // 
            // labDI
            // 
            this.labDI.AutoSize = true;
            this.labDI.Location = new System.Drawing.Point(20, 83);
            this.labDI.Name = "labDI";
            this.labDI.TabIndex = 5;
            this.labDI.Text = "DI";
            // 
            // nudDIStart
            // 
            this.nudDIStart.Location = new System.Drawing.Point(80, 80);
            this.nudDIStart.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudDIStart.Name = "nudDIStart";
            this.nudDIStart.Size = new System.Drawing.Size(80, 26);
            this.nudDIStart.TabIndex = 6;
            // 
            // nudDILength
            // 
            this.nudDILength.Location = new System.Drawing.Point(180, 80);
            this.nudDILength.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudDILength.Name = "nudDILength";
            this.nudDILength.Size = new System.Drawing.Size(80, 26);
            this.nudDILength.TabIndex = 7;
            // 
            // labAI
            // 
            this.labAI.AutoSize = true;
            this.labAI.Location = new System.Drawing.Point(20, 118);
            this.labAI.Name = "labAI";
            this.labAI.TabIndex = 8;
            this.labAI.Text = "AI";
            // 
            // nudAIStart
            // 
            this.nudAIStart.Location = new System.Drawing.Point(80, 115);
            this.nudAIStart.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAIStart.Name = "nudAIStart";
            this.nudAIStart.Size = new System.Drawing.Size(80, 26);
            this.nudAIStart.TabIndex = 9;
            // 
            // nudAILength
            // 
            this.nudAILength.Location = new System.Drawing.Point(180, 115);
            this.nudAILength.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAILength.Name = "nudAILength";
            this.nudAILength.Size = new System.Drawing.Size(80, 26);
            this.nudAILength.TabIndex = 10;
            // 
            // labAO
            // 
            this.labAO.AutoSize = true;
            this.labAO.Location = new System.Drawing.Point(20, 153);
            this.labAO.Name = "labAO";
            this.labAO.TabIndex = 11;
            this.labAO.Text = "AO";
            // 
            // nudAOStart
            // 
            this.nudAOStart.Location = new System.Drawing.Point(80, 150);
            this.nudAOStart.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAOStart.Name = "nudAOStart";
            this.nudAOStart.Size = new System.Drawing.Size(80, 26);
            this.nudAOStart.TabIndex = 12;
            // 
            // nudAOLength
            // 
            this.nudAOLength.Location = new System.Drawing.Point(180, 150);
            this.nudAOLength.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudAOLength.Name = "nudAOLength";
            this.nudAOLength.Size = new System.Drawing.Size(80, 26);
            this.nudAOLength.TabIndex = 13;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(80, 190);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(80, 30);
            this.btOK.TabIndex = 14;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(180, 190);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 30);
            this.btCancel.TabIndex = 15;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // SetRegister
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(290, 235);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.nudAOLength);
            this.Controls.Add(this.nudAOStart);
            this.Controls.Add(this.labAO);
            this.Controls.Add(this.nudAILength);
            this.Controls.Add(this.nudAIStart);
            this.Controls.Add(this.labAI);
            this.Controls.Add(this.nudDILength);
            this.Controls.Add(this.nudDIStart);
            this.Controls.Add(this.labDI);
            this.Controls.Add(this.nudDOLength);
            this.Controls.Add(this.nudDOStart);
            this.Controls.Add(this.labDO);
            this.Controls.Add(this.labLength);
            this.Controls.Add(this.labStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Register";
            ((System.ComponentModel.ISupportInitialize)(this.nudDOStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDOLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDILength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAIStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAILength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Label labLength;
        private System.Windows.Forms.Label labDO;
        private System.Windows.Forms.NumericUpDown nudDOStart;
        private System.Windows.Forms.NumericUpDown nudDOLength;
        private System.Windows.Forms.Label labDI;
        private System.Windows.Forms.NumericUpDown nudDIStart;
        private System.Windows.Forms.NumericUpDown nudDILength;
        private System.Windows.Forms.Label labAI;
        private System.Windows.Forms.NumericUpDown nudAIStart;
        private System.Windows.Forms.NumericUpDown nudAILength;
        private System.Windows.Forms.Label labAO;
        private System.Windows.Forms.NumericUpDown nudAOStart;
        private System.Windows.Forms.NumericUpDown nudAOLength;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
