/*
 * Reads and writes a device's calibration settings through the Device commands. On load it builds
 * edit rows for CV, CI, CM, AZ and AG in a CommandEditInfoList, reads CE to set the check box and
 * the two calibrate buttons, then fills the linearisation rows. Both Calibrate and Write first
 * send the changed edit values through WriteChanged and stop if that returns false. Each
 * linearisation row is a LinPointInfo built in the constructor, whose TextChanged handlers keep
 * its valid and changed flags. Write checks every row, sends LN for the changed open rows, then
 * WP, and reads all points back.
 */
using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Calibration of a device: calibrate enable (CE), calibrate zero and gain (CZ, CG) with the
    /// calibration value (CV), minimum and maximum (CI, CM), absolute zero and gain (AZ, AG), and
    /// the linearisation points (LN n, all cleared with LC). The points the device holds and the
    /// next free one are open for entry, so points are added in order.
    /// </summary>
    public partial class CalibrationDialog : Form
    {
        private const int m_LinPoints = 5;

        private Device m_Device;
        private CommandEditInfoList m_CommandEditInfoList;
        /// <summary>
        /// Filled in the constructor; index i holds the row labelled point i + 1.
        /// </summary>
        private LinPointInfo[] m_LinPointInfos = new LinPointInfo[m_LinPoints];

        public CalibrationDialog(Device device)
        {
            m_Device = device;
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();

            for (int i = 0; i < m_LinPoints; i++)
            {
                Label label = new Label();
                TextBox textBox1 = new TextBox();
                TextBox textBox2 = new TextBox();
                label.AutoSize = true;
                // Rows sit 26 pixels apart, so point 3 is placed at y = 47 + 2 * 26 = 99.
                label.Location = new System.Drawing.Point(12, 47 + i * 26);
                label.Text = "Point " + (i + 1) + ":";
                textBox1.Location = new System.Drawing.Point(80, 44 + i * 26);
                textBox2.Location = new System.Drawing.Point(190, 44 + i * 26);
                textBox1.TextAlign = textBox2.TextAlign = HorizontalAlignment.Right;
                LinearisationGroupBox.Controls.AddRange(new Control[] { label, textBox1, textBox2 });

                LinPointInfo linPointInfo = new LinPointInfo(label, textBox1, textBox2, (i + 1).ToString());
                // linPointInfo is declared inside the loop, so each handler keeps its own row;
                // false marks the mV/V box and true the display box.
                textBox1.TextChanged += (sender, e) => linPointInfo.ValidateChange(false);
                textBox2.TextChanged += (sender, e) => linPointInfo.ValidateChange(true);
                m_LinPointInfos[i] = linPointInfo;
            }
        }

        private void CalibrationDialog_Load(object sender, EventArgs e)
        {
            string value;
            m_CommandEditInfoList = new CommandEditInfoList(m_Device);
            m_CommandEditInfoList.Add("CV", CalibrationGroupBox, "Calibration Value (CV):", 12, 190, 81);
            m_CommandEditInfoList.Add("CI", CalibrationGroupBox, "Minimum (CI):", 12, 190, 107);
            m_CommandEditInfoList.Add("CM", CalibrationGroupBox, "Maximum (CM):", 12, 190, 133);
            m_CommandEditInfoList.Add("AZ", CalibrationGroupBox, "Absolute Zero (AZ):", 12, 190, 159);
            m_CommandEditInfoList.Add("AG", CalibrationGroupBox, "Absolute Gain (AG):", 12, 190, 185);

            // Only the check state decides whether CZ and CG can be pressed.
            CalibrateEnableCheckBox.Enabled = (m_Device.ReadCommandValue("CE", out value) == DeviceResult.Ok) && (value != "ERR");
            CalibrateEnableCheckBox.Checked = (value == "1");
            CalZeroButton.Enabled = CalGainButton.Enabled = CalibrateEnableCheckBox.Checked;
            ReadLinPoints();
        }

        private void ReadLinPoints()
        {
            // Only the first point the device does not hold (its box is still disabled after
            // ReadValues) is opened. If the device holds points 1 and 2, point 3 opens and points
            // 4 and 5 stay closed.
            bool nextFreeOpened = false;
            foreach (LinPointInfo linPointInfo in m_LinPointInfos)
            {
                linPointInfo.TextBox1.Text = "";
                linPointInfo.TextBox2.Text = "";
                linPointInfo.ReadValues(m_Device);
                if (!linPointInfo.TextBox1.Enabled && !nextFreeOpened)
                {
                    linPointInfo.EnableFields(true);
                    nextFreeOpened = true;
                }
                // Clearing and refilling the boxes raises TextChanged, so the flags are set
                // afterwards, and the values just read then count as valid and unchanged.
                linPointInfo.Value1_Ok = linPointInfo.Value2_Ok = true;
                linPointInfo.Range1_Ok = linPointInfo.Range2_Ok = true;
                linPointInfo.Value1_Changed = linPointInfo.Value2_Changed = false;
            }
        }

        private void CalibrateEnableCheckBox_Click(object sender, EventArgs e)
        {
            if (m_Device.WriteCommandValue("CE", CalibrateEnableCheckBox.Checked ? "1" : "0") != DeviceResult.Ok)
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
                // A failed write puts the box back to its state before the click.
                CalibrateEnableCheckBox.Checked = !CalibrateEnableCheckBox.Checked;
            }
            CalZeroButton.Enabled = CalGainButton.Enabled = CalibrateEnableCheckBox.Checked;
        }

        // Calibrate zero (CZ) or gain (CG), the command is in Tag. A changed calibration value is
        // written first, as CG uses it; both change the absolute zero and gain shown.
        private void CalibrateButton_Click(object sender, EventArgs e)
        {
            if (!m_CommandEditInfoList.WriteChanged())
                return;
            Cursor = Cursors.WaitCursor;
            if (m_Device.WriteCommand((string)((Button)sender).Tag) != DeviceResult.Ok)
            {
                MsgBox.Show("Calibration failed!\r\nPlease retry.");
            }
            // Values are read back even when calibration fails, so the edit rows show what the
            // device now holds.
            m_CommandEditInfoList.ReadValues();
            Cursor = Cursors.Default;
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            foreach (LinPointInfo linPointInfo in m_LinPointInfos)
            {
                // The first row that fails its range check stops the whole write before anything
                // is sent.
                if (!linPointInfo.CheckRangeOk(null))
                    return;
                // A changed row needs both of its values valid and non-empty.
                if ((linPointInfo.Value1_Changed || linPointInfo.Value2_Changed) && (!linPointInfo.Value1_Ok || !linPointInfo.Value2_Ok ||
                    linPointInfo.TextBox1.Text == "" || linPointInfo.TextBox2.Text == ""))
                {
                    MsgBox.Show("Please enter both values of point " + linPointInfo.LinPointStr);
                    return;
                }
            }
            if (!m_CommandEditInfoList.WriteChanged())
                return;

            // "LN n mV/V display", the mV/V in steps of 1/100000 as LinPointInfo checks them
            bool written = false;
            foreach (LinPointInfo linPointInfo in m_LinPointInfos)
            {
                if (linPointInfo.TextBox1.Enabled && (linPointInfo.Value1_Changed || linPointInfo.Value2_Changed))
                {
                    // Convert.ToInt32 rounds, so 1.23456 mV/V gives 123456 and 2 gives 200000.
                    int mVperV = Convert.ToInt32(float.Parse(linPointInfo.TextBox1.Text) * 100000);
                    m_Device.WriteCommandValue("LN", linPointInfo.LinPointStr + " " + mVperV + " " + int.Parse(linPointInfo.TextBox2.Text));
                    written = true;
                }
            }
            if (written)
            {
                // WP is sent only when at least one LN was written, and then every row is read
                // back and reset.
                m_Device.WriteCommand("WP");
                ReadLinPoints();
            }
        }

        private void ClearLinPointsButton_Click(object sender, EventArgs e)
        {
            // Points are read back even when LC fails, so the rows match the device.
            if (m_Device.WriteCommand("LC") != DeviceResult.Ok)
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
            }
            ReadLinPoints();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
