namespace MpEventReceiver {
    partial class ExternalForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label_serialport = new System.Windows.Forms.Label();
            this.label_UDP = new System.Windows.Forms.Label();
            this.groupBox_PortNum = new System.Windows.Forms.GroupBox();
            this.radioButton_Com9 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com8 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com7 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com5 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com6 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com4 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com3 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Com1 = new System.Windows.Forms.RadioButton();
            this.groupBox_DataBits = new System.Windows.Forms.GroupBox();
            this.radioButton_8Bits = new System.Windows.Forms.RadioButton();
            this.radioButton_7Bits = new System.Windows.Forms.RadioButton();
            this.radioButton_6Bits = new System.Windows.Forms.RadioButton();
            this.radioButton_5Bits = new System.Windows.Forms.RadioButton();
            this.groupBox_StopBits = new System.Windows.Forms.GroupBox();
            this.rB_2StopBits = new System.Windows.Forms.RadioButton();
            this.rB_15StopBits = new System.Windows.Forms.RadioButton();
            this.rB_1StopBits = new System.Windows.Forms.RadioButton();
            this.groupBox_Parity = new System.Windows.Forms.GroupBox();
            this.rB_Space = new System.Windows.Forms.RadioButton();
            this.rB_Mark = new System.Windows.Forms.RadioButton();
            this.rB_Even = new System.Windows.Forms.RadioButton();
            this.rB_Odd = new System.Windows.Forms.RadioButton();
            this.rB_None = new System.Windows.Forms.RadioButton();
            this.groupBox_SerialProtocol = new System.Windows.Forms.GroupBox();
            this.radioButton_DECIMAL = new System.Windows.Forms.RadioButton();
            this.radioButton_HEX = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCII = new System.Windows.Forms.RadioButton();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.label_DataReceived = new System.Windows.Forms.Label();
            this.textBox_DataReceived = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox_FlowControl = new System.Windows.Forms.GroupBox();
            this.radioButton_HardWare = new System.Windows.Forms.RadioButton();
            this.radioButton_XonXoff = new System.Windows.Forms.RadioButton();
            this.radioButton_None = new System.Windows.Forms.RadioButton();
            this.label_PortNo = new System.Windows.Forms.Label();
            this.label_UdpPortNo = new System.Windows.Forms.Label();
            this.label_ErrorMsg = new System.Windows.Forms.Label();
            this.textBox_ErrorMsg = new System.Windows.Forms.TextBox();
            this.label_BaudRateValue = new System.Windows.Forms.Label();
            this.groupBox_PortNum.SuspendLayout();
            this.groupBox_DataBits.SuspendLayout();
            this.groupBox_StopBits.SuspendLayout();
            this.groupBox_Parity.SuspendLayout();
            this.groupBox_SerialProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox_FlowControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_serialport
            // 
            this.label_serialport.AutoSize = true;
            this.label_serialport.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_serialport.Location = new System.Drawing.Point(14, 30);
            this.label_serialport.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_serialport.Name = "label_serialport";
            this.label_serialport.Size = new System.Drawing.Size(74, 12);
            this.label_serialport.TabIndex = 1;
            this.label_serialport.Text = "Serial Port";
            // 
            // label_UDP
            // 
            this.label_UDP.AutoSize = true;
            this.label_UDP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_UDP.Location = new System.Drawing.Point(14, 460);
            this.label_UDP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_UDP.Name = "label_UDP";
            this.label_UDP.Size = new System.Drawing.Size(32, 12);
            this.label_UDP.TabIndex = 2;
            this.label_UDP.Text = "UDP";
            // 
            // groupBox_PortNum
            // 
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com9);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com8);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com7);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com5);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com6);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com4);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com3);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com2);
            this.groupBox_PortNum.Controls.Add(this.radioButton_Com1);
            this.groupBox_PortNum.Location = new System.Drawing.Point(17, 81);
            this.groupBox_PortNum.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_PortNum.Name = "groupBox_PortNum";
            this.groupBox_PortNum.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_PortNum.Size = new System.Drawing.Size(136, 316);
            this.groupBox_PortNum.TabIndex = 4;
            this.groupBox_PortNum.TabStop = false;
            this.groupBox_PortNum.Text = "Port number";
            // 
            // radioButton_Com9
            // 
            this.radioButton_Com9.AutoSize = true;
            this.radioButton_Com9.Enabled = false;
            this.radioButton_Com9.Location = new System.Drawing.Point(20, 270);
            this.radioButton_Com9.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com9.Name = "radioButton_Com9";
            this.radioButton_Com9.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com9.TabIndex = 7;
            this.radioButton_Com9.Text = "COM9";
            this.radioButton_Com9.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com8
            // 
            this.radioButton_Com8.AutoSize = true;
            this.radioButton_Com8.Enabled = false;
            this.radioButton_Com8.Location = new System.Drawing.Point(20, 240);
            this.radioButton_Com8.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com8.Name = "radioButton_Com8";
            this.radioButton_Com8.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com8.TabIndex = 7;
            this.radioButton_Com8.Text = "COM8";
            this.radioButton_Com8.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com7
            // 
            this.radioButton_Com7.AutoSize = true;
            this.radioButton_Com7.Enabled = false;
            this.radioButton_Com7.Location = new System.Drawing.Point(20, 210);
            this.radioButton_Com7.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com7.Name = "radioButton_Com7";
            this.radioButton_Com7.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com7.TabIndex = 7;
            this.radioButton_Com7.Text = "COM7";
            this.radioButton_Com7.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com5
            // 
            this.radioButton_Com5.AutoSize = true;
            this.radioButton_Com5.Enabled = false;
            this.radioButton_Com5.Location = new System.Drawing.Point(20, 150);
            this.radioButton_Com5.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com5.Name = "radioButton_Com5";
            this.radioButton_Com5.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com5.TabIndex = 6;
            this.radioButton_Com5.Text = "COM5";
            this.radioButton_Com5.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com6
            // 
            this.radioButton_Com6.AutoSize = true;
            this.radioButton_Com6.Enabled = false;
            this.radioButton_Com6.Location = new System.Drawing.Point(20, 180);
            this.radioButton_Com6.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com6.Name = "radioButton_Com6";
            this.radioButton_Com6.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com6.TabIndex = 5;
            this.radioButton_Com6.Text = "COM6";
            this.radioButton_Com6.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com4
            // 
            this.radioButton_Com4.AutoSize = true;
            this.radioButton_Com4.Enabled = false;
            this.radioButton_Com4.Location = new System.Drawing.Point(20, 120);
            this.radioButton_Com4.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com4.Name = "radioButton_Com4";
            this.radioButton_Com4.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com4.TabIndex = 3;
            this.radioButton_Com4.Text = "COM4";
            this.radioButton_Com4.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com3
            // 
            this.radioButton_Com3.AutoSize = true;
            this.radioButton_Com3.Enabled = false;
            this.radioButton_Com3.Location = new System.Drawing.Point(20, 90);
            this.radioButton_Com3.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com3.Name = "radioButton_Com3";
            this.radioButton_Com3.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com3.TabIndex = 2;
            this.radioButton_Com3.Text = "COM3";
            this.radioButton_Com3.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com2
            // 
            this.radioButton_Com2.AutoSize = true;
            this.radioButton_Com2.Enabled = false;
            this.radioButton_Com2.Location = new System.Drawing.Point(20, 60);
            this.radioButton_Com2.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com2.Name = "radioButton_Com2";
            this.radioButton_Com2.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com2.TabIndex = 1;
            this.radioButton_Com2.Text = "COM2";
            this.radioButton_Com2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Com1
            // 
            this.radioButton_Com1.AutoSize = true;
            this.radioButton_Com1.Enabled = false;
            this.radioButton_Com1.Location = new System.Drawing.Point(20, 30);
            this.radioButton_Com1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_Com1.Name = "radioButton_Com1";
            this.radioButton_Com1.Size = new System.Drawing.Size(76, 22);
            this.radioButton_Com1.TabIndex = 0;
            this.radioButton_Com1.Text = "COM1";
            this.radioButton_Com1.UseVisualStyleBackColor = true;
            // 
            // groupBox_DataBits
            // 
            this.groupBox_DataBits.Controls.Add(this.radioButton_8Bits);
            this.groupBox_DataBits.Controls.Add(this.radioButton_7Bits);
            this.groupBox_DataBits.Controls.Add(this.radioButton_6Bits);
            this.groupBox_DataBits.Controls.Add(this.radioButton_5Bits);
            this.groupBox_DataBits.Location = new System.Drawing.Point(184, 81);
            this.groupBox_DataBits.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_DataBits.Name = "groupBox_DataBits";
            this.groupBox_DataBits.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_DataBits.Size = new System.Drawing.Size(124, 162);
            this.groupBox_DataBits.TabIndex = 5;
            this.groupBox_DataBits.TabStop = false;
            this.groupBox_DataBits.Text = "Data Bits";
            // 
            // radioButton_8Bits
            // 
            this.radioButton_8Bits.AutoSize = true;
            this.radioButton_8Bits.Enabled = false;
            this.radioButton_8Bits.Location = new System.Drawing.Point(23, 120);
            this.radioButton_8Bits.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_8Bits.Name = "radioButton_8Bits";
            this.radioButton_8Bits.Size = new System.Drawing.Size(70, 22);
            this.radioButton_8Bits.TabIndex = 11;
            this.radioButton_8Bits.Text = "8 bits";
            this.radioButton_8Bits.UseVisualStyleBackColor = true;
            // 
            // radioButton_7Bits
            // 
            this.radioButton_7Bits.AutoSize = true;
            this.radioButton_7Bits.Enabled = false;
            this.radioButton_7Bits.Location = new System.Drawing.Point(23, 90);
            this.radioButton_7Bits.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_7Bits.Name = "radioButton_7Bits";
            this.radioButton_7Bits.Size = new System.Drawing.Size(70, 22);
            this.radioButton_7Bits.TabIndex = 10;
            this.radioButton_7Bits.Text = "7 bits";
            this.radioButton_7Bits.UseVisualStyleBackColor = true;
            // 
            // radioButton_6Bits
            // 
            this.radioButton_6Bits.AutoSize = true;
            this.radioButton_6Bits.Enabled = false;
            this.radioButton_6Bits.Location = new System.Drawing.Point(23, 60);
            this.radioButton_6Bits.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_6Bits.Name = "radioButton_6Bits";
            this.radioButton_6Bits.Size = new System.Drawing.Size(70, 22);
            this.radioButton_6Bits.TabIndex = 9;
            this.radioButton_6Bits.Text = "6 bits";
            this.radioButton_6Bits.UseVisualStyleBackColor = true;
            // 
            // radioButton_5Bits
            // 
            this.radioButton_5Bits.AutoSize = true;
            this.radioButton_5Bits.Enabled = false;
            this.radioButton_5Bits.Location = new System.Drawing.Point(23, 30);
            this.radioButton_5Bits.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_5Bits.Name = "radioButton_5Bits";
            this.radioButton_5Bits.Size = new System.Drawing.Size(70, 22);
            this.radioButton_5Bits.TabIndex = 8;
            this.radioButton_5Bits.Text = "5 bits";
            this.radioButton_5Bits.UseVisualStyleBackColor = true;
            // 
            // groupBox_StopBits
            // 
            this.groupBox_StopBits.Controls.Add(this.rB_2StopBits);
            this.groupBox_StopBits.Controls.Add(this.rB_15StopBits);
            this.groupBox_StopBits.Controls.Add(this.rB_1StopBits);
            this.groupBox_StopBits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox_StopBits.Location = new System.Drawing.Point(184, 270);
            this.groupBox_StopBits.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_StopBits.Name = "groupBox_StopBits";
            this.groupBox_StopBits.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_StopBits.Size = new System.Drawing.Size(124, 128);
            this.groupBox_StopBits.TabIndex = 6;
            this.groupBox_StopBits.TabStop = false;
            this.groupBox_StopBits.Text = "Stop Bits";
            // 
            // rB_2StopBits
            // 
            this.rB_2StopBits.AutoSize = true;
            this.rB_2StopBits.Enabled = false;
            this.rB_2StopBits.Location = new System.Drawing.Point(23, 90);
            this.rB_2StopBits.Margin = new System.Windows.Forms.Padding(4);
            this.rB_2StopBits.Name = "rB_2StopBits";
            this.rB_2StopBits.Size = new System.Drawing.Size(36, 22);
            this.rB_2StopBits.TabIndex = 14;
            this.rB_2StopBits.Text = "2";
            this.rB_2StopBits.UseVisualStyleBackColor = true;
            // 
            // rB_15StopBits
            // 
            this.rB_15StopBits.AutoSize = true;
            this.rB_15StopBits.Enabled = false;
            this.rB_15StopBits.Location = new System.Drawing.Point(23, 60);
            this.rB_15StopBits.Margin = new System.Windows.Forms.Padding(4);
            this.rB_15StopBits.Name = "rB_15StopBits";
            this.rB_15StopBits.Size = new System.Drawing.Size(52, 22);
            this.rB_15StopBits.TabIndex = 13;
            this.rB_15StopBits.Text = "1.5";
            this.rB_15StopBits.UseVisualStyleBackColor = true;
            // 
            // rB_1StopBits
            // 
            this.rB_1StopBits.AutoSize = true;
            this.rB_1StopBits.Enabled = false;
            this.rB_1StopBits.Location = new System.Drawing.Point(23, 30);
            this.rB_1StopBits.Margin = new System.Windows.Forms.Padding(4);
            this.rB_1StopBits.Name = "rB_1StopBits";
            this.rB_1StopBits.Size = new System.Drawing.Size(36, 22);
            this.rB_1StopBits.TabIndex = 12;
            this.rB_1StopBits.Text = "1";
            this.rB_1StopBits.UseVisualStyleBackColor = true;
            // 
            // groupBox_Parity
            // 
            this.groupBox_Parity.Controls.Add(this.rB_Space);
            this.groupBox_Parity.Controls.Add(this.rB_Mark);
            this.groupBox_Parity.Controls.Add(this.rB_Even);
            this.groupBox_Parity.Controls.Add(this.rB_Odd);
            this.groupBox_Parity.Controls.Add(this.rB_None);
            this.groupBox_Parity.Location = new System.Drawing.Point(340, 81);
            this.groupBox_Parity.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_Parity.Name = "groupBox_Parity";
            this.groupBox_Parity.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_Parity.Size = new System.Drawing.Size(141, 189);
            this.groupBox_Parity.TabIndex = 7;
            this.groupBox_Parity.TabStop = false;
            this.groupBox_Parity.Text = "Parity";
            // 
            // rB_Space
            // 
            this.rB_Space.AutoSize = true;
            this.rB_Space.Enabled = false;
            this.rB_Space.Location = new System.Drawing.Point(23, 150);
            this.rB_Space.Margin = new System.Windows.Forms.Padding(4);
            this.rB_Space.Name = "rB_Space";
            this.rB_Space.Size = new System.Drawing.Size(77, 22);
            this.rB_Space.TabIndex = 19;
            this.rB_Space.Text = "Space";
            this.rB_Space.UseVisualStyleBackColor = true;
            // 
            // rB_Mark
            // 
            this.rB_Mark.AutoSize = true;
            this.rB_Mark.Enabled = false;
            this.rB_Mark.Location = new System.Drawing.Point(23, 120);
            this.rB_Mark.Margin = new System.Windows.Forms.Padding(4);
            this.rB_Mark.Name = "rB_Mark";
            this.rB_Mark.Size = new System.Drawing.Size(66, 22);
            this.rB_Mark.TabIndex = 18;
            this.rB_Mark.Text = "Mark";
            this.rB_Mark.UseVisualStyleBackColor = true;
            // 
            // rB_Even
            // 
            this.rB_Even.AutoSize = true;
            this.rB_Even.Enabled = false;
            this.rB_Even.Location = new System.Drawing.Point(23, 90);
            this.rB_Even.Margin = new System.Windows.Forms.Padding(4);
            this.rB_Even.Name = "rB_Even";
            this.rB_Even.Size = new System.Drawing.Size(67, 22);
            this.rB_Even.TabIndex = 17;
            this.rB_Even.Text = "Even";
            this.rB_Even.UseVisualStyleBackColor = true;
            // 
            // rB_Odd
            // 
            this.rB_Odd.AutoSize = true;
            this.rB_Odd.Enabled = false;
            this.rB_Odd.Location = new System.Drawing.Point(23, 60);
            this.rB_Odd.Margin = new System.Windows.Forms.Padding(4);
            this.rB_Odd.Name = "rB_Odd";
            this.rB_Odd.Size = new System.Drawing.Size(59, 22);
            this.rB_Odd.TabIndex = 16;
            this.rB_Odd.Text = "Odd";
            this.rB_Odd.UseVisualStyleBackColor = true;
            // 
            // rB_None
            // 
            this.rB_None.AutoSize = true;
            this.rB_None.Enabled = false;
            this.rB_None.Location = new System.Drawing.Point(23, 30);
            this.rB_None.Margin = new System.Windows.Forms.Padding(4);
            this.rB_None.Name = "rB_None";
            this.rB_None.Size = new System.Drawing.Size(69, 22);
            this.rB_None.TabIndex = 15;
            this.rB_None.Text = "None";
            this.rB_None.UseVisualStyleBackColor = true;
            // 
            // groupBox_SerialProtocol
            // 
            this.groupBox_SerialProtocol.Controls.Add(this.radioButton_DECIMAL);
            this.groupBox_SerialProtocol.Controls.Add(this.radioButton_HEX);
            this.groupBox_SerialProtocol.Controls.Add(this.radioButton_ASCII);
            this.groupBox_SerialProtocol.Location = new System.Drawing.Point(340, 278);
            this.groupBox_SerialProtocol.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_SerialProtocol.Name = "groupBox_SerialProtocol";
            this.groupBox_SerialProtocol.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_SerialProtocol.Size = new System.Drawing.Size(141, 120);
            this.groupBox_SerialProtocol.TabIndex = 8;
            this.groupBox_SerialProtocol.TabStop = false;
            this.groupBox_SerialProtocol.Text = "Protocol";
            // 
            // radioButton_DECIMAL
            // 
            this.radioButton_DECIMAL.AutoSize = true;
            this.radioButton_DECIMAL.Enabled = false;
            this.radioButton_DECIMAL.Location = new System.Drawing.Point(23, 82);
            this.radioButton_DECIMAL.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_DECIMAL.Name = "radioButton_DECIMAL";
            this.radioButton_DECIMAL.Size = new System.Drawing.Size(99, 22);
            this.radioButton_DECIMAL.TabIndex = 22;
            this.radioButton_DECIMAL.Text = "DECIMAL";
            this.radioButton_DECIMAL.UseVisualStyleBackColor = true;
            // 
            // radioButton_HEX
            // 
            this.radioButton_HEX.AutoSize = true;
            this.radioButton_HEX.Enabled = false;
            this.radioButton_HEX.Location = new System.Drawing.Point(23, 54);
            this.radioButton_HEX.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_HEX.Name = "radioButton_HEX";
            this.radioButton_HEX.Size = new System.Drawing.Size(59, 22);
            this.radioButton_HEX.TabIndex = 21;
            this.radioButton_HEX.Text = "HEX";
            this.radioButton_HEX.UseVisualStyleBackColor = true;
            // 
            // radioButton_ASCII
            // 
            this.radioButton_ASCII.AutoSize = true;
            this.radioButton_ASCII.Enabled = false;
            this.radioButton_ASCII.Location = new System.Drawing.Point(23, 27);
            this.radioButton_ASCII.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_ASCII.Name = "radioButton_ASCII";
            this.radioButton_ASCII.Size = new System.Drawing.Size(67, 22);
            this.radioButton_ASCII.TabIndex = 20;
            this.radioButton_ASCII.Text = "ASCII";
            this.radioButton_ASCII.UseVisualStyleBackColor = true;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_BaudRate.Location = new System.Drawing.Point(513, 225);
            this.label_BaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(71, 12);
            this.label_BaudRate.TabIndex = 9;
            this.label_BaudRate.Text = "Baud Rate :";
            // 
            // label_DataReceived
            // 
            this.label_DataReceived.AutoSize = true;
            this.label_DataReceived.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_DataReceived.Location = new System.Drawing.Point(706, 81);
            this.label_DataReceived.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DataReceived.Name = "label_DataReceived";
            this.label_DataReceived.Size = new System.Drawing.Size(94, 12);
            this.label_DataReceived.TabIndex = 11;
            this.label_DataReceived.Text = "Data Received :";
            // 
            // textBox_DataReceived
            // 
            this.textBox_DataReceived.Location = new System.Drawing.Point(709, 104);
            this.textBox_DataReceived.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_DataReceived.Multiline = true;
            this.textBox_DataReceived.Name = "textBox_DataReceived";
            this.textBox_DataReceived.ReadOnly = true;
            this.textBox_DataReceived.Size = new System.Drawing.Size(413, 313);
            this.textBox_DataReceived.TabIndex = 12;
            // 
            // groupBox_FlowControl
            // 
            this.groupBox_FlowControl.Controls.Add(this.radioButton_HardWare);
            this.groupBox_FlowControl.Controls.Add(this.radioButton_XonXoff);
            this.groupBox_FlowControl.Controls.Add(this.radioButton_None);
            this.groupBox_FlowControl.Location = new System.Drawing.Point(516, 81);
            this.groupBox_FlowControl.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_FlowControl.Name = "groupBox_FlowControl";
            this.groupBox_FlowControl.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_FlowControl.Size = new System.Drawing.Size(141, 126);
            this.groupBox_FlowControl.TabIndex = 9;
            this.groupBox_FlowControl.TabStop = false;
            this.groupBox_FlowControl.Text = "Flow Control";
            // 
            // radioButton_HardWare
            // 
            this.radioButton_HardWare.AutoSize = true;
            this.radioButton_HardWare.Enabled = false;
            this.radioButton_HardWare.Location = new System.Drawing.Point(9, 90);
            this.radioButton_HardWare.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_HardWare.Name = "radioButton_HardWare";
            this.radioButton_HardWare.Size = new System.Drawing.Size(103, 22);
            this.radioButton_HardWare.TabIndex = 22;
            this.radioButton_HardWare.Text = "Hardware";
            this.radioButton_HardWare.UseVisualStyleBackColor = true;
            // 
            // radioButton_XonXoff
            // 
            this.radioButton_XonXoff.AutoSize = true;
            this.radioButton_XonXoff.Enabled = false;
            this.radioButton_XonXoff.Location = new System.Drawing.Point(9, 60);
            this.radioButton_XonXoff.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_XonXoff.Name = "radioButton_XonXoff";
            this.radioButton_XonXoff.Size = new System.Drawing.Size(110, 22);
            this.radioButton_XonXoff.TabIndex = 21;
            this.radioButton_XonXoff.Text = "Xon / Xoff";
            this.radioButton_XonXoff.UseVisualStyleBackColor = true;
            // 
            // radioButton_None
            // 
            this.radioButton_None.AutoSize = true;
            this.radioButton_None.Enabled = false;
            this.radioButton_None.Location = new System.Drawing.Point(9, 30);
            this.radioButton_None.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton_None.Name = "radioButton_None";
            this.radioButton_None.Size = new System.Drawing.Size(69, 22);
            this.radioButton_None.TabIndex = 20;
            this.radioButton_None.Text = "None";
            this.radioButton_None.UseVisualStyleBackColor = true;
            // 
            // label_PortNo
            // 
            this.label_PortNo.AutoSize = true;
            this.label_PortNo.Location = new System.Drawing.Point(17, 492);
            this.label_PortNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_PortNo.Name = "label_PortNo";
            this.label_PortNo.Size = new System.Drawing.Size(126, 18);
            this.label_PortNo.TabIndex = 13;
            this.label_PortNo.Text = "Port number : ";
            // 
            // label_UdpPortNo
            // 
            this.label_UdpPortNo.AutoSize = true;
            this.label_UdpPortNo.Location = new System.Drawing.Point(146, 492);
            this.label_UdpPortNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_UdpPortNo.Name = "label_UdpPortNo";
            this.label_UdpPortNo.Size = new System.Drawing.Size(0, 18);
            this.label_UdpPortNo.TabIndex = 14;
            // 
            // label_ErrorMsg
            // 
            this.label_ErrorMsg.AutoSize = true;
            this.label_ErrorMsg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_ErrorMsg.Location = new System.Drawing.Point(706, 438);
            this.label_ErrorMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ErrorMsg.Name = "label_ErrorMsg";
            this.label_ErrorMsg.Size = new System.Drawing.Size(97, 12);
            this.label_ErrorMsg.TabIndex = 15;
            this.label_ErrorMsg.Text = "Error Message :";
            // 
            // textBox_ErrorMsg
            // 
            this.textBox_ErrorMsg.Location = new System.Drawing.Point(709, 460);
            this.textBox_ErrorMsg.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ErrorMsg.Multiline = true;
            this.textBox_ErrorMsg.Name = "textBox_ErrorMsg";
            this.textBox_ErrorMsg.ReadOnly = true;
            this.textBox_ErrorMsg.Size = new System.Drawing.Size(413, 96);
            this.textBox_ErrorMsg.TabIndex = 16;
            // 
            // label_BaudRateValue
            // 
            this.label_BaudRateValue.AutoSize = true;
            this.label_BaudRateValue.Location = new System.Drawing.Point(633, 225);
            this.label_BaudRateValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BaudRateValue.Name = "label_BaudRateValue";
            this.label_BaudRateValue.Size = new System.Drawing.Size(0, 18);
            this.label_BaudRateValue.TabIndex = 17;
            // 
            // ExternalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 576);
            this.Controls.Add(this.label_BaudRateValue);
            this.Controls.Add(this.textBox_ErrorMsg);
            this.Controls.Add(this.label_ErrorMsg);
            this.Controls.Add(this.label_UdpPortNo);
            this.Controls.Add(this.label_PortNo);
            this.Controls.Add(this.groupBox_FlowControl);
            this.Controls.Add(this.textBox_DataReceived);
            this.Controls.Add(this.label_DataReceived);
            this.Controls.Add(this.label_BaudRate);
            this.Controls.Add(this.groupBox_SerialProtocol);
            this.Controls.Add(this.groupBox_Parity);
            this.Controls.Add(this.groupBox_StopBits);
            this.Controls.Add(this.groupBox_DataBits);
            this.Controls.Add(this.groupBox_PortNum);
            this.Controls.Add(this.label_UDP);
            this.Controls.Add(this.label_serialport);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExternalForm";
            this.Text = "MpEventReceiver";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExternalForm_FormClosed);
            this.Load += new System.EventHandler(this.ExternalForm_Load);
            this.groupBox_PortNum.ResumeLayout(false);
            this.groupBox_PortNum.PerformLayout();
            this.groupBox_DataBits.ResumeLayout(false);
            this.groupBox_DataBits.PerformLayout();
            this.groupBox_StopBits.ResumeLayout(false);
            this.groupBox_StopBits.PerformLayout();
            this.groupBox_Parity.ResumeLayout(false);
            this.groupBox_Parity.PerformLayout();
            this.groupBox_SerialProtocol.ResumeLayout(false);
            this.groupBox_SerialProtocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox_FlowControl.ResumeLayout(false);
            this.groupBox_FlowControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_serialport;
        private System.Windows.Forms.Label label_UDP;
        private System.Windows.Forms.GroupBox groupBox_PortNum;
        private System.Windows.Forms.GroupBox groupBox_DataBits;
        private System.Windows.Forms.GroupBox groupBox_StopBits;
        private System.Windows.Forms.GroupBox groupBox_Parity;
        private System.Windows.Forms.GroupBox groupBox_SerialProtocol;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.Label label_DataReceived;
        private System.Windows.Forms.TextBox textBox_DataReceived;
        private System.Windows.Forms.RadioButton radioButton_Com9;
        private System.Windows.Forms.RadioButton radioButton_Com8;
        private System.Windows.Forms.RadioButton radioButton_Com7;
        private System.Windows.Forms.RadioButton radioButton_Com5;
        private System.Windows.Forms.RadioButton radioButton_Com6;
        private System.Windows.Forms.RadioButton radioButton_Com4;
        private System.Windows.Forms.RadioButton radioButton_Com3;
        private System.Windows.Forms.RadioButton radioButton_Com2;
        private System.Windows.Forms.RadioButton radioButton_Com1;
        private System.Windows.Forms.RadioButton radioButton_8Bits;
        private System.Windows.Forms.RadioButton radioButton_7Bits;
        private System.Windows.Forms.RadioButton radioButton_6Bits;
        private System.Windows.Forms.RadioButton radioButton_5Bits;
        private System.Windows.Forms.RadioButton rB_2StopBits;
        private System.Windows.Forms.RadioButton rB_15StopBits;
        private System.Windows.Forms.RadioButton rB_1StopBits;
        private System.Windows.Forms.RadioButton rB_Space;
        private System.Windows.Forms.RadioButton rB_Mark;
        private System.Windows.Forms.RadioButton rB_Even;
        private System.Windows.Forms.RadioButton rB_Odd;
        private System.Windows.Forms.RadioButton rB_None;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox groupBox_FlowControl;
        private System.Windows.Forms.Label label_PortNo;
        private System.Windows.Forms.Label label_UdpPortNo;
        private System.Windows.Forms.Label label_ErrorMsg;
        private System.Windows.Forms.TextBox textBox_ErrorMsg;
        private System.Windows.Forms.Label label_BaudRateValue;
        private System.Windows.Forms.RadioButton radioButton_XonXoff;
        private System.Windows.Forms.RadioButton radioButton_None;
        private System.Windows.Forms.RadioButton radioButton_DECIMAL;
        private System.Windows.Forms.RadioButton radioButton_HEX;
        private System.Windows.Forms.RadioButton radioButton_ASCII;
        private System.Windows.Forms.RadioButton radioButton_HardWare;

    }
}
