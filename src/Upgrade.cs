/*
 * Runs a firmware upgrade of a device on the main form's serial port from a .enc file, whose first
 * 128 bytes are a header and whose remainder is a run of length-prefixed packets. Start hooks
 * upgrade_DataReceived onto the port and walks Upgrade_Status through wake-up, version check,
 * reset to bootloader, handshake, a ready wait, then one packet per acknowledgement. upgrade_send
 * transmits the frame for the current state and arms resend_timer. upgrade_receive checks the
 * bytes gathered so far and, on a fitting reply, advances the state and sets next_status.
 * resend_timer_Elapsed repeats frames or turns silence into STATUS_ERR, and the UI is changed only
 * through Update_Lb and Update_Pgb because port and timer events arrive off the UI thread.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
namespace CyreRia
{
    /// <summary>
    /// Shares Program.mainform.sp with the rest of the program; while an upgrade runs it signals
    /// Upgrade_Action(1), and on success or failure it hands back with Upgrade_Action(0).
    /// </summary>
    public class Upgrade : UserControl
    {
        /// <summary>
        /// Gathers serial bytes between state changes; when a read would run past its 102400 bytes,
        /// upgrade_DataReceived starts again at index 0 and drops what was gathered.
        /// </summary>
        private Byte[] receive_data = new Byte[102400];
        /// <summary>
        /// The bootloader acknowledges with this byte; a handshake run of ACK_HIBAUD instead makes
        /// WAIT_READY move the port to 460800 baud.
        /// </summary>
        private const Byte ACK = 0x33;
        private const Byte ACK_HIBAUD = 0x34;
        private IContainer components;
        private Panel panel1;
        private Label label5;
        private CollapsableGroup collapsableGroup1;
        private TextBox TB_FIRMWARE_UPGRADE;
        private Button BTN_SELECT_UPGRADE;
        private Button BTN_START_UPGRADE;
        private ProgressBar PGB_UPGRADE;
        private Label LB_RESULT_UPGRADE;
        private System.Timers.Timer resend_timer;
        /// <summary>
        /// Whole contents of the chosen file; reload_file reads it again on every Start.
        /// </summary>
        private Byte[] file_buf;
        /// <summary>
        /// Frame for the current state; the timer resends this same array, and null means the state
        /// only waits.
        /// </summary>
        private Byte[] send_data;
        /// <summary>
        /// 100 bytes of 0x5A, sent on the odd ticks of the handshake.
        /// </summary>
        private Byte[] send_data1;
        /// <summary>
        /// Number of valid bytes in receive_data; zeroed whenever the state advances.
        /// </summary>
        private int receive_count;
        private Upgrade_Status upgrade_status;
        /// <summary>
        /// Gate for upgrade_send: it acts only when this is true and clears it, so repeated data
        /// events in one state do not resend.
        /// </summary>
        private bool next_status;
        /// <summary>
        /// Offset in file_buf of the next packet; it starts at 128, past the header, and equals
        /// file_buf.Length once every packet is sent.
        /// </summary>
        private int file_pointer;
        private string device_name;
        /// <summary>
        /// last_pgbvalue and pgb_interval throttle progress bar updates to steps of about one
        /// percent of the file.
        /// </summary>
        private int last_pgbvalue;
        private int pgb_interval;
        /// <summary>
        /// Ticks counted in the wake-up and handshake states; Update_Lb resets it to zero.
        /// </summary>
        private int timer_counter;
        /// <summary>
        /// Set to 1 only when the version query gets no answer, which selects the mismatch message.
        /// </summary>
        private byte error_type;
        private bool baud_switch;
        public delegate void StartAction(int cmd);
        private delegate void UpdateLB(string str);
        private delegate void UpdatePGB(int value);
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the header panel and the group holding the file box, Select, Start, the progress
        /// bar and the result label.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CyreRia.CollapsableGroup();
            this.LB_RESULT_UPGRADE = new System.Windows.Forms.Label();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_START_UPGRADE = new System.Windows.Forms.Button();
            this.TB_FIRMWARE_UPGRADE = new System.Windows.Forms.TextBox();
            this.BTN_SELECT_UPGRADE = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(723, 43);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(25, 17);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(416, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "Device Upgrade is used to upgrade the firmware of the device";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.LB_RESULT_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.PGB_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_START_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.TB_FIRMWARE_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_SELECT_UPGRADE);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 43);
            this.collapsableGroup1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(723, 231);
            this.collapsableGroup1.TabIndex = 4;
            // 
            // LB_RESULT_UPGRADE
            // 
            this.LB_RESULT_UPGRADE.AutoSize = true;
            this.LB_RESULT_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_RESULT_UPGRADE.Location = new System.Drawing.Point(98, 172);
            this.LB_RESULT_UPGRADE.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LB_RESULT_UPGRADE.Name = "LB_RESULT_UPGRADE";
            this.LB_RESULT_UPGRADE.Size = new System.Drawing.Size(0, 25);
            this.LB_RESULT_UPGRADE.TabIndex = 32;
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(122, 101);
            this.PGB_UPGRADE.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(303, 33);
            this.PGB_UPGRADE.TabIndex = 31;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(25, 101);
            this.BTN_START_UPGRADE.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(87, 33);
            this.BTN_START_UPGRADE.TabIndex = 30;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(122, 63);
            this.TB_FIRMWARE_UPGRADE.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(304, 21);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 29;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(25, 63);
            this.BTN_SELECT_UPGRADE.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(68, 20);
            this.BTN_SELECT_UPGRADE.TabIndex = 28;
            this.BTN_SELECT_UPGRADE.Text = "Select";
            this.BTN_SELECT_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "Upgrade";
            this.Size = new System.Drawing.Size(723, 456);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);
        }
        public Upgrade()
        {
            InitializeComponent();

            // Start stays disabled until Select has accepted a file.
            BTN_START_UPGRADE.Enabled = false;

            resend_timer = new System.Timers.Timer();
            resend_timer.Elapsed += new System.Timers.ElapsedEventHandler(resend_timer_Elapsed);

            BTN_SELECT_UPGRADE.Click += new EventHandler(BTN_SELECT_UPGRADE_Click);
            BTN_START_UPGRADE.Click += new EventHandler(BTN_START_UPGRADE_Click);
        }
        /// <summary>
        /// Reads the chosen file and checks its header. Bytes from offset 6 up to the first zero,
        /// or up to offset 70, form a name that needs an underscore followed by at least three
        /// characters. The name is kept as the part before the first underscore, an underscore and
        /// those three characters, so "XY_1234" becomes "XY_123". Only a file that passes enables
        /// Start.
        /// </summary>
        private void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog file_dialog = new OpenFileDialog();
            file_dialog.Filter = "ENC File|*.enc";

            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                this.TB_FIRMWARE_UPGRADE.Text = file_dialog.FileName;
                FileStream file = new FileStream(file_dialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                int length = (int)(file.Length);
                file_buf = new byte[length];
                file.Read(file_buf, 0, length);
                file.Close();
                // A file that ends within its 128-byte header holds no firmware.
                if (length <= 128)
                {
                    new GVMessageBox("The firmware selected contains some errors", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                    return;
                }

                // Maximum is the file length, so file_pointer is used directly as the bar value; a
                // 50,000-byte file gives an interval of 500.
                pgb_interval = length / 100;
                this.PGB_UPGRADE.Maximum = length;

                int i;
                for (i = 6; i < 70; i++)
                {
                    if (file_buf[i] == 0)
                    {
                        break;
                    }
                }
                device_name = System.Text.Encoding.Default.GetString(file_buf, 6, i - 6);
                if(!device_name.Contains("_") || device_name.Split('_')[1].Length < 3)
                {
                    new GVMessageBox("The firmware selected contains some errors", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                    return;
                }
                string[] sub = device_name.Split('_');
                device_name = sub[0] + "_" + sub[1].Substring(0, 3);
                BTN_START_UPGRADE.Enabled = true;
            }
        }
        /// <summary>
        /// Repeats the Select checks on the path in the text box, so Start uses the file as it is
        /// now. It returns -1 after showing a message, or 0 once file_buf, the bar range and
        /// device_name are set.
        /// </summary>
        private int reload_file()
        {
            if(!File.Exists(TB_FIRMWARE_UPGRADE.Text))
            {
                new GVMessageBox("The firmware selected contains some errors", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                return -1;
            }
            FileStream file = new FileStream(TB_FIRMWARE_UPGRADE.Text, FileMode.Open, FileAccess.Read, FileShare.Read);
            int length = (int)(file.Length);
            file_buf = new byte[length];
            file.Read(file_buf, 0, length);
            file.Close();
            if (length <= 128)
            {
                new GVMessageBox("The firmware selected contains some errors", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                return -1;
            }

            pgb_interval = length / 100;
            PGB_UPGRADE.Maximum = length;

            int i;
            for (i = 6; i < 70; i++)
            {
                if (file_buf[i] == 0)
                {
                    break;
                }
            }
            device_name = System.Text.Encoding.Default.GetString(file_buf, 6, i - 6);
            if(!device_name.Contains("_") || device_name.Split('_')[1].Length < 3)
            {
                new GVMessageBox("The firmware selected contains some errors", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                return -1;
            }
            string[] sub = device_name.Split('_');
            device_name = sub[0] + "_" + sub[1].Substring(0, 3);
            return 0;
        }
        /// <summary>
        /// Resets the session state, then sends the first wake-up frame; all later steps are driven
        /// by port data and timer ticks.
        /// </summary>
        private void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            if (!Program.mainform.sp.IsOpen)
            {
                new GVMessageBox("Please open the serial port first", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                return;
            }

            if(reload_file() < 0)
            {
                return;
            }

            error_type = 0;
            PGB_UPGRADE.Value = 0;
            LB_RESULT_UPGRADE.Text = "";
            
            BTN_START_UPGRADE.Enabled = false;
            BTN_SELECT_UPGRADE.Enabled = false;
            Program.mainform.Upgrade_Action(1);
            // Subscribed per run and removed in the STATUS_OK and STATUS_ERR branches of
            // upgrade_send.
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(upgrade_DataReceived);
            
            send_data1 = new byte[100];
            for(int i = 0; i < 100; i++)
            {
                send_data1[i] = 0x5A;
            }
            upgrade_status = Upgrade_Status.APP_WAKEUP;
            next_status = true;
            receive_count = 0;
            // Packets begin right after the 128-byte header.
            file_pointer = 128;
            last_pgbvalue = 0;
            baud_switch = false;
            upgrade_send();
        }
        private void upgrade_send()
        {
            if (!next_status)
                return;
            next_status = false;
            switch (upgrade_status)
            {
                // Each AT state sends its command once here; the timer interval is how long a
                // reply may take before the state is treated as failed.
                case Upgrade_Status.APP_WAKEUP:
                    Update_Lb("Waiting...");
                    string wakeup_str = "AT+ESLP=0\r\n";
                    send_data = new byte[wakeup_str.Length];
                    System.Text.Encoding.Default.GetBytes(wakeup_str, 0, wakeup_str.Length, send_data, 0);
                    resend_timer.Interval = 200;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.APP_VERSION:
                    string version_str = "AT+QFCT=0302\r\n";
                    send_data = new byte[version_str.Length];
                    System.Text.Encoding.Default.GetBytes(version_str, 0, version_str.Length, send_data, 0);
                    resend_timer.Interval = 200;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.APP_RESET:
                    string reset_str = "AT+QFCT=0803\r\n";
                    send_data = new byte[reset_str.Length];
                    System.Text.Encoding.Default.GetBytes(reset_str, 0, reset_str.Length, send_data, 0);
                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    Update_Lb("Upgrading...");
                    // The handshake always starts at 115200 baud, whatever speed the port had.
                    Program.mainform.sp.BaudRate = 115200;
                    send_data = new byte[100];
                    for(int i = 0; i < 100; i++)
                    {
                        send_data[i] = 0x55;
                    }
                    resend_timer.Interval = 50;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.WAIT_READY:
                    // Switches speed only when the handshake was answered with ACK_HIBAUD.
                    if(baud_switch)
                    {
                        baud_switch = false;
                        Program.mainform.sp.BaudRate = 460800;
                    }
                    // Nothing is sent; the device gets 20 seconds to send its ready byte.
                    send_data = null;
                    resend_timer.Interval = 20000;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.SEND_PACKET:
                    {
                        // Pauses before the first packet only.
                        if(file_pointer == 128)
                        {
                            Thread.Sleep(200);
                        }
                        // Packet length is a big-endian 16-bit prefix that excludes itself: bytes
                        // 0x01 0x04 give 260, so 262 bytes are copied and sent.
                        int length = file_buf[file_pointer] * 0x100 + file_buf[file_pointer + 1];
                        send_data = new byte[length + 2];
                        Buffer.BlockCopy(file_buf, file_pointer, send_data, 0, length + 2);
                        file_pointer += (length + 2);
                        resend_timer.Interval = 500;
                        resend_timer.Start();
                    }
                    break;
                case Upgrade_Status.STATUS_OK:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    Update_Lb("Success");
                    // Removing a newly made delegate works because delegates compare equal by
                    // target and method.
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_ERR:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    if(error_type == 1)
                    {
                        Update_Lb("The firmware selected doesn't match this device");
                    }
                    else
                    {
                        Update_Lb("Fail");
                    }
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_NONE:
                    send_data = null;
                    break;
            }
            // A failed write ends the run at once through the error branch.
            if (send_data != null)
            {
                if (!sp_write(send_data))
                {
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    upgrade_send();
                }
            }
        }
        /// <summary>
        /// Runs after each read against everything gathered in receive_data since the last state
        /// change.
        /// </summary>
        private void upgrade_receive()
        {
            switch (upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
                    // Text is matched anywhere in the buffer, so a reply split across several
                    // reads is still found.
                    if (System.Text.Encoding.Default.GetString(receive_data, 0, receive_count).Contains("OK"))
                    {
                        upgrade_status = Upgrade_Status.APP_VERSION;
                        next_status = true;
                    }
                    break;
                case Upgrade_Status.APP_VERSION:
                    // The version reply must contain the name taken from the firmware header.
                    if (System.Text.Encoding.Default.GetString(receive_data, 0, receive_count).Contains(device_name))
                    {
                        upgrade_status = Upgrade_Status.APP_RESET;
                        next_status = true;
                    }
                    break;
                case Upgrade_Status.APP_RESET:
                    if (System.Text.Encoding.Default.GetString(receive_data, 0, receive_count).Contains("mcu_jump_to_bootloader"))
                    {
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        timer_counter = 0;
                    }
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    // Looks for the first ACK or ACK_HIBAUD byte that has at least 100 bytes from
                    // it to the end of the buffer, and requires all 100 to be that same byte. With
                    // 150 bytes and the first 0x33 at index 20, indexes 20 to 119 are checked.
                    if(receive_count >= 100)
                    {
                        int ack_count = 0;
                        for(int i = 0; i < receive_count; i++)
                        {
                            if(receive_data[i] == ACK && i + 100 <= receive_count)
                            {
                                for(int j = i; j < (i + 100); j++)
                                {
                                    if(receive_data[j] == ACK)
                                    {
                                        ack_count++;
                                    }
                                }
                                break;
                            }
                            else if(receive_data[i] == ACK_HIBAUD && i + 100 <= receive_count)
                            {
                                for(int j = i; j < (i + 100); j++)
                                {
                                    if(receive_data[j] == ACK_HIBAUD)
                                    {
                                        ack_count++;
                                    }
                                }
                                baud_switch = true;
                                break;
                            }
                        }
                        if(ack_count == 100)
                        {
                            upgrade_status = Upgrade_Status.WAIT_READY;
                            next_status = true;
                        }
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    // Only the first byte of the reply is examined.
                    if(receive_data[0] == ACK)
                    {
                        upgrade_status = Upgrade_Status.SEND_PACKET;
                    }
                    else
                    {
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    }
                    next_status = true;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    if(receive_data[0] == ACK)
                    {
                        // An ACK before the last packet leaves the state at SEND_PACKET, so
                        // next_status makes upgrade_send send the next packet.
                        if(file_pointer == file_buf.Length)
                        {
                            upgrade_status = Upgrade_Status.STATUS_OK;
                            last_pgbvalue = 0;
                        }
                    }
                    else
                    {
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    }
                    next_status = true;
                    // With an interval of 500, the bar moves only once file_pointer has advanced
                    // 500 bytes past the last drawn value.
                    if(file_pointer - last_pgbvalue >= pgb_interval)
                    {
                        last_pgbvalue = file_pointer;
                        Update_Pgb(file_pointer);
                    }
                    break;
            }
            // Clearing the buffer makes the next state's reply start at index 0; upgrade_send then
            // restarts the timer with the new interval.
            if (next_status)
            {
                receive_count = 0;
                resend_timer.Stop();
            }
        }
        /// <summary>
        /// Raised on a worker thread; for each state it either resends or turns a timeout into
        /// STATUS_ERR.
        /// </summary>
        private void resend_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            switch(upgrade_status)
            {
                // Resends every 200 ms; on the 40th tick, about 8 seconds, it goes straight to the
                // handshake without the version and reset steps.
                case Upgrade_Status.APP_WAKEUP:
                    timer_counter++;
                    if(timer_counter == 40)
                    {
                        timer_counter = 0;
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        upgrade_send();
                        receive_count = 0;
                    }
                    else
                    {
                        sp_write(send_data);
                    }
                    break;
                // No version reply within 200 ms counts as a device mismatch.
                case Upgrade_Status.APP_VERSION:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    error_type = 1;
                    break;
                case Upgrade_Status.APP_RESET:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                // Handshake frames alternate: even ticks resend the 0x55 frame, odd ticks the 0x5A
                // frame. 1200 ticks of 50 ms, about 60 seconds, end in failure.
                case Upgrade_Status.HAND_SHAKE:
                    timer_counter++;
                    if(timer_counter == 1200)
                    {
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                        timer_counter = 0;
                    }                    
                    else if(timer_counter % 2 == 0)
                    {
                        sp_write(send_data);
                    }
                    else
                    {
                        sp_write(send_data1);
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
            }
            // Error states are reported here, because timer ticks do not pass through
            // upgrade_DataReceived.
            if (upgrade_status == Upgrade_Status.STATUS_ERR)
            {
                next_status = true;
                upgrade_send();
            }
        }
        /// <summary>
        /// Reads all waiting bytes, then runs receive and send in turn, so a reply that advances
        /// the state sends the next frame on the same thread.
        /// </summary>
        private void upgrade_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int length = Program.mainform.sp.BytesToRead;
            if (receive_count + length > receive_data.Length)
                receive_count = 0;
            Program.mainform.sp.Read(receive_data, receive_count, length);
            receive_count += length;
            upgrade_receive();
            upgrade_send();
        }
        /// <summary>
        /// Any exception from the port write is turned into false.
        /// </summary>
        private bool sp_write(Byte[] data)
        {
            try
            {
                Program.mainform.sp.Write(data, 0, data.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Marshals to the UI thread with Invoke when called from the port or timer threads.
        /// </summary>
        private void Update_Pgb(int value)
        {
            if (this.InvokeRequired)
            {
                UpdatePGB d = new UpdatePGB(Update_Pgb);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                PGB_UPGRADE.Value = value;
            }
        }
        /// <summary>
        /// The message also sets the buttons: "Success" turns the label green and "Fail" or a
        /// mismatch turns it red, both re-enabling the buttons; any other text is blue and keeps
        /// the buttons disabled.
        /// </summary>
        private void Update_Lb(string str)
        {
            if (this.InvokeRequired)
            {
                UpdateLB d = new UpdateLB(Update_Lb);
                this.Invoke(d, new object[] { str });
            }
            else
            {
                LB_RESULT_UPGRADE.Text = str;
                BTN_START_UPGRADE.Enabled = true;
                BTN_SELECT_UPGRADE.Enabled = true;
                if (str.Equals("Success"))
                {
                    LB_RESULT_UPGRADE.ForeColor = Color.Green;
                }
                else if (str.Contains("Fail") || str.Contains("doesn't match"))
                {
                    LB_RESULT_UPGRADE.ForeColor = Color.Red;
                }
                else
                {
                    LB_RESULT_UPGRADE.ForeColor = Color.Blue;
                    BTN_START_UPGRADE.Enabled = false;
                    BTN_SELECT_UPGRADE.Enabled = false;
                }
            }
            // Runs on both the marshalled call and the outer call, so each status message restarts
            // the tick count.
            timer_counter = 0;
        }
    }
}
