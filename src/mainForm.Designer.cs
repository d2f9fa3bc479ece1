namespace CyreRia
{
    partial class mainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TSMI_START_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_COMSETTINGS_MAIN = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_TOOL_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_QUICKWIZARD_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_OPERATION_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_OPTION_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_HELP_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ABOUT_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSB_COMSETTINGS_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSB_OPERATION_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSB_QUICKWIZARD_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSDDB_READALL_MAINFORM = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSMI_READFROMDEVICE_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_READFROMLOCAL_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_SENDALL_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSB_SAVEALL_MAINFORM = new System.Windows.Forms.ToolStripDropDownButton();
            this.saveFileConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFVRConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_CONNECT_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.com_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.baud_rate = new System.Windows.Forms.ToolStripStatusLabel();
            this.com_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.command_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.command_progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.LB_DEVINFO = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TB_SEND_MAINFORM = new System.Windows.Forms.TextBox();
            this.BTN_SEND_MAINFORM = new System.Windows.Forms.Button();
            this.BTN_READ_MAINFORM = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.xPanderPanelList1 = new BSE.Windows.Forms.XPanderPanelList();
            this.xPanderPanel7 = new BSE.Windows.Forms.XPanderPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.LL_BriDesc = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel6 = new BSE.Windows.Forms.XPanderPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.LL_GTQSS = new System.Windows.Forms.LinkLabel();
            this.LL_GTSRI = new System.Windows.Forms.LinkLabel();
            this.LL_GTBSI = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel5 = new BSE.Windows.Forms.XPanderPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.LL_GTTMA = new System.Windows.Forms.LinkLabel();
            this.LL_GTPIN = new System.Windows.Forms.LinkLabel();
            this.LL_GTHRM = new System.Windows.Forms.LinkLabel();
            this.LL_GTPDS = new System.Windows.Forms.LinkLabel();
            this.LL_GTOWH = new System.Windows.Forms.LinkLabel();
            this.LL_GTDOG = new System.Windows.Forms.LinkLabel();
            this.LL_GTCFG = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel4 = new BSE.Windows.Forms.XPanderPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.LL_GTFFC = new System.Windows.Forms.LinkLabel();
            this.LL_GTFRI = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel3 = new BSE.Windows.Forms.XPanderPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.LL_GTASC = new System.Windows.Forms.LinkLabel();
            this.LL_GTGPJ = new System.Windows.Forms.LinkLabel();
            this.LL_GTCRA = new System.Windows.Forms.LinkLabel();
            this.LL_GTGLM = new System.Windows.Forms.LinkLabel();
            this.LL_GTEPS = new System.Windows.Forms.LinkLabel();
            this.LL_GTSIM = new System.Windows.Forms.LinkLabel();
            this.LL_GTTMP = new System.Windows.Forms.LinkLabel();
            this.LL_GTRMD = new System.Windows.Forms.LinkLabel();
            this.LL_GTSPA = new System.Windows.Forms.LinkLabel();
            this.LL_GTBZA = new System.Windows.Forms.LinkLabel();
            this.LL_GTSOS = new System.Windows.Forms.LinkLabel();
            this.LL_GTPEO = new System.Windows.Forms.LinkLabel();
            this.LL_GTSSR = new System.Windows.Forms.LinkLabel();
            this.LL_GTIDL = new System.Windows.Forms.LinkLabel();
            this.LL_GTTOW = new System.Windows.Forms.LinkLabel();
            this.LL_GTHBM = new System.Windows.Forms.LinkLabel();
            this.LL_GTSPD = new System.Windows.Forms.LinkLabel();
            this.LL_GTGEO = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel2 = new BSE.Windows.Forms.XPanderPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.LL_GTAIS = new System.Windows.Forms.LinkLabel();
            this.LL_GTIOB = new System.Windows.Forms.LinkLabel();
            this.LL_GTDIS = new System.Windows.Forms.LinkLabel();
            this.LL_GTOUT = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel1 = new BSE.Windows.Forms.XPanderPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.LL_GTPGN = new System.Windows.Forms.LinkLabel();
            this.LL_GTMUT = new System.Windows.Forms.LinkLabel();
            this.LL_GTACD = new System.Windows.Forms.LinkLabel();
            this.LL_GTDAT = new System.Windows.Forms.LinkLabel();
            this.LL_GTFTP = new System.Windows.Forms.LinkLabel();
            this.LL_GTTAP = new System.Windows.Forms.LinkLabel();
            this.LL_GTCMS = new System.Windows.Forms.LinkLabel();
            this.LL_GTFSC = new System.Windows.Forms.LinkLabel();
            this.LL_GTEFS = new System.Windows.Forms.LinkLabel();
            this.LL_GTIDA = new System.Windows.Forms.LinkLabel();
            this.LL_GTURT = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel10 = new BSE.Windows.Forms.XPanderPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.LL_GTCFU = new System.Windows.Forms.LinkLabel();
            this.LL_GTUFS = new System.Windows.Forms.LinkLabel();
            this.LL_GTUPC = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel8 = new BSE.Windows.Forms.XPanderPanel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.LL_GTGAM = new System.Windows.Forms.LinkLabel();
            this.LL_GTFVR = new System.Windows.Forms.LinkLabel();
            this.LL_GTCLT = new System.Windows.Forms.LinkLabel();
            this.LL_GTCAN = new System.Windows.Forms.LinkLabel();
            this.LL_GTUDF = new System.Windows.Forms.LinkLabel();
            this.LL_GTCMD = new System.Windows.Forms.LinkLabel();
            this.LL_GTWLT = new System.Windows.Forms.LinkLabel();
            this.LL_GTRTO = new System.Windows.Forms.LinkLabel();
            this.LL_GTHMC = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel9 = new BSE.Windows.Forms.XPanderPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LL_Upgrade = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LV_LOG_MAINFORM = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_REEXECUTE_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DELETE_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DELETEALL_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_EXPORT_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_EXPORTALL_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.Timeout_Timer = new System.Windows.Forms.Timer(this.components);
            this.Savelog_Timer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.xPanderPanelList1.SuspendLayout();
            this.xPanderPanel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.xPanderPanel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.xPanderPanel5.SuspendLayout();
            this.panel12.SuspendLayout();
            this.xPanderPanel4.SuspendLayout();
            this.panel13.SuspendLayout();
            this.xPanderPanel3.SuspendLayout();
            this.panel14.SuspendLayout();
            this.xPanderPanel2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.xPanderPanel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.xPanderPanel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.xPanderPanel8.SuspendLayout();
            this.panel16.SuspendLayout();
            this.xPanderPanel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sp
            // 
            this.sp.BaudRate = 115200;
            this.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_DataReceived);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_START_MAINFORM,
            this.TSMI_TOOL_MAINFORM,
            this.TSMI_HELP_MAINFORM});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1034, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TSMI_START_MAINFORM
            // 
            this.TSMI_START_MAINFORM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_COMSETTINGS_MAIN});
            this.TSMI_START_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSMI_START_MAINFORM.Name = "TSMI_START_MAINFORM";
            this.TSMI_START_MAINFORM.Size = new System.Drawing.Size(50, 20);
            this.TSMI_START_MAINFORM.Text = "Start";
            // 
            // TSMI_COMSETTINGS_MAIN
            // 
            this.TSMI_COMSETTINGS_MAIN.Name = "TSMI_COMSETTINGS_MAIN";
            this.TSMI_COMSETTINGS_MAIN.Size = new System.Drawing.Size(159, 22);
            this.TSMI_COMSETTINGS_MAIN.Text = "COM Settings";
            this.TSMI_COMSETTINGS_MAIN.Click += new System.EventHandler(this.TSMI_COMSETTINGS_MAIN_Click);
            // 
            // TSMI_TOOL_MAINFORM
            // 
            this.TSMI_TOOL_MAINFORM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_QUICKWIZARD_MAINFORM,
            this.TSMI_OPERATION_MAINFORM,
            this.TSMI_OPTION_MAINFORM});
            this.TSMI_TOOL_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSMI_TOOL_MAINFORM.Name = "TSMI_TOOL_MAINFORM";
            this.TSMI_TOOL_MAINFORM.Size = new System.Drawing.Size(45, 20);
            this.TSMI_TOOL_MAINFORM.Text = "Tool";
            // 
            // TSMI_QUICKWIZARD_MAINFORM
            // 
            this.TSMI_QUICKWIZARD_MAINFORM.Name = "TSMI_QUICKWIZARD_MAINFORM";
            this.TSMI_QUICKWIZARD_MAINFORM.Size = new System.Drawing.Size(205, 22);
            this.TSMI_QUICKWIZARD_MAINFORM.Text = "Quick Setting Wizard";
            this.TSMI_QUICKWIZARD_MAINFORM.Click += new System.EventHandler(this.TSMI_QUICKWIZARD_MAINFORM_Click);
            // 
            // TSMI_OPERATION_MAINFORM
            // 
            this.TSMI_OPERATION_MAINFORM.Name = "TSMI_OPERATION_MAINFORM";
            this.TSMI_OPERATION_MAINFORM.Size = new System.Drawing.Size(205, 22);
            this.TSMI_OPERATION_MAINFORM.Text = "Operation Log";
            this.TSMI_OPERATION_MAINFORM.Click += new System.EventHandler(this.TSMI_OPERATION_MAINFORM_Click);
            // 
            // TSMI_OPTION_MAINFORM
            // 
            this.TSMI_OPTION_MAINFORM.Name = "TSMI_OPTION_MAINFORM";
            this.TSMI_OPTION_MAINFORM.Size = new System.Drawing.Size(205, 22);
            this.TSMI_OPTION_MAINFORM.Text = "Options";
            this.TSMI_OPTION_MAINFORM.Click += new System.EventHandler(this.TSMI_OPTION_MAINFORM_Click);
            // 
            // TSMI_HELP_MAINFORM
            // 
            this.TSMI_HELP_MAINFORM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ABOUT_MAINFORM});
            this.TSMI_HELP_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSMI_HELP_MAINFORM.Name = "TSMI_HELP_MAINFORM";
            this.TSMI_HELP_MAINFORM.Size = new System.Drawing.Size(47, 20);
            this.TSMI_HELP_MAINFORM.Text = "Help";
            // 
            // TSMI_ABOUT_MAINFORM
            // 
            this.TSMI_ABOUT_MAINFORM.Name = "TSMI_ABOUT_MAINFORM";
            this.TSMI_ABOUT_MAINFORM.Size = new System.Drawing.Size(111, 22);
            this.TSMI_ABOUT_MAINFORM.Text = "About";
            this.TSMI_ABOUT_MAINFORM.Click += new System.EventHandler(this.TSMI_ABOUT_MAINFORM_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_COMSETTINGS_MAINFORM,
            this.TSB_OPERATION_MAINFORM,
            this.TSB_QUICKWIZARD_MAINFORM,
            this.TSDDB_READALL_MAINFORM,
            this.TSB_SENDALL_MAINFORM,
            this.TSB_SAVEALL_MAINFORM,
            this.TSB_CONNECT_MAINFORM});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1034, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSB_COMSETTINGS_MAINFORM
            // 
            this.TSB_COMSETTINGS_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_COMSETTINGS_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSB_COMSETTINGS_MAINFORM.Image")));
            this.TSB_COMSETTINGS_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_COMSETTINGS_MAINFORM.Name = "TSB_COMSETTINGS_MAINFORM";
            this.TSB_COMSETTINGS_MAINFORM.Size = new System.Drawing.Size(116, 22);
            this.TSB_COMSETTINGS_MAINFORM.Text = " COM Settings";
            this.TSB_COMSETTINGS_MAINFORM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TSB_COMSETTINGS_MAINFORM.Click += new System.EventHandler(this.TSMI_COMSETTINGS_MAIN_Click);
            // 
            // TSB_OPERATION_MAINFORM
            // 
            this.TSB_OPERATION_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_OPERATION_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSB_OPERATION_MAINFORM.Image")));
            this.TSB_OPERATION_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_OPERATION_MAINFORM.Name = "TSB_OPERATION_MAINFORM";
            this.TSB_OPERATION_MAINFORM.Size = new System.Drawing.Size(117, 22);
            this.TSB_OPERATION_MAINFORM.Text = "Operation Log";
            this.TSB_OPERATION_MAINFORM.Click += new System.EventHandler(this.TSMI_OPERATION_MAINFORM_Click);
            // 
            // TSB_QUICKWIZARD_MAINFORM
            // 
            this.TSB_QUICKWIZARD_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_QUICKWIZARD_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSB_QUICKWIZARD_MAINFORM.Image")));
            this.TSB_QUICKWIZARD_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_QUICKWIZARD_MAINFORM.Name = "TSB_QUICKWIZARD_MAINFORM";
            this.TSB_QUICKWIZARD_MAINFORM.Size = new System.Drawing.Size(158, 22);
            this.TSB_QUICKWIZARD_MAINFORM.Text = "Quick Setting Wizard";
            this.TSB_QUICKWIZARD_MAINFORM.Click += new System.EventHandler(this.TSMI_QUICKWIZARD_MAINFORM_Click);
            // 
            // TSDDB_READALL_MAINFORM
            // 
            this.TSDDB_READALL_MAINFORM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_READFROMDEVICE_MAINFORM,
            this.TSMI_READFROMLOCAL_MAINFORM});
            this.TSDDB_READALL_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSDDB_READALL_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSDDB_READALL_MAINFORM.Image")));
            this.TSDDB_READALL_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSDDB_READALL_MAINFORM.Name = "TSDDB_READALL_MAINFORM";
            this.TSDDB_READALL_MAINFORM.Size = new System.Drawing.Size(175, 22);
            this.TSDDB_READALL_MAINFORM.Text = "Read All Configuration";
            // 
            // TSMI_READFROMDEVICE_MAINFORM
            // 
            this.TSMI_READFROMDEVICE_MAINFORM.Name = "TSMI_READFROMDEVICE_MAINFORM";
            this.TSMI_READFROMDEVICE_MAINFORM.Size = new System.Drawing.Size(275, 22);
            this.TSMI_READFROMDEVICE_MAINFORM.Text = "Read Configuration From Device";
            this.TSMI_READFROMDEVICE_MAINFORM.Click += new System.EventHandler(this.TSMI_READFROMDEVICE_MAINFORM_Click);
            // 
            // TSMI_READFROMLOCAL_MAINFORM
            // 
            this.TSMI_READFROMLOCAL_MAINFORM.Name = "TSMI_READFROMLOCAL_MAINFORM";
            this.TSMI_READFROMLOCAL_MAINFORM.Size = new System.Drawing.Size(275, 22);
            this.TSMI_READFROMLOCAL_MAINFORM.Text = "Load Configuration From Local";
            this.TSMI_READFROMLOCAL_MAINFORM.Click += new System.EventHandler(this.TSMI_READFROMLOCAL_MAINFORM_Click);
            // 
            // TSB_SENDALL_MAINFORM
            // 
            this.TSB_SENDALL_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSB_SENDALL_MAINFORM.Image")));
            this.TSB_SENDALL_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_SENDALL_MAINFORM.Name = "TSB_SENDALL_MAINFORM";
            this.TSB_SENDALL_MAINFORM.Size = new System.Drawing.Size(158, 22);
            this.TSB_SENDALL_MAINFORM.Text = "Send All Configuration";
            this.TSB_SENDALL_MAINFORM.Click += new System.EventHandler(this.TSB_SENDALL_MAINFORM_Click);
            // 
            // TSB_SAVEALL_MAINFORM
            // 
            this.TSB_SAVEALL_MAINFORM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveFileConfigurationToolStripMenuItem,
            this.saveFVRConfigurationToolStripMenuItem});
            this.TSB_SAVEALL_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_SAVEALL_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSB_SAVEALL_MAINFORM.Image")));
            this.TSB_SAVEALL_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_SAVEALL_MAINFORM.Name = "TSB_SAVEALL_MAINFORM";
            this.TSB_SAVEALL_MAINFORM.Size = new System.Drawing.Size(174, 22);
            this.TSB_SAVEALL_MAINFORM.Text = "Save All Configuration";
            // 
            // saveFileConfigurationToolStripMenuItem
            // 
            this.saveFileConfigurationToolStripMenuItem.Name = "saveFileConfigurationToolStripMenuItem";
            this.saveFileConfigurationToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveFileConfigurationToolStripMenuItem.Text = "Save File Configuration";
            this.saveFileConfigurationToolStripMenuItem.Click += new System.EventHandler(this.TSB_SAVEALL_MAINFORM_Click);
            // 
            // saveFVRConfigurationToolStripMenuItem
            // 
            this.saveFVRConfigurationToolStripMenuItem.Name = "saveFVRConfigurationToolStripMenuItem";
            this.saveFVRConfigurationToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveFVRConfigurationToolStripMenuItem.Text = "Save FVR Configuration";
            this.saveFVRConfigurationToolStripMenuItem.Click += new System.EventHandler(this.saveFVRConfigurationToolStripMenuItem_Click);
            // 
            // TSB_CONNECT_MAINFORM
            // 
            this.TSB_CONNECT_MAINFORM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSB_CONNECT_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSB_CONNECT_MAINFORM.Image")));
            this.TSB_CONNECT_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_CONNECT_MAINFORM.Name = "TSB_CONNECT_MAINFORM";
            this.TSB_CONNECT_MAINFORM.Size = new System.Drawing.Size(79, 22);
            this.TSB_CONNECT_MAINFORM.Text = "Connect";
            this.TSB_CONNECT_MAINFORM.Click += new System.EventHandler(this.TSB_CONNECT_MAINFORM_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.com_name,
            this.toolStripStatusLabel2,
            this.baud_rate,
            this.com_status,
            this.command_status,
            this.command_progress,
            this.LB_DEVINFO});
            this.statusStrip1.Location = new System.Drawing.Point(0, 560);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1034, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(103, 17);
            this.toolStripStatusLabel1.Text = "System Status:";
            // 
            // com_name
            // 
            this.com_name.Name = "com_name";
            this.com_name.Size = new System.Drawing.Size(45, 17);
            this.com_name.Text = "COM3";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // baud_rate
            // 
            this.baud_rate.Name = "baud_rate";
            this.baud_rate.Size = new System.Drawing.Size(50, 17);
            this.baud_rate.Text = "115200";
            // 
            // com_status
            // 
            this.com_status.Name = "com_status";
            this.com_status.Size = new System.Drawing.Size(84, 17);
            this.com_status.Text = "Unconnected";
            // 
            // command_status
            // 
            this.command_status.Name = "command_status";
            this.command_status.Size = new System.Drawing.Size(140, 17);
            this.command_status.Text = "Command is executing";
            // 
            // command_progress
            // 
            this.command_progress.Name = "command_progress";
            this.command_progress.Size = new System.Drawing.Size(60, 17);
            this.command_progress.Text = "Progress";
            // 
            // LB_DEVINFO
            // 
            this.LB_DEVINFO.Name = "LB_DEVINFO";
            this.LB_DEVINFO.Size = new System.Drawing.Size(357, 17);
            this.LB_DEVINFO.Text = "        Protocol Version:N/A  Software Version:N/A  IMEI:N/A";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(1034, 511);
            this.splitContainer1.SplitterDistance = 290;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel2);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1034, 511);
            this.panel7.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(243, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(791, 511);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(789, 450);
            this.panel5.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.TB_SEND_MAINFORM);
            this.panel3.Controls.Add(this.BTN_SEND_MAINFORM);
            this.panel3.Controls.Add(this.BTN_READ_MAINFORM);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 450);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(789, 59);
            this.panel3.TabIndex = 0;
            // 
            // TB_SEND_MAINFORM
            // 
            this.TB_SEND_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_SEND_MAINFORM.BackColor = System.Drawing.SystemColors.Control;
            this.TB_SEND_MAINFORM.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_SEND_MAINFORM.Location = new System.Drawing.Point(14, 17);
            this.TB_SEND_MAINFORM.Name = "TB_SEND_MAINFORM";
            this.TB_SEND_MAINFORM.ReadOnly = true;
            this.TB_SEND_MAINFORM.Size = new System.Drawing.Size(497, 27);
            this.TB_SEND_MAINFORM.TabIndex = 2;
            // 
            // BTN_SEND_MAINFORM
            // 
            this.BTN_SEND_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SEND_MAINFORM.Enabled = false;
            this.BTN_SEND_MAINFORM.Location = new System.Drawing.Point(653, 14);
            this.BTN_SEND_MAINFORM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTN_SEND_MAINFORM.Name = "BTN_SEND_MAINFORM";
            this.BTN_SEND_MAINFORM.Size = new System.Drawing.Size(127, 35);
            this.BTN_SEND_MAINFORM.TabIndex = 1;
            this.BTN_SEND_MAINFORM.Text = "Send";
            this.BTN_SEND_MAINFORM.UseVisualStyleBackColor = true;
            this.BTN_SEND_MAINFORM.Click += new System.EventHandler(this.BTN_SEND_MAINFORM_Click);
            // 
            // BTN_READ_MAINFORM
            // 
            this.BTN_READ_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_READ_MAINFORM.Enabled = false;
            this.BTN_READ_MAINFORM.Location = new System.Drawing.Point(519, 14);
            this.BTN_READ_MAINFORM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTN_READ_MAINFORM.Name = "BTN_READ_MAINFORM";
            this.BTN_READ_MAINFORM.Size = new System.Drawing.Size(127, 35);
            this.BTN_READ_MAINFORM.TabIndex = 0;
            this.BTN_READ_MAINFORM.Text = "Read";
            this.BTN_READ_MAINFORM.UseVisualStyleBackColor = true;
            this.BTN_READ_MAINFORM.Click += new System.EventHandler(this.BTN_READ_MAINFORM_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(243, 511);
            this.panel6.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.xPanderPanelList1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(243, 511);
            this.panel8.TabIndex = 2;
            // 
            // xPanderPanelList1
            // 
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel7);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel6);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel5);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel4);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel3);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel2);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel1);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel10);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel8);
            this.xPanderPanelList1.Controls.Add(this.xPanderPanel9);
            this.xPanderPanelList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPanderPanelList1.GradientBackground = System.Drawing.Color.Empty;
            this.xPanderPanelList1.Location = new System.Drawing.Point(0, 0);
            this.xPanderPanelList1.Name = "xPanderPanelList1";
            this.xPanderPanelList1.Padding = new System.Windows.Forms.Padding(3);
            this.xPanderPanelList1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xPanderPanelList1.Size = new System.Drawing.Size(243, 511);
            this.xPanderPanelList1.TabIndex = 0;
            this.xPanderPanelList1.Text = "xPanderPanelList1";
            // 
            // xPanderPanel7
            // 
            this.xPanderPanel7.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel7.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel7.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel7.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel7.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel7.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel7.Controls.Add(this.panel10);
            this.xPanderPanel7.Expand = true;
            this.xPanderPanel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel7.Image = null;
            this.xPanderPanel7.Name = "xPanderPanel7";
            this.xPanderPanel7.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel7.TabIndex = 6;
            this.xPanderPanel7.Tag = "0";
            this.xPanderPanel7.Text = "Welcome";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.LL_BriDesc);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 25);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(237, 255);
            this.panel10.TabIndex = 0;
            // 
            // LL_BriDesc
            // 
            this.LL_BriDesc.AutoSize = true;
            this.LL_BriDesc.Location = new System.Drawing.Point(15, 15);
            this.LL_BriDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_BriDesc.Name = "LL_BriDesc";
            this.LL_BriDesc.Size = new System.Drawing.Size(109, 14);
            this.LL_BriDesc.TabIndex = 1;
            this.LL_BriDesc.TabStop = true;
            this.LL_BriDesc.Tag = "0";
            this.LL_BriDesc.Text = "Brief Description";
            this.LL_BriDesc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_BriDesc_LinkClicked);
            // 
            // xPanderPanel6
            // 
            this.xPanderPanel6.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel6.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel6.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel6.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel6.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel6.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel6.Controls.Add(this.panel11);
            this.xPanderPanel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel6.Image = null;
            this.xPanderPanel6.Name = "xPanderPanel6";
            this.xPanderPanel6.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel6.TabIndex = 5;
            this.xPanderPanel6.Tag = "1";
            this.xPanderPanel6.Text = "Server Settings";
            // 
            // panel11
            // 
            this.panel11.AutoScroll = true;
            this.panel11.Controls.Add(this.LL_GTQSS);
            this.panel11.Controls.Add(this.LL_GTSRI);
            this.panel11.Controls.Add(this.LL_GTBSI);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 25);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(237, 0);
            this.panel11.TabIndex = 0;
            // 
            // LL_GTQSS
            // 
            this.LL_GTQSS.AutoSize = true;
            this.LL_GTQSS.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTQSS.Location = new System.Drawing.Point(15, 75);
            this.LL_GTQSS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTQSS.Name = "LL_GTQSS";
            this.LL_GTQSS.Size = new System.Drawing.Size(132, 14);
            this.LL_GTQSS.TabIndex = 5;
            this.LL_GTQSS.TabStop = true;
            this.LL_GTQSS.Tag = "2";
            this.LL_GTQSS.Text = "Quick Start Settings";
            this.LL_GTQSS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTQSS_LinkClicked);
            // 
            // LL_GTSRI
            // 
            this.LL_GTSRI.ActiveLinkColor = System.Drawing.Color.Red;
            this.LL_GTSRI.AutoSize = true;
            this.LL_GTSRI.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTSRI.Location = new System.Drawing.Point(15, 45);
            this.LL_GTSRI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTSRI.Name = "LL_GTSRI";
            this.LL_GTSRI.Size = new System.Drawing.Size(262, 14);
            this.LL_GTSRI.TabIndex = 4;
            this.LL_GTSRI.TabStop = true;
            this.LL_GTSRI.Tag = "1";
            this.LL_GTSRI.Text = "Backend Server Registration Information";
            this.LL_GTSRI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTSRI_LinkClicked);
            // 
            // LL_GTBSI
            // 
            this.LL_GTBSI.AutoSize = true;
            this.LL_GTBSI.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTBSI.Location = new System.Drawing.Point(15, 15);
            this.LL_GTBSI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTBSI.Name = "LL_GTBSI";
            this.LL_GTBSI.Size = new System.Drawing.Size(175, 14);
            this.LL_GTBSI.TabIndex = 3;
            this.LL_GTBSI.TabStop = true;
            this.LL_GTBSI.Tag = "0";
            this.LL_GTBSI.Text = "Bearer Setting Information";
            this.LL_GTBSI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTBSI_LinkClicked);
            // 
            // xPanderPanel5
            // 
            this.xPanderPanel5.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel5.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel5.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel5.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel5.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel5.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel5.Controls.Add(this.panel12);
            this.xPanderPanel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel5.Image = null;
            this.xPanderPanel5.Name = "xPanderPanel5";
            this.xPanderPanel5.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel5.TabIndex = 4;
            this.xPanderPanel5.Tag = "2";
            this.xPanderPanel5.Text = "Device Configuration";
            // 
            // panel12
            // 
            this.panel12.AutoScroll = true;
            this.panel12.Controls.Add(this.LL_GTTMA);
            this.panel12.Controls.Add(this.LL_GTPIN);
            this.panel12.Controls.Add(this.LL_GTHRM);
            this.panel12.Controls.Add(this.LL_GTPDS);
            this.panel12.Controls.Add(this.LL_GTOWH);
            this.panel12.Controls.Add(this.LL_GTDOG);
            this.panel12.Controls.Add(this.LL_GTCFG);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 25);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(237, 0);
            this.panel12.TabIndex = 0;
            // 
            // LL_GTTMA
            // 
            this.LL_GTTMA.AutoSize = true;
            this.LL_GTTMA.Location = new System.Drawing.Point(15, 135);
            this.LL_GTTMA.Name = "LL_GTTMA";
            this.LL_GTTMA.Size = new System.Drawing.Size(112, 14);
            this.LL_GTTMA.TabIndex = 16;
            this.LL_GTTMA.TabStop = true;
            this.LL_GTTMA.Tag = "4";
            this.LL_GTTMA.Text = "Time Adjustment";
            this.LL_GTTMA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTTMA_LinkClicked);
            // 
            // LL_GTPIN
            // 
            this.LL_GTPIN.AutoSize = true;
            this.LL_GTPIN.Location = new System.Drawing.Point(15, 45);
            this.LL_GTPIN.Name = "LL_GTPIN";
            this.LL_GTPIN.Size = new System.Drawing.Size(108, 14);
            this.LL_GTPIN.TabIndex = 15;
            this.LL_GTPIN.TabStop = true;
            this.LL_GTPIN.Tag = "1";
            this.LL_GTPIN.Text = "Auto-Unlock PIN";
            this.LL_GTPIN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTPIN_LinkClicked);
            // 
            // LL_GTHRM
            // 
            this.LL_GTHRM.AutoSize = true;
            this.LL_GTHRM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTHRM.Location = new System.Drawing.Point(15, 195);
            this.LL_GTHRM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTHRM.Name = "LL_GTHRM";
            this.LL_GTHRM.Size = new System.Drawing.Size(113, 14);
            this.LL_GTHRM.TabIndex = 14;
            this.LL_GTHRM.TabStop = true;
            this.LL_GTHRM.Tag = "6";
            this.LL_GTHRM.Text = "Hex Report Mask";
            this.LL_GTHRM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTHRM_LinkClicked);
            // 
            // LL_GTPDS
            // 
            this.LL_GTPDS.AutoSize = true;
            this.LL_GTPDS.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTPDS.Location = new System.Drawing.Point(15, 165);
            this.LL_GTPDS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTPDS.Name = "LL_GTPDS";
            this.LL_GTPDS.Size = new System.Drawing.Size(241, 14);
            this.LL_GTPDS.TabIndex = 13;
            this.LL_GTPDS.TabStop = true;
            this.LL_GTPDS.Tag = "5";
            this.LL_GTPDS.Text = "Preserve Device Special Logical State";
            this.LL_GTPDS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTPDS_LinkClicked);
            // 
            // LL_GTOWH
            // 
            this.LL_GTOWH.AutoSize = true;
            this.LL_GTOWH.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTOWH.Location = new System.Drawing.Point(15, 105);
            this.LL_GTOWH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTOWH.Name = "LL_GTOWH";
            this.LL_GTOWH.Size = new System.Drawing.Size(153, 14);
            this.LL_GTOWH.TabIndex = 12;
            this.LL_GTOWH.TabStop = true;
            this.LL_GTOWH.Tag = "3";
            this.LL_GTOWH.Text = "Outside Working Hours";
            this.LL_GTOWH.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTOWH_LinkClicked);
            // 
            // LL_GTDOG
            // 
            this.LL_GTDOG.AutoSize = true;
            this.LL_GTDOG.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTDOG.Location = new System.Drawing.Point(15, 75);
            this.LL_GTDOG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTDOG.Name = "LL_GTDOG";
            this.LL_GTDOG.Size = new System.Drawing.Size(187, 14);
            this.LL_GTDOG.TabIndex = 11;
            this.LL_GTDOG.TabStop = true;
            this.LL_GTDOG.Tag = "2";
            this.LL_GTDOG.Text = "Software Protocol Watchdog";
            this.LL_GTDOG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTDOG_LinkClicked);
            // 
            // LL_GTCFG
            // 
            this.LL_GTCFG.AutoSize = true;
            this.LL_GTCFG.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTCFG.Location = new System.Drawing.Point(15, 15);
            this.LL_GTCFG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTCFG.Name = "LL_GTCFG";
            this.LL_GTCFG.Size = new System.Drawing.Size(135, 14);
            this.LL_GTCFG.TabIndex = 10;
            this.LL_GTCFG.TabStop = true;
            this.LL_GTCFG.Tag = "0";
            this.LL_GTCFG.Text = "Global Configuration";
            this.LL_GTCFG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCFG_LinkClicked);
            // 
            // xPanderPanel4
            // 
            this.xPanderPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel4.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel4.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel4.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel4.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel4.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel4.Controls.Add(this.panel13);
            this.xPanderPanel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel4.Image = null;
            this.xPanderPanel4.Name = "xPanderPanel4";
            this.xPanderPanel4.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel4.TabIndex = 3;
            this.xPanderPanel4.Tag = "3";
            this.xPanderPanel4.Text = "Position Report";
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.Controls.Add(this.LL_GTFFC);
            this.panel13.Controls.Add(this.LL_GTFRI);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 25);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(237, 0);
            this.panel13.TabIndex = 0;
            // 
            // LL_GTFFC
            // 
            this.LL_GTFFC.AutoSize = true;
            this.LL_GTFFC.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTFFC.Location = new System.Drawing.Point(15, 45);
            this.LL_GTFFC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTFFC.Name = "LL_GTFFC";
            this.LL_GTFFC.Size = new System.Drawing.Size(313, 14);
            this.LL_GTFFC.TabIndex = 3;
            this.LL_GTFFC.TabStop = true;
            this.LL_GTFFC.Tag = "1";
            this.LL_GTFFC.Text = "Frequency Change of Fixed Report Configuration";
            this.LL_GTFFC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTFFC_LinkClicked);
            // 
            // LL_GTFRI
            // 
            this.LL_GTFRI.AutoSize = true;
            this.LL_GTFRI.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTFRI.Location = new System.Drawing.Point(15, 15);
            this.LL_GTFRI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTFRI.Name = "LL_GTFRI";
            this.LL_GTFRI.Size = new System.Drawing.Size(163, 14);
            this.LL_GTFRI.TabIndex = 2;
            this.LL_GTFRI.TabStop = true;
            this.LL_GTFRI.Tag = "0";
            this.LL_GTFRI.Text = "Fixed Report Information";
            this.LL_GTFRI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTFRI_LinkClicked);
            // 
            // xPanderPanel3
            // 
            this.xPanderPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel3.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel3.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel3.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel3.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel3.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel3.Controls.Add(this.panel14);
            this.xPanderPanel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel3.Image = null;
            this.xPanderPanel3.Name = "xPanderPanel3";
            this.xPanderPanel3.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel3.TabIndex = 2;
            this.xPanderPanel3.Tag = "4";
            this.xPanderPanel3.Text = "Alarm Settings";
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.Controls.Add(this.LL_GTASC);
            this.panel14.Controls.Add(this.LL_GTGPJ);
            this.panel14.Controls.Add(this.LL_GTCRA);
            this.panel14.Controls.Add(this.LL_GTGLM);
            this.panel14.Controls.Add(this.LL_GTEPS);
            this.panel14.Controls.Add(this.LL_GTSIM);
            this.panel14.Controls.Add(this.LL_GTTMP);
            this.panel14.Controls.Add(this.LL_GTRMD);
            this.panel14.Controls.Add(this.LL_GTSPA);
            this.panel14.Controls.Add(this.LL_GTBZA);
            this.panel14.Controls.Add(this.LL_GTSOS);
            this.panel14.Controls.Add(this.LL_GTPEO);
            this.panel14.Controls.Add(this.LL_GTSSR);
            this.panel14.Controls.Add(this.LL_GTIDL);
            this.panel14.Controls.Add(this.LL_GTTOW);
            this.panel14.Controls.Add(this.LL_GTHBM);
            this.panel14.Controls.Add(this.LL_GTSPD);
            this.panel14.Controls.Add(this.LL_GTGEO);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 25);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(237, 0);
            this.panel14.TabIndex = 0;
            // 
            // LL_GTASC
            // 
            this.LL_GTASC.AutoSize = true;
            this.LL_GTASC.Location = new System.Drawing.Point(14, 526);
            this.LL_GTASC.Name = "LL_GTASC";
            this.LL_GTASC.Size = new System.Drawing.Size(172, 14);
            this.LL_GTASC.TabIndex = 34;
            this.LL_GTASC.TabStop = true;
            this.LL_GTASC.Text = "Three Axis Self-Calibration";
            this.LL_GTASC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTASC_LinkClicked);
            // 
            // LL_GTGPJ
            // 
            this.LL_GTGPJ.AutoSize = true;
            this.LL_GTGPJ.Location = new System.Drawing.Point(15, 495);
            this.LL_GTGPJ.Name = "LL_GTGPJ";
            this.LL_GTGPJ.Size = new System.Drawing.Size(129, 14);
            this.LL_GTGPJ.TabIndex = 33;
            this.LL_GTGPJ.TabStop = true;
            this.LL_GTGPJ.Text = "GPS Jamming Alarm";
            this.LL_GTGPJ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTGPJ_LinkClicked);
            // 
            // LL_GTCRA
            // 
            this.LL_GTCRA.AutoSize = true;
            this.LL_GTCRA.Location = new System.Drawing.Point(15, 285);
            this.LL_GTCRA.Name = "LL_GTCRA";
            this.LL_GTCRA.Size = new System.Drawing.Size(83, 14);
            this.LL_GTCRA.TabIndex = 32;
            this.LL_GTCRA.TabStop = true;
            this.LL_GTCRA.Text = "Crash Alarm";
            this.LL_GTCRA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCRA_LinkClicked);
            // 
            // LL_GTGLM
            // 
            this.LL_GTGLM.AutoSize = true;
            this.LL_GTGLM.Location = new System.Drawing.Point(15, 345);
            this.LL_GTGLM.Name = "LL_GTGLM";
            this.LL_GTGLM.Size = new System.Drawing.Size(199, 14);
            this.LL_GTGLM.TabIndex = 31;
            this.LL_GTGLM.TabStop = true;
            this.LL_GTGLM.Text = "Google Link SMS Configuration";
            this.LL_GTGLM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTGLM_LinkClicked);
            // 
            // LL_GTEPS
            // 
            this.LL_GTEPS.AutoSize = true;
            this.LL_GTEPS.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTEPS.Location = new System.Drawing.Point(15, 375);
            this.LL_GTEPS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTEPS.Name = "LL_GTEPS";
            this.LL_GTEPS.Size = new System.Drawing.Size(219, 14);
            this.LL_GTEPS.TabIndex = 30;
            this.LL_GTEPS.TabStop = true;
            this.LL_GTEPS.Tag = "1";
            this.LL_GTEPS.Text = "External Power Supply Monitoring";
            this.LL_GTEPS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTEPS_LinkClicked);
            // 
            // LL_GTSIM
            // 
            this.LL_GTSIM.AutoSize = true;
            this.LL_GTSIM.Location = new System.Drawing.Point(15, 465);
            this.LL_GTSIM.Name = "LL_GTSIM";
            this.LL_GTSIM.Size = new System.Drawing.Size(114, 14);
            this.LL_GTSIM.TabIndex = 29;
            this.LL_GTSIM.TabStop = true;
            this.LL_GTSIM.Text = "Binding SIM Card";
            this.LL_GTSIM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTSIM_LinkClicked);
            // 
            // LL_GTTMP
            // 
            this.LL_GTTMP.AutoSize = true;
            this.LL_GTTMP.Location = new System.Drawing.Point(15, 405);
            this.LL_GTTMP.Name = "LL_GTTMP";
            this.LL_GTTMP.Size = new System.Drawing.Size(127, 14);
            this.LL_GTTMP.TabIndex = 25;
            this.LL_GTTMP.TabStop = true;
            this.LL_GTTMP.Text = "Temperature Alarm";
            this.LL_GTTMP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTTMP_LinkClicked);
            // 
            // LL_GTRMD
            // 
            this.LL_GTRMD.AutoSize = true;
            this.LL_GTRMD.Location = new System.Drawing.Point(15, 435);
            this.LL_GTRMD.Name = "LL_GTRMD";
            this.LL_GTRMD.Size = new System.Drawing.Size(214, 14);
            this.LL_GTRMD.TabIndex = 24;
            this.LL_GTRMD.TabStop = true;
            this.LL_GTRMD.Tag = "11";
            this.LL_GTRMD.Text = "Roaming Detection Configuration";
            this.LL_GTRMD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTRMD_LinkClicked);
            // 
            // LL_GTSPA
            // 
            this.LL_GTSPA.AutoSize = true;
            this.LL_GTSPA.Location = new System.Drawing.Point(15, 105);
            this.LL_GTSPA.Name = "LL_GTSPA";
            this.LL_GTSPA.Size = new System.Drawing.Size(115, 14);
            this.LL_GTSPA.TabIndex = 23;
            this.LL_GTSPA.TabStop = true;
            this.LL_GTSPA.Tag = "8";
            this.LL_GTSPA.Text = "Overspeed Alarm";
            this.LL_GTSPA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTSPA_LinkClicked);
            // 
            // LL_GTBZA
            // 
            this.LL_GTBZA.AutoSize = true;
            this.LL_GTBZA.Location = new System.Drawing.Point(15, 135);
            this.LL_GTBZA.Name = "LL_GTBZA";
            this.LL_GTBZA.Size = new System.Drawing.Size(89, 14);
            this.LL_GTBZA.TabIndex = 22;
            this.LL_GTBZA.TabStop = true;
            this.LL_GTBZA.Tag = "7";
            this.LL_GTBZA.Text = "Buzzer Alarm";
            this.LL_GTBZA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTBZA_LinkClicked);
            // 
            // LL_GTSOS
            // 
            this.LL_GTSOS.AutoSize = true;
            this.LL_GTSOS.Location = new System.Drawing.Point(15, 315);
            this.LL_GTSOS.Name = "LL_GTSOS";
            this.LL_GTSOS.Size = new System.Drawing.Size(72, 14);
            this.LL_GTSOS.TabIndex = 21;
            this.LL_GTSOS.TabStop = true;
            this.LL_GTSOS.Tag = "3";
            this.LL_GTSOS.Text = "SOS Alarm";
            this.LL_GTSOS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTSOS_LinkClicked);
            // 
            // LL_GTPEO
            // 
            this.LL_GTPEO.AutoSize = true;
            this.LL_GTPEO.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTPEO.Location = new System.Drawing.Point(15, 45);
            this.LL_GTPEO.Name = "LL_GTPEO";
            this.LL_GTPEO.Size = new System.Drawing.Size(128, 14);
            this.LL_GTPEO.TabIndex = 20;
            this.LL_GTPEO.TabStop = true;
            this.LL_GTPEO.Tag = "10";
            this.LL_GTPEO.Text = "Polygon Geo-Fence";
            this.LL_GTPEO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTPEO_LinkClicked);
            // 
            // LL_GTSSR
            // 
            this.LL_GTSSR.AutoSize = true;
            this.LL_GTSSR.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTSSR.Location = new System.Drawing.Point(15, 195);
            this.LL_GTSSR.Name = "LL_GTSSR";
            this.LL_GTSSR.Size = new System.Drawing.Size(118, 14);
            this.LL_GTSSR.TabIndex = 18;
            this.LL_GTSSR.TabStop = true;
            this.LL_GTSSR.Tag = "6";
            this.LL_GTSSR.Text = "Start/Stop Report";
            this.LL_GTSSR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTSSR_LinkClicked);
            // 
            // LL_GTIDL
            // 
            this.LL_GTIDL.AutoSize = true;
            this.LL_GTIDL.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTIDL.Location = new System.Drawing.Point(15, 225);
            this.LL_GTIDL.Name = "LL_GTIDL";
            this.LL_GTIDL.Size = new System.Drawing.Size(171, 14);
            this.LL_GTIDL.TabIndex = 17;
            this.LL_GTIDL.TabStop = true;
            this.LL_GTIDL.Tag = "4";
            this.LL_GTIDL.Text = "Excessive Idling Detection";
            this.LL_GTIDL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTIDL_LinkClicked);
            // 
            // LL_GTTOW
            // 
            this.LL_GTTOW.AutoSize = true;
            this.LL_GTTOW.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTTOW.Location = new System.Drawing.Point(15, 255);
            this.LL_GTTOW.Name = "LL_GTTOW";
            this.LL_GTTOW.Size = new System.Drawing.Size(72, 14);
            this.LL_GTTOW.TabIndex = 16;
            this.LL_GTTOW.TabStop = true;
            this.LL_GTTOW.Tag = "1";
            this.LL_GTTOW.Text = "Tow Alarm";
            this.LL_GTTOW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTTOW_LinkClicked);
            // 
            // LL_GTHBM
            // 
            this.LL_GTHBM.AutoSize = true;
            this.LL_GTHBM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTHBM.Location = new System.Drawing.Point(15, 165);
            this.LL_GTHBM.Name = "LL_GTHBM";
            this.LL_GTHBM.Size = new System.Drawing.Size(173, 14);
            this.LL_GTHBM.TabIndex = 15;
            this.LL_GTHBM.TabStop = true;
            this.LL_GTHBM.Tag = "5";
            this.LL_GTHBM.Text = "Harsh Behavior Monitoring";
            this.LL_GTHBM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTHBM_LinkClicked);
            // 
            // LL_GTSPD
            // 
            this.LL_GTSPD.AutoSize = true;
            this.LL_GTSPD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTSPD.Location = new System.Drawing.Point(15, 75);
            this.LL_GTSPD.Name = "LL_GTSPD";
            this.LL_GTSPD.Size = new System.Drawing.Size(86, 14);
            this.LL_GTSPD.TabIndex = 14;
            this.LL_GTSPD.TabStop = true;
            this.LL_GTSPD.Tag = "2";
            this.LL_GTSPD.Text = "Speed Alarm";
            this.LL_GTSPD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTSPD_LinkClicked);
            // 
            // LL_GTGEO
            // 
            this.LL_GTGEO.AutoSize = true;
            this.LL_GTGEO.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTGEO.Location = new System.Drawing.Point(15, 15);
            this.LL_GTGEO.Name = "LL_GTGEO";
            this.LL_GTGEO.Size = new System.Drawing.Size(163, 14);
            this.LL_GTGEO.TabIndex = 13;
            this.LL_GTGEO.TabStop = true;
            this.LL_GTGEO.Tag = "0";
            this.LL_GTGEO.Text = "Geo-Fence Configuration";
            this.LL_GTGEO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTGEO_LinkClicked);
            // 
            // xPanderPanel2
            // 
            this.xPanderPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel2.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel2.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel2.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel2.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel2.Controls.Add(this.panel15);
            this.xPanderPanel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel2.Image = null;
            this.xPanderPanel2.Name = "xPanderPanel2";
            this.xPanderPanel2.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel2.TabIndex = 1;
            this.xPanderPanel2.Tag = "5";
            this.xPanderPanel2.Text = "IO Application";
            // 
            // panel15
            // 
            this.panel15.AutoScroll = true;
            this.panel15.Controls.Add(this.LL_GTAIS);
            this.panel15.Controls.Add(this.LL_GTIOB);
            this.panel15.Controls.Add(this.LL_GTDIS);
            this.panel15.Controls.Add(this.LL_GTOUT);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 25);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(237, 0);
            this.panel15.TabIndex = 0;
            // 
            // LL_GTAIS
            // 
            this.LL_GTAIS.AutoSize = true;
            this.LL_GTAIS.Location = new System.Drawing.Point(15, 105);
            this.LL_GTAIS.Name = "LL_GTAIS";
            this.LL_GTAIS.Size = new System.Drawing.Size(167, 14);
            this.LL_GTAIS.TabIndex = 10;
            this.LL_GTAIS.TabStop = true;
            this.LL_GTAIS.Text = "Analog Input Port Setting";
            this.LL_GTAIS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTAIS_LinkClicked);
            // 
            // LL_GTIOB
            // 
            this.LL_GTIOB.AutoSize = true;
            this.LL_GTIOB.Location = new System.Drawing.Point(15, 75);
            this.LL_GTIOB.Name = "LL_GTIOB";
            this.LL_GTIOB.Size = new System.Drawing.Size(168, 14);
            this.LL_GTIOB.TabIndex = 9;
            this.LL_GTIOB.TabStop = true;
            this.LL_GTIOB.Tag = "4";
            this.LL_GTIOB.Text = "Input/output Port Binding";
            this.LL_GTIOB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTIOB_LinkClicked);
            // 
            // LL_GTDIS
            // 
            this.LL_GTDIS.AutoSize = true;
            this.LL_GTDIS.Location = new System.Drawing.Point(15, 45);
            this.LL_GTDIS.Name = "LL_GTDIS";
            this.LL_GTDIS.Size = new System.Drawing.Size(163, 14);
            this.LL_GTDIS.TabIndex = 7;
            this.LL_GTDIS.TabStop = true;
            this.LL_GTDIS.Tag = "2";
            this.LL_GTDIS.Text = "Digital Input Port Setting";
            this.LL_GTDIS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTDIS_LinkClicked);
            // 
            // LL_GTOUT
            // 
            this.LL_GTOUT.AutoSize = true;
            this.LL_GTOUT.Location = new System.Drawing.Point(15, 15);
            this.LL_GTOUT.Name = "LL_GTOUT";
            this.LL_GTOUT.Size = new System.Drawing.Size(173, 14);
            this.LL_GTOUT.TabIndex = 6;
            this.LL_GTOUT.TabStop = true;
            this.LL_GTOUT.Tag = "0";
            this.LL_GTOUT.Text = "Digital Output Port Setting";
            this.LL_GTOUT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTOUT_LinkClicked);
            // 
            // xPanderPanel1
            // 
            this.xPanderPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel1.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel1.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel1.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel1.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel1.Controls.Add(this.panel9);
            this.xPanderPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel1.Image = null;
            this.xPanderPanel1.Name = "xPanderPanel1";
            this.xPanderPanel1.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel1.TabIndex = 0;
            this.xPanderPanel1.Tag = "6";
            this.xPanderPanel1.Text = "Serial Port";
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.AutoSize = true;
            this.panel9.Controls.Add(this.LL_GTPGN);
            this.panel9.Controls.Add(this.LL_GTMUT);
            this.panel9.Controls.Add(this.LL_GTACD);
            this.panel9.Controls.Add(this.LL_GTDAT);
            this.panel9.Controls.Add(this.LL_GTFTP);
            this.panel9.Controls.Add(this.LL_GTTAP);
            this.panel9.Controls.Add(this.LL_GTCMS);
            this.panel9.Controls.Add(this.LL_GTFSC);
            this.panel9.Controls.Add(this.LL_GTEFS);
            this.panel9.Controls.Add(this.LL_GTIDA);
            this.panel9.Controls.Add(this.LL_GTURT);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 25);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(237, 0);
            this.panel9.TabIndex = 0;
            // 
            // LL_GTPGN
            // 
            this.LL_GTPGN.AutoSize = true;
            this.LL_GTPGN.Location = new System.Drawing.Point(15, 312);
            this.LL_GTPGN.Name = "LL_GTPGN";
            this.LL_GTPGN.Size = new System.Drawing.Size(168, 14);
            this.LL_GTPGN.TabIndex = 39;
            this.LL_GTPGN.TabStop = true;
            this.LL_GTPGN.Text = "Parameter Group Number";
            this.LL_GTPGN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTPGN_LinkClicked);
            // 
            // LL_GTMUT
            // 
            this.LL_GTMUT.AutoSize = true;
            this.LL_GTMUT.Location = new System.Drawing.Point(15, 285);
            this.LL_GTMUT.Name = "LL_GTMUT";
            this.LL_GTMUT.Size = new System.Drawing.Size(154, 14);
            this.LL_GTMUT.TabIndex = 38;
            this.LL_GTMUT.TabStop = true;
            this.LL_GTMUT.Text = "Main Serial Port Setting";
            this.LL_GTMUT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTMUT_LinkClicked);
            // 
            // LL_GTACD
            // 
            this.LL_GTACD.AutoSize = true;
            this.LL_GTACD.Location = new System.Drawing.Point(15, 75);
            this.LL_GTACD.Name = "LL_GTACD";
            this.LL_GTACD.Size = new System.Drawing.Size(115, 14);
            this.LL_GTACD.TabIndex = 37;
            this.LL_GTACD.TabStop = true;
            this.LL_GTACD.Text = "I-button Settings";
            this.LL_GTACD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTACD_LinkClicked);
            // 
            // LL_GTDAT
            // 
            this.LL_GTDAT.AutoSize = true;
            this.LL_GTDAT.Location = new System.Drawing.Point(15, 45);
            this.LL_GTDAT.Name = "LL_GTDAT";
            this.LL_GTDAT.Size = new System.Drawing.Size(93, 14);
            this.LL_GTDAT.TabIndex = 36;
            this.LL_GTDAT.TabStop = true;
            this.LL_GTDAT.Text = "Data Transfer";
            this.LL_GTDAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTDAT_LinkClicked);
            // 
            // LL_GTFTP
            // 
            this.LL_GTFTP.AutoSize = true;
            this.LL_GTFTP.Location = new System.Drawing.Point(15, 255);
            this.LL_GTFTP.Name = "LL_GTFTP";
            this.LL_GTFTP.Size = new System.Drawing.Size(130, 14);
            this.LL_GTFTP.TabIndex = 34;
            this.LL_GTFTP.TabStop = true;
            this.LL_GTFTP.Text = "FTP Server Settings";
            this.LL_GTFTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTFTP_LinkClicked);
            // 
            // LL_GTTAP
            // 
            this.LL_GTTAP.AutoSize = true;
            this.LL_GTTAP.Location = new System.Drawing.Point(15, 225);
            this.LL_GTTAP.Name = "LL_GTTAP";
            this.LL_GTTAP.Size = new System.Drawing.Size(174, 14);
            this.LL_GTTAP.TabIndex = 32;
            this.LL_GTTAP.TabStop = true;
            this.LL_GTTAP.Text = "Taking Picture in Real Time";
            this.LL_GTTAP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTTAP_LinkClicked);
            // 
            // LL_GTCMS
            // 
            this.LL_GTCMS.AutoSize = true;
            this.LL_GTCMS.Location = new System.Drawing.Point(15, 195);
            this.LL_GTCMS.Name = "LL_GTCMS";
            this.LL_GTCMS.Size = new System.Drawing.Size(112, 14);
            this.LL_GTCMS.TabIndex = 31;
            this.LL_GTCMS.TabStop = true;
            this.LL_GTCMS.Text = "Camera Settings";
            this.LL_GTCMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCMS_LinkClicked);
            // 
            // LL_GTFSC
            // 
            this.LL_GTFSC.AutoSize = true;
            this.LL_GTFSC.Location = new System.Drawing.Point(15, 165);
            this.LL_GTFSC.Name = "LL_GTFSC";
            this.LL_GTFSC.Size = new System.Drawing.Size(191, 14);
            this.LL_GTFSC.TabIndex = 30;
            this.LL_GTFSC.TabStop = true;
            this.LL_GTFSC.Text = "Fuel Sensor Calibration Table";
            this.LL_GTFSC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTFSC_LinkClicked);
            // 
            // LL_GTEFS
            // 
            this.LL_GTEFS.AutoSize = true;
            this.LL_GTEFS.Location = new System.Drawing.Point(15, 135);
            this.LL_GTEFS.Name = "LL_GTEFS";
            this.LL_GTEFS.Size = new System.Drawing.Size(180, 14);
            this.LL_GTEFS.TabIndex = 29;
            this.LL_GTEFS.TabStop = true;
            this.LL_GTEFS.Text = "External Digital Fuel Sensor";
            this.LL_GTEFS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTEFS_LinkClicked);
            // 
            // LL_GTIDA
            // 
            this.LL_GTIDA.AutoSize = true;
            this.LL_GTIDA.Location = new System.Drawing.Point(15, 105);
            this.LL_GTIDA.Name = "LL_GTIDA";
            this.LL_GTIDA.Size = new System.Drawing.Size(116, 14);
            this.LL_GTIDA.TabIndex = 24;
            this.LL_GTIDA.TabStop = true;
            this.LL_GTIDA.Text = "ID Authentication";
            this.LL_GTIDA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTIDA_LinkClicked);
            // 
            // LL_GTURT
            // 
            this.LL_GTURT.AutoSize = true;
            this.LL_GTURT.Location = new System.Drawing.Point(15, 15);
            this.LL_GTURT.Name = "LL_GTURT";
            this.LL_GTURT.Size = new System.Drawing.Size(156, 14);
            this.LL_GTURT.TabIndex = 3;
            this.LL_GTURT.TabStop = true;
            this.LL_GTURT.Tag = "0";
            this.LL_GTURT.Text = "Sub Serial Port Settings";
            this.LL_GTURT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTURT_LinkClicked);
            // 
            // xPanderPanel10
            // 
            this.xPanderPanel10.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel10.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel10.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel10.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel10.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel10.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel10.Controls.Add(this.panel4);
            this.xPanderPanel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel10.Image = null;
            this.xPanderPanel10.Name = "xPanderPanel10";
            this.xPanderPanel10.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel10.TabIndex = 10;
            this.xPanderPanel10.Tag = "7";
            this.xPanderPanel10.Text = "FOTA";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.LL_GTCFU);
            this.panel4.Controls.Add(this.LL_GTUFS);
            this.panel4.Controls.Add(this.LL_GTUPC);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(237, 0);
            this.panel4.TabIndex = 0;
            // 
            // LL_GTCFU
            // 
            this.LL_GTCFU.AutoSize = true;
            this.LL_GTCFU.Location = new System.Drawing.Point(15, 75);
            this.LL_GTCFU.Name = "LL_GTCFU";
            this.LL_GTCFU.Size = new System.Drawing.Size(116, 14);
            this.LL_GTCFU.TabIndex = 37;
            this.LL_GTCFU.TabStop = true;
            this.LL_GTCFU.Text = "CANBUS Upgrade";
            this.LL_GTCFU.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCFU_LinkClicked);
            // 
            // LL_GTUFS
            // 
            this.LL_GTUFS.AutoSize = true;
            this.LL_GTUFS.Location = new System.Drawing.Point(15, 45);
            this.LL_GTUFS.Name = "LL_GTUFS";
            this.LL_GTUFS.Size = new System.Drawing.Size(157, 14);
            this.LL_GTUFS.TabIndex = 36;
            this.LL_GTUFS.TabStop = true;
            this.LL_GTUFS.Text = "Upgrade Of Fuel Sensor";
            this.LL_GTUFS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTUFS_LinkClicked);
            // 
            // LL_GTUPC
            // 
            this.LL_GTUPC.AutoSize = true;
            this.LL_GTUPC.Location = new System.Drawing.Point(15, 15);
            this.LL_GTUPC.Name = "LL_GTUPC";
            this.LL_GTUPC.Size = new System.Drawing.Size(223, 14);
            this.LL_GTUPC.TabIndex = 22;
            this.LL_GTUPC.TabStop = true;
            this.LL_GTUPC.Text = "Update Configuration Over The air";
            this.LL_GTUPC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTUPC_LinkClicked);
            // 
            // xPanderPanel8
            // 
            this.xPanderPanel8.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel8.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel8.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel8.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel8.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel8.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel8.Controls.Add(this.panel16);
            this.xPanderPanel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel8.Image = null;
            this.xPanderPanel8.Name = "xPanderPanel8";
            this.xPanderPanel8.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel8.TabIndex = 11;
            this.xPanderPanel8.Tag = "7";
            this.xPanderPanel8.Text = "Others";
            // 
            // panel16
            // 
            this.panel16.AutoScroll = true;
            this.panel16.Controls.Add(this.LL_GTGAM);
            this.panel16.Controls.Add(this.LL_GTFVR);
            this.panel16.Controls.Add(this.LL_GTCLT);
            this.panel16.Controls.Add(this.LL_GTCAN);
            this.panel16.Controls.Add(this.LL_GTUDF);
            this.panel16.Controls.Add(this.LL_GTCMD);
            this.panel16.Controls.Add(this.LL_GTWLT);
            this.panel16.Controls.Add(this.LL_GTRTO);
            this.panel16.Controls.Add(this.LL_GTHMC);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 25);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(237, 0);
            this.panel16.TabIndex = 0;
            // 
            // LL_GTGAM
            // 
            this.LL_GTGAM.AutoSize = true;
            this.LL_GTGAM.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTGAM.Location = new System.Drawing.Point(15, 253);
            this.LL_GTGAM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTGAM.Name = "LL_GTGAM";
            this.LL_GTGAM.Size = new System.Drawing.Size(226, 14);
            this.LL_GTGAM.TabIndex = 32;
            this.LL_GTGAM.TabStop = true;
            this.LL_GTGAM.Tag = "0";
            this.LL_GTGAM.Text = "GPS-Assisted Motion Measurement";
            this.LL_GTGAM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTGAM_LinkClicked);
            // 
            // LL_GTFVR
            // 
            this.LL_GTFVR.AutoSize = true;
            this.LL_GTFVR.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTFVR.Location = new System.Drawing.Point(15, 225);
            this.LL_GTFVR.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTFVR.Name = "LL_GTFVR";
            this.LL_GTFVR.Size = new System.Drawing.Size(168, 14);
            this.LL_GTFVR.TabIndex = 31;
            this.LL_GTFVR.TabStop = true;
            this.LL_GTFVR.Tag = "0";
            this.LL_GTFVR.Text = "Configuration File Version";
            this.LL_GTFVR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTFVR_LinkClicked);
            // 
            // LL_GTCLT
            // 
            this.LL_GTCLT.AutoSize = true;
            this.LL_GTCLT.Location = new System.Drawing.Point(14, 105);
            this.LL_GTCLT.Name = "LL_GTCLT";
            this.LL_GTCLT.Size = new System.Drawing.Size(97, 14);
            this.LL_GTCLT.TabIndex = 30;
            this.LL_GTCLT.TabStop = true;
            this.LL_GTCLT.Text = "CANBUS Alarm";
            this.LL_GTCLT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCLT_LinkClicked);
            // 
            // LL_GTCAN
            // 
            this.LL_GTCAN.AutoSize = true;
            this.LL_GTCAN.Location = new System.Drawing.Point(14, 75);
            this.LL_GTCAN.Name = "LL_GTCAN";
            this.LL_GTCAN.Size = new System.Drawing.Size(147, 14);
            this.LL_GTCAN.TabIndex = 29;
            this.LL_GTCAN.TabStop = true;
            this.LL_GTCAN.Text = "CANBUS Configuration";
            this.LL_GTCAN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCAN_LinkClicked);
            // 
            // LL_GTUDF
            // 
            this.LL_GTUDF.AutoSize = true;
            this.LL_GTUDF.Location = new System.Drawing.Point(15, 165);
            this.LL_GTUDF.Name = "LL_GTUDF";
            this.LL_GTUDF.Size = new System.Drawing.Size(145, 14);
            this.LL_GTUDF.TabIndex = 21;
            this.LL_GTUDF.TabStop = true;
            this.LL_GTUDF.Text = "User Defined Function";
            this.LL_GTUDF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTUDF_LinkClicked);
            // 
            // LL_GTCMD
            // 
            this.LL_GTCMD.AutoSize = true;
            this.LL_GTCMD.Location = new System.Drawing.Point(15, 135);
            this.LL_GTCMD.Name = "LL_GTCMD";
            this.LL_GTCMD.Size = new System.Drawing.Size(165, 14);
            this.LL_GTCMD.TabIndex = 20;
            this.LL_GTCMD.TabStop = true;
            this.LL_GTCMD.Text = "Command String Storage";
            this.LL_GTCMD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTCMD_LinkClicked);
            // 
            // LL_GTWLT
            // 
            this.LL_GTWLT.AutoSize = true;
            this.LL_GTWLT.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTWLT.Location = new System.Drawing.Point(15, 45);
            this.LL_GTWLT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTWLT.Name = "LL_GTWLT";
            this.LL_GTWLT.Size = new System.Drawing.Size(212, 14);
            this.LL_GTWLT.TabIndex = 15;
            this.LL_GTWLT.TabStop = true;
            this.LL_GTWLT.Tag = "3";
            this.LL_GTWLT.Text = "White Number List Configuration";
            this.LL_GTWLT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTWLT_LinkClicked);
            // 
            // LL_GTRTO
            // 
            this.LL_GTRTO.AutoSize = true;
            this.LL_GTRTO.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTRTO.Location = new System.Drawing.Point(15, 195);
            this.LL_GTRTO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTRTO.Name = "LL_GTRTO";
            this.LL_GTRTO.Size = new System.Drawing.Size(134, 14);
            this.LL_GTRTO.TabIndex = 14;
            this.LL_GTRTO.TabStop = true;
            this.LL_GTRTO.Tag = "0";
            this.LL_GTRTO.Text = "Real Time Operation";
            this.LL_GTRTO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTRTO_LinkClicked);
            // 
            // LL_GTHMC
            // 
            this.LL_GTHMC.AutoSize = true;
            this.LL_GTHMC.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_GTHMC.Location = new System.Drawing.Point(15, 15);
            this.LL_GTHMC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_GTHMC.Name = "LL_GTHMC";
            this.LL_GTHMC.Size = new System.Drawing.Size(132, 14);
            this.LL_GTHMC.TabIndex = 13;
            this.LL_GTHMC.TabStop = true;
            this.LL_GTHMC.Tag = "5";
            this.LL_GTHMC.Text = "Hour Meter Counter";
            this.LL_GTHMC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTHMC_LinkClicked);
            // 
            // xPanderPanel9
            // 
            this.xPanderPanel9.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel9.CaptionFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel9.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel9.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.xPanderPanel9.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel9.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.xPanderPanel9.Controls.Add(this.panel1);
            this.xPanderPanel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel9.Image = null;
            this.xPanderPanel9.Name = "xPanderPanel9";
            this.xPanderPanel9.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.xPanderPanel9.TabIndex = 12;
            this.xPanderPanel9.Tag = "7";
            this.xPanderPanel9.Text = "Upgrade";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.LL_Upgrade);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 0);
            this.panel1.TabIndex = 0;
            // 
            // LL_Upgrade
            // 
            this.LL_Upgrade.AutoSize = true;
            this.LL_Upgrade.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LL_Upgrade.Location = new System.Drawing.Point(15, 15);
            this.LL_Upgrade.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LL_Upgrade.Name = "LL_Upgrade";
            this.LL_Upgrade.Size = new System.Drawing.Size(61, 14);
            this.LL_Upgrade.TabIndex = 13;
            this.LL_Upgrade.TabStop = true;
            this.LL_Upgrade.Tag = "5";
            this.LL_Upgrade.Text = "Upgrade";
            this.LL_Upgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_Upgrade_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(150, 46);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LV_LOG_MAINFORM);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(142, 19);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Operation Log";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LV_LOG_MAINFORM
            // 
            this.LV_LOG_MAINFORM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LV_LOG_MAINFORM.ContextMenuStrip = this.contextMenuStrip1;
            this.LV_LOG_MAINFORM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_LOG_MAINFORM.FullRowSelect = true;
            this.LV_LOG_MAINFORM.Location = new System.Drawing.Point(4, 3);
            this.LV_LOG_MAINFORM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LV_LOG_MAINFORM.Name = "LV_LOG_MAINFORM";
            this.LV_LOG_MAINFORM.Size = new System.Drawing.Size(134, 13);
            this.LV_LOG_MAINFORM.TabIndex = 0;
            this.LV_LOG_MAINFORM.UseCompatibleStateImageBehavior = false;
            this.LV_LOG_MAINFORM.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Text";
            this.columnHeader2.Width = 180;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "DataTime";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Result";
            this.columnHeader4.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_REEXECUTE_MAINFORM,
            this.TSMI_DELETE_MAINFORM,
            this.TSMI_DELETEALL_MAINFORM,
            this.TSMI_EXPORT_MAINFORM,
            this.TSMI_EXPORTALL_MAINFORM});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 114);
            // 
            // TSMI_REEXECUTE_MAINFORM
            // 
            this.TSMI_REEXECUTE_MAINFORM.Name = "TSMI_REEXECUTE_MAINFORM";
            this.TSMI_REEXECUTE_MAINFORM.Size = new System.Drawing.Size(140, 22);
            this.TSMI_REEXECUTE_MAINFORM.Text = "Re-execute";
            this.TSMI_REEXECUTE_MAINFORM.Click += new System.EventHandler(this.TSMI_REEXECUTE_MAINFORM_Click);
            // 
            // TSMI_DELETE_MAINFORM
            // 
            this.TSMI_DELETE_MAINFORM.Name = "TSMI_DELETE_MAINFORM";
            this.TSMI_DELETE_MAINFORM.Size = new System.Drawing.Size(140, 22);
            this.TSMI_DELETE_MAINFORM.Text = "Delete";
            this.TSMI_DELETE_MAINFORM.Click += new System.EventHandler(this.TSMI_DELETE_MAINFORM_Click);
            // 
            // TSMI_DELETEALL_MAINFORM
            // 
            this.TSMI_DELETEALL_MAINFORM.Name = "TSMI_DELETEALL_MAINFORM";
            this.TSMI_DELETEALL_MAINFORM.Size = new System.Drawing.Size(140, 22);
            this.TSMI_DELETEALL_MAINFORM.Text = "Delete all";
            this.TSMI_DELETEALL_MAINFORM.Click += new System.EventHandler(this.TSMI_DELETEALL_MAINFORM_Click);
            // 
            // TSMI_EXPORT_MAINFORM
            // 
            this.TSMI_EXPORT_MAINFORM.Name = "TSMI_EXPORT_MAINFORM";
            this.TSMI_EXPORT_MAINFORM.Size = new System.Drawing.Size(140, 22);
            this.TSMI_EXPORT_MAINFORM.Text = "Export";
            this.TSMI_EXPORT_MAINFORM.Click += new System.EventHandler(this.TSMI_EXPORT_MAINFORM_Click);
            // 
            // TSMI_EXPORTALL_MAINFORM
            // 
            this.TSMI_EXPORTALL_MAINFORM.Name = "TSMI_EXPORTALL_MAINFORM";
            this.TSMI_EXPORTALL_MAINFORM.Size = new System.Drawing.Size(140, 22);
            this.TSMI_EXPORTALL_MAINFORM.Text = "Export all";
            this.TSMI_EXPORTALL_MAINFORM.Click += new System.EventHandler(this.TSMI_EXPORTALL_MAINFORM_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "TXT File|*.txt";
            // 
            // Timeout_Timer
            // 
            this.Timeout_Timer.Tick += new System.EventHandler(this.Timeout_Timer_Tick);
            // 
            // Savelog_Timer
            // 
            this.Savelog_Timer.Interval = 2000;
            this.Savelog_Timer.Tick += new System.EventHandler(this.SAVELOG_TIMER_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 582);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.xPanderPanelList1.ResumeLayout(false);
            this.xPanderPanel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.xPanderPanel6.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.xPanderPanel5.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.xPanderPanel4.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.xPanderPanel3.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.xPanderPanel2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.xPanderPanel1.ResumeLayout(false);
            this.xPanderPanel1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.xPanderPanel10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.xPanderPanel8.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.xPanderPanel9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
