/*
 * Builds an AT+GTRTO command string from the choices on this panel and keeps the main form's
 * command list and send box in step with it. Every input's change event goes to one handler. That
 * handler first decides which groups and panels the chosen sub command shows, then updates the
 * mask field, and then rebuilds the whole string. The mask lives in str_mask across events, while
 * the configuration and ATI choices are held as integer bit masks and turned into hex on each
 * toggle. The constructor hooks the events before picking default selections, so those selections
 * already produce a command.
 */
using System;
using System.Windows.Forms;

namespace CyreRia.OtherSettings
{
    public class GTRTO : UserControl
    {
        #region VAR

        /// <summary>
        /// Bit n is set while item n of the ATI list is checked; its 17 items use bits 0 to 16.
        /// </summary>
        UInt32 ati_mask;
        /// <summary>
        /// Bit n mirrors item n of the configuration list; its 64 items fill bits 0 to 63.
        /// </summary>
        UInt64 configuration_mask;
        /// <summary>
        /// str_mask becomes the third command field; str_temp_mask holds the mask last built while
        /// READ was the sub command.
        /// </summary>
        string str_mask, str_temp_mask;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CHECK_CONFIALL_GTRTO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CB_MASKCHOICE_GTRTO;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox CB_SUBCOMMAND_GTRTO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CB_ATCOMMAND_GTRTO;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.ComboBox CB_OTPUTDIRECTION_GTRTO;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox CHECKLB_CONFIGURATION_GTRTO;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.ComboBox CB_CANMODE;
        private System.Windows.Forms.Label label2;
        private AdvanceNumericUpDown NUD_CANID;
        private System.Windows.Forms.Label label8;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.CheckedListBox CHECKLB_ATIMASK_GTRTO;
        private System.Windows.Forms.Label label9;
        private CollapsableGroup collapsableGroup5;
        private System.Windows.Forms.ComboBox CB_RESETLEVEL_GTRTO;
        private System.Windows.Forms.Label label10;
        private CollapsableGroup collapsableGroup6;
        private System.Windows.Forms.ComboBox CB_CLASCACTION_GTRTO;
        private System.Windows.Forms.Label label11;

        #endregion

