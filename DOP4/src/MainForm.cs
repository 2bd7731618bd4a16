using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm : Form
    {
        // DOP version info
        private const string m_DopVersion = "2.6.3.0";          // Version info for this program

        private const Int32 maxChannels = 4;                    // Max number of channels, both available and on the scope
        /// <summary>
        /// 2100000000 ms stays below Int32.MaxValue (2147483647), so the value also fits in an int.
        /// </summary>
        private const Int64 m_MaxTimeValue = 2100000000;        // Defines the max wait time in msec (l)ong time count     
        private string m_DefaultHeaderText;                     // Text for form header - i.e. Text="" clears form header text to default
        // Lists with handlers to device and channels
        private List<DeviceToChannel> m_DevicesToChannels;
        private List<ChannelHandler> m_Channels;
        private DeviceManager m_DeviceManager;
        private Boolean m_FirstTimeCallDeviceSelector;          // Flag for timer controlled start-up pop-up form for "device selector - i.e. for 
        // setting up the program the first time

        // Channel 1-4 data on the scope
        private RecordedScopeData[] m_RecordedScopeData;        // Buffer for channels 1 - 4 consisting of dataChannel, timeStamp, rawValue, weightValue
        private Boolean[] m_DataOnScope;                        // Buffer flag to tell if channels are displayed or not
        private RecordedScopeData[] m_LongTimeRecordedScopeData;// Buffer for channels 1 - 4 consisting of dataChannel, timeStamp, rawValue, 
        // weightValue, but "every time data record will get a new timestamp as comes in"
        private Boolean[] m_LongTimeDataOnScope;                // Buffer flag to tell if channels are displayed or not 
        private int[] m_LongTimeDevisorList;                    // Buffer for the different devisors used by m_LongTimeRecordCheckBox to count 
        // incomming sample counts (i.e. 1:10:100:1000) = {1, 2, 3, 6, 10, 20, 30, 60, 
        // 100, 200, 300, 600}
        private int m_CurrentScopeSampleTime;                   // Buffer for selected scope sample time
        private int m_CurrentScopeSamples;                      // Buffer for selected number of sample pages
        private int m_CurrentScopeShowStartTime;                // Buffer for scope start sample time to display
        private int m_CurrentScopeShowEndTime;                  // Buffer for scope finish sample time to display
        private int m_CurrentRecordsMaxEndTime;                 // Buffer for last recorded channel time stamp value
        private Boolean m_CurrentRecordWaitForTrigger;          // Buffer for current state of the "wait for trigger" command

        private Boolean m_RecordAllChannels;                    // Buffer for flag that tells if recording is "recording and canceled" due to
        // master trigger recording
        private ChannelHandler m_CurrentMasterTriggerChannel;
        private float m_CurrentYMinValue;                       // Buffer for scope min y-axis value
        private float m_CurrentYMaxValue;                       // Buffer for scope max y-axis value
        private int m_CurrentTriggerValue;                      // Buffer for current y-axislocated trigger value <-- DIGITAL FORMATTING
        private Boolean m_TrigOnRising;                         // Buffer for "trigger on" prosedure

        //Collection of reference to different controls
        private Button[] m_RecordChannelButtons;                // Button array for "Record Channel 1 to 4" commands
        private Button[] m_ClearChannelButtons;                 // Button array for "Clear Channel 1 to 4" commands
        private TextBox[] m_WeightChannelTextBoxes;             // Button array for "Weight 1 to 4" text boxes
        private TextBox[] m_WeightTypeChannelTextBoxes;         // Button array for "Weight type 1 to 4" text boxes
        private GroupBox[] m_ChannelGroupBoxes;                 // Button array for "Weight type "Group 1 to 4" 
        private Button[] m_ChannelCommandsViews;                // Button array for "Group 1 to 4 cpmmands" views
        private Button[] m_GAViewChannelButtons;                // Button array for "GA 1 to 4" command buttons
        private CheckBox[] m_ScopeEnabledCheckBoxes;            // Button array for "C1 to "C4" enable buttons
        private DisplayPanel[] m_DisplayPanels;                 // Array containing all display panels
        private CountingItems[] m_CountingItemsPanels;          // Array containing all counting items for weighing, counting and level application modes

        private AutoResetEvent m_DummyWaiter;
        private ConfigurationInfo m_ConfigurationInfo;

        private string m_ModDefaultAddress;                     // Default device adress for main menu save/restore setup - i.e. "192.168.0.100""
        private string m_DataFileFolder;                        // String containing data folder to store recorded scope data - i.e. "C:\DataPTR\"  
        private Boolean m_RecordingOngoing;                     // Flag to tell if recording is ongoing or not
        private Boolean m_DataFilePatchExists;                  // Flag that tells if there is a patch to store data at this location

        private Boolean m_ScreenTrackBarValueUpdated;           // "ScreenTrackbar" value upDate id done
        private Boolean m_ScreenTrackBarMouseDownConfirmed;     // Trackbar mouse down valid

        private Boolean m_DialogSelectPopUpOpen;                // Flag that monitor if dialog device selector (dialogselectpopup) is opened or not
        private DialogSelectPopUp m_DialogSelectPopUp;          // Dialog selecor for how many devices to monitor (i.e. from (1) one to (4) four devices to monitor (device pr. channel basis))

        private object ReadWriteCommandLock;                    // Read/Write critical section for PollingNetGross thread (either poll device or send command)
        private Boolean m_PollingNetGrossTimerContinue;         // Flag for continuw or stop polling Net/Gross 
        private AutoResetEvent m_PollingNetGrossTimerDone;      // Monitor controlled thread for Net/Gross poll
        private bool m_PanelsAreUsed;

        private string[] m_TmpFileName;                         // Array for four temporarly file names of which to store data - i.e "Temp_c1.txt" ..."Temp_c4.txt"
        private Stream[] m_TmpSaveStream;                       // Array for four text file IO objects
        private StreamWriter[] m_TmpExportfile;                 // Array for four text StreamWrite objects

        //API info
        public  DeviceResult                m_OpenPortWorkerResult;        // Bool for Background Open Port command
        public  bool                        m_WorkIsDone;         // Bool for Background Open Port command

        // Form controls
        private IContainer components;
        private Button DeviceSelectorButton;
        private GroupBox ScopeGroupBox;
        private Label SampleTimeLabel;
        private ComboBox SampleTimeComboBox;
        private GroupBox Channel1GroupBox;
        private TextBox WeightChannel1TextBox;
        private Button Channel1CommandsView;
        private GroupBox Channel2GroupBox;
        private Button Channel2CommandsView;
        private TextBox WeightChannel2TextBox;
        private GroupBox Channel3GroupBox;
        private Button Channel3CommandsView;
        private TextBox WeightChannel3TextBox;
        private GroupBox Channel4GroupBox;
        private Button Channel4CommandsView;
        private TextBox WeightChannel4TextBox;
        private Button AboutButton;
        private Button ExitButton;
        private Button ClearChannelsButton;
        private CheckBox C1ScopeEnabledCheckBox;
        private CheckBox C2ScopeEnabledCheckBox;
        private CheckBox C3ScopeEnabledCheckBox;
        private CheckBox C4ScopeEnabledCheckBox;
        private CheckBox LongTimeRecordCheckBox;
        private CheckBox TriggerOnCheckBox;
        private Button ClearChannel1Button;
        private Label TriggerWeightLabel;
        private TextBox TriggerWeightTextBox;
        private Button ClearChannel2Button;
        private Button ClearChannel3Button;
        private Button ClearChannel4Button;
        public Button StartRecordAllButton;
        private RadioButton GrossRadioButton;
        private RadioButton NettoRadioButton;
        private TextBox WeightTypeChannel1TextBox;
        private TextBox WeightTypeChannel2TextBox;
        private TextBox WeightTypeChannel3TextBox;
        private TextBox WeightTypeChannel4TextBox;
        private Button RecordChannel1Button;
        private Button RecordChannel2Button;
        private Button RecordChannel3Button;
        private Button RecordChannel4Button;
        private GroupBox TriggerSettingsGroupBox;
        private ComboBox TriggerModeComboBox;
        private Label TriggerModeLabel;
        private GroupBox SampleSettingsGroupBox;
        private GroupBox AllChannelsGroupBox;
        private GroupBox WeigthSettingsGroupBox;
        private ComboBox SamplesComboBox;
        private Label SamplesLabel;
        private Button NextScreenButton;
        private Button PreviousScreenButton;
        private ComboBox MasterTriggerComboBox;
        private Label MasterTriggerLabel;
        private Button DataStorageButton;
        private CheckBox AutoScaleYCheckBox;
        private TextBox YMaxTextBox;
        private Label YMaxLabel;
        private TextBox YMinTextBox;
        private Label YMinLabel;
        private Button GAViewChannel1Button;
        private Button GAViewChannel2Button;
        private Button GAViewChannel3Button;
        private Button GAViewChannel4Button;
        private CheckBox LargeFontCheckBox;
        private CheckBox ThinLinesCheckBox;
        private CheckBox DotsCheckBox;
        private CheckBox StreamCheckBox;
        private System.Windows.Forms.Timer PopUpStartTimer;
        private System.Windows.Forms.Timer StartDeviceSelectorTimer;
        private TrackBar ScreenTrackBar;
        private ToolTip ThisToolTip;
        private System.Windows.Forms.Timer WaitAllRecordingsEndedTimer;
        private CheckBox WaitTriggerResetCheckBox;
        private System.Windows.Forms.Timer PollingNetGrossTimer;
        public BackgroundWorker OpenPortBackground;
        private Ixvotix.PlotLab.Scope ScopeControl;

        public MainForm()
        {
            
            InitializeComponent();
            
            // Add version info to the form header text
            this.Text = this.Text + "  version " + m_DopVersion;
            // The header is stored after the version is appended, so restoring it keeps the
            // version text.
            m_DefaultHeaderText = this.Text;

            // Prepare usergui for user interface and data location and fileformats
            m_DataFilePatchExists = CheckDataFilePathExists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Quadevan & Zaltero\\DOP 4L");
            // The culture is set before any configuration values are turned into text or parsed,
            // so number formats stay the same on every machine.
            SetCulture.SetCurrentCulture();
            Application.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            // .NET sets this thread's culture with Application.CurrentCulture; Mono does not.
            Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
            m_ConfigurationInfo = new ConfigurationInfo();
            m_ConfigurationInfo.LoadRecentSelectedDevicesAtStartUp = false;
            m_ConfigurationInfo.toolTipsState = ToolTipsState.None;
            m_ConfigurationInfo.LoadRecentSelectedChannelsAtStartUp = false;
            // Room is made for a device index for each of the four channels, matching maxChannels.
            m_ConfigurationInfo.channelDeviceIndex = new int[4];
            m_ConfigurationInfo.selectedDevices = new List<SelectedDeviceInfo>();
            // With null soft button strings the defaults set on the next line apply until a
            // configuration is loaded.
            m_ConfigurationInfo.softButtonStrings = null;
            SoftButtonStrings.SetSoftButtonStringsToDefault();

            // Creating tool tips
            ToolTipInfoList.currentToolTipsState = ToolTipsState.None;
            ToolTipInfoList.list = new List<ToolTipInfo>();

            // Creating startup device selector timer flag
            m_FirstTimeCallDeviceSelector = false;

            // Creating modifiy start-up device selector address
            m_ModDefaultAddress = "192.168.0.100";
            // The device manager receives this form, so it is created after InitializeComponent.
            m_DeviceManager = new DeviceManager(this);

            // Prepare threads for usergui to send commands and receive raw data
            DevicesToChannels.devicesToChannels = new List<DeviceToChannel>();
            // This field and DevicesToChannels.devicesToChannels refer to the same list, so
            // changes through either are seen by both.
            m_DevicesToChannels = DevicesToChannels.devicesToChannels;
            m_Channels = new List<ChannelHandler>();
            m_DummyWaiter = new AutoResetEvent(false);

            m_DialogSelectPopUpOpen = false;        // Dialog channel selector not open

            // Create lock sections for read/write access
            ReadWriteCommandLock = new object();

            // Creating polling events
            m_PollingNetGrossTimerDone = new AutoResetEvent(false);
            m_PollingNetGrossTimerContinue = false;

            // Sets initial property values for main form fields

            m_CurrentRecordWaitForTrigger = false;
            m_CurrentRecordsMaxEndTime = 0;

            // Both trackbar flags start true, so the first trackbar update is not blocked.
            m_ScreenTrackBarValueUpdated = true;
            m_ScreenTrackBarMouseDownConfirmed = true;

            m_RecordingOngoing = false;
            m_RecordAllChannels = false;
            m_CurrentMasterTriggerChannel = null;

            m_PanelsAreUsed = false;

            // Sets parameter change formats and initial startup data for data storage

            InitRecordedScopeDataBuffers();
            InitScope();
            InitChannelControls();
            // initialize method fields with configuration data

            InitFieldsFromConfigurationDataBuffer();

            // init combo for SampleTimeComboBox

            m_LongTimeDevisorList = new int[] { 1, 2, 3, 6, 10, 20, 30, 60, 100, 200, 300, 600 };

            // These combo inits read ConfigurationData, so they must run after
            // InitFieldsFromConfigurationDataBuffer has set up the check boxes.
            InitSampleTimeComboBox(true);
            InitSamplesComboBox(true);
            InitTriggerModeComboBox();
            InitMasterTriggerComboBox();
            
            // initialize method fields with configuration data

            if (m_DataFilePatchExists)
            {
                LoadConfiguration();
            }

            // The X axis is scaled last, after the configuration may have changed the page
            // settings.
            UpdateAutoScaleX();
        }

        //======================================================
        // Initialization after Load before Shown
        //======================================================
        #region Initialization after load before shown
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Check if tool tips are to be used, and initialize if so
            InitToolTip();

            // start-up chanel selector
            StartDeviceSelectorTimer.Start();
        }
        #endregion





        #region Init tool tips
        private void InitToolTip()
        {
            // Tool tips are turned off entirely when the state is None, and no texts are assigned.
            ThisToolTip.Active = ToolTipInfoList.currentToolTipsState != ToolTipsState.None;
            if (ThisToolTip.Active)
            {
                ThisToolTip.IsBalloon = !ToolTipInfoList.noBalloon;
                // A tip stays visible for 10000 ms, which is 10 seconds.
                ThisToolTip.AutoPopDelay = 10000;

                //
                // Channel 1
                //
                ToolTipInfoList.Set(ThisToolTip, Channel1CommandsView,     (int)HelpID.Channel_1_GroupBox);
                ToolTipInfoList.Set(ThisToolTip, GAViewChannel1Button,     (int)HelpID.GAButton_1);
                ToolTipInfoList.Set(ThisToolTip, C1ScopeEnabledCheckBox,   (int)HelpID.C1_checkBox);
                ToolTipInfoList.Set(ThisToolTip, ClearChannel1Button,      (int)HelpID.ClearChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, RecordChannel1Button,     (int)HelpID.RecordChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, WeightTypeChannel1TextBox,(int)HelpID.WeightType_channel1);
                ToolTipInfoList.Set(ThisToolTip, WeightChannel1TextBox,    (int)HelpID.WeightChannel1);

                //
                // Channel 2
                //
                ToolTipInfoList.Set(ThisToolTip, Channel2CommandsView,     (int)HelpID.Channel_1_GroupBox);
                ToolTipInfoList.Set(ThisToolTip, GAViewChannel2Button,     (int)HelpID.GAButton_1);
                ToolTipInfoList.Set(ThisToolTip, C2ScopeEnabledCheckBox,   (int)HelpID.C1_checkBox);
                ToolTipInfoList.Set(ThisToolTip, ClearChannel2Button,      (int)HelpID.ClearChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, RecordChannel2Button,     (int)HelpID.RecordChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, WeightTypeChannel2TextBox,(int)HelpID.WeightType_channel1);
                ToolTipInfoList.Set(ThisToolTip, WeightChannel2TextBox,    (int)HelpID.WeightChannel1);

                //
                // Channel 3
                //
                ToolTipInfoList.Set(ThisToolTip, Channel3CommandsView,     (int)HelpID.Channel_1_GroupBox);
                ToolTipInfoList.Set(ThisToolTip, GAViewChannel3Button,     (int)HelpID.GAButton_1);
                ToolTipInfoList.Set(ThisToolTip, C3ScopeEnabledCheckBox,   (int)HelpID.C1_checkBox);
                ToolTipInfoList.Set(ThisToolTip, ClearChannel3Button,      (int)HelpID.ClearChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, RecordChannel3Button,     (int)HelpID.RecordChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, WeightTypeChannel3TextBox,(int)HelpID.WeightType_channel1);
                ToolTipInfoList.Set(ThisToolTip, WeightChannel3TextBox,    (int)HelpID.WeightChannel1);

                //
                // Channel 4
                //
                ToolTipInfoList.Set(ThisToolTip, Channel4CommandsView,     (int)HelpID.Channel_1_GroupBox);
                ToolTipInfoList.Set(ThisToolTip, GAViewChannel4Button,     (int)HelpID.GAButton_1);
                ToolTipInfoList.Set(ThisToolTip, C4ScopeEnabledCheckBox,   (int)HelpID.C1_checkBox);
                ToolTipInfoList.Set(ThisToolTip, ClearChannel4Button,      (int)HelpID.ClearChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, RecordChannel4Button,     (int)HelpID.RecordChannel1_button);
                ToolTipInfoList.Set(ThisToolTip, WeightTypeChannel4TextBox,(int)HelpID.WeightType_channel1);
                ToolTipInfoList.Set(ThisToolTip, WeightChannel4TextBox,    (int)HelpID.WeightChannel1);

                //
                // Channel handling control buttons
                //
                ToolTipInfoList.Set(ThisToolTip, DeviceSelectorButton,(int)HelpID.Channel_Selector_button);
                ToolTipInfoList.Set(ThisToolTip, DataStorageButton,   (int)HelpID.StorageButton);
                ToolTipInfoList.Set(ThisToolTip, AboutButton,         (int)HelpID.About_button);

                ToolTipInfoList.Set(ThisToolTip, NettoRadioButton,    (int)HelpID.NetGrossButtons);
                // The gross button uses the entry right after NetGrossButtons in the help ID
                // numbering.
                ToolTipInfoList.Set(ThisToolTip, GrossRadioButton,    (int)HelpID.NetGrossButtons + 1);

                //
                // Scope related controls
                //
                ToolTipInfoList.Set(ThisToolTip, LargeFontCheckBox,  (int)HelpID.ScaleFonts_checkBox);
                ToolTipInfoList.Set(ThisToolTip, ThinLinesCheckBox,  (int)HelpID.ThinLines_checkBox);
                ToolTipInfoList.Set(ThisToolTip, AutoScaleYCheckBox, (int)HelpID.AutoscaleY_checkBox);
                ToolTipInfoList.Set(ThisToolTip, DotsCheckBox,       (int)HelpID.Dots_checkBox);
                // A label and its input box share one help ID, so hovering either shows the same
                // text.
                ToolTipInfoList.Set(ThisToolTip, YMinLabel,          (int)HelpID.YMin_textBox);
                ToolTipInfoList.Set(ThisToolTip, YMinTextBox,        (int)HelpID.YMin_textBox);
                ToolTipInfoList.Set(ThisToolTip, YMaxLabel,          (int)HelpID.YMax_textBox);
                ToolTipInfoList.Set(ThisToolTip, YMaxTextBox,        (int)HelpID.YMax_textBox);

                ToolTipInfoList.Set(ThisToolTip, SampleTimeLabel,    (int)HelpID.PageLength_combobox);
                ToolTipInfoList.Set(ThisToolTip, SampleTimeComboBox, (int)HelpID.PageLength_combobox);
                ToolTipInfoList.Set(ThisToolTip, SamplesLabel,       (int)HelpID.SamplePages_combobox);
                ToolTipInfoList.Set(ThisToolTip, SamplesComboBox,    (int)HelpID.SamplePages_combobox);
                ToolTipInfoList.Set(ThisToolTip, LongTimeRecordCheckBox, (int)HelpID.LongTimeRec);

                ToolTipInfoList.Set(ThisToolTip, TriggerOnCheckBox,  (int)HelpID.TriggerOn_checkBox);
                ToolTipInfoList.Set(ThisToolTip, TriggerModeLabel,   (int)HelpID.TriggerOnMode);
                ToolTipInfoList.Set(ThisToolTip, TriggerModeComboBox,(int)HelpID.TriggerOnMode);
                ToolTipInfoList.Set(ThisToolTip, TriggerWeightLabel, (int)HelpID.TriggerWeight_TextBox);
                ToolTipInfoList.Set(ThisToolTip, TriggerWeightTextBox,(int)HelpID.TriggerWeight_TextBox);
                ToolTipInfoList.Set(ThisToolTip, WaitTriggerResetCheckBox, (int)HelpID.WaitReset_checkBox);

                ToolTipInfoList.Set(ThisToolTip, StartRecordAllButton, (int)HelpID.StartRecord_button);
                ToolTipInfoList.Set(ThisToolTip, ClearChannelsButton,  (int)HelpID.ClearAllChannels_button);
                ToolTipInfoList.Set(ThisToolTip, MasterTriggerLabel,     (int)HelpID.MasterTrigger_combobox);
                ToolTipInfoList.Set(ThisToolTip, MasterTriggerComboBox,(int)HelpID.MasterTrigger_combobox);
                ToolTipInfoList.Set(ThisToolTip, PreviousScreenButton, (int)HelpID.PrevScreen_button);
                ToolTipInfoList.Set(ThisToolTip, ScreenTrackBar,       (int)HelpID.ScreenPosiiton_trackbar);
                ToolTipInfoList.Set(ThisToolTip, NextScreenButton,     (int)HelpID.NextScreen_button);

                ToolTipInfoList.Set(ThisToolTip, ExitButton,          (int)HelpID.Exit_button);
            }
        }
        #endregion



        //======================================================
        // CLICK EVENT HANDLERS FOR  DIALOG BUTTONS - ALL BUTTONS EXCEPT THE FILE MENU BUTTONS - AND CHANNEL RELATED BUTTONS
        //======================================================
        #region Click-event handlers for dialog buttons

        //------------------------------------------------------
        // Device selector call related button for:
        // Starting channel devices
        //------------------------------------------------------
        #region Device selector call button for starting channel devices
        private void StartDeviceSelectorTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the selector opens only once, even if showing it takes
            // longer than the interval.
            StartDeviceSelectorTimer.Stop();
            // The flag is true only for the duration of the synchronous PerformClick below. The
            // device selector handler can then tell a start-up call from a user click.
            m_FirstTimeCallDeviceSelector = m_ConfigurationInfo.LoadRecentSelectedChannelsAtStartUp;
            DeviceSelectorButton.PerformClick();
            // The flag is cleared right after the click so later user clicks are never treated as
            // the start-up call.
            m_FirstTimeCallDeviceSelector = false;
        }
        #endregion
        #endregion





        //======================================================
        // INIT DIALOG FIELDS
        //======================================================
        #region Init fields
        #region Init combo-box fields
        /// <summary>
        /// All sample time comboBox array items to show a fixed sample length in seconds!
        /// </summary>
        private void InitSampleTimeComboBox(Boolean shortTimeRecord)
        {
            if (shortTimeRecord == true)
            {
                // Define short time record LUT
                object[] SampleTimeComboBoxItemsShortTime = { 100, 200, 300, 600, 1000, 2000, 3000, 6000, 10000, 20000, 30000, 60000 };
                SampleTimeComboBox.Items.Clear();
                SampleTimeComboBox.Items.AddRange(SampleTimeComboBoxItemsShortTime);
                // The stored index must lie in 0..11 to match the twelve page lengths above. A
                // larger value makes SelectedIndex throw.
                SampleTimeComboBox.SelectedIndex = ConfigurationData.samplePageLengthIndex;
                SampleTimeLabel.Text = "Page Length (ms):";
            }
            else
            {
                // Define long time record LUT 
                object[] SampleTimeComboBoxItemsLongTime = { "0.1 Sec", "0.2 Sec", "0.3 Sec", "0.6 Sec", "1.0 Sec", "2.0 Sec", "3.0 Sec", "6.0 Sec", "10. Sec", "20. Sec", "30. Sec", "60. Sec" };
                SampleTimeComboBox.Items.Clear();
                SampleTimeComboBox.Items.AddRange(SampleTimeComboBoxItemsLongTime);
                // In long-time mode the same combo box holds the sample interval texts. The stored
                // index uses the same 0..11 range as m_LongTimeDevisorList.
                SampleTimeComboBox.SelectedIndex = ConfigurationData.sampleEveryIndex;
                SampleTimeLabel.Text = "Sample Every:";
            }
        }


        /// <summary>
        /// All sample comboBox array items a page buffer size
        /// </summary>
        private void InitSamplesComboBox(Boolean shortTimeRecord)
        {
            if (shortTimeRecord == true)
            {
                // Define short time record LUT
                object[] SamplesComboBoxItemsShortTime = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20, 25, 30, 40, 50, 60, 90, 120 };
                SamplesComboBox.Enabled = true;
                SamplesLabel.Enabled = true;
                SamplesComboBox.Items.Clear();
                SamplesComboBox.Items.AddRange(SamplesComboBoxItemsShortTime);
                // The stored index must lie in 0..18 to match the nineteen page counts above.
                SamplesComboBox.SelectedIndex = ConfigurationData.samplePagesIndex;
                SamplesLabel.Text = "Sample Pages:";
            }
            else
            {
                // Define long time record LUT
                object[] SamplesComboBoxItemsLongTime = { 60, 120, 240, 360, 600, 1200, 2400, 3600 };
                SamplesComboBox.Items.Clear();
                SamplesComboBox.Items.AddRange(SamplesComboBoxItemsLongTime);
                // The stored index must lie in 0..7 to match the eight long-time page sizes.
                SamplesComboBox.SelectedIndex = ConfigurationData.samplesPrPageIndex;
                SamplesLabel.Text = "Samples pr. Page:";
            }
        }


        /// <summary>
        /// The TriggerModeComboBox items .... for "trigger rising prosedure" or "trigger falling prosedure"
        /// </summary>
        private void InitTriggerModeComboBox()
        {
            object[] TriggerModeComboBoxItems = { "Rising", "Falling" };
            TriggerModeComboBox.Items.Clear();
            TriggerModeComboBox.Items.AddRange(TriggerModeComboBoxItems);
            // Index 0 is "Rising" and index 1 is "Falling". m_TrigOnRising relies on this order.
            TriggerModeComboBox.SelectedIndex = ConfigurationData.useTrigEdgeRisingIndex;
        }



        /// <summary>
        /// The MasterTriggerComboBox items .... up to four channels (i.e. Channel1... Channel4)
        /// Restore last selected channel at startup... or at first available channel
        /// </summary>
        private void UseCurrentSelectedMasterTriggerItem(Object currentSelectedItem)
        {
            // Check if any items in the combo-box
            try
            {
                // With an empty combo box there is nothing to select, so the master trigger
                // channel is cleared.
                if (MasterTriggerComboBox.Items.Count > 0)
                {
                    if (currentSelectedItem != null)
                    {
                        // We have a valid item to return to
                        foreach (Object availableItem in MasterTriggerComboBox.Items)
                        {
                            // we have allid item to return to
                            if (availableItem == currentSelectedItem)
                            {
                                // Found an equal item to return to
                                switch ((string)currentSelectedItem)
                                {
                                    case "Channel 1":
                                        // The group box Tag is expected to hold the ChannelHandler
                                        // for that channel. A wrong type throws and ends in the
                                        // catch, which clears the master channel.
                                        m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[0].Tag;
                                        break;
                                    case "Channel 2":
                                        m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[1].Tag;
                                        break;
                                    case "Channel 3":
                                        m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[2].Tag;
                                        break;
                                    case "Channel 4":
                                        m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[3].Tag;
                                        break;
                                    default:
                                        break;
                                }

                                // Set combobox to last selected item
                                MasterTriggerComboBox.SelectedItem = currentSelectedItem;
                                return;
                            }
                        }
                    }

                    // Default to first available channel - alo make sure that null is not proper value
                    MasterTriggerComboBox.SelectedIndex = 0;
                    SetCurrentMasterTriggerChannel((string)MasterTriggerComboBox.SelectedItem);
                }
                else
                {
                    // we have no valid item to return to
                    m_CurrentMasterTriggerChannel = null;
                }
            }
            catch
            {
                // we have no valid item to return to
                m_CurrentMasterTriggerChannel = null;
            }
        }



        private void InitMasterTriggerComboBox()
        {
            try
            {
                Object currentMastertriggerSelectedItem = null;
                // The current selection is captured before Items.Clear, which would otherwise drop
                // it.
                if (MasterTriggerComboBox.Items.Count > 0 && MasterTriggerComboBox.SelectedItem != null)
                {
                    // We have a valid item to return to
                    currentMastertriggerSelectedItem = MasterTriggerComboBox.SelectedItem;
                }

                // Fill combobox with items
                MasterTriggerComboBox.Items.Clear();
                // With no channels the combo box stays empty and the master channel is left as it
                // was.
                if (m_Channels.Count() > 0)
                {
                    // Fill items in combobox
                    foreach (var scopeCheckBox in m_ScopeEnabledCheckBoxes)
                    {
                        // Find scope enabled channels 1 to 4
                        if (scopeCheckBox.Checked == true)
                        {
                            // The check box Tag must hold a ChannelHandler. A null or other object
                            // throws, and the empty catch leaves the list partly filled.
                            int channelIndex = ((ChannelHandler)scopeCheckBox.Tag).ZeroIndexedChannelNumber();
                            switch (channelIndex)
                            {
                                case 0:
                                    MasterTriggerComboBox.Items.Add("Channel 1");
                                    break;
                                case 1:
                                    MasterTriggerComboBox.Items.Add("Channel 2");
                                    break;
                                case 2:
                                    MasterTriggerComboBox.Items.Add("Channel 3");
                                    break;
                                case 3:
                                    MasterTriggerComboBox.Items.Add("Channel 4");
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // The restore step runs only when at least one enabled channel was added.
                    if (MasterTriggerComboBox.Items.Count > 0)
                    {
                        // Restore last selected item
                        UseCurrentSelectedMasterTriggerItem(currentMastertriggerSelectedItem);
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        #region InitFieldsFromConfigurationDataBuffer

        /// <summary>
        /// Init usergui from configuration buffer.
        /// All Button click events for gui changes will be triggered
        /// To ensuere update all gui items will be triggered
        /// </summary>
        private void InitFieldsFromConfigurationDataBuffer()
        {
            // Setup scope data fields
            LargeFontCheckBox.Checked = ConfigurationData.useLargeFont;
            ThinLinesCheckBox.Checked = ConfigurationData.useThinLines;
            DotsCheckBox.Checked = ConfigurationData.useDots;

            AutoScaleYCheckBox.Checked = ConfigurationData.useAutoScaleY;
            // The default range -1 to 1 is written as fixed text so it shows with one decimal
            // place, since ToString would give "-1" and "1".
            if ((ConfigurationData.yMin == -1.0f) && (ConfigurationData.yMax == 1.0f))
            {
                YMinTextBox.Text = "-1.0";
                YMaxTextBox.Text = "1.0";
            }
            else
            {
                // ToString uses the current culture, which the constructor sets to en-US
                // beforehand, so a point is the decimal separator.
                YMinTextBox.Text = ConfigurationData.yMin.ToString();
                YMaxTextBox.Text = ConfigurationData.yMax.ToString();
            }
            if (ConfigurationData.useNetWeight == true)
            {
                NettoRadioButton.Checked = true;    // Netto values
            }
            else
            {
                GrossRadioButton.Checked = true;    // Gross values
            }

            // The stream display is always on at start-up and is not taken from the configuration.
            StreamCheckBox.Checked = true;          // Default is streamscreen display

            // Setup trigger setting related field/comboBox
            LongTimeRecordCheckBox.Checked = ConfigurationData.useLongTimeRec;
            TriggerOnCheckBox.Checked = ConfigurationData.useWaitTrigger;
            WaitTriggerResetCheckBox.Checked = ConfigurationData.waitTriggerReset;
            TriggerWeightTextBox.Text = ConfigurationData.triggerIncrementsSigned.ToString();
            // Index 0 means rising edge, matching the item order in InitTriggerModeComboBox.
            m_TrigOnRising = (ConfigurationData.useTrigEdgeRisingIndex == 0);
        }
        #endregion
        #endregion





        //======================================================
        // INIT BUFFERS, DATA AND GRAPHIC RELATED ITEMS
        //======================================================
        #region Init Buffers, data and graphic related items
        #region Init initial recorded scope data buffer
        private void InitRecordedScopeDataBuffers()
        {
            // short time recording
            m_RecordedScopeData = new RecordedScopeData[4];
            m_DataOnScope = new Boolean[4];
            // Each channel slot is tagged with its own index 0..3 so buffered data keeps its
            // channel identity.
            for (int channelIndex = 0; channelIndex < 4; channelIndex++)
            {
                // The element fields are written in place without constructing each element first.
                m_RecordedScopeData[channelIndex].dataChannel = channelIndex;
                m_DataOnScope[channelIndex] = false;
            }

            // long time recording
            m_LongTimeRecordedScopeData = new RecordedScopeData[4];
            m_LongTimeDataOnScope = new Boolean[4];
            for (int channelIndex = 0; channelIndex < 4; channelIndex++)
            {
                m_LongTimeRecordedScopeData[channelIndex].dataChannel = channelIndex;
                m_LongTimeDataOnScope[channelIndex] = false;
            }

            // temporary export files
            m_TmpFileName = new string[4];
            m_TmpSaveStream = new Stream[4];
            m_TmpExportfile = new StreamWriter[4];
            // Every writer starts as null, so code that closes or writes the export files can test
            // for null.
            for (int channelIndex = 0; channelIndex < 4; channelIndex++)
            {
                m_TmpExportfile[channelIndex] = null;
            }
        }
        #endregion

        #region Init initial scope
        /// <summary>
        /// Inits the form graphic properties for the scope<br />
        /// </summary>
        private void InitScope()
        {
            ScopeControl.Channels[0].ChannelDraw += new Ixvotix.PlotLab.ChannelDrawEvent(Scope_Channel_ChannelDraw);
            ScopeControl.Channels[1].ChannelDraw += new Ixvotix.PlotLab.ChannelDrawEvent(Scope_Channel_ChannelDraw);
            ScopeControl.Channels[2].ChannelDraw += new Ixvotix.PlotLab.ChannelDrawEvent(Scope_Channel_ChannelDraw);
            ScopeControl.Channels[3].ChannelDraw += new Ixvotix.PlotLab.ChannelDrawEvent(Scope_Channel_ChannelDraw);

            ScopeControl.Channels[0].Width = 2;
            ScopeControl.Channels[1].Width = 2;
            ScopeControl.Channels[2].Width = 2;
            ScopeControl.Channels[3].Width = 2;

            // Axis setting
            ScopeControl.XAxis.AxisLabel.Text = "Sample Time (ms)";
            ScopeControl.YAxis.AxisLabel.Text = "Net Weight";
        }


        public void SetXAxisMaxValue(int value)
        {
            if (LongTimeRecordCheckBox.Checked == true)
            {
                // In long-time mode the scope keeps ten times as many points per axis unit as in
                // short-time mode. For example, value 1000 gives a SizeLimit of 20000 here and
                // 2000 below. The cast to UInt32 assumes value is not negative.
                ScopeControl.SizeLimit = (System.UInt32)(value * 20);
            }
            else
            {
                // Short-time mode keeps twice the axis maximum in points. For example, value 600
                // gives a SizeLimit of 1200.
                ScopeControl.SizeLimit = (System.UInt32)(value * 2);
            }
             

            // AutoScale is switched off first so the fixed maximum below stays in place.
            ScopeControl.XAxis.Max.AutoScale = false;
            ScopeControl.XAxis.Max.Value = value;
            // ResetMinimum is set together with the fixed maximum, so the X axis spans the chosen
            // page length.
            ScopeControl.XAxis.Max.Mode = Ixvotix.PlotLab.MaxAxisMode.ResetMinimum;
        }

        #endregion

        #region InitChannelControls

        /// <summary>
        /// Arranges all controls for the scope channels creating arrays
        /// </summary>
        private void InitChannelControls()
        {
            // Arrange Record channel button controls 1 to 4
            m_RecordChannelButtons = new Button[] { RecordChannel1Button, RecordChannel2Button, RecordChannel3Button, RecordChannel4Button };
            // Arrange Clear channel button controls 1 to 4
            m_ClearChannelButtons = new Button[] { ClearChannel1Button, ClearChannel2Button, ClearChannel3Button, ClearChannel4Button };
            // Arrange Enable scope channel display button controls 1 to 4
            m_ScopeEnabledCheckBoxes = new CheckBox[] { C1ScopeEnabledCheckBox, C2ScopeEnabledCheckBox, C3ScopeEnabledCheckBox, C4ScopeEnabledCheckBox };
            // Arrange display channel command button controls 1 to 4
            m_ChannelCommandsViews = new Button[] { Channel1CommandsView, Channel2CommandsView, Channel3CommandsView, Channel4CommandsView };
            // Arrange GA view command button controls 1 to 4
            m_GAViewChannelButtons = new Button[] { GAViewChannel1Button, GAViewChannel2Button, GAViewChannel3Button, GAViewChannel4Button };
            // Arrange unit type labels 1 to 4
            m_WeightTypeChannelTextBoxes = new TextBox[] { WeightTypeChannel1TextBox, WeightTypeChannel2TextBox, WeightTypeChannel3TextBox, WeightTypeChannel4TextBox };
            // Arrange outputted weight labels 1 to 4
            m_WeightChannelTextBoxes = new TextBox[] { WeightChannel1TextBox, WeightChannel2TextBox, WeightChannel3TextBox, WeightChannel4TextBox };
            // Arrange text group boxes 1 to 4
            m_ChannelGroupBoxes = new GroupBox[] { Channel1GroupBox, Channel2GroupBox, Channel3GroupBox, Channel4GroupBox };

            // Arrange display panels 
            m_DisplayPanels = new DisplayPanel[] { null, null, null, null };
            // Arrange counting items panels 
            m_CountingItemsPanels = new CountingItems[] { null, null, null, null };
        }
        #endregion

        #endregion





        //======================================================
        // UTILITY HELP METHODS
        //======================================================
        #region Utility help methods
        #region Check data file path related code

        /// <summary>
        /// Returns true if a valid datapath is available
        /// </summary>
        /// <returns></returns>
        private Boolean CheckDataFilePathExists(string checkPath)
        {
            if (Directory.Exists(checkPath))
            {
                // A trailing backslash is added so file names can be appended directly, as in
                // SaveConfiguration. An empty string marks that no folder exists.
                m_DataFileFolder = checkPath + "\\";
                return true;
            }
            else
            {
                m_DataFileFolder = "";
                return false;
            }
        }
        #endregion

        #region Save/restore configuration file related code

        /// <summary>
        /// Saved the current configration data to <para>m_DataFileFolder & ConfigurationInfo.con</para>
        /// <para>m_DataFileFolder has the file to write / read from</para>
        /// </summary>
        private void SaveConfiguration()
        {
            try
            {
                // Test if Data path is valid
                if (m_DataFileFolder != "")
                {
                    IFormatter formatter = new BinaryFormatter();
                    // FileMode.Create overwrites any earlier file. The Config subfolder must
                    // already exist; otherwise the exception is caught and the error message is
                    // shown.
                    Stream stream = new FileStream(m_DataFileFolder + @"Config\ConfigurationInfo.con", FileMode.Create);

                    // add general, configuration and soft buttons setup
                    m_ConfigurationInfo.generalSettingsInfo = GeneralSettings.GetGeneralSettings();
                    m_ConfigurationInfo.configurationDataBuffer = ConfigurationData.GetConfigurationData();
                    m_ConfigurationInfo.softButtonStrings = SoftButtonStrings.GetSoftButtonStrings();
                    m_ConfigurationInfo.storageSettingsInfo = StorageSettings.GetStorageSettings();
                    m_ConfigurationInfo.countingSettingsInfo = CountingSettings.GetCountingSettings();
                                        
                    // write the configuration to stream
                    formatter.Serialize(stream, m_ConfigurationInfo);

                    // close stream variable
                    stream.Close();
                }
            }
            catch
            {
                MsgBox.Show("Error writing configuration");
            }
        }
        #endregion
        #endregion
    }
}
