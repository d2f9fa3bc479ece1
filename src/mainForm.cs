/*
 * Holds the state of the application's main window: batch-mode codes, a queue of ATCOMMAND values,
 * lookup tables keyed by command strings or by UserControl, log text buffers, command timing
 * settings, a SerialPort, and references to child forms and on-screen controls. Most of these
 * fields have no initializer and start out null, 0 or false. The only code here is the
 * constructor. It builds the window's controls first and then sets the window title, so the
 * controls exist before anything after construction can use them.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using BSE.Windows.Forms;
using CyreRia.Welcome;
using CyreRia.SerialPortApplication;
using CyreRia.ServerConnection;
using CyreRia.DeviceConfiguration;
using CyreRia.PositionRelatedReport;
using CyreRia.AlarmSettings;
using CyreRia.IOApplication;
using CyreRia.OtherSettings;
using System.Collections;
namespace CyreRia
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The batch under way, held in operate_all_configuration: none, read all or write all.
        /// </summary>
        private const int NO_ALL = 0;
        private const int READ_ALL = 1;
        private const int WRITE_ALL = 2;
        /// <summary>
        /// Codes for where text being parsed comes from. They reuse the values 1 and 2 that
        /// READ_ALL and WRITE_ALL also use, so an int holding one of them does not show which set
        /// it belongs to. Compare each variable only against the set meant for it.
        /// </summary>
        private const int PARSE_FROM_READ = 1;
        private const int PARSE_FROM_LOCOL = 2;

        /// <summary>
        /// Starts null, so no control is current until one is assigned.
        /// </summary>
        private UserControl usercontrol = null;
        private ATCOMMAND Executing_CMD;
        /// <summary>
        /// No initializer, so this stays null until some code assigns it.
        /// </summary>
        public Ini ini;

        /// <summary>
        /// A Queue is first-in, first-out, so commands come out in the order they were enqueued.
        /// Dequeue on an empty queue throws InvalidOperationException.
        /// </summary>
        private Queue<ATCOMMAND> Queue_ATCs = new Queue<ATCOMMAND>();
        /// <summary>
        /// Each UserControl can map to only one string here. Add with a key already present throws
        /// ArgumentException, while the indexer replaces the old value.
        /// </summary>
        private Dictionary<UserControl, string> ReadCommandList = new Dictionary<UserControl, string>();
        /// <summary>
        /// Keyed by string. Reading a missing key through the indexer throws KeyNotFoundException,
        /// and TryGetValue avoids that.
        /// </summary>
        public Dictionary<string, string> CommandTextList = new Dictionary<string, string>();
        public Dictionary<string, string> InitiCommandTextList = new Dictionary<string, string>();
        /// <summary>
        /// Pairs each UserControl with one ParseAction, the same way ReadCommandList pairs it with
        /// a string.
        /// </summary>
        public Dictionary<UserControl, ParseAction> ParseCommandTextList = new Dictionary<UserControl, ParseAction>();
        /// <summary>
        /// Maps in the opposite direction to ReadCommandList, from a string to a UserControl.
        /// Nothing here keeps the two tables consistent with each other.
        /// </summary>
        public Dictionary<string, UserControl> GetUCList = new Dictionary<string, UserControl>();

        /// <summary>
        /// These start as empty strings, not null, so string methods can be called on them before
        /// any value is set.
        /// </summary>
        public string COMKey = "";
        public string QuickKey = "";
        public string log_save_path = "";

        /// <summary>
        /// Starts at 0 and has no upper bound here.
        /// </summary>
        private int Command_error_count = 0;

        /// <summary>
        /// The three log buffers start empty rather than null, so appending to them works from the
        /// first use.
        /// </summary>
        private string str_showlog = "";
        private string str_savelog = "";
        private string str_temp = "";

        /// <summary>
        /// Both flags start false.
        /// </summary>
        public bool command_slowclock = false;
        public bool command_back = false;
        /// <summary>
        /// No initializer, so the timeout is 0 until it is set.
        /// </summary>
        public int command_timeout;


        /// <summary>
        /// Starts at NO_ALL, so no read-all or write-all batch is under way when the form is
        /// created.
        /// </summary>
        private int operate_all_configuration = NO_ALL;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int all_configuration_length = 0;

        /// <summary>
        /// Each dialog reference starts null, so check for null before using it.
        /// </summary>
        public COM com_form = null;
        public QuickSettingWizard wizard_form = null;
        public Options option_form = null;
        public About about_form = null;
        public RawComView rawcomview = null;

        // tool link forms
        public CyreRia.Welcome.BriDesc bd = null;
        /// <summary>
        /// Like bd, every form reference from here down starts null. They match the LL_ link labels
        /// declared below by name, for example bsi and LL_GTBSI.
        /// </summary>
        public CyreRia.ServerConnection.GTBSI bsi = null;
        public CyreRia.ServerConnection.GTSRI sri = null;
        public CyreRia.ServerConnection.GTQSS qss = null;
        public CyreRia.DeviceConfiguration.GTCFG cfg = null;
        public CyreRia.DeviceConfiguration.GTPIN pin = null;
        public CyreRia.DeviceConfiguration.GTDOG dog = null;
        public CyreRia.DeviceConfiguration.GTTMA tma = null;
        public CyreRia.DeviceConfiguration.GTOWH owh = null;
        public CyreRia.DeviceConfiguration.GTPDS pds = null;
        public CyreRia.DeviceConfiguration.GTHRM hrm = null;
        public CyreRia.PositionRelatedReport.GTFRI fri = null;
        public CyreRia.PositionRelatedReport.GTFFC ffc = null;
        public CyreRia.AlarmSettings.GTGEO geo = null;
        public CyreRia.AlarmSettings.GTPEO peo = null;
        public CyreRia.AlarmSettings.GTTOW tow = null;
        public CyreRia.AlarmSettings.GTSPD spd = null;
        public CyreRia.AlarmSettings.GTSOS sos = null;
        public CyreRia.AlarmSettings.GTRMD rmd = null;
        public CyreRia.AlarmSettings.GTBZA bza = null;
        public CyreRia.AlarmSettings.GTSPA spa = null;
        public CyreRia.AlarmSettings.GTIDL idl = null;
        public CyreRia.AlarmSettings.GTHBM hbm = null;
        public CyreRia.AlarmSettings.GTSSR ssr = null;
        public CyreRia.AlarmSettings.GTTMP tmp = null;
        public CyreRia.AlarmSettings.GTGPJ gpj = null;
        public CyreRia.AlarmSettings.GTSIM sim = null;
        public CyreRia.AlarmSettings.GTASC asc = null;
        public CyreRia.IOApplication.GTEPS eps = null;
        public CyreRia.IOApplication.GTDIS dis = null;
        public CyreRia.IOApplication.GTOUT Out = null;
        public CyreRia.IOApplication.GTIOB iob = null;
        public CyreRia.IOApplication.GTAIS ais = null;
        public CyreRia.SerialPortApplication.GTURT urt = null;
        public CyreRia.SerialPortApplication.GTIDA ida = null;
        public CyreRia.SerialPortApplication.GTCAN can = null;
        public CyreRia.SerialPortApplication.GTCLT clt = null;
        public CyreRia.SerialPortApplication.GTEFS efs = null;
        public CyreRia.SerialPortApplication.GTFSC fsc = null;
        public CyreRia.SerialPortApplication.GTCMS cms = null;
        public CyreRia.SerialPortApplication.GTTAP tap = null;
        public CyreRia.SerialPortApplication.GTUFS ufs = null;
        public CyreRia.SerialPortApplication.GTFTP ftp = null;
        public CyreRia.SerialPortApplication.GTACD acd = null;
        public CyreRia.SerialPortApplication.GTMUT mut = null;
        public CyreRia.SerialPortApplication.GTCFU cfu = null;
        public CyreRia.SerialPortApplication.GTPGN pgn = null;
        public CyreRia.OtherSettings.GTRTO rto = null;
        public CyreRia.OtherSettings.GTDAT dat = null;
        public CyreRia.OtherSettings.GTWLT wlt = null;
        public CyreRia.OtherSettings.GTGLM glm = null;
        public CyreRia.OtherSettings.GTHMC hmc = null;
        public CyreRia.OtherSettings.GTCRA cra = null;
        public CyreRia.OtherSettings.GTUPC upc = null;
        public CyreRia.OtherSettings.GTCMD cmd = null;
        public CyreRia.OtherSettings.GTUDF udf = null;
        public CyreRia.OtherSettings.GTFVR fvr = null;
        public CyreRia.OtherSettings.GTGAM gam = null;
        /// <summary>
        /// Goes with LL_Upgrade and also starts null.
        /// </summary>
        public Upgrade upg = null;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int listview_counter = 0;

        /// <summary>
        /// Public and not initialized, so the port stays null until assigned. Code using it must
        /// check for null first.
        /// </summary>
        public SerialPort sp;
        /// <summary>
        /// The control fields from here to the end have no initializers, so each is null until
        /// assigned. Code that ran before the constructor's InitializeComponent call would find
        /// them empty.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem TSMI_START_MAINFORM;
        private ToolStripMenuItem TSMI_TOOL_MAINFORM;
        private ToolStripMenuItem TSMI_HELP_MAINFORM;
        private ToolStrip toolStrip1;
        private ToolStripButton TSB_COMSETTINGS_MAINFORM;
        private ToolStripButton TSB_OPERATION_MAINFORM;
        private ToolStripButton TSB_QUICKWIZARD_MAINFORM;
        /// <summary>
        /// Public, unlike most controls here, so other classes can reach this button directly.
        /// </summary>
        public ToolStripButton TSB_CONNECT_MAINFORM;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ToolStripMenuItem TSMI_COMSETTINGS_MAIN;
        private ToolStripMenuItem TSMI_QUICKWIZARD_MAINFORM;
        private ToolStripMenuItem TSMI_OPERATION_MAINFORM;
        private ToolStripMenuItem TSMI_OPTION_MAINFORM;
        private ToolStripMenuItem TSMI_ABOUT_MAINFORM;
        private ToolStripDropDownButton TSDDB_READALL_MAINFORM;
        private ToolStripMenuItem TSMI_READFROMDEVICE_MAINFORM;
        private ToolStripMenuItem TSMI_READFROMLOCAL_MAINFORM;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ListView LV_LOG_MAINFORM;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel7;
        private Panel panel2;
        /// <summary>
        /// Public so that code outside this class can reach the panel.
        /// </summary>
        public Panel panel5;
        private Panel panel3;
        /// <summary>
        /// Public, so other classes can read or set the text to be sent.
        /// </summary>
        public TextBox TB_SEND_MAINFORM;
        private Button BTN_SEND_MAINFORM;
        private Button BTN_READ_MAINFORM;
        private Panel panel6;
        private Panel panel8;
        private XPanderPanelList xPanderPanelList1;
        private XPanderPanel xPanderPanel1;
        private XPanderPanel xPanderPanel7;
        private XPanderPanel xPanderPanel6;
        private XPanderPanel xPanderPanel5;
        private XPanderPanel xPanderPanel4;
        private XPanderPanel xPanderPanel3;
        private XPanderPanel xPanderPanel2;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private ToolStripButton TSB_SENDALL_MAINFORM;
        private ToolStripStatusLabel com_name;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel com_status;
        private ToolStripStatusLabel command_status;
        private ToolStripStatusLabel baud_rate;
        private ToolStripStatusLabel command_progress;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem TSMI_REEXECUTE_MAINFORM;
        private ToolStripMenuItem TSMI_DELETE_MAINFORM;
        private ToolStripMenuItem TSMI_DELETEALL_MAINFORM;
        private ToolStripMenuItem TSMI_EXPORT_MAINFORM;
        private ToolStripMenuItem TSMI_EXPORTALL_MAINFORM;
        /// <summary>
        /// A second save dialog, separate from saveFileDialog1, so each dialog keeps its own
        /// settings.
        /// </summary>
        private SaveFileDialog saveFileDialog2;
        private LinkLabel LL_BriDesc;
        /// <summary>
        /// These three link labels are public while the others are private, so only these can be
        /// reached from outside the class.
        /// </summary>
        public LinkLabel LL_GTQSS;
        public LinkLabel LL_GTSRI;
        public LinkLabel LL_GTBSI;
        private LinkLabel LL_GTTMA;
        private LinkLabel LL_GTPIN;
        private LinkLabel LL_GTHRM;
        private LinkLabel LL_GTPDS;
        private LinkLabel LL_GTOWH;
        private LinkLabel LL_GTDOG;
        private LinkLabel LL_GTCFG;
        private LinkLabel LL_GTFFC;
        private LinkLabel LL_GTFRI;
        private LinkLabel LL_GTRMD;
        private LinkLabel LL_GTSPA;
        private LinkLabel LL_GTBZA;
        private LinkLabel LL_GTSOS;
        private LinkLabel LL_GTPEO;
        private LinkLabel LL_GTSSR;
        private LinkLabel LL_GTIDL;
        private LinkLabel LL_GTTOW;
        private LinkLabel LL_GTHBM;
        private LinkLabel LL_GTSPD;
        private LinkLabel LL_GTGEO;
        private LinkLabel LL_GTIOB;
        private LinkLabel LL_GTDIS;
        private LinkLabel LL_GTOUT;
        private LinkLabel LL_GTURT;
        /// <summary>
        /// Written with its full name because System.Threading is also imported and has its own
        /// Timer class. A plain Timer here would not compile because the name is ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer Timeout_Timer;
        private LinkLabel LL_GTTMP;
        private LinkLabel LL_GTAIS;
        private LinkLabel LL_GTIDA;
        /// <summary>
        /// Fully qualified for the same reason as Timeout_Timer.
        /// </summary>
        private System.Windows.Forms.Timer Savelog_Timer;
        /// <summary>
        /// Public, so other classes can use the tray icon directly.
        /// </summary>
        public NotifyIcon notifyIcon1;
        private LinkLabel LL_GTSIM;
        private LinkLabel LL_GTFTP;
        private LinkLabel LL_GTTAP;
        private LinkLabel LL_GTCMS;
        private LinkLabel LL_GTFSC;
        private LinkLabel LL_GTEFS;
        private LinkLabel LL_GTEPS;
        private LinkLabel LL_GTGLM;
        private LinkLabel LL_GTDAT;
        private XPanderPanel xPanderPanel10;
        private Panel panel4;
        private LinkLabel LL_GTCFU;
        private LinkLabel LL_GTUFS;
        private LinkLabel LL_GTUPC;
        private XPanderPanel xPanderPanel8;
        private Panel panel16;
        private LinkLabel LL_GTUDF;
        private LinkLabel LL_GTCMD;
        private LinkLabel LL_GTWLT;
        private LinkLabel LL_GTRTO;
        private LinkLabel LL_GTHMC;
        private LinkLabel LL_GTCLT;
        private LinkLabel LL_GTCAN;
        private LinkLabel LL_GTCRA;
        private LinkLabel LL_GTGPJ;
        private LinkLabel LL_GTFVR;
        private ToolStripDropDownButton TSB_SAVEALL_MAINFORM;
        private ToolStripMenuItem saveFileConfigurationToolStripMenuItem;
        private ToolStripMenuItem saveFVRConfigurationToolStripMenuItem;
        private LinkLabel LL_GTACD;
        private ToolStripStatusLabel LB_DEVINFO;
        private LinkLabel LL_GTMUT;
        private LinkLabel LL_GTPGN;
        private XPanderPanel xPanderPanel9;
        private Panel panel1;
        private LinkLabel LL_Upgrade;
        private LinkLabel LL_GTGAM;
        private LinkLabel LL_GTASC;

        /// <summary>
        /// Construction order matters: the controls are built first, then the title is set.
        /// </summary>
        public mainForm()
        {
            // Must run before any control field is used, because the controls declared above are
            // null until it runs.
            InitializeComponent();
            // Joins the two strings with no separator, so any space between device name and title
            // must already be part of one of them.
            this.Text = Program.DEVICE_NAME + Program.TITLE;
        }
    }
}
