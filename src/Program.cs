using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CyreRia
{
    public static class Program
    {
        public const string DEVICE_NAME = "GV350M";
        public const string TITLE = " Manage Tool V1.0";
        public const string SUPPORT_VERSION = "V1.0";

        public static mainForm mainform;

        public static string portname = "";
        public static int baudrate = 115200;
        public static string password = "gv350m";
        public static string oldpassword = "gv350m";

        public static string software_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A";
        public static string imei = "N/A";

        /// <summary>
        /// The last command ID given out; each new ATCOMMAND takes the next one.
        /// </summary>
        public static int Cmdidx = 0;

        /// <summary>
        /// What Save FVR configuration exports, set on the GTFVR page: bit i of a command mask is
        /// the command whose index in command_index_dic is i, bit i of an entry mask is entry i.
        /// </summary>
        public static UInt64 command_mask_low = 0;
        public static UInt64 command_mask_high = 0;
        public static uint peo_mask = 0;
        public static uint geo_mask = 0;
        public static uint stocmd_mask = 0;
        public static uint group_mask = 0;
        public static List<string> MultiCmds_Mark = new List<string> { "GTFFC", "GTGEO", "GTPEO", "GTSPD", "GTTMP", "GTIOB", "GTURT", "GTCLT", "GTFSC", "GTCMD", "GTUDF" };
        /// <summary>
        /// Each command's bit: its position in the Configuration Mask list of the GTRTO page.
        /// </summary>
        public static Dictionary<string, int> command_index_dic = new Dictionary<string, int>();

        static Program()
        {
            string[] mask = ("BSI,SRI,,CFG,TOW,EPS,DIS,OUT,IOB,TMA,FRI,GEO,SPD,SOS,,PIN,OWH,DOG,AIS,IDL,HMC,HBM,URT,,WLT,HRM,CRA,FFC,,SSR,,IDA," +
                "ACD,PDS,,ASC,BZA,SPA,UFS,FTP,CFU,TMP,PGN,RMD,PEO,MUT,CAN,SIM,UDF,,,EFS,FSC,CMS,TAP,,UPC,CLT,GLM,,CMD,GAM,GPJ").Split(',');
            for (int i = 0; i < mask.Length; i++)
            {
                if (mask[i] != "")
                {
                    command_index_dic.Add("GT" + mask[i], i);
                }
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mainform = new mainForm();
            Application.Run(mainform);
        }
    }
}
