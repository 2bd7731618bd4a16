/*
 * Checks that the main window opens and closes, that the shipped command tables give the device
 * range and name for a command, and that drawing a channel puts markers at the highest and lowest
 * drawn samples.
 */
using System.Windows.Forms;
using Ixvotix.PlotLab;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensAndCloses()
        {
            MainForm form = new MainForm();
            form.Show();
            // Lets the form handle its pending window messages before Visible is checked.
            Application.DoEvents();
            Assert.True(form.Visible);
            form.Close();
            // A form shown modelessly is disposed by Close.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ShippedTablesGiveACommandWithTheDevicesRange()
        {
            CommandInfoHandler handler = new CommandInfoHandler();
            CommandInfo commandInfo;

            // The tables are loaded before any lookup.
            Assert.True(handler.InitInfoLists());
            Assert.True(handler.GetCommandInfo("1410", "FL", out commandInfo));
            Assert.Equal(new[] { "FL", "0", "9" }, new[] { commandInfo.COMCmd, commandInfo.MinValue, commandInfo.MaxValue });
            Assert.Equal("DAD141", handler.GetDeviceName("1410"));
        }

        [Fact]
        public unsafe void ChannelDrawMarksTheMaximumAndMinimumOfTheDrawnSamples()
        {
            using (MainForm form = new MainForm())
            {
                Scope scope = Field<Scope>(form, "ScopeControl");
                // The maximum 7 is at index 1 and the minimum -2 at index 2, which is why the
                // expected marker positions are 1.0 and 2.0.
                double* samples = stackalloc double[] { 3, 7, -2, 5 };

                form.Scope_Channel_ChannelDraw(scope, new ChannelDrawEventArgs(1, samples, 4, true));

                ScopeChannelMarkers markers = scope.Channels[1].DrawMarkers;
                Assert.Equal(2, markers.Count);
                // The marker collection is cast to IList to read its entries by index.
                Assert.Equal(1.0, ((ScopeChannelMarker)((System.Collections.IList)markers)[0]).Position);
                Assert.Equal(2.0, ((ScopeChannelMarker)((System.Collections.IList)markers)[1]).Position);
            }
        }
    }
}
