using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Ixvotix.PlotLab;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    /// <summary>
    /// The GA view opened with a channel's GA button of the main window, on the device stand-in's
    /// GP stream: weights 100 to 500, one every 20 ms (UR 50), a soft trigger starting at 100.
    /// </summary>
    public class GAViewTests
    {
        /// <summary>
        /// Binding flags for private instance members, used to read and write the main window's
        /// configuration field.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Polls up to 250 times, 20 ms apart, so a condition gets about 5 s before the final
        /// assertion fails the test.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 250 && !condition(); i++)
            {
                Thread.Sleep(20);
                // Pumps the UI message queue, so timers, device callbacks marshalled to the form
                // and control updates can run while the test thread waits.
                Application.DoEvents();
            }
            Assert.True(condition());
        }

        // Runs the action in the modal form of type T that opening shows, then closes it
        static void InDialog<T>(Action opening, Action<T> action) where T : Form
        {
            // An exception thrown inside the timer handler would surface inside the modal message
            // loop, so it is kept here and rethrown once the dialog has closed.
            ExceptionDispatchInfo failure = null;
            // A WinForms timer ticks on the UI thread, which the modal dialog's own message loop
            // keeps serving while opening() is blocked inside it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The dialog is opened by a handler and is not returned to the test, so it is
                    // found among the open forms; until it appears, each tick does nothing.
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    // Stopped before the action runs, so a tick cannot fire again while the action
                    // pumps messages and run it a second time on the same dialog.
                    timer.Stop();
                    try
                    {
                        action(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ExceptionDispatchInfo.Capture(ex);
                    }
                    // Closed even when the action failed, so the modal call inside opening()
                    // returns and the test does not hang.
                    dialog.Close();
                };
                timer.Start();
                // Blocks until the dialog is closed by the tick above; if no form of type T ever
                // opens, it returns as soon as opening() does.
                opening();
            }
            if (failure != null)
                failure.Throw();
        }


        // Channel 1 on the stand-in as the start-up configuration connects it, then its GA button
        static void InGAView(Action<GAView, Device> action)
        {
            // Static settings are set before MainForm is constructed, so the window starts with a
            // 100 ms sample page and with the wait-trigger reset on.
            ConfigurationData.samplePageLengthIndexAver = 0;        // 100 ms
            ConfigurationData.waitTriggerReset = true;              // the main window's box, not the view's
            using (StandIn standIn = new StandIn("100,200,300,400,500"))
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The configuration is read by reflection because the test supplies it in place of
                // the start-up selection that would normally fill it.
                FieldInfo field = typeof(MainForm).GetField("m_ConfigurationInfo", Private);
                ConfigurationInfo configurationInfo = (ConfigurationInfo)field.GetValue(form);
                PortInfo portInfo = new PortInfo { hardwareType = HardwareType.LanBus, hardwareTypeStr = "LanBus", ipAddressStr = "127.0.0.1", portStr = "127.0.0.1",
                                                   comPort = standIn.TcpPort.ToString(), baudRateStr = standIn.TcpPort.ToString() };
                configurationInfo.selectedDevices = new List<SelectedDeviceInfo> { new SelectedDeviceInfo { portInfo = portInfo } };
                configurationInfo.channelDeviceIndex = new int[] { 1, 0, 0, 0 };
                configurationInfo.LoadRecentSelectedDevicesAtStartUp = true;
                configurationInfo.LoadRecentSelectedChannelsAtStartUp = true;
                // Written back, so the form holds the changed values whether ConfigurationInfo is
                // a class or a struct read out as a copy.
                field.SetValue(form, configurationInfo);
                // The device selector's timer handler is called directly, so the recent devices
                // and channels load at once instead of on a timer tick.
                Click(form, "StartDeviceSelectorTimer_Tick");

                Button gaButton = Field<Button>(form, "GAViewChannel1Button");
                // Confirms the GA button belongs to a connected channel before it is clicked.
                Assert.Equal("Average", gaButton.Text);
                // Exactly one channel must exist, and its device is handed to the test to read
                // back settings that the view writes.
                Device device = Field<List<ChannelHandler>>(form, "m_Channels").Single().ChannelDevice();
                // The GA button opens the view modally, so the test's action runs inside InDialog
                // and the view is closed afterwards.
                InDialog<GAView>(gaButton.PerformClick, view => action(view, device));
                form.Close();
            }
        }

        static Scope ScopeOf(GAView view)
        {
            return Field<Scope>(view, "ScopeControl");
        }

        static void SetCursors(GAView view, params double[] positions)
        {
            // Only the cursors that are given are moved: two values set cursors 0 and 1, and
            // cursor 2 keeps its position.
            for (int i = 0; i < positions.Length; i++)
                ScopeOf(view).Cursors[i].Position.X = positions[i];
        }

        /// <summary>
        /// The view keeps its window averages as formatted strings; the record helper and the tests
        /// count and compare them.
        /// </summary>
        static List<string> Averages(GAView view)
        {
            return Field<CollectedAverageDataList>(view, "m_CollectedAverageDataList").averageData;
        }

        // A soft trigger records 100 ms: 100, 200, 300, 400, 500, 100 at 0 to 100 ms
        static void RecordSoftTriggered(GAView view)
        {
            // Counted before the click so the wait can tell when this trigger's average has been
            // added, however many records came before.
            int count = Averages(view).Count;
            Field<Button>(view, "SendSoftTriggerButton").PerformClick();
            WaitFor(() => Averages(view).Count == count + 1);
        }

        [Fact]
        public void AveragesBetweenTheCursorsOfTheRecordsGiveTheStatistics()
        {
            InGAView((view, device) =>
            {
                // Three records with windows 20 to 40, 40 to 60 and 60 to 80 ms average the
                // samples at each window's edges: 200 and 300 give 250, 300 and 400 give 350, 400
                // and 500 give 450.
                foreach (double start in new double[] { 20, 40, 60 })
                {
                    SetCursors(view, 0, start, start + 20);
                    RecordSoftTriggered(view);
                }
                RecordedScopeData record = Field<RecordedScopeData>(view, "m_RecordedScopeData");
                Assert.Equal(new float[] { 100, 200, 300, 400, 500, 100 }, record.inputData);
                Assert.Equal(new float[] { 0, 20, 40, 60, 80, 100 }, record.inputTime);
                Assert.Equal(new List<string> { "250.00", "350.00", "450.00" }, Averages(view));
                // After each record the button is back to offering a new wait, so a further soft
                // trigger can be recorded.
                Assert.Equal("Start Wait Trigger", Field<Button>(view, "StartWaitTriggerButton").Text);
                string statistics = Field<TextBox>(view, "StatisticsTextBox").Text;
                // Mean 350 and std. dev. 100 over 250, 350 and 450 use the sample formula: squared
                // deviations of 10000, 0 and 10000 sum to 20000, which divided by n - 1 = 2 gives
                // 10000, whose root is 100.
                Assert.Contains("Count: 3\r\nMean: 350.00\r\nStd. dev.: 100.00\r\nMin: 250.00\r\nMax: 450.00", statistics);
            });
            // Checked after the view has closed: working the view leaves the main window's
            // wait-trigger reset as it was.
            Assert.True(ConfigurationData.waitTriggerReset);
        }

        [Fact]
        public void AverageDataSavedIsLoadedBack()
        {
            // A fresh directory per run, so the exact list of saved files can be asserted.
            string directory = Path.Combine(Path.GetTempPath(), "dop4-ga-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            // Static storage settings: a ";" separator and no date or time in names or content
            // make the file names and the first CSV field predictable.
            StorageSettings.fieldSeperator = ";";
            StorageSettings.addDateTimeToCSVFile = false;
            StorageSettings.addDateTimeToFileName = false;
            try
            {
                // Inside try so the temporary directory is deleted even when an assertion fails.
                InGAView((view, device) =>
                {
                    SetCursors(view, 0, 20, 40);
                    RecordSoftTriggered(view);
                    // The storage dialog is modal, so its save method is called inside InDialog
                    // with a full path in place of the file dialog.
                    InDialog<DataStorageAverage>(() => Click(view, "DataStorageButton_Click"),
                        storage => Call(storage, "SaveFiles", Path.Combine(directory, "ga.csv")));
                    // Saving to "ga.csv" writes one file for the averages and one for each of
                    // three channels, each with the base name followed by a suffix.
                    Assert.Equal(new[] { "ga_AV.csv", "ga_CH1.csv", "ga_CH2.csv", "ga_CH3.csv" }, Directory.GetFiles(directory).Select(Path.GetFileName).OrderBy(f => f));
                    // The averages file holds one line, the single record's 250.00 for the 20 to
                    // 40 ms window.
                    Assert.StartsWith("250.00;", File.ReadAllLines(Path.Combine(directory, "ga_AV.csv")).Single());

                    // Another window gives another average, the loaded files bring the first back
                    SetCursors(view, 0, 60, 80);
                    // Window 60 to 80 ms averages 400 and 500, so the calculated average changes
                    // to 450 before the files are loaded.
                    RecordSoftTriggered(view);
                    Assert.Equal(450, Field<RecordedScopeData>(view, "m_CalculatedAverageData").inputData[0]);
                    // Every file in the directory is passed as the load list, the averages file
                    // and the three channel files together.
                    InDialog<DataStorageAverage>(() => Click(view, "DataStorageButton_Click"),
                        storage => Call(storage, "LoadFiles", (object)Directory.GetFiles(directory)));
                    RecordedScopeData average = Field<RecordedScopeData>(view, "m_CalculatedAverageData");
                    // The loaded average brings back 250 at both window edges, 20 and 40 ms,
                    // replacing the 450 just computed.
                    Assert.Equal(new float[] { 250, 250 }, average.inputData);
                    Assert.Equal(new float[] { 20, 40 }, average.inputTime);
                    // Loading leaves the raw recording as it was; the trigger data is asserted to
                    // hold only zeros after the load.
                    Assert.Equal(new float[] { 100, 200, 300, 400, 500, 100 }, Field<RecordedScopeData>(view, "m_RecordedScopeData").inputData);
                    Assert.Equal(new float[] { 0, 0, 0, 0, 0, 0 }, Field<RecordedScopeData>(view, "m_CalculatedTriggerData").inputData);
                });
            }
            finally
            {
                // Recursive, so the saved files go with the directory.
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void CheckWeigherValuesWrittenReachTheStandIn()
        {
            InGAView((view, device) =>
            {
                bool saved = false;
                // The check-weigher dialog is modal and opened by the view's handler; which
                // subclass appears depends on the connected device.
                InDialog<CheckWeigherParams>(() => Click(view, "CheckWeigherButton_Click"), checkWeigher =>
                {
                    // The stand-in is a DAD141
                    Assert.IsType<CheckWeigherParamsDAS72>(checkWeigher);
                    TableLayoutPanel panel = Field<TableLayoutPanel>(checkWeigher, "ParamsTableLayoutPanel");
                    // SD and MT are looked up by control name within the parameters panel and set
                    // as text, as a user would type them.
                    panel.Controls["SDTextBox"].Text = "150";
                    panel.Controls["MTTextBox"].Text = "250";
                    Field<Button>(checkWeigher, "WriteButton").PerformClick();
                    Field<Button>(checkWeigher, "SaveButton").PerformClick();
                    // A disabled Save button after the click is taken as the sign that the save
                    // went through; the flag carries this out of the dialog lambda.
                    saved = !Field<Button>(checkWeigher, "SaveButton").Enabled;
                });
                string value;
                Assert.True(saved);
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("SD", out value));
                Assert.Equal("150", value);
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("MT", out value));
                Assert.Equal("250", value);
                // The view's cursors follow the device's new window
                Assert.Equal(150, ScopeOf(view).Cursors[1].Position.X);
                // Cursor 2 lands at SD + MT, 150 + 250 = 400, so the window end is the start delay
                // plus the measure time.
                Assert.Equal(400, ScopeOf(view).Cursors[2].Position.X);
            });
        }

        [Fact]
        public void CursorWindowIsWrittenAndSavedAsStartDelayAndMeasureTime()
        {
            InGAView((view, device) =>
            {
                Button write = Field<Button>(view, "WriteSettingsButton");
                Button save = Field<Button>(view, "SaveSettingsButton");
                // A window from 120 to 300 ms should be written as SD 120 and MT 300 - 120 = 180.
                SetCursors(view, 0, 120, 300);
                // The mouse-up handler is called directly, as a drag of the cursors would end;
                // this is what enables the Write button.
                Call(view, "ScopeControl_MouseUp", null, null);
                Assert.True(write.Enabled);
                write.PerformClick();
                // Write disables itself and enables Save, so writing must happen before saving
                // can.
                Assert.False(write.Enabled);
                Assert.True(save.Enabled);
                save.PerformClick();
                Assert.False(save.Enabled);

                string value;
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("SD", out value));
                Assert.Equal("120", value);
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("MT", out value));
                Assert.Equal("180", value);
            });
        }

        [Fact]
        public void CursorsInTheWrongOrderOpenNoAverageCalculator()
        {
            InGAView((view, device) =>
            {
                SetCursors(view, 0, 20, 40);
                RecordSoftTriggered(view);
                Button calcAverage = Field<Button>(view, "CalcAverageButton");

                // A main trigger at 50 after a start at 20 is refused with the first message.
                SetCursors(view, 50, 20, 40);
                List<string> messages = MessageBoxes.Close(calcAverage.PerformClick);
                // An end at 29 is only 9 ms after the start at 20, under the 10 ms minimum, so the
                // second message is shown.
                SetCursors(view, 0, 20, 29);
                messages.AddRange(MessageBoxes.Close(calcAverage.PerformClick));
                Assert.Equal(new List<string> { "'Start Delay' time must be higher than 'Main Trigger' time.\r\nPlease adjust cursor.",
                                                "'End Measure' time must be at least 10 ms higher than 'Start Measure' time.\r\nPlease adjust cursors." }, messages);
                // Neither refused click opens the calculator, and the button stays enabled for
                // another try.
                Assert.Empty(Application.OpenForms.OfType<AverageCalculator>());
                Assert.True(calcAverage.Enabled);

                SetCursors(view, 0, 20, 40);
                calcAverage.PerformClick();
                // Found among the open forms after PerformClick returns, so the calculator opens
                // modeless and the test can inspect it while it is open.
                AverageCalculator calculator = Application.OpenForms.OfType<AverageCalculator>().Single();
                // With one record, the window 20 to 40 ms gives a mean of 250, the average of the
                // samples 200 and 300.
                Assert.Contains("Count: 2\r\nMean: 250.00", Field<TextBox>(calculator, "ResultTextBox").Text);
                // The button stays disabled while the calculator is open and is enabled again once
                // the calculator is closed.
                Assert.False(calcAverage.Enabled);
                calculator.Close();
                Assert.True(calcAverage.Enabled);
            });
        }
    }
}