        /// <summary>
        /// Disposes the designer container's components; the base call then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The top-docked controls are added here in reverse of their screen order. So panel1,
        /// added last, sits at the top and collapsableGroup6 sits at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup5 = new CollapsableGroup();
            this.CB_RESETLEVEL_GTRTO = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup4 = new CollapsableGroup();
            this.CHECKLB_ATIMASK_GTRTO = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.NUD_CANID = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_CANMODE = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.CB_OTPUTDIRECTION_GTRTO = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_ATCOMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHECKLB_CONFIGURATION_GTRTO = new System.Windows.Forms.CheckedListBox();
            this.CHECK_CONFIALL_GTRTO = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_MASKCHOICE_GTRTO = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.CB_SUBCOMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup6 = new CollapsableGroup();
            this.CB_CLASCACTION_GTRTO = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup5.SuspendLayout();
            this.collapsableGroup4.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CANID)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.collapsableGroup6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 50);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(706, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "AT+GTRTO  is used to fetch information from device or have the device execute a certain series of actions";
            // 
            // collapsableGroup5
            // 
            this.collapsableGroup5.Caption = "Reset Settings";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.CB_RESETLEVEL_GTRTO);
            this.collapsableGroup5.Controls.Add(this.label10);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(0, 981);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(734, 78);
            this.collapsableGroup5.TabIndex = 7;
            // 
            // CB_RESETLEVEL_GTRTO
            // 
            this.CB_RESETLEVEL_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RESETLEVEL_GTRTO.FormattingEnabled = true;
            this.CB_RESETLEVEL_GTRTO.Items.AddRange(new object[] {
            "0: Light Reset",
            "1: Medium Reset",
            "2: Heavy Reset"});
            this.CB_RESETLEVEL_GTRTO.Location = new System.Drawing.Point(128, 37);
            this.CB_RESETLEVEL_GTRTO.Name = "CB_RESETLEVEL_GTRTO";
            this.CB_RESETLEVEL_GTRTO.Size = new System.Drawing.Size(200, 22);
            this.CB_RESETLEVEL_GTRTO.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "Reset Level:";
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "ATI Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.CHECKLB_ATIMASK_GTRTO);
            this.collapsableGroup4.Controls.Add(this.label9);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 774);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(734, 207);
            this.collapsableGroup4.TabIndex = 6;
            // 
            // CHECKLB_ATIMASK_GTRTO
            // 
            this.CHECKLB_ATIMASK_GTRTO.CheckOnClick = true;
            this.CHECKLB_ATIMASK_GTRTO.ColumnWidth = 280;
            this.CHECKLB_ATIMASK_GTRTO.FormattingEnabled = true;
            this.CHECKLB_ATIMASK_GTRTO.Items.AddRange(new object[] {
            "Firmware Version",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Modem Firmware Version",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Hardware Version",
            "Modem Hardware Version",
            "Reserved",
            "Reserved",
            "Bootloader Version"});
            this.CHECKLB_ATIMASK_GTRTO.Location = new System.Drawing.Point(106, 33);
            this.CHECKLB_ATIMASK_GTRTO.MultiColumn = true;
            this.CHECKLB_ATIMASK_GTRTO.Name = "CHECKLB_ATIMASK_GTRTO";
            this.CHECKLB_ATIMASK_GTRTO.Size = new System.Drawing.Size(581, 157);
            this.CHECKLB_ATIMASK_GTRTO.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "ATI Mask:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "CAN100 Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.NUD_CANID);
            this.collapsableGroup3.Controls.Add(this.label8);
            this.collapsableGroup3.Controls.Add(this.CB_CANMODE);
            this.collapsableGroup3.Controls.Add(this.label2);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 674);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(734, 100);
            this.collapsableGroup3.TabIndex = 5;
            // 
            // NUD_CANID
            // 
            this.NUD_CANID.Location = new System.Drawing.Point(196, 67);
            this.NUD_CANID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_CANID.Name = "NUD_CANID";
            this.NUD_CANID.Size = new System.Drawing.Size(120, 22);
            this.NUD_CANID.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(144, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "CAN100 Car Mode ID:";
            // 
            // CB_CANMODE
            // 
            this.CB_CANMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CANMODE.FormattingEnabled = true;
            this.CB_CANMODE.Items.AddRange(new object[] {
            "0: Read the current car model and report it via the message +RESP:GTCML. ",
            "1: Set car model. Please use <CAN Car Model ID> to set car model."});
            this.CB_CANMODE.Location = new System.Drawing.Point(195, 37);
            this.CB_CANMODE.Name = "CB_CANMODE";
            this.CB_CANMODE.Size = new System.Drawing.Size(552, 22);
            this.CB_CANMODE.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "CAN100 Operation Mode:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Output Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CB_OTPUTDIRECTION_GTRTO);
            this.collapsableGroup2.Controls.Add(this.label7);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 596);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(734, 78);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // CB_OTPUTDIRECTION_GTRTO
            // 
            this.CB_OTPUTDIRECTION_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OTPUTDIRECTION_GTRTO.FormattingEnabled = true;
            this.CB_OTPUTDIRECTION_GTRTO.Items.AddRange(new object[] {
            "0: The message will be output to the backend server",
            "1: The message will be output to the main serial port",
            "2: Reserved",
            "3: If the command is received via SMS, the message will be output to the original SMS number; otherwise the message will be output to the backend server"});
            this.CB_OTPUTDIRECTION_GTRTO.Location = new System.Drawing.Point(162, 37);
            this.CB_OTPUTDIRECTION_GTRTO.Name = "CB_OTPUTDIRECTION_GTRTO";
            this.CB_OTPUTDIRECTION_GTRTO.Size = new System.Drawing.Size(1006, 22);
            this.CB_OTPUTDIRECTION_GTRTO.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "Output Direction:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.panel2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(734, 546);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(734, 546);
            this.panel2.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.CB_ATCOMMAND_GTRTO);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 476);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(734, 58);
            this.panel7.TabIndex = 25;
            this.panel7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "AT Command:";
            // 
            // CB_ATCOMMAND_GTRTO
            // 
            this.CB_ATCOMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ATCOMMAND_GTRTO.FormattingEnabled = true;
            this.CB_ATCOMMAND_GTRTO.Items.AddRange(new object[] {
            "",
            "BSI",
            "SRI",
            "CFG",
            "TOW",
            "EPS",
            "DIS",
            "OUT",
            "IOB",
            "TMA",
            "FRI",
            "GEO",
            "SPD",
            "SOS",
            "PIN",
            "OWH",
            "DOG",
            "AIS",
            "IDL",
            "HMC",
            "HBM",
            "URT",
            "WLT",
            "HRM",
            "CRA",
            "FFC",
            "SSR",
            "IDA",
            "ACD",
            "PDS",
            "ASC",
            "BZA",
            "SPA",
            "UFS",
            "FTP",
            "CFU",
            "TMP",
            "PGN",
            "RMD",
            "PEO",
            "MUT",
            "CAN",
            "SIM",
            "UDF",
            "EFS",
            "FSC",
            "CMS",
            "TAP",
            "UPC",
            "CLT",
            "GLM",
            "CMD",
            "GAM",
            "GPJ",
            "FMI"});
            this.CB_ATCOMMAND_GTRTO.Location = new System.Drawing.Point(132, 19);
            this.CB_ATCOMMAND_GTRTO.Name = "CB_ATCOMMAND_GTRTO";
            this.CB_ATCOMMAND_GTRTO.Size = new System.Drawing.Size(121, 22);
            this.CB_ATCOMMAND_GTRTO.TabIndex = 22;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 127);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(734, 349);
            this.panel6.TabIndex = 24;
            this.panel6.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHECKLB_CONFIGURATION_GTRTO);
            this.groupBox1.Controls.Add(this.CHECK_CONFIALL_GTRTO);
            this.groupBox1.Location = new System.Drawing.Point(153, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(606, 306);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // CHECKLB_CONFIGURATION_GTRTO
            // 
            this.CHECKLB_CONFIGURATION_GTRTO.CheckOnClick = true;
            this.CHECKLB_CONFIGURATION_GTRTO.FormattingEnabled = true;
            this.CHECKLB_CONFIGURATION_GTRTO.Items.AddRange(new object[] {
            "BSI",
            "SRI",
            "Reserved",
            "CFG",
            "TOW",
            "EPS",
            "DIS",
            "OUT",
            "IOB",
            "TMA",
            "FRI",
            "GEO",
            "SPD",
            "SOS",
            "Reserved",
            "PIN",
            "OWH",
            "DOG",
            "AIS",
            "IDL",
            "HMC",
            "HBM",
            "URT",
            "Reserved",
            "WLT",
            "HRM",
            "CRA",
            "FFC",
            "Reserved",
            "SSR",
            "Reserved",
            "IDA",
            "ACD",
            "PDS",
            "Reserved",
            "ASC",
            "BZA",
            "SPA",
            "UFS",
            "FTP",
            "CFU",
            "TMP",
            "PGN",
            "RMD",
            "PEO",
            "MUT",
            "CAN",
            "SIM",
            "UDF",
            "Reserved",
            "Reserved",
            "EFS",
            "FSC",
            "CMS",
            "TAP",
            "Reserved",
            "UPC",
            "CLT",
            "GLM",
            "Reserved",
            "CMD",
            "GAM",
            "GPJ",
            "FMI"});
            this.CHECKLB_CONFIGURATION_GTRTO.Location = new System.Drawing.Point(14, 17);
            this.CHECKLB_CONFIGURATION_GTRTO.MultiColumn = true;
            this.CHECKLB_CONFIGURATION_GTRTO.Name = "CHECKLB_CONFIGURATION_GTRTO";
            this.CHECKLB_CONFIGURATION_GTRTO.Size = new System.Drawing.Size(484, 276);
            this.CHECKLB_CONFIGURATION_GTRTO.TabIndex = 2;
            // 
            // CHECK_CONFIALL_GTRTO
            // 
            this.CHECK_CONFIALL_GTRTO.AutoSize = true;
            this.CHECK_CONFIALL_GTRTO.Location = new System.Drawing.Point(512, 18);
            this.CHECK_CONFIALL_GTRTO.Name = "CHECK_CONFIALL_GTRTO";
            this.CHECK_CONFIALL_GTRTO.Size = new System.Drawing.Size(82, 18);
            this.CHECK_CONFIALL_GTRTO.TabIndex = 1;
            this.CHECK_CONFIALL_GTRTO.Text = "Check All";
            this.CHECK_CONFIALL_GTRTO.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "Configuration Mask:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.CB_MASKCHOICE_GTRTO);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Enabled = false;
            this.panel5.Location = new System.Drawing.Point(0, 79);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(734, 48);
            this.panel5.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "Mask Choice:";
            // 
            // CB_MASKCHOICE_GTRTO
            // 
            this.CB_MASKCHOICE_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MASKCHOICE_GTRTO.FormattingEnabled = true;
            this.CB_MASKCHOICE_GTRTO.Items.AddRange(new object[] {
            "Mask Choice",
            "AT Command"});
            this.CB_MASKCHOICE_GTRTO.Location = new System.Drawing.Point(130, 11);
            this.CB_MASKCHOICE_GTRTO.Name = "CB_MASKCHOICE_GTRTO";
            this.CB_MASKCHOICE_GTRTO.Size = new System.Drawing.Size(173, 22);
            this.CB_MASKCHOICE_GTRTO.TabIndex = 20;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.CB_SUBCOMMAND_GTRTO);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(734, 79);
            this.panel4.TabIndex = 22;
            // 
            // CB_SUBCOMMAND_GTRTO
            // 
            this.CB_SUBCOMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SUBCOMMAND_GTRTO.FormattingEnabled = true;
            this.CB_SUBCOMMAND_GTRTO.Items.AddRange(new object[] {
            "0: GPS. Get the GPS related information via message +RESP: GTGPS.",
            "1: RTL. Request the terminal to report its current position immediately via message +RESP: GTRTL.",
            "2: READ. Get the current configuration of the terminal via message +RESP: GTALM or +RESP: GTALS or +RESP: GTALC.",
            "3: REBOOT. Reboot the terminal.",
            "4: RESET. Reset parameters to factory setting.",
            "5: PWROFF. Power off the device.",
            "6: CID. Get the ICCID of the SIM card which is being used by the terminal via message +RESP:GTCID.",
            "7: CSQ. Get the current received signal strength of the terminal via message +RESP: GTCSQ.",
            "8: VER. Get the version information of the device via message +RESP: GTVER.",
            "9: BAT. Get the battery level and adapter status of the terminal via message +RESP: GTBAT.",
            "A: IOS. Get status of all the IO ports via message +RESP: GTIOS.",
            "B: TMZ. Get the time zone settings via message +RESP:GTTMZ.",
            "C: GIR. Get cell information via message +RESP:GTGSM.",
            "D: AIF. Get APN, ICCID, base station ID, RSSI, cell ID,, and IP via +RESP:GTAIF.",
            "E: GSV: Request the device to report the GPS fix level.",
            "F: INF: Read the device information report function.",
            "10: CAN: Get CAN information via message +RESP:GTCAN.",
            "11: UVN. Get the version number information of UFSxxx fuel sensor via message +RESP:GTUVN.",
            "12: CVN. Get the version number information of CAN100 via message +RESP:GTCVN.",
            "13: CSN. Get the serial number information of CAN100 via message +RESP:GTCSN.",
            "14: DELBUF. Delete all the buffered reports.",
            "15: CLASC. It is used to read or clear calibration data (please refer to the AT+GTASC command and +RESP:GTASC report).",
            "1C: (ATI): Get device basic information via the message +RESP:GTATI.",
            "22: COP(CAN Operation). Set car model for CAN or read car model from CAN.",
            "30: RSS query the real time informations of the sensors."});
            this.CB_SUBCOMMAND_GTRTO.Location = new System.Drawing.Point(128, 34);
            this.CB_SUBCOMMAND_GTRTO.Name = "CB_SUBCOMMAND_GTRTO";
            this.CB_SUBCOMMAND_GTRTO.Size = new System.Drawing.Size(963, 22);
            this.CB_SUBCOMMAND_GTRTO.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "Sub Command:";
            // 
            // collapsableGroup6
            // 
            this.collapsableGroup6.Caption = "Reset Settings";
            this.collapsableGroup6.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup6.Controls.Add(this.CB_CLASCACTION_GTRTO);
            this.collapsableGroup6.Controls.Add(this.label11);
            this.collapsableGroup6.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup6.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup6.Location = new System.Drawing.Point(0, 1059);
            this.collapsableGroup6.Name = "collapsableGroup6";
            this.collapsableGroup6.Size = new System.Drawing.Size(734, 78);
            this.collapsableGroup6.TabIndex = 8;
            // 
            // CB_CLASCACTION_GTRTO
            // 
            this.CB_CLASCACTION_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_CLASCACTION_GTRTO.FormattingEnabled = true;
            this.CB_CLASCACTION_GTRTO.Items.AddRange(new object[] {
            "0: Read calibration data via the message +RESP:GTASC",
            "1: Clear calibration data"});
            this.CB_CLASCACTION_GTRTO.Location = new System.Drawing.Point(130, 33);
            this.CB_CLASCACTION_GTRTO.Name = "CB_CLASCACTION_GTRTO";
            this.CB_CLASCACTION_GTRTO.Size = new System.Drawing.Size(588, 22);
            this.CB_CLASCACTION_GTRTO.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 14);
            this.label11.TabIndex = 5;
            this.label11.Text = "CLASC Action:";
            // 
            // GTRTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup6);
            this.Controls.Add(this.collapsableGroup5);
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTRTO";
            this.Size = new System.Drawing.Size(734, 1154);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CANID)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.collapsableGroup6.ResumeLayout(false);
            this.collapsableGroup6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region FORM Initialization

        public GTRTO()
        {
            InitializeComponent();

            // Handlers are attached before any default index is set, so each default below runs
            // CommandTextChanged and fills str_mask.
            CB_ATCOMMAND_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_MASKCHOICE_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OTPUTDIRECTION_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_SUBCOMMAND_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            // ItemCheck is read through its NewValue because it fires before the list's own
            // checked state changes.
            CHECKLB_CONFIGURATION_GTRTO.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(CommandTextChanged);
            CHECKLB_ATIMASK_GTRTO.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(CommandTextChanged);
            CHECK_CONFIALL_GTRTO.CheckedChanged += new EventHandler(CommandTextChanged);
            CB_CANMODE.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            NUD_CANID.ValueChanged += new EventHandler(CommandTextChanged);

            CB_RESETLEVEL_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_CLASCACTION_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            CB_CLASCACTION_GTRTO.SelectedIndex = 0;
            CB_OTPUTDIRECTION_GTRTO.SelectedIndex = 0;
            CB_CANMODE.SelectedIndex = 0;
            CB_RESETLEVEL_GTRTO.SelectedIndex = 0;
            // Selected last: the defaults above each set a mask of their own, which sub command 0
            // then clears.
            CB_SUBCOMMAND_GTRTO.SelectedIndex = 0;

            Program.mainform.CommandTextList["GTRTO"] = GetCommandText();

            // Starts the main group at the height used when neither mask panel is shown.
            collapsableGroup1.Height = 200;
        }

        #endregion

        /// <summary>
        /// The sub command branch sets visibility and chooses the mask. Every other branch only
        /// rewrites the mask from its own control. The tail then saves a READ mask and publishes
        /// the command.
        /// </summary>
        void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CB_SUBCOMMAND_GTRTO))
            {
                collapsableGroup6.Visible = false;
                collapsableGroup5.Visible = false;
                collapsableGroup4.Visible = false;
                collapsableGroup3.Visible = false;
                panel5.Enabled = panel6.Enabled = panel7.Enabled = true;

                // Index 2 is READ, which restores the mask saved during the last READ choice. Mask
                // choice has no default, so at first only the choice panel is enabled and neither
                // mask panel appears until a choice is made.
                if (CB_SUBCOMMAND_GTRTO.SelectedIndex == 2)
                {
                    str_mask = str_temp_mask;
                    panel5.Enabled = true;
                    if (CB_MASKCHOICE_GTRTO.SelectedIndex == 0)
                    {
                        panel6.Visible = true;
                        panel7.Visible = false;
                        collapsableGroup1.Height = 500;
                    }
                    else if (CB_MASKCHOICE_GTRTO.SelectedIndex == 1)
                    {
                        panel6.Visible = false;
                        panel7.Visible = true;
                        collapsableGroup1.Height = 200;
                    }
                }
                else if (CB_SUBCOMMAND_GTRTO.SelectedIndex == 0x04)
                {
                    panel5.Enabled = panel6.Enabled = panel7.Enabled = false;
                    collapsableGroup5.Visible = true;
                    // RESET sends the reset level index, 0 to 2, as its mask.
                    str_mask = CB_RESETLEVEL_GTRTO.SelectedIndex.ToString();
                }
                else if (CB_SUBCOMMAND_GTRTO.SelectedIndex == 0x15)
                {
                    panel5.Enabled = panel6.Enabled = panel7.Enabled = false;
                    collapsableGroup6.Visible = true;
                    // List position 0x15 (21) holds the item coded "15", CLASC. Its mask is the
                    // action index: 0 to read, 1 to clear.
                    str_mask = CB_CLASCACTION_GTRTO.SelectedIndex.ToString();
                }
                else if (CB_SUBCOMMAND_GTRTO.SelectedIndex == 22)
                {
                    panel5.Enabled = panel6.Enabled = panel7.Enabled = false;
                    collapsableGroup4.Visible = true;
                    // Position 22 holds the item coded "1C" (ATI), whose mask is ati_mask as eight
                    // hex digits. For example, Firmware Version and Hardware Version checked gives
                    // 00001001.
                    str_mask = ati_mask.ToString("X8");
                }
                else if (CB_SUBCOMMAND_GTRTO.SelectedIndex == 23)
                {
                    // Position 23 holds the item coded "22" (COP). Only this case shows the CAN
                    // group, which GetCommandText checks when choosing the fourth field.
                    collapsableGroup3.Visible = true;
                    str_mask = CB_CANMODE.SelectedIndex.ToString();
                    panel5.Enabled = panel6.Enabled = panel7.Enabled = false;
                }
                else
                {
                    // Any other sub command takes no mask, so that field is left empty.
                    panel5.Enabled = false;
                    panel6.Visible = false;
                    panel7.Visible = false;
                    collapsableGroup1.Height = 200;
                    str_mask = "";
                }

                // REBOOT, RESET and PWROFF (positions 3 to 5) hide the output group, though
                // GetCommandText still writes its index.
                if (CB_SUBCOMMAND_GTRTO.SelectedIndex >= 3 && CB_SUBCOMMAND_GTRTO.SelectedIndex <= 5)
                {
                    collapsableGroup2.Visible = false;
                }
                else
                {
                    collapsableGroup2.Visible = true;
                }
            }
            else if (sender.Equals(CB_RESETLEVEL_GTRTO))
            {
                str_mask = CB_RESETLEVEL_GTRTO.SelectedIndex.ToString();
            }
            else if (sender.Equals(CB_CLASCACTION_GTRTO))
            {
                str_mask = CB_CLASCACTION_GTRTO.SelectedIndex.ToString();
            }
            else if (sender.Equals(CB_MASKCHOICE_GTRTO))
            {
                // Switching between the configuration list and the AT command empties the mask
                // until an item is picked; configuration_mask keeps its bits.
                str_mask = "";
                if (CB_MASKCHOICE_GTRTO.SelectedIndex == 0)
                {
                    panel6.Visible = true;
                    panel7.Visible = false;
                    collapsableGroup1.Height = 500;
                }
                else if (CB_MASKCHOICE_GTRTO.SelectedIndex == 1)
                {
                    panel6.Visible = false;
                    panel7.Visible = true;
                    collapsableGroup1.Height = 200;
                }
                panel5.Visible = true;
            }
            else if (sender.Equals(CB_ATCOMMAND_GTRTO))
            {
                // The command name itself is the mask; the blank first item gives an empty field.
                str_mask = CB_ATCOMMAND_GTRTO.Text;
            }
            else if (sender.Equals(CHECK_CONFIALL_GTRTO))
            {
                // Each SetItemChecked raises ItemCheck on the list. That event re-enters this
                // handler and updates configuration_mask one bit at a time, republishing the
                // command on each pass.
                if (CHECK_CONFIALL_GTRTO.Checked)
                {
                    for (int i = 0; i < CHECKLB_CONFIGURATION_GTRTO.Items.Count; i++)
                    {
                        CHECKLB_CONFIGURATION_GTRTO.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_CONFIGURATION_GTRTO.Items.Count; i++)
                    {
                        CHECKLB_CONFIGURATION_GTRTO.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECKLB_CONFIGURATION_GTRTO))
            {
                ItemCheckEventArgs ei = (ItemCheckEventArgs)e;
                if (ei.NewValue == CheckState.Checked)
                {
                    // Checking BSI (index 0) and then CFG (index 3) leaves 0x9, which is sent as
                    // 0000000000000009.
                    configuration_mask |= (UInt64)1 << ei.Index;
                }
                else
                {
                    configuration_mask &= ~((UInt64)1 << ei.Index);
                }
                str_mask = configuration_mask.ToString("X16");
            }
            else if (sender.Equals(CHECKLB_ATIMASK_GTRTO))
            {
                ItemCheckEventArgs ei = (ItemCheckEventArgs)e;
                if (ei.NewValue == CheckState.Checked)
                {
                    // Each shift stays within the 32-bit mask because the ATI list ends at index
                    // 16.
                    ati_mask |= (UInt32)1 << ei.Index;
                }
                else
                {
                    ati_mask &= ~((UInt32)1 << ei.Index);
                }
                str_mask = ati_mask.ToString("X8");
            }
            else if (sender.Equals(CB_CANMODE))
            {
                str_mask = CB_CANMODE.SelectedIndex.ToString();
            }
            // The READ mask is kept while READ is selected, so it comes back after any other sub
            // command.
            if (CB_SUBCOMMAND_GTRTO.SelectedIndex == 2)
            {
                str_temp_mask = str_mask;
            }

            // The command is rebuilt after every event and also copied into the main form's send
            // box.
            Program.mainform.CommandTextList["GTRTO"] = GetCommandText();
            Program.mainform.TB_SEND_MAINFORM.Text = Program.mainform.CommandTextList["GTRTO"];
        }

        private string GetCommandText()
        {
            // Only the code before the first colon is sent, so "1C: (ATI)..." gives 1C and "E:
            // GSV: ..." gives E.
            string[] str = CB_SUBCOMMAND_GTRTO.Text.Split(':');
            // The fields are the password, the sub command code and the mask. Next comes the CAN
            // model ID when COP is shown with mode 1, or the output direction index otherwise.
            // Three empty fields and the fixed FFFF$ end follow. For example, ATI with Firmware
            // Version checked and direction 0 gives AT+GTRTO=password,1C,00000001,0,,,,FFFF$.
            return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},FFFF$",
                                    Program.password,
                                    str[0],
                                    str_mask,
                                    (collapsableGroup3.Visible) ? (CB_CANMODE.SelectedIndex == 0x01 ? NUD_CANID.Value : CB_OTPUTDIRECTION_GTRTO.SelectedIndex) : CB_OTPUTDIRECTION_GTRTO.SelectedIndex,
                                    "",
                                    "",
                                    ""
                                );
        }
    }
}
