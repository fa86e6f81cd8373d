using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmJoystickMapping : Form
    {
        public PoKeysDevice MyDevice;
        /// <summary>
        /// Settings whose joystick fields this window edits (axes, buttons, HAT pins, key mapping of the axes and
        /// margins); they are sent to the device at Send.
        /// </summary>
        public Settings MySettings;

        // Axis order of JoystickAxisMapping and of the axis key mapping arrays.
        readonly string[] axisNames = { "Rx", "Ry", "X", "Y", "Z", "Throttle" };

        public frmJoystickMapping()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the controls must exist before their texts
            // are translated.
            Program.UILang.TranslateForm(this);
        }

        void AddTextColumn(DataGridView grid, string header, bool readOnly)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = Program.UILang.GetText(header);
            col.ReadOnly = readOnly;
            // Read-only label columns get extra width for the translated names.
            col.Width = readOnly ? 70 : 60;
            grid.Columns.Add(col);
        }

        void AddCheckColumn(DataGridView grid, string header)
        {
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.HeaderText = Program.UILang.GetText(header);
            col.Width = 60;
            grid.Columns.Add(col);
        }

        private void frmJoystickMapping_Load(object sender, EventArgs e)
        {
            cJoystickMapping map = MySettings.JoystickMapping;

            // Pins are entered as pin numbers from 1, and 0 means not mapped (JoystickAxisMapping stores pin + 1).
            AddTextColumn(gridAxes, "Axis", true);
            AddTextColumn(gridAxes, "Pin", false);
            AddTextColumn(gridAxes, "Low margin 1", false);
            AddTextColumn(gridAxes, "Low margin 2", false);
            AddTextColumn(gridAxes, "High margin 1", false);
            AddTextColumn(gridAxes, "High margin 2", false);
            AddCheckColumn(gridAxes, "Low key");
            AddTextColumn(gridAxes, "Low key code", false);
            AddTextColumn(gridAxes, "Low modifier", false);
            AddTextColumn(gridAxes, "Low delay", false);
            AddTextColumn(gridAxes, "Low rate min", false);
            AddTextColumn(gridAxes, "Low rate max", false);
            AddCheckColumn(gridAxes, "High key");
            AddTextColumn(gridAxes, "High key code", false);
            AddTextColumn(gridAxes, "High modifier", false);
            AddTextColumn(gridAxes, "High delay", false);
            AddTextColumn(gridAxes, "High rate min", false);
            AddTextColumn(gridAxes, "High rate max", false);
            for (int i = 0; i < 6; i++)
            {
                // Values must be given in the same order as the columns above; the check boxes
                // show only bit 0 of the mapping type.
                gridAxes.Rows.Add(Program.UILang.GetText(axisNames[i]), MySettings.JoystickAxisMapping[i],
                    map.Margins[i].values[0], map.Margins[i].values[1], map.Margins[i].values[2], map.Margins[i].values[3],
                    (map.LowMappingType[i] & 1) > 0, map.LowKeyCode[i], map.LowKeyModifier[i], map.LowKeyDelay[i], map.LowKeyRateMin[i], map.LowKeyRateMax[i],
                    (map.HighMappingType[i] & 1) > 0, map.HighKeyCode[i], map.HighKeyModifier[i], map.HighKeyDelay[i], map.HighKeyRateMin[i], map.HighKeyRateMax[i]);
            }

            AddTextColumn(gridButtons, "Button", true);
            AddTextColumn(gridButtons, "Pin", false);
            AddCheckColumn(gridButtons, "Triggered");
            AddTextColumn(gridButtons, "Pin (release)", false);
            for (int i = 0; i < 32; i++)
            {
                // The number is added after translation, so the translated text keeps its trailing
                // space, giving "Button 1" to "Button 32".
                gridButtons.Rows.Add(Program.UILang.GetText("Button ") + (i + 1).ToString(), MySettings.JoystickButtonsMapping[i],
                    MySettings.JoystickTriggeredMapping[i], MySettings.JoystickButtonsMappingUp[i]);
            }

            AddTextColumn(gridHAT, "HAT input", true);
            AddTextColumn(gridHAT, "Pin", false);
            for (int i = 0; i < 4; i++)
            {
                gridHAT.Rows.Add(Program.UILang.GetText("HAT ") + (i + 1).ToString(), MySettings.JoystickHATpins[i]);
            }
        }

        /// <summary>
        /// Returns the cell as a byte; text that is not a byte gives the old value back.
        /// </summary>
        byte CellByte(DataGridView grid, int row, int col, byte oldValue)
        {
            byte value;
            // Empty text, non-numbers and values outside 0 to 255 (such as "256" or "-1") keep the
            // old value, so bad input is ignored without a message.
            if (byte.TryParse(Convert.ToString(grid.Rows[row].Cells[col].Value), out value)) return value;
            return oldValue;
        }

        bool CellBool(DataGridView grid, int row, int col)
        {
            // An empty cell value reads as false.
            return Convert.ToBoolean(grid.Rows[row].Cells[col].Value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the value just typed is read below instead of
            // being lost.
            gridAxes.EndEdit();
            gridButtons.EndEdit();
            gridHAT.EndEdit();
            cJoystickMapping map = MySettings.JoystickMapping;

            for (int i = 0; i < 6; i++)
            {
                // Column numbers here must follow the order the columns are added in Load: 1 pin,
                // 2 to 5 margins, 6 to 11 low key, 12 to 17 high key.
                MySettings.JoystickAxisMapping[i] = CellByte(gridAxes, i, 1, MySettings.JoystickAxisMapping[i]);
                for (int m = 0; m < 4; m++) map.Margins[i].values[m] = CellByte(gridAxes, i, 2 + m, map.Margins[i].values[m]);

                // Bit 0 of the mapping type turns the key mapping of that end of the axis on.
                bool low = CellBool(gridAxes, i, 6);
                // Only bit 0 is changed and the other bits are kept: 0x06 checked becomes 0x07,
                // and 0x07 unchecked becomes 0x06.
                map.LowMappingType[i] = (byte)(low ? (map.LowMappingType[i] | 1) : (map.LowMappingType[i] & 0xFE));
                map.LowKeyCode[i] = CellByte(gridAxes, i, 7, map.LowKeyCode[i]);
                map.LowKeyModifier[i] = CellByte(gridAxes, i, 8, map.LowKeyModifier[i]);
                map.LowKeyDelay[i] = CellByte(gridAxes, i, 9, map.LowKeyDelay[i]);
                map.LowKeyRateMin[i] = CellByte(gridAxes, i, 10, map.LowKeyRateMin[i]);
                map.LowKeyRateMax[i] = CellByte(gridAxes, i, 11, map.LowKeyRateMax[i]);

                bool high = CellBool(gridAxes, i, 12);
                map.HighMappingType[i] = (byte)(high ? (map.HighMappingType[i] | 1) : (map.HighMappingType[i] & 0xFE));
                map.HighKeyCode[i] = CellByte(gridAxes, i, 13, map.HighKeyCode[i]);
                map.HighKeyModifier[i] = CellByte(gridAxes, i, 14, map.HighKeyModifier[i]);
                map.HighKeyDelay[i] = CellByte(gridAxes, i, 15, map.HighKeyDelay[i]);
                map.HighKeyRateMin[i] = CellByte(gridAxes, i, 16, map.HighKeyRateMin[i]);
                map.HighKeyRateMax[i] = CellByte(gridAxes, i, 17, map.HighKeyRateMax[i]);

                // Key mapping of the axis stays on while either end has its key mapping checked.
                map.EnableKeyMapping[i] = (byte)((low || high) ? 1 : 0);
            }

            for (int i = 0; i < 32; i++)
            {
                MySettings.JoystickButtonsMapping[i] = CellByte(gridButtons, i, 1, MySettings.JoystickButtonsMapping[i]);
                // A check box always has a true or false value, so there is no old value to fall
                // back to.
                MySettings.JoystickTriggeredMapping[i] = CellBool(gridButtons, i, 2);
                MySettings.JoystickButtonsMappingUp[i] = CellByte(gridButtons, i, 3, MySettings.JoystickButtonsMappingUp[i]);
            }

            for (int i = 0; i < 4; i++)
            {
                MySettings.JoystickHATpins[i] = CellByte(gridHAT, i, 1, MySettings.JoystickHATpins[i]);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // MySettings is written only in btnOK_Click, so Cancel leaves it as it was.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
