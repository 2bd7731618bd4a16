/*
 * Opens the child windows for a weight channel that the user picks from its text box, and manages
 * the hover pop-up that offers those windows. Each dialog handler gets the ChannelHandler from the
 * text box Tag, stops streaming for that channel or for all channels, shows a form, then restores
 * streaming, reloads fields and moves focus back to DeviceSelectorButton. The modeless display and
 * counting panels share m_PanelsAreUsed and two per-channel arrays. The first panel opened freezes
 * the weight settings and all streams, and only the last one to close resumes streaming or
 * net/gross polling. A BackgroundWorker handler pair opens a device port off the UI thread and
 * reports back through m_OpenPortWorkerResult and m_WorkIsDone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;


namespace DOP4
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs on the BackgroundWorker thread, and e.Argument must be an IDeviceInterface. Any
        /// exception is swallowed here, so e.Result stays unset and the completed handler is left
        /// to choose a fallback.
        /// </summary>
        public void OpenPortBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The port is opened 1.5 s after the worker starts, so the whole wait happens off
                // the UI thread.
                Thread.Sleep(1500);
                // Whatever is placed in e.Result is handed to
                // OpenPortBackground_RunWorkerCompleted on the UI side.
                DeviceResult deviceResult = ((IDeviceInterface)e.Argument).OpenPort();
                e.Result = deviceResult;
            } catch { }
        }

        /// <summary>
        /// If reading or casting e.Result throws, the catch stores DeviceResult.NoDeviceInterface.
        /// Either way m_WorkIsDone becomes true, so the flag is set on both paths.
        /// </summary>
        public void OpenPortBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                m_OpenPortWorkerResult = (DeviceResult)e.Result;
                m_WorkIsDone = true;
            } catch
            {
                m_OpenPortWorkerResult = DeviceResult.NoDeviceInterface;
                m_WorkIsDone = true;
            }
        }
      
        /// <summary>
        /// Picks one of two paths by the pop-up's InputOutputButton text, which
        /// MouseEnter_ToOpenPopUp sets to "Setpoints / Outputs" only for a listed set of device
        /// ids. On that path only this channel's stream is stopped around a modal SpView and then
        /// restarted. On the other path every channel's stream is stopped, a form is chosen by
        /// device name, and displays are refreshed afterwards.
        /// </summary>
        public void InputOutput_Dialog(TextBox weightChannelTextBox)
        {
            Form form = null;
            try {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                if (m_DialogSelectPopUp.InputOutputButton.Text == "Setpoints / Outputs")
                {
                    m_ScopeEnabledCheckBoxes[channelHandler.ZeroIndexedChannelNumber()].Checked = true;
                    StartStopStream(channelHandler, StartStop.Stop);
                    form = new SpView(channelHandler, ConfigurationData.samplePageLengthIndex, NettoRadioButton.Checked ? NetOrGros.Netto : NetOrGros.Gross);
                    // ShowDialog blocks until the SpView closes, so the stream restart below runs
                    // only after the user is done.
                    form.ShowDialog();
                    StartStopStream(channelHandler, StartStop.Start);
                }
                else {
                    // This path stops all channels and does not restart them here; it ends with
                    // UpdateAllDisplaysDPChanged for the chosen channel.
                    foreach (ChannelHandler ch in m_Channels)
                        StartStopStream(ch, StartStop.Stop);
                    // Device names are grouped per form, e.g. "LDU178" falls through to
                    // InputOutputLDM_LDU and "DAD142" to InputOutputDAS_DAD.
                    switch (channelHandler.ChannelDevice().GetDeviceName()) {
                        case "DAS72":
                        case "DAD141":
                        case "DAD142":
                        case "DAD143":
                        case "DAP191":
                            form = new InputOutputDAS_DAD(channelHandler.ChannelDevice());
                            break;
                        case "LDU68":
                        case "LDU78":
                        case "LDU178":
                        case "LDU179":
                        case "LDU180":
                        case "LDU181":
                        case "QLC162":
                        case "LDB151":
                        case "LDB152":
                        case "LDM64":
                        case "LDM88":
                            form = new InputOutputLDM_LDU(channelHandler.ChannelDevice());
                            break;
                        case "WCN122":
                            form = new InputOutputWCN(channelHandler.ChannelDevice());
                            break;
                        default:
                            break;
                    }
                    form.ShowDialog();
                    UpdateAllDisplaysDPChanged(channelHandler);
                }
                DeviceSelectorButton.Focus();
                // A form shown with ShowDialog is only hidden when closed, so it has to be
                // disposed explicitly.
                form.Dispose();
            } catch {
                // form is still null if the exception came before construction, so Dispose is
                // called only on a created form.
                if (form != null)
                    form.Dispose();
            }
        }

        /// <summary>
        /// Called when the display panel at channelIndex closes. It frees that slot, then resumes
        /// normal operation only if no display or counting panel remains open.
        /// </summary>
        public void DisplayPanel_Closing(ChannelHandler channelHandler, int channelIndex)
        {
            try {
                // The net/gross choice is read once here and passed to every channel's StartAuto
                // below.
                NetOrGros nog = NettoRadioButton.Checked ? NetOrGros.Netto : NetOrGros.Gross;
                m_DisplayPanels[channelIndex] = null;
                DeviceSelectorButton.Focus();

                // Both arrays are checked, so an open panel of either kind keeps the freeze in
                // place. For example, with a counting panel still on channel 1, closing channel
                // 0's display panel returns here.
                foreach (CountingItems ci in m_CountingItemsPanels)
                    if (ci != null)
                        return;
                foreach (DisplayPanel dp in m_DisplayPanels)
                    if (dp != null)
                        return;

                // With streaming on, scope and record controls are re-enabled only for full-duplex
                // devices and disabled otherwise, and each channel restarts automatic output with
                // the current net/gross mode.
                if (StreamCheckBox.Checked) { 
                    foreach (ChannelHandler ch in m_Channels)
                    {
                        if (ch.ChannelDevice().GetIsFullDuplex())
                        {
                            m_ScopeEnabledCheckBoxes[ch.ZeroIndexedChannelNumber()].Enabled = true;
                            m_RecordChannelButtons[ch.ZeroIndexedChannelNumber()].Enabled = true;
                        }
                        else
                        {
                            m_ScopeEnabledCheckBoxes[ch.ZeroIndexedChannelNumber()].Enabled = false;
                            m_RecordChannelButtons[ch.ZeroIndexedChannelNumber()].Enabled = false;
                        }
                        ch.StartAuto(nog);
                    }
                }
                else
                {
                    // Without streaming, the continue flag is set before the net/gross polling
                    // timer is restarted.
                    m_PollingNetGrossTimerContinue = true;
                    PollingNetGrossTimer.Start();
                }
                WeigthSettingsGroupBox.Enabled = true;
                // Clearing the flag lets the next panel opened repeat the full freeze in
                // DisplayPanel_Dialog.
                m_PanelsAreUsed = false;
            } catch { }
        }

        /// <summary>
        /// The first panel opened (m_PanelsAreUsed false) freezes everything at once. It disables
        /// the weight settings and stops every stream. It blanks each assigned channel text box
        /// with dashes and, when streaming, disables its scope and record controls. Later calls
        /// skip that block and only add or focus a panel.
        /// </summary>
        public void DisplayPanel_Dialog(TextBox weightChannelTextBox)
        {
            try {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                int chan_num = channelHandler.ZeroIndexedChannelNumber();
                if (!m_PanelsAreUsed) { 
                    WeigthSettingsGroupBox.Enabled = false;
                    foreach (ChannelHandler ch in m_Channels)
                        StartStopStream(ch, StartStop.Stop);
                    foreach (TextBox tb in m_WeightChannelTextBoxes)
                    {
                        if (tb.Tag != null)
                        {
                            if (StreamCheckBox.Checked)
                            {
                                m_ScopeEnabledCheckBoxes[((ChannelHandler)tb.Tag).ZeroIndexedChannelNumber()].Enabled = false;
                                m_RecordChannelButtons[((ChannelHandler)tb.Tag).ZeroIndexedChannelNumber()].Enabled = false;
                            }
                            // Text boxes whose Tag is null have no channel and are left untouched.
                            tb.Text = "--------";
                        }
                    }
                    m_PanelsAreUsed = true;
                }
                // Only one display panel exists per channel index. Opening channel 2 a second time
                // focuses the existing panel instead of creating another.
                if (m_DisplayPanels[chan_num] == null)
                {
                    m_DisplayPanels[chan_num] = new DisplayPanel(this, channelHandler);
                    m_DisplayPanels[chan_num].Show();
                }
                else
                {
                    m_DisplayPanels[chan_num].Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same resume logic as DisplayPanel_Closing, but it frees the counting-panel slot. Because
        /// both handlers check both arrays, display and counting panels can be mixed across
        /// channels.
        /// </summary>
        public void CountingItems_Closing(ChannelHandler channelHandler, int channelIndex)
        {
            try
            {
                NetOrGros nog = NettoRadioButton.Checked ? NetOrGros.Netto : NetOrGros.Gross;
                m_CountingItemsPanels[channelIndex] = null;
                DeviceSelectorButton.Focus();

                foreach (CountingItems ci in m_CountingItemsPanels)
                    if (ci != null)
                        return;
                foreach (DisplayPanel dp in m_DisplayPanels)
                    if (dp != null)
                        return;

                // The full-duplex check decides which scope and record controls become usable
                // again before each channel restarts with StartAuto.
                if (StreamCheckBox.Checked) { 
                    foreach (ChannelHandler ch in m_Channels)
                    {
                        if (ch.ChannelDevice().GetIsFullDuplex())
                        {
                            m_ScopeEnabledCheckBoxes[ch.ZeroIndexedChannelNumber()].Enabled = true;
                            m_RecordChannelButtons[ch.ZeroIndexedChannelNumber()].Enabled = true;
                        }
                        else
                        {
                            m_ScopeEnabledCheckBoxes[ch.ZeroIndexedChannelNumber()].Enabled = false;
                            m_RecordChannelButtons[ch.ZeroIndexedChannelNumber()].Enabled = false;
                        }
                        ch.StartAuto(nog);
                    }
                }
                else
                {
                    m_PollingNetGrossTimerContinue = true;
                    PollingNetGrossTimer.Start();
                }
                WeigthSettingsGroupBox.Enabled = true;
                m_PanelsAreUsed = false;
            }
            catch { }
        }

        /// <summary>
        /// Mirrors DisplayPanel_Dialog and shares m_PanelsAreUsed with it, so the freeze happens
        /// once no matter which panel kind opens first.
        /// </summary>
        public void CountingItems_Dialog(TextBox weightChannelTextBox)
        {
            try
            {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                int chan_num = channelHandler.ZeroIndexedChannelNumber();
                if (!m_PanelsAreUsed)
                {
                    WeigthSettingsGroupBox.Enabled = false;
                    foreach (ChannelHandler ch in m_Channels)
                        StartStopStream(ch, StartStop.Stop);
                    foreach (TextBox tb in m_WeightChannelTextBoxes)
                    {
                        if (tb.Tag != null)
                        {
                            if (StreamCheckBox.Checked)
                            {
                                m_ScopeEnabledCheckBoxes[((ChannelHandler)tb.Tag).ZeroIndexedChannelNumber()].Enabled = false;
                                m_RecordChannelButtons[((ChannelHandler)tb.Tag).ZeroIndexedChannelNumber()].Enabled = false;
                            }
                            tb.Text = "--------";
                        }
                    }
                    m_PanelsAreUsed = true;
                }
                // Only one counting panel exists per channel index; a second request focuses the
                // existing one.
                if (m_CountingItemsPanels[chan_num] == null)
                {
                    m_CountingItemsPanels[chan_num] = new CountingItems(this, channelHandler);
                    m_CountingItemsPanels[chan_num].Show();
                }
                else
                {
                    m_CountingItemsPanels[chan_num].Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the analyzer for live data, not a recording. The RecordedScopeData passed in has
        /// channel 0 and null data, time and date, and the two trailing arguments are 0.0.
        /// </summary>
        public void FilterAnalyzer_Dialog(TextBox weightChannelTextBox)
        {
            FilterAnalyzer form = null;
            try {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                RecordedScopeData recordedScopeData = new RecordedScopeData();
                recordedScopeData.dataChannel = 0;
                recordedScopeData.inputData = null;
                recordedScopeData.inputTime = null;
                recordedScopeData.dateAndTime = null;
                // The channel's scope check box is ticked before its stream is stopped and the
                // modal analyzer opens.
                m_ScopeEnabledCheckBoxes[channelHandler.ZeroIndexedChannelNumber()].Checked = true;
                StartStopStream(channelHandler, StartStop.Stop);
                form = new FilterAnalyzer(channelHandler, recordedScopeData, ConfigurationData.samplePageLengthIndex, NettoRadioButton.Checked ? NetOrGros.Netto : NetOrGros.Gross, 0.0, 0.0);
                form.ShowDialog();
                // Main-form fields are reloaded from the configuration buffer before streaming
                // restarts, so settings changed in the analyzer are shown.
                InitFieldsFromConfigurationDataBuffer();
                StartStopStream(channelHandler, StartStop.Start);
                DeviceSelectorButton.Focus();
                form.Dispose();
            } catch {
                if (form != null)
                    form.Dispose();
            }
        }

        /// <summary>
        /// Remembers the stream check box and forces it on while the multi-channel Add4View runs.
        /// Before showing Add4View it closes every display and counting panel and stops all
        /// streams.
        /// </summary>
        public void SumsChannels_Dialog(TextBox weightChannelTextBox)
        {
            Add4View form = null;
            bool restart_stream = StreamCheckBox.Checked;
            try {
                StreamCheckBox.Checked = true;
                foreach (ChannelHandler ch in m_Channels)
                { 
                    if (m_DisplayPanels[ch.ZeroIndexedChannelNumber()] != null)
                        m_DisplayPanels[ch.ZeroIndexedChannelNumber()].Close();
                    if (m_CountingItemsPanels[ch.ZeroIndexedChannelNumber()] != null)
                        m_CountingItemsPanels[ch.ZeroIndexedChannelNumber()].Close();
                }
                foreach (ChannelHandler ch in m_Channels)
                    StartStopStream(ch, StartStop.Stop);
                form = new Add4View(m_Channels, ConfigurationData.samplePageLengthIndex, NettoRadioButton.Checked ? NetOrGros.Netto : NetOrGros.Gross);
                form.ShowDialog();
                InitFieldsFromConfigurationDataBuffer();
                // After Add4View closes, each channel is given back its main-form weight-type and
                // weight text boxes, with null as the first argument.
                foreach (ChannelHandler ch in m_Channels)
                    ch.SetAdd4ViewWeightChannelTextBox(null, m_WeightTypeChannelTextBoxes[ch.ZeroIndexedChannelNumber()], m_WeightChannelTextBoxes[ch.ZeroIndexedChannelNumber()]);
                DeviceSelectorButton.Focus();
                form.Dispose();
                // The check box gets its earlier state back, and streams restart only if streaming
                // was on before the dialog.
                StreamCheckBox.Checked = restart_stream;
                if (StreamCheckBox.Checked)
                {
                    foreach (ChannelHandler ch in m_Channels)
                        StartStopStream(ch, StartStop.Start);
                }
            } catch {
                if (form != null)
                    form.Dispose();
            }
        }

        /// <summary>
        /// Same stop, modal show, reload fields and restart pattern as FilterAnalyzer_Dialog, but
        /// for MoView on one channel.
        /// </summary>
        public void MoView_Dialog(TextBox weightChannelTextBox)
        {
            MoView form = null;
            try {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                m_ScopeEnabledCheckBoxes[channelHandler.ZeroIndexedChannelNumber()].Checked = true;
                StartStopStream(channelHandler, StartStop.Stop);
                form = new MoView(channelHandler, ConfigurationData.samplePageLengthIndex);
                form.ShowDialog();
                InitFieldsFromConfigurationDataBuffer();
                StartStopStream(channelHandler, StartStop.Start);
                DeviceSelectorButton.Focus();
                form.Dispose();
            } catch {
                if (form != null)
                    form.Dispose();
            }
        }

        /// <summary>
        /// Builds the pop-up for the hovered channel but does not show it; PopUpStartTimer shows it
        /// later. Nothing is built while recording or while a pop-up is already open. The open flag
        /// guards against building a second one.
        /// </summary>
        private void MouseEnter_ToOpenPopUp(object sender, EventArgs e)
        {
            try { 
             if (!m_RecordingOngoing && !m_DialogSelectPopUpOpen)
                {
                    ChannelHandler channelHandler = (ChannelHandler)((TextBox)sender).Tag;
                    // The pop-up is skipped only when the device is stopped and streaming is on at
                    // the same time.
                    if (!(channelHandler.ChannelDevice().DeviceStopped() && StreamCheckBox.Checked))
                    { 
                        m_DialogSelectPopUpOpen = true;
                        m_DialogSelectPopUp = new DialogSelectPopUp(this, (TextBox)sender);
                        m_DialogSelectPopUp.TerminalViewButton.Enabled = true;
                        m_DialogSelectPopUp.SumsChannelsButton.Enabled = true;
                        // InputOutputButton is enabled for every device whose name is not in this
                        // exclusion list.
                        m_DialogSelectPopUp.InputOutputButton.Enabled = channelHandler.ChannelDevice().GetDeviceName() != "LDU69" && channelHandler.ChannelDevice().GetDeviceName() != "LDU180" && channelHandler.ChannelDevice().GetDeviceName() != "QLC162" && channelHandler.ChannelDevice().GetDeviceName() != DeviceName.PC6D_Name && channelHandler.ChannelDevice().GetDeviceName() != "PC6D";
                        // Filter and motion buttons can be enabled only for a full-duplex COM-port
                        // device while streaming. Each button then still excludes its own list of
                        // names.
                        if (channelHandler.ChannelDevice().GetPortInfo().hardwareType == HardwareType.ComPort && StreamCheckBox.Checked && channelHandler.ChannelDevice().GetIsFullDuplex())
                        {
                            m_DialogSelectPopUp.FilterAnalyzerButton.Enabled = channelHandler.ChannelDevice().GetDeviceName() != "LDU68" && channelHandler.ChannelDevice().GetDeviceName() != "LDU69" && channelHandler.ChannelDevice().GetDeviceName() != "DAP191" && channelHandler.ChannelDevice().GetDeviceName() != "WCN122";
                            m_DialogSelectPopUp.MotionButton.Enabled = channelHandler.ChannelDevice().GetDeviceName() != "LDU68" && channelHandler.ChannelDevice().GetDeviceName() != "LDU69" && channelHandler.ChannelDevice().GetDeviceName() != "DAP191" && channelHandler.ChannelDevice().GetDeviceName() != "DAS72";
                            // The button text switch runs only on this COM-port branch, so a
                            // LAN-bus device never gets the "Setpoints / Outputs" text.
                            if (m_DialogSelectPopUp.InputOutputButton.Enabled)
                            {
                                // This text later sends InputOutput_Dialog down its SpView path.
                                // For example, a full-duplex COM-port device with id "1780" gets
                                // the text while streaming.
                                switch (channelHandler.ChannelDevice().GetDeviceId())
                                {
                                    case "7210":
                                    case "1410":
                                    case "1415":
                                    case "1420":
                                    case "1425":
                                    case "1430":
                                    case "1910":
                                    case "6810":
                                    case "7813":
                                    case "7819":
                                    case "1780":
                                    case "1790":
                                    case "1810":
                                    case "1510":
                                    case "1520":
                                    case "6410":
                                        m_DialogSelectPopUp.InputOutputButton.Text = "Setpoints / Outputs";
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // On LAN bus only the listed device names get the filter analyzer,
                            // e.g. "LDU178" is enabled and "LDU180" is not. Motion stays disabled
                            // on any port other than the streaming full-duplex COM port.
                            if (channelHandler.ChannelDevice().GetPortInfo().hardwareType == HardwareType.LanBus)
                            {
                                m_DialogSelectPopUp.FilterAnalyzerButton.Enabled = channelHandler.ChannelDevice().GetDeviceName() == "LDU179" || channelHandler.ChannelDevice().GetDeviceName() == "LDU178" || channelHandler.ChannelDevice().GetDeviceName() == "LDU181" || channelHandler.ChannelDevice().GetDeviceName() == "LDM64" || channelHandler.ChannelDevice().GetDeviceName() == "LDB151";
                            }
                            else
                            {
                                m_DialogSelectPopUp.FilterAnalyzerButton.Enabled = false;
                            }
                            m_DialogSelectPopUp.MotionButton.Enabled = false;
                        }
                        // The pop-up is placed over the text box's top-left corner in screen
                        // coordinates.
                        m_DialogSelectPopUp.Location = ((TextBox)sender).PointToScreen(new Point(0, 0));
                        m_DialogSelectPopUp.Update();
                        PopUpStartTimer.Start(); 
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Stopping the timer first cancels a pending tick, so a pop-up about to appear is never
        /// shown. The open flag is cleared even when the pop-up was already disposed, so a new one
        /// can be built.
        /// </summary>
        private void MouseEnter_ToClosePopUp(object sender, EventArgs e)
        {
            try { 
                PopUpStartTimer.Stop();
                if (m_DialogSelectPopUpOpen)
                {
                    if (m_DialogSelectPopUp != null && !m_DialogSelectPopUp.IsDisposed)
                    { 
                        m_DialogSelectPopUp.Close();
                        m_DialogSelectPopUp = null;
                    }
                    m_DialogSelectPopUpOpen = false;
                }
            } catch { }
        }

        /// <summary>
        /// The timer fires once per hover because it is stopped on its first tick. It shows the
        /// pop-up only if it was not closed or disposed in the meantime.
        /// </summary>
        private void PopUpStartTimer_Tick(object sender, EventArgs e)
        {
            try { 
                PopUpStartTimer.Stop();
                if (m_DialogSelectPopUpOpen && m_DialogSelectPopUp != null && !m_DialogSelectPopUp.IsDisposed)
                    m_DialogSelectPopUp.Show();
            } catch { }
        }

        private void WeightChannelTextBox_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on the managed
            // path (disposing true).
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
