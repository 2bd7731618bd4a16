/*
 * Shows a live weight reading from one device channel in large coloured text, polling the device
 * on a WinForms timer. On load, a short start-up timer reads the device sample rate, picks the
 * polling interval and starts the readings timer. Each readings tick sends the command chosen by
 * the Net, Gross or Average radio button and writes the formatted reply into the big label. A
 * running flag and an auto-reset event let Stop and form closing end polling and wait for a tick
 * that is still running. When built with a parent form, closing reports the channel back to that
 * parent.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DOP4
{
    public partial class DisplayPanel : Form
    {
        private MainForm m_Parent;
        private ChannelHandler m_ChannelHandler;
        private Device m_Device;
        private int m_ChannelIndex;

        /// <summary>
        /// Command sent on every readings tick; only the three radio button handlers set it.
        /// </summary>
        private string m_CurrentDisplayCommand;

        /// <summary>
        /// Created in DisplayPanel_Load rather than the constructor, so the load handler must run
        /// before any tick takes this lock.
        /// </summary>
        private object ReadWriteCommandLock;

        /// <summary>
        /// While true, each readings tick restarts the timer after it finishes; clearing it lets
        /// the current tick be the last.
        /// </summary>
        private bool m_ReadingDataInTimerContinue;
        /// <summary>
        /// Reset at the start of a tick and set at its end, so Stop and FormClosing can wait for a
        /// read in progress.
        /// </summary>
        private AutoResetEvent m_ReadingDataInTimerDone;

        /// <summary>
        /// Device-only form: the parent stays null and the channel index stays 0, so the first
        /// channel's colour is used and closing notifies nobody.
        /// </summary>
        public DisplayPanel(Device device)
        {
            m_Parent = null;
            m_ChannelHandler = null;
            m_Device = device;
            m_ChannelIndex = 0;

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            if (GeneralSettings.displayUnits != "")
            {
                this.Text += "        Display Units: " + GeneralSettings.displayUnits;
            }
        }

        /// <summary>
        /// Takes the device and zero-based channel number from the handler; the index picks the
        /// colour and is passed back to the parent on close.
        /// </summary>
        public DisplayPanel(MainForm parent, ChannelHandler channelHandler)
        {
            m_Parent = parent;
            m_ChannelHandler = channelHandler;
            m_Device = channelHandler.ChannelDevice();
            m_ChannelIndex = channelHandler.ZeroIndexedChannelNumber();
            
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            if (GeneralSettings.displayUnits != "")
            {
                this.Text += "        Display Units: " + GeneralSettings.displayUnits;
            }
        }

        private void DisplayPanel_Load(object sender, EventArgs e)
        {
            // Both sync objects are used by the tick handlers, so they are created before
            // WaitInitReadyTimer is started at the end of this method.
            ReadWriteCommandLock = new object();
            m_ReadingDataInTimerDone = new AutoResetEvent(false);
            m_ReadingDataInTimerContinue = false;

            SetColor();
            // Setting the index raises SelectedIndexChanged, which applies the 94-point font at
            // once.
            DisplaySizeComboBox.SelectedIndex = 2; // 2 - large
            // Average is only offered for devices that CheckValidGAViewDevice accepts; otherwise
            // the button is disabled.
            AverageRadioButton.Enabled = CheckValidGAViewDevice();
            NetRadioButton.Select();

            InitToolTip();

            // Allow the user to see the form before we check if it is ready.
            // There can be a small delay before it is ready, so the
            // division by zero problem at startup is avoided.
            WaitInitReadyTimer.Start();
        }

        private void InitToolTip()
        {
            ThisToolTip.Active = (ToolTipInfoList.currentToolTipsState != ToolTipsState.None);
            if (ThisToolTip.Active)
            {
                // Use the balloon style of tooltips except if they are
                // turned off or a certain format is selected.
                ThisToolTip.IsBalloon = !ToolTipInfoList.noBalloon;
                // Keeps each tooltip visible for 10000 ms, i.e. 10 seconds.
                ThisToolTip.AutoPopDelay = 10000;

                ToolTipInfoList.Set(ThisToolTip, NetWeightLabelLabel, 3010);  // "Weight Label"
                ToolTipInfoList.Set(ThisToolTip, NetWeightLabel, 3020);      // "Weight Reading"
                ToolTipInfoList.Set(ThisToolTip, DisplaySizeLabel, 3030);      // "Font Size Selector"
                ToolTipInfoList.Set(ThisToolTip, DisplaySizeComboBox, 3030);   // "Font Size Selector"
                ToolTipInfoList.Set(ThisToolTip, NetRadioButton, 3040);       // "Read Net Weight"
                ToolTipInfoList.Set(ThisToolTip, GrossRadioButton, 3042);       // "Read Gross Weight"
                ToolTipInfoList.Set(ThisToolTip, AverageRadioButton, 3044);   // "Read Average Weight"
                ToolTipInfoList.Set(ThisToolTip, ExitButton, 3090);           // "Quit"
            }
        }


        public void Start()
        {
            // Sets the flag before starting the timer so the first tick already re-arms itself.
            m_ReadingDataInTimerContinue = true;
            ShowReadingsTimer.Start();
        }

        public void Stop()
        {
            m_ReadingDataInTimerContinue = false;
            // Blocks for at most 1000 ms waiting for a tick to set the event; it returns either
            // way, so Stop never hangs on a stalled read.
            m_ReadingDataInTimerDone.WaitOne(1000);
            ShowReadingsTimer.Stop();
            // Shows dashes so a stopped display is not mistaken for a live reading.
            NetWeightLabel.Text = string.Format("{0,8}", "--------");
        }

        public Device Device()
        {
            return m_Device;
        }

        /// <summary>
        /// Channel indexes 0 to 3 get yellow, red, aqua and lawn green; any other index keeps the
        /// yellow set in the designer.
        /// </summary>
        private void SetColor()
        {
            if (m_ChannelIndex == 0)
            {
                NetWeightLabelLabel.ForeColor = System.Drawing.Color.Yellow;
                NetWeightLabel.ForeColor = System.Drawing.Color.Yellow;
            }
            else if (m_ChannelIndex == 1)
            {
                NetWeightLabelLabel.ForeColor = System.Drawing.Color.Red;
                NetWeightLabel.ForeColor = System.Drawing.Color.Red;
            }
            else if (m_ChannelIndex == 2)
            {
                NetWeightLabelLabel.ForeColor = System.Drawing.Color.Aqua;
                NetWeightLabel.ForeColor = System.Drawing.Color.Aqua;
            }
            else if (m_ChannelIndex == 3)
            {
                NetWeightLabelLabel.ForeColor = System.Drawing.Color.LawnGreen;
                NetWeightLabel.ForeColor = System.Drawing.Color.LawnGreen;
            }
        }

        /// <summary>
        /// Returns true only for the listed device IDs; ID 7210 also needs a version of at least
        /// 439, so version 438 returns false.
        /// </summary>
        private bool CheckValidGAViewDevice()
        {
            string device = m_Device.GetDeviceId();

            if ((device == "7210") && (m_Device.GetDeviceVersionInt() >= 439)) return true;
            if ((device == "6810") || (device == "6410")) return true;
            if ((device == "8813") || (device == "7813") || (device == "7819")) return true;

            if ((device == "1780") || (device == "1790") || (device == "1800")) return true;
            if ((device == "1810") || (device == "1620")) return true;
            if ((device == "1510") || (device == "1520")) return true;
            if ((device == "1410") || (device == "1420") || (device == "1430")) return true;
            if ((device == "1910") || (device == "A201") || (device == "1210")) return true;


            return false;
        }

        /// <summary>
        /// The reply is parsed with the invariant culture and shown with the device's decimal
        /// places, right-aligned in 8 characters. Example: reply "12.5" with decimal point 2 gives
        /// format "F2", so the label shows "   12.50". A non-numeric reply is shown as received; a
        /// failed call or an "ERR" reply shows ERROR.
        /// </summary>
        private void ReadSingleCommandToLabel(string cmdStr, Label label)
        {
            try
            {
                string cmdResponseString;
                DeviceResult rc = m_Device.ReadCommandValue(cmdStr, out cmdResponseString);
                if (rc == DeviceResult.Ok && cmdResponseString != "ERR")
                {
                    float fValue;
                    if (float.TryParse(cmdResponseString, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue))
                    {
                        label.Text = string.Format("{0,8}", fValue.ToString("F" + m_Device.GetDecimalPoint()));
                    }
                    else
                    {
                        label.Text = string.Format("{0,8}", cmdResponseString);
                    }
                }
                else
                {
                    label.Text = string.Format("{0,8}", "   ERROR");
                }
            }
            catch
            {
                // Division by zero when changing the number of 
                // channels in use is handled this way.
            }
        }

        /// <summary>
        /// Each tick does one device read. The timer is stopped first so a slow read cannot overlap
        /// the next tick, and it is restarted only while the running flag is still true.
        /// </summary>
        private void ShowReadingsTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                ShowReadingsTimer.Stop();

                // Lets pending UI messages, such as a click on Exit or a radio button, be handled
                // before the read blocks the UI thread.
                Application.DoEvents();

                m_ReadingDataInTimerDone.Reset();

                lock (ReadWriteCommandLock)
                {
                    ReadSingleCommandToLabel(m_CurrentDisplayCommand, NetWeightLabel);
                }

                // When Stop or FormClosing has cleared the flag, the timer is left stopped and
                // polling ends here.
                if (m_ReadingDataInTimerContinue) ShowReadingsTimer.Start();
            }
            catch
            {
            }
            // Outside the try so the event is signalled even when the read throws, releasing any
            // waiter in Stop or FormClosing.
            m_ReadingDataInTimerDone.Set();
        }

        /// <summary>
        /// Indexes 0 to 3 apply 48, 72, 94 and 120-point fonts to both labels; any other index
        /// leaves the fonts unchanged.
        /// </summary>
        private void DisplaySizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (DisplaySizeComboBox.SelectedIndex)
            {
                case 0: // Small
                    NetWeightLabelLabel.Font = new System.Drawing.Font("Lucida Console", 48, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    NetWeightLabel.Font = new System.Drawing.Font("Lucida Console", 48, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    break;
                case 1: // Medium
                    NetWeightLabelLabel.Font = new System.Drawing.Font("Lucida Console", 72, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    NetWeightLabel.Font = new System.Drawing.Font("Lucida Console", 72, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    break;
                case 2: // Large
                    NetWeightLabelLabel.Font = new System.Drawing.Font("Lucida Console", 94, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    NetWeightLabel.Font = new System.Drawing.Font("Lucida Console", 94, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    break;
                case 3: // X-Large
                    NetWeightLabelLabel.Font = new System.Drawing.Font("Lucida Console", 120, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    NetWeightLabel.Font = new System.Drawing.Font("Lucida Console", 120, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    break;
                default:
                    break;
            }
        }

        private void WaitInitReadyTimer_Tick(object sender, EventArgs e)
        {
            // The sample rate could have been changed on the Scale System Setup panel
            // so check it here now it has been reinitialized.
            float sampleRate = m_Device.GetSamplesPrSecond();
            // Slower devices are polled less often: below 7 samples per second the interval is
            // 1000 ms, from 7 up to under 15 it is 500 ms, and at 15 or more the designer's 200 ms
            // stays. Example: 10 samples per second gives 500 ms.
            if (sampleRate < 15.0)
            {
                if (sampleRate < 7.0)
                {
                    ShowReadingsTimer.Interval = 1000;
                }
                else
                {
                    ShowReadingsTimer.Interval = 500;
                }
            }

            // Stopped on its first tick, so this start-up step runs only once, after the 300 ms
            // designer interval.
            WaitInitReadyTimer.Stop();
            m_ReadingDataInTimerContinue = true;
            ShowReadingsTimer.Start();
        }

        private void NetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            NetWeightLabelLabel.Text = "N";
            m_CurrentDisplayCommand = "GN";
        }

        private void GrossRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            NetWeightLabelLabel.Text = "G";
            m_CurrentDisplayCommand = "GG";
        }

        private void AverageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            NetWeightLabelLabel.Text = "A";
            m_CurrentDisplayCommand = "GA";
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DisplayPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only waits when polling is active, so closing an idle panel does not block for
                // the timeout.
                if (m_ReadingDataInTimerContinue)
                {
                    m_ReadingDataInTimerContinue = false;
                    m_ReadingDataInTimerDone.WaitOne(1000);
                }
                ShowReadingsTimer.Stop();
                // Both timers are disposed here so no tick can run against a closing form.
                ShowReadingsTimer.Dispose();
                WaitInitReadyTimer.Dispose();

                if (m_Parent != null)
                {
                    // Only the constructor that takes a parent sets it, so the device-only form
                    // skips this notice.
                    m_Parent.DisplayPanel_Closing(m_ChannelHandler, m_ChannelIndex);
                }
            }
            catch
            {
            }
        }
    }
}
