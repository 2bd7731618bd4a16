/*
 * Edits the module's functional units and shows its input and output states. The constructor
 * builds one group box per unit, each with a delay list view and an active list view that carry a
 * FunctionalUnitBlockPos in Tag. On load each unit is read with "FU" and shown, the states are
 * read once, and then the timer refreshes them. Ticking an input rebuilds that block's trigger
 * mask, and entering a list view selects the block whose time Set changes. Both edits flag the
 * unit as changed, and Write sends only the flagged units and then one "WP".
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Inputs and outputs of the DAS, DAD and DAP modules: their functional units, each with a
    /// delay block and an active block (time in ms and the inputs that trigger it), and the states
    /// of the inputs and outputs, read twice a second. "FU n" answers type, delay time, delay
    /// trigger mask and polarity, active time, active trigger mask and polarity, separated by
    /// spaces; a unit of type 0 is not used. A block is selected by clicking its input list, and
    /// Write sends the changed units.
    /// </summary>
    public partial class InputOutputDAS_DAD : Form
    {
        /// <summary>
        /// Four units laid out two per row. The three per-unit arrays below are sized by this value
        /// and indexed 0 to 3, while the module numbers the units 1 to 4.
        /// </summary>
        private const int m_FunctionalUnits = 4;
        /// <summary>
        /// Inputs per block; bit i of a trigger mask belongs to list item "In i+1".
        /// </summary>
        private const int m_Inputs = 4;
        /// <summary>
        /// Upper bound checked by SetTimeButton_Click; 0 is the lower bound.
        /// </summary>
        private const int m_MaxTime = 60000;

        private Device m_Device;
        private InputOutputStates m_InputOutputStates;
        private FunctionalUnitElement[] m_FunctionalUnitElements = new FunctionalUnitElement[m_FunctionalUnits];
        private FunctionalUnitLabels[] m_FunctionalUnitLabels = new FunctionalUnitLabels[m_FunctionalUnits];
        private bool[] m_FunctionalUnitChanged = new bool[m_FunctionalUnits];
        /// <summary>
        /// Assigned only in BlockListView_Enter. SetTimeButton stays disabled until then, so the
        /// Set handler never runs before this holds a block.
        /// </summary>
        private FunctionalUnitBlockPos m_CurrentBlock;
        /// <summary>
        /// True while ShowFunctionalUnit sets check marks, so BlockListView_ItemChecked ignores
        /// those changes.
        /// </summary>
        private bool m_ShowingValues;

        public InputOutputDAS_DAD(Device device)
        {
            m_Device = device;
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            m_InputOutputStates = new InputOutputStates(m_Device, InputsPanel, OutputsPanel, false);

            for (int fu = 0; fu < m_FunctionalUnits; fu++)
            {
                FunctionalUnitLabels labels = new FunctionalUnitLabels();
                labels.FU_GroupBox = new GroupBox();
                // Column is fu % 2 and row is fu / 2; for fu = 3 the box goes to (12 + 200, 12 +
                // 170) = (212, 182).
                labels.FU_GroupBox.Location = new Point(12 + (fu % 2) * 200, 12 + (fu / 2) * 170);
                labels.FU_GroupBox.Size = new Size(190, 160);
                labels.FU_GroupBox.Text = "Functional Unit " + (fu + 1);
                labels.DelaySetupLabel = AddLabel(labels.FU_GroupBox, 8, 18, "Delay block");
                labels.DelayTimeLabel = AddLabel(labels.FU_GroupBox, 100, 18, "");
                // The Tag tells the shared handlers which unit and block the list view edits; true
                // marks the delay block.
                labels.DelayListView = AddListView(labels.FU_GroupBox, 36, new FunctionalUnitBlockPos(fu, true));
                labels.ActiveSetupLabel = AddLabel(labels.FU_GroupBox, 8, 88, "Active block");
                labels.ActiveTimeLabel = AddLabel(labels.FU_GroupBox, 100, 88, "");
                labels.ActiveListView = AddListView(labels.FU_GroupBox, 106, new FunctionalUnitBlockPos(fu, false));
                Controls.Add(labels.FU_GroupBox);
                m_FunctionalUnitLabels[fu] = labels;
            }
        }

        private static Label AddLabel(GroupBox groupBox, int x, int y, string text)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Text = text;
            groupBox.Controls.Add(label);
            return label;
        }

        private ListView AddListView(GroupBox groupBox, int y, FunctionalUnitBlockPos blockPos)
        {
            ListView listView = new ListView();
            listView.CheckBoxes = true;
            listView.Location = new Point(8, y);
            listView.Scrollable = false;
            listView.Size = new Size(174, 46);
            listView.Tag = blockPos;
            listView.View = View.List;
            for (int i = 0; i < m_Inputs; i++)
                listView.Items.Add("In " + (i + 1));
            listView.Enter += new EventHandler(BlockListView_Enter);
            listView.ItemChecked += new ItemCheckedEventHandler(BlockListView_ItemChecked);
            groupBox.Controls.Add(listView);
            return listView;
        }

        private void InputOutputDAS_DAD_Load(object sender, EventArgs e)
        {
            for (int fu = 0; fu < m_FunctionalUnits; fu++)
                ReadFunctionalUnit(fu);
            m_InputOutputStates.ReadStates();
            ReadStatesTimer.Start();
        }

        private void ReadFunctionalUnit(int fu)
        {
            string value;
            int[] values = null;
            try
            {
                // Asks for the unit by its 1-based number. Any token that is not an integer makes
                // int.Parse throw, and the catch then leaves values null.
                if (m_Device.ReadCommandValue("FU", (fu + 1).ToString(), out value) == DeviceResult.Ok)
                    values = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            }
            catch
            { }

            FunctionalUnitElement element = new FunctionalUnitElement();
            // A unit counts as used only with exactly seven numbers and a nonzero type. Otherwise
            // the element stays all zeros and its box is disabled, so its list views cannot be
            // entered or ticked.
            bool used = (values != null) && (values.Length == 7) && (values[0] != 0);
            if (used)
            {
                element.FunctionType = values[0];
                element.DelayTime = values[1];
                element.DelayTriggerMask = values[2];
                element.DelayTriggerPol = values[3];
                element.ActiveTime = values[4];
                element.ActiveTriggerMask = values[5];
                element.ActiveTriggerPol = values[6];
            }
            m_FunctionalUnitElements[fu] = element;
            // A fresh read discards pending edits for this unit.
            m_FunctionalUnitChanged[fu] = false;
            m_FunctionalUnitLabels[fu].FU_GroupBox.Enabled = used;
            ShowFunctionalUnit(fu);
        }

        private void ShowFunctionalUnit(int fu)
        {
            FunctionalUnitElement element = m_FunctionalUnitElements[fu];
            FunctionalUnitLabels labels = m_FunctionalUnitLabels[fu];
            // Setting Checked raises ItemChecked. Without this flag the handler would rebuild the
            // mask and mark the unit changed on every display.
            m_ShowingValues = true;
            labels.DelayTimeLabel.Text = element.DelayTime + " ms";
            labels.ActiveTimeLabel.Text = element.ActiveTime + " ms";
            for (int i = 0; i < m_Inputs; i++)
            {
                // For a mask of 5 (binary 101), In 1 and In 3 are ticked and In 2 and In 4 are
                // cleared.
                labels.DelayListView.Items[i].Checked = ((element.DelayTriggerMask >> i) & 1) == 1;
                labels.ActiveListView.Items[i].Checked = ((element.ActiveTriggerMask >> i) & 1) == 1;
            }
            m_ShowingValues = false;
        }

        private void BlockListView_Enter(object sender, EventArgs e)
        {
            m_CurrentBlock = (FunctionalUnitBlockPos)((ListView)sender).Tag;
            FunctionalUnitElement element = m_FunctionalUnitElements[m_CurrentBlock.FuNumber];
            BlockTimeLabel.Text = "Functional Unit " + (m_CurrentBlock.FuNumber + 1) + (m_CurrentBlock.BlockTypeDelay ? " delay" : " active") + " time (ms):";
            // Shows the stored time of the entered block so Set starts from the current value.
            BlockTimeTextBox.Text = (m_CurrentBlock.BlockTypeDelay ? element.DelayTime : element.ActiveTime).ToString();
            BlockTimeTextBox.Enabled = true;
            SetTimeButton.Enabled = true;
        }

        private void BlockListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (m_ShowingValues)
                return;
            FunctionalUnitBlockPos blockPos = (FunctionalUnitBlockPos)((ListView)sender).Tag;
            int mask = 0;
            // Rebuilds the whole mask from every item instead of flipping one bit. With In 2 and
            // In 4 ticked, the mask is 2 + 8 = 10.
            foreach (ListViewItem item in ((ListView)sender).Items)
                if (item.Checked)
                    mask |= 1 << item.Index;
            if (blockPos.BlockTypeDelay)
                m_FunctionalUnitElements[blockPos.FuNumber].DelayTriggerMask = mask;
            else
                m_FunctionalUnitElements[blockPos.FuNumber].ActiveTriggerMask = mask;
            m_FunctionalUnitChanged[blockPos.FuNumber] = true;
        }

        private void SetTimeButton_Click(object sender, EventArgs e)
        {
            int time;
            if (!int.TryParse(BlockTimeTextBox.Text, out time))
            {
                MsgBox.Show("Illegal time value");
                return;
            }
            // Values outside 0 to m_MaxTime are refused and nothing changes.
            if ((time < 0) || (time > m_MaxTime))
            {
                MsgBox.Show("Time value is out of range!\r\nValid range is 0 to " + m_MaxTime);
                return;
            }
            if (m_CurrentBlock.BlockTypeDelay)
                m_FunctionalUnitElements[m_CurrentBlock.FuNumber].DelayTime = time;
            else
                m_FunctionalUnitElements[m_CurrentBlock.FuNumber].ActiveTime = time;
            m_FunctionalUnitChanged[m_CurrentBlock.FuNumber] = true;
            // Redraws the unit so its time label shows the new value.
            ShowFunctionalUnit(m_CurrentBlock.FuNumber);
        }

        // "FU n" followed by the seven values in the order they are read
        private void WriteButton_Click(object sender, EventArgs e)
        {
            bool written = false;
            for (int fu = 0; fu < m_FunctionalUnits; fu++)
            {
                if (m_FunctionalUnitChanged[fu])
                {
                    FunctionalUnitElement element = m_FunctionalUnitElements[fu];
                    // Writes the unit number first and then the fields in their read order. For
                    // unit 2 of type 1 with delay 100, mask 3, polarity 0, active 500, mask 1 and
                    // polarity 0, the string is "2 1 100 3 0 500 1 0".
                    string value = string.Join(" ", fu + 1, element.FunctionType, element.DelayTime, element.DelayTriggerMask, element.DelayTriggerPol,
                                               element.ActiveTime, element.ActiveTriggerMask, element.ActiveTriggerPol);
                    // On failure, units already written keep their flags cleared. This unit and
                    // later ones stay flagged for a retry, and "WP" is not sent.
                    if (m_Device.WriteCommandValue("FU", value) != DeviceResult.Ok)
                    {
                        MsgBox.Show("Communication error!\r\nPlease retry.");
                        return;
                    }
                    m_FunctionalUnitChanged[fu] = false;
                    written = true;
                }
            }
            // The save command is given once after all writes, and only if at least one unit went
            // out.
            if (written)
                m_Device.WriteCommand("WP");
        }

        private void ReadStatesTimer_Tick(object sender, EventArgs e)
        {
            m_InputOutputStates.ReadStates();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InputOutputDAS_DAD_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so no state read runs while the form closes.
            ReadStatesTimer.Stop();
        }
    }
}
