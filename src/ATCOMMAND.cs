using System;

namespace CyreRia
{
    public enum CommandType { SingleCommand, ComplexCommand }

    public enum CommandState { None, Start, Executing, OK, Error, PasswordError }

    /// <summary>
    /// The steps of a complex command, in the order they run.
    /// </summary>
    public enum CommandStep { Wakeup, ReadSoftwareVersion, ReadHardwareVersion, ReadProtocolVersion, ReadIMEI, ExecutingCMD, GotoSleep }

    public enum Upgrade_Status { STATUS_NONE, APP_WAKEUP, APP_VERSION, APP_RESET, HAND_SHAKE, WAIT_READY, SEND_PACKET, STATUS_OK, STATUS_ERR }

    public delegate void ParseAction(string str);
    public delegate void delegateCommandParse(object obj);
    public delegate void delegateNotifyUpgrade(int cmd);

    /// <summary>
    /// One queued command. State says whether it may run; CurrentState follows the step in
    /// progress and is back at Start whenever Step moves.
    /// </summary>
    public class ATCOMMAND
    {
        public int ID;
        public string Text;
        public CommandType Type;
        public string SingleCommand;
        public string RealCommand;
        /// <summary>
        /// The command of each step of a complex command, indexed by CommandStep.
        /// </summary>
        public string[] ComplexCommand;
        public string SendTime;
        public string Result = "";
        public CommandState State = CommandState.Executing;
        public CommandState CurrentState = CommandState.Start;
        public bool Forced;
        public int HangUpTime;
        public string BelongTo = "";
        public object Obj;
        public int send_counter;
        public int SendCount;
        public string str_receive = "";
        public string current_command = "";
        private CommandStep step;

        public ATCOMMAND(string cmd, string text, CommandType type)
        {
            ID = ++Program.Cmdidx;
            Text = text;
            Type = type;
            SingleCommand = cmd;
            RealCommand = cmd;
            ComplexCommand = new string[] { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+QFCT=0217", cmd, "AT+ESLP=1" };
            SendTime = DateTime.Now.ToString();
        }

        public CommandStep Step
        {
            get { return step; }
            set
            {
                step = value;
                CurrentState = CommandState.Start;
            }
        }
    }
}
