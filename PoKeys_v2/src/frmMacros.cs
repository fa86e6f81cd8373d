/*
 * Edits the keyboard macros kept on a PoKeys device, mirrored in MySettings.Macros with one entry
 * per list row (64 in all). Selecting a macro reads its key codes from the device once.
 * ConvertMacroCodeToText renders the codes as editable text, with plain characters, brace tokens
 * and modifier open/close tags. Every text change runs ConvertTextToCodes, which parses the text
 * straight back into the same arrays, lists the parsed codes and enables Write only if all the
 * text parsed. Write sends the arrays to the device, or deletes the macro when it is empty, then
 * saves and refreshes. The flags ContentChanged, ContentsOK, NamesRefreshed and lastMacroIndex
 * carry state between these handlers, and MySettings must be assigned before Load runs.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace PoKeys_v2
{
    public partial class frmMacros : Form
    {
        /// <summary>
        /// Every device call in this form goes through this instance; it is public, so the owner
        /// can assign another one before the form loads.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// Not created here: the owner must set it before Load, which reads
        /// MySettings.Macros[0..63] (Active, Name, Updated, Length, MacroCodes, MacroModifiers).
        /// </summary>
        public Settings MySettings;
        /// <summary>
        /// The list index that was shown before the current click, used to restore the selection
        /// when the user keeps unsaved edits; -1 until Load selects the first macro.
        /// </summary>
        int lastMacroIndex = (-1);

        /// <summary>
        /// Set by Load once names have been read; until then RefreshSettings disables name editing.
        /// </summary>
        bool NamesRefreshed = false;
        /// <summary>
        /// Set by every TextChanged, including the one RefreshSettings raises itself, which is why
        /// RefreshSettings clears it again as its last step.
        /// </summary>
        bool ContentChanged = false;
        /// <summary>
        /// True only when the last parse used up the whole text (or the text was empty); Write
        /// refuses to send otherwise.
        /// </summary>
        bool ContentsOK = false;

        /// <summary>
        /// Bits of a MacroModifiers byte; one byte can hold several, e.g. Ctrl+Shift+Alt = 1|2|4 =
        /// 7.
        /// </summary>
        const byte CtrlMask = 1;
        const byte ShiftMask = 2;
        const byte AltMask = 4;
        const byte WinMask = 8;
        const byte AltGrMask = 64;


        public frmMacros()
        {
            InitializeComponent();
            // Runs after InitializeComponent because translation needs the controls to exist.
            Program.UILang.TranslateForm(this);

        }

        /// <summary>
        /// Gives the editor text for a key code. The text must be unique per code, because
        /// FindKeyCodeFromText finds a code by comparing against this output. Letters are
        /// lowercase, e.g. 6 -&gt; 'a'+2 = "c". Codes 1..3 give an empty string, so they cannot be
        /// typed, and unnamed codes fall back to "{n}".
        /// </summary>
        string ConvertKeyCodeToText(byte keyCode)
        {
            if (keyCode == 0) return "{Null}";
            if ((keyCode >= 1) && (keyCode <= 3)) return "";
            if ((keyCode >= 4) && (keyCode <= 29)) return Convert.ToChar(((Int32)'a') + (keyCode - 4)).ToString();
            if ((keyCode >= 30) && (keyCode <= 38)) return Convert.ToChar(((Int32)'1') + (keyCode - 30)).ToString();
            // Code 39 gives '0', following 30..38 for '1'..'9'.
            if ((keyCode == 39)) return Convert.ToChar(((Int32)'0') + (keyCode - 39)).ToString();
            if ((keyCode == 40)) return "{Enter}";
            if ((keyCode == 41)) return "{Escape}";
            if ((keyCode == 42)) return "{Backspace}";
            if ((keyCode == 43)) return "{Tab}";
            if ((keyCode == 44)) return " ";
            if ((keyCode == 45)) return "-";
            if ((keyCode == 46)) return "=";
            if ((keyCode == 47)) return "[";
            if ((keyCode == 48)) return "]";
            if ((keyCode == 49)) return "\\";
            if ((keyCode == 50)) return "{Europe1}";
            if ((keyCode == 51)) return ";";
            if ((keyCode == 52)) return "'";
            if ((keyCode == 53)) return "`";
            if ((keyCode == 54)) return ",";
            if ((keyCode == 55)) return ".";
            if ((keyCode == 56)) return "/";

            if ((keyCode == 57)) return "{CapsLock}";
            // Function keys are numbered from 57, so 58 -> {F1} and 69 -> {F12}.
            if ((keyCode >= 58) && (keyCode <= 69)) return "{F" + (keyCode - 57).ToString() + "}";

            if ((keyCode == 70)) return "{PrtScr}";
            if ((keyCode == 71)) return "{ScrollLock}";
            if ((keyCode == 72)) return "{Pause}";
            if ((keyCode == 73)) return "{Insert}";
            if ((keyCode == 74)) return "{Home}";
            if ((keyCode == 75)) return "{PageUp}";
            if ((keyCode == 76)) return "{Delete}";
            if ((keyCode == 77)) return "{End}";
            if ((keyCode == 78)) return "{PageDown}";
            if ((keyCode == 79)) return "{RightArrow}";
            if ((keyCode == 80)) return "{LeftArrow}";
            if ((keyCode == 81)) return "{DownArrow}";
            if ((keyCode == 82)) return "{UpArrow}";
            if ((keyCode == 83)) return "{NumLock}";
            if ((keyCode == 84)) return "{Keypad/}";
            if ((keyCode == 85)) return "{Keypad*}";
            if ((keyCode == 86)) return "{Keypad-}";
            if ((keyCode == 87)) return "{Keypad+}";
            if ((keyCode == 88)) return "{KeypadEnter}";
            if ((keyCode == 89)) return "{Keypad1End}";
            if ((keyCode == 90)) return "{Keypad2Down}";
            if ((keyCode == 91)) return "{Keypad3PageDown}";
            if ((keyCode == 92)) return "{Keypad4Left}";
            if ((keyCode == 93)) return "{Keypad5}";
            if ((keyCode == 94)) return "{Keypad6Right}";
            if ((keyCode == 95)) return "{Keypad7Home}";
            if ((keyCode == 96)) return "{Keypad8Up}";
            if ((keyCode == 97)) return "{Keypad9PageUp}";
            if ((keyCode == 98)) return "{Keypad0Insert}";
            if ((keyCode == 99)) return "{Keypad.Delete}";
            if ((keyCode == 100)) return "{Europe2}";
            if ((keyCode == 101)) return "{App}";

            // For example, 120 -> "{120}"; FindKeyCodeFromText accepts the same form.
            return "{" + keyCode.ToString() + "}";
        }

        /// <summary>
        /// Rebuilds the text of the selected macro from its arrays. A modifier tag is written only
        /// when its bit changes from the previous code, so a run of keys shares one pair of tags.
        /// For example, codes 4,5 with Shift and then 6 without give "{Shift}ab{/Shift}c".
        /// Modifiers still on after the last code get no closing tag. Tags are written in a fixed
        /// order: Ctrl, Shift, Alt, Win, AltGr.
        /// </summary>
        void ConvertMacroCodeToText()
        {
            int mi = lstMacros.SelectedIndex;
            if (mi < 0) return;
            string text = "";
            // Slots are 0 Ctrl, 1 Shift, 2 Alt, 3 Win, 4 AltGr; each remembers whether its opening
            // tag has been written and not yet closed.
            bool[] ModifierActive = new bool[5];

            for (int i = 0; i < MySettings.Macros[mi].Length; i++)
            {
                if ((MySettings.Macros[mi].MacroModifiers[i] & CtrlMask) > 0)
                {
                    if (!ModifierActive[0])
                    {
                        text += "{Ctrl}";
                        ModifierActive[0] = true;
                    }
                }
                else if (ModifierActive[0])
                {
                    text += "{/Ctrl}";
                    ModifierActive[0] = false;
                }

                if ((MySettings.Macros[mi].MacroModifiers[i] & ShiftMask) > 0)
                {
                    if (!ModifierActive[1])
                    {
                        text += "{Shift}";
                        ModifierActive[1] = true;
                    }
                }
                else if (ModifierActive[1])
                {
                    text += "{/Shift}";
                    ModifierActive[1] = false;
                }

                if ((MySettings.Macros[mi].MacroModifiers[i] & AltMask) > 0)
                {
                    if (!ModifierActive[2])
                    {
                        text += "{Alt}";
                        ModifierActive[2] = true;
                    }
                }
                else if (ModifierActive[2])
                {
                    text += "{/Alt}";
                    ModifierActive[2] = false;
                }

                if ((MySettings.Macros[mi].MacroModifiers[i] & WinMask) > 0)
                {
                    if (!ModifierActive[3])
                    {
                        text += "{Win}";
                        ModifierActive[3] = true;
                    }
                }
                else if (ModifierActive[3])
                {
                    text += "{/Win}";
                    ModifierActive[3] = false;
                }

                if ((MySettings.Macros[mi].MacroModifiers[i] & AltGrMask) > 0)
                {
                    if (!ModifierActive[4])
                    {
                        text += "{AltGr}";
                        ModifierActive[4] = true;
                    }
                }
                else if (ModifierActive[4])
                {
                    text += "{/AltGr}";
                    ModifierActive[4] = false;
                }

                text += ConvertKeyCodeToText(MySettings.Macros[mi].MacroCodes[i]);
            }

            // Assigning a different text raises TextChanged, which reparses it into the arrays.
            txtMacroContent.Text = text;
        }

        /// <summary>
        /// Searches codes 0..254 in order and accepts either the display text or the numeric "{n}"
        /// form. For example, "{Enter}" and "{40}" both give 40. A return of 0 means no match, but
        /// also the result for "{Null}" and "{0}", so callers must tell these apart themselves.
        /// </summary>
        byte FindKeyCodeFromText(string text)
        {
            for (byte i = 0; i < 255; i++)
            {
                if (ConvertKeyCodeToText(i) == text) return i;
                if (("{" + i + "}") == text) return i;
            }
            return 0;
        }

        /// <summary>
        /// Parses the editor text into the selected macro's arrays, writing into MySettings as it
        /// goes and rewriting Length. It fills lstMacroContent with one entry per code and sets
        /// ContentsOK, the text colour and the Write button. A failed parse still leaves the codes
        /// parsed before the error in the arrays.
        /// </summary>
        void ConvertTextToCodes()
        {
            ContentsOK = false;
            string text = txtMacroContent.Text;
            int fragmentStart = 0;
            byte codePos = 0;

            bool[] ModifierActive = new bool[5];
            string fragment;
            byte code;
            int mi = lstMacros.SelectedIndex;
            bool shiftFromLowercase = false;

            lstMacroContent.Items.Clear();

            // Empty text is valid: it becomes a zero-length macro, which Write turns into a device
            // delete.
            if (text.Length == 0)
            {
                MySettings.Macros[mi].Length = 0;
                txtMacroContent.ForeColor = Color.Black;
                ContentsOK = (true);
                button3.Enabled = true;
                return;
            }

            for (int i = 0; i < text.Length; i++)
            {
                // The text is scanned by growing a fragment from fragmentStart one character at a time
                // until it names a key, so the shortest matching name wins. For example, "{Enter}"
                // matches only at its closing brace, because "{", "{E" and so on match nothing.
                fragment = text.Substring(fragmentStart, i - fragmentStart + 1);
                // The grown fragment is first tried exactly as typed.
                code = FindKeyCodeFromText(fragment);
                if (code == 0)
                {
                    // Uppercase letters have no code of their own: "A" fails, "a" matches 4, and
                    // the key is stored with Shift, giving Shift+4.
                    code = FindKeyCodeFromText(fragment.ToLower());
                    if (code > 0) shiftFromLowercase = true;
                }
                // In the multiline box, "\r" alone matches nothing, so the fragment grows to
                // "\r\n" and a typed line break becomes Enter (40).
                if ((code == 0) && (fragment == "\r\n")) code = FindKeyCodeFromText("{Enter}");
                // "{Null}" is tested by name because its lookup returns 0, the same as no match.
                if ((code > 0) || (fragment == "{Null}"))
                {
                    if (fragment == "{Null}") code = 0;
                    fragmentStart = i + 1;

                    string mods = "";
                    if (ModifierActive[0]) mods += "Ctrl+";
                    if ((ModifierActive[1]) || (shiftFromLowercase)) mods += "Shift+";
                    if (ModifierActive[2]) mods += "Alt+";
                    if (ModifierActive[3]) mods += "Win+";
                    if (ModifierActive[4]) mods += "AltGr+";

                    // Shows modifiers and the hex code, e.g. "{Enter}" with Ctrl on is listed as
                    // "Ctrl+28".
                    lstMacroContent.Items.Add(mods + code.ToString("X"));

                    MySettings.Macros[mi].MacroCodes[codePos] = code;
                    MySettings.Macros[mi].MacroModifiers[codePos] = 0;
                    if (ModifierActive[0]) MySettings.Macros[mi].MacroModifiers[codePos] |= CtrlMask;
                    if ((ModifierActive[1]) || (shiftFromLowercase)) MySettings.Macros[mi].MacroModifiers[codePos] |= ShiftMask;
                    if (ModifierActive[2]) MySettings.Macros[mi].MacroModifiers[codePos] |= AltMask;
                    if (ModifierActive[3]) MySettings.Macros[mi].MacroModifiers[codePos] |= WinMask;
                    if (ModifierActive[4]) MySettings.Macros[mi].MacroModifiers[codePos] |= AltGrMask;

                    // Kept up to date after every code, so a parse that stops early leaves Length
                    // equal to the codes stored so far.
                    MySettings.Macros[mi].Length = (byte)(codePos + 1);

                    // codePos is a byte: stopping at 254 caps Length at 255 and keeps codePos++
                    // from wrapping. Any text left over is dropped with a warning.
                    if (codePos >= 254)
                    {
                        if (fragmentStart < text.Length)
                            MessageBox.Show(Program.UILang.GetText("The macro you entered is to long! Only first 255 codes will be saved!"));
                        txtMacroContent.ForeColor = Color.Black;
                        ContentsOK = (true);
                        button3.Enabled = true;
                        return;
                    }
                    codePos++;
                }

                // Modifier tags match no key code, so they reach this switch while unconsumed.
                // There they switch a modifier on or off and consume the fragment without storing
                // a code. Any other fragment falls through to default and keeps growing on the
                // next character.
                shiftFromLowercase = false;
                switch (fragment)
                {
                    case "{Ctrl}":
                        ModifierActive[0] = true;
                        fragmentStart = i + 1;
                        continue;
                    case "{/Ctrl}":
                        ModifierActive[0] = false;
                        fragmentStart = i + 1;
                        continue;
                    case "{Shift}":
                        ModifierActive[1] = true;
                        fragmentStart = i + 1;
                        continue;
                    case "{/Shift}":
                        ModifierActive[1] = false;
                        fragmentStart = i + 1;
                        continue;
                    case "{Alt}":
                        ModifierActive[2] = true;
                        fragmentStart = i + 1;
                        continue;
                    case "{/Alt}":
                        ModifierActive[2] = false;
                        fragmentStart = i + 1;
                        continue;
                    case "{Win}":
                        ModifierActive[3] = true;
                        fragmentStart = i + 1;
                        continue;
                    case "{/Win}":
                        ModifierActive[3] = false;
                        fragmentStart = i + 1;
                        continue;
                    case "{AltGr}":
                        ModifierActive[4] = true;
                        fragmentStart = i + 1;
                        continue;
                    case "{/AltGr}":
                        ModifierActive[4] = false;
                        fragmentStart = i + 1;
                        continue;
                    default:
                        continue;
                }
            }

            // Leftover text means the tail never matched, e.g. "{Foo}" or an unclosed "{Ent".
            // ContentsOK stays false and Write is disabled.
            if (fragmentStart != text.Length)
            {
                //Error!
                txtMacroContent.ForeColor = Color.Red;
                button3.Enabled = false;
            }
            else
            {
                txtMacroContent.ForeColor = Color.Black;
                ContentsOK = (true);
                button3.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the selected macro. The device is read only when Updated is false, so later visits
        /// use the cached arrays. Then it renders the text, forces a reparse, reads free space and
        /// clears ContentChanged last. The unsaved-changes prompt in lstMacros_Click sets Updated
        /// to false to force a fresh read.
        /// </summary>
        void RefreshSettings()
        {
            int mi = lstMacros.SelectedIndex;
            if (mi < 0) return;

            // IDs are 1-based: list index 0 is shown as "Macro 1".
            lblMacroID.Text = Program.UILang.GetText("Macro ") + (mi + 1);

            if (!NamesRefreshed)
            {
                txtMacroName.Enabled = false;
                cmdChangeMacroName.Enabled = false;
                txtMacroName.Text = Program.UILang.GetText("unknown (Click Read names first)");
            }
            else
            {
                txtMacroName.Enabled = true;
                cmdChangeMacroName.Enabled = true;

                if (MySettings.Macros[mi].Name != null)
                {
                    txtMacroName.Text = MySettings.Macros[mi].Name;
                }
                else
                {
                    txtMacroName.Text = Program.UILang.GetText("empty");
                }
            }

            //Macro len
            frmWait frmWait = null;
            // The wait dialog is non-modal; Refresh and DoEvents let it paint before the device
            // calls below block the UI thread.
            if (!(MySettings.Macros[mi].Updated))
            {
                frmWait = new frmWait();
                frmWait.SetMessage(Program.UILang.GetText("Reading macro ") + (mi + 1));
                frmWait.SetProgress(0, 10);
                frmWait.Show(this);
                frmWait.Refresh();
                Application.DoEvents();

                // Length is read first, then the code and modifier arrays are filled by reference.
                MyDevice.MacroGetLength((byte)mi, ref MySettings.Macros[mi].Length);
                MyDevice.GetMacroKeys((byte)mi, ref MySettings.Macros[mi].MacroCodes, ref MySettings.Macros[mi].MacroModifiers);

                MySettings.Macros[mi].Updated = true;
                frmWait.Dispose();
                frmWait = null;
            }

            lstMacroContent.Items.Clear();
            ConvertMacroCodeToText();
            // Called directly because assigning text equal to the current text raises no
            // TextChanged. Without this, the content list and ContentsOK could belong to the
            // previous macro.
            txtMacroContent_TextChanged(null, null);

            //Free space
            int freeSpace = 0;
            MyDevice.MacroGetFreeSpace(ref freeSpace);
            // A ProgressBar throws if Value is outside Minimum..Maximum, so out-of-range readings
            // are reported in hex instead of assigned.
            progressFreeSpace.Maximum = 3584;
            if (freeSpace >= 0 && freeSpace <= 3584)
            {
                progressFreeSpace.Value = freeSpace;
            }
            else
            {
                MessageBox.Show(Program.UILang.GetText("Error while determining macro freespace. Space returned: ") + freeSpace.ToString("X") + Program.UILang.GetText("\nPlease clear the configuration."),
                    Program.UILang.GetText("Freespace error"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Cleared last, after the forced TextChanged above has set it.
            ContentChanged = false;
        }

        /// <summary>
        /// Rebuilds all 64 entries in index order, so a list position always equals the macro index
        /// used everywhere else. Clearing the items resets the selection to -1, so it is restored
        /// afterwards. Setting SelectedIndex raises no Click event, so RefreshSettings is not
        /// triggered by this.
        /// </summary>
        void RefreshList()
        {
            int oldSelected = lstMacros.SelectedIndex;
            lstMacros.Items.Clear();
            for (int i = 0; i < 64; i++)
            {
                if (MySettings.Macros[i].Active)
                {
                    if (MySettings.Macros[i].Name != null)
                    {
                        if (MySettings.Macros[i].Name.Trim().Length > 0)
                        {
                            lstMacros.Items.Add(Program.UILang.GetText("Macro ") + (i + 1).ToString() + " - " + MySettings.Macros[i].Name);
                        }
                        else
                        {
                            lstMacros.Items.Add(Program.UILang.GetText("Macro ") + (i + 1).ToString());
                        }
                    }
                    else
                    {
                        lstMacros.Items.Add(Program.UILang.GetText("Macro ") + (i + 1).ToString());
                    }
                }
                else
                {
                    lstMacros.Items.Add(Program.UILang.GetText("Macro ") + (i + 1).ToString() + Program.UILang.GetText(" - empty"));
                }
            }

            if (oldSelected < 0) return;
            lstMacros.SelectedIndex = oldSelected;
        }
        /// <summary>
        /// Warns, but continues, when a PoKeys56U has the PoIL core enabled. It then reads the
        /// names of active macros, marks names as read before building the list, loads the first
        /// macro and fills the key combo box.
        /// </summary>
        private void frmMacros_Load(object sender, EventArgs e)
        {
                        
            //1. Check PoIL
            PoKeysDevice_DLL.sPoILStatus PoILStatus = new PoKeysDevice_DLL.sPoILStatus();
            if (MyDevice.PoILGetState(ref PoILStatus) && (MyDevice.GetDeviceType() == (int)PoKeysDevice_DLL.DeviceTypes.PoKeys56U) && (PoILStatus.MasterEnableStatus != 0))
            {
                MessageBox.Show(Program.UILang.GetText("Macro functionality can not be used at the same time as PoIL core. Please disable PoIL core before continuing!"));
            }

            //2. Read list of macro names
            frmWait WaitDialog = new frmWait();
            WaitDialog.SetMessage(Program.UILang.GetText("Reading macro names"));
            WaitDialog.SetProgress(0, 64);
            WaitDialog.Show(this);

            
            for (int i = 0; i < 64; i++)
            
            {
                WaitDialog.Refresh();
                Application.DoEvents();
                WaitDialog.SetProgress(i, 64);
                
                if (MySettings.Macros[i].Active)
                {
                    // Reset before the read-by-reference, so an inactive-then-active macro never
                    // keeps a stale name.
                    MySettings.Macros[i].Name = "";
                    MyDevice.GetMacroName((byte)i, ref MySettings.Macros[i].Name);
                }
            }
            WaitDialog.Dispose();
            WaitDialog = null;
            NamesRefreshed = true;

            RefreshList();

            //3. Select the first one
            lstMacros.SelectedIndex = 0;
            // Setting SelectedIndex above raises no Click event, so the first macro is loaded
            // explicitly.
            RefreshSettings();
            lastMacroIndex = lstMacros.SelectedIndex;

            //4. Fill combobox for special keys
            for (byte i = 0; i <= 101; i++)
            {
                cmbSpecialChars.Items.Add(ConvertKeyCodeToText(i));
            }
          
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handled on Click rather than SelectedIndexChanged, so selections set from code never
        /// reload. Answering No restores the previous selection. Answering Yes marks the old macro
        /// as not Updated; its arrays, already overwritten by the parse, are then read again from
        /// the device on the next visit, dropping the edits.
        /// </summary>
        private void lstMacros_Click(object sender, EventArgs e)
        {
            if (ContentChanged)
            {
                DialogResult dr = MessageBox.Show(Program.UILang.GetText("There are unsaved changes. Do you want to continue?"), Program.UILang.GetText("Unsaved changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.No)
                {
                    lstMacros.SelectedIndex = lastMacroIndex;
                    button3.Select();
                    return;
                }
                if (lastMacroIndex >= 0) MySettings.Macros[lastMacroIndex].Updated = false;
            }
            RefreshSettings();
            lastMacroIndex = lstMacros.SelectedIndex;
        }

        private void lstMacros_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Parses on every keystroke, so the arrays in MySettings always match the text shown.
        /// </summary>
        private void txtMacroContent_TextChanged(object sender, EventArgs e)
        {
            ConvertTextToCodes();
            ContentChanged = true;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the selected macro. It refuses when the last parse failed and warns when two
        /// neighbouring codes are equal, comparing codes only and not modifiers. A {Null} (code 0)
        /// between them breaks the run. An empty macro is deleted; otherwise the arrays are sent.
        /// Both paths then save the device configuration and redisplay.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!ContentsOK)
            {
                MessageBox.Show(Program.UILang.GetText("There are error found in entered macro content. Please correct errors and try again"));
                return;
            }

            int mi = lstMacros.SelectedIndex;
            if (mi < 0) return;

            // Starts at 1 to compare each code with the one before it; Length 0 or 1 skips the
            // check.
            for (int i = 1; i < MySettings.Macros[mi].Length; i++)
            {
                if (MySettings.Macros[mi].MacroCodes[i - 1] == MySettings.Macros[mi].MacroCodes[i])
                {
                    DialogResult dr = MessageBox.Show(Program.UILang.GetText("Macro contains repeated letters. Insert {Null} between them to simulate two key presses.\nDo you want to continue with the download?"), Program.UILang.GetText("Repeated letters found"), MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    // Yes sends anyway after the first hit; No aborts without touching the device.
                    if (dr == DialogResult.Yes) break;
                    return;
                }
            }

            frmWait WaitDialog = new frmWait();
            WaitDialog.SetMessage(Program.UILang.GetText("Sending macro to device"));
            WaitDialog.Show();
            WaitDialog.Refresh();
            Application.DoEvents();

            if (MySettings.Macros[mi].Length == 0)
            {
                MyDevice.MacroDelete((byte)mi);
            }
            else
            {
                MyDevice.SetMacroKeys((byte)mi, MySettings.Macros[mi].Length, MySettings.Macros[mi].MacroCodes, MySettings.Macros[mi].MacroModifiers);
                if (MySettings.Macros[mi].Length > 0)
                {
                    // Marking it Updated lets the RefreshSettings call below use the cached arrays
                    // instead of reading the device again.
                    MySettings.Macros[mi].Updated = true;
                }
                else
                {
                    MySettings.Macros[mi].Updated = false;
                }
            }

            MyDevice.MacroSaveConfiguration();

            WaitDialog.Dispose();
            WaitDialog = null;

            RefreshList();
            RefreshSettings();
            ContentChanged = false;
        }

        /// <summary>
        /// Sends the name, then reads it back, so MySettings holds whatever the device stored. It
        /// marks the macro Active so RefreshList shows the name, saves the configuration and
        /// rebuilds the list.
        /// </summary>
        private void cmdChangeMacroName_Click(object sender, EventArgs e)
        {
            int mi = lstMacros.SelectedIndex;
            if (mi < 0) return;

            MyDevice.MacroSetName((byte)mi, txtMacroName.Text);
            MyDevice.MacroGetName((byte)mi, ref MySettings.Macros[mi].Name);
            MySettings.Macros[mi].Active = true;
            MyDevice.MacroSaveConfiguration();
            RefreshList();
        }

        /// <summary>
        /// Appends the key chosen in the combo box, with the checked modifiers, at index Length and
        /// increments Length. RefreshSettings then renders and reparses the arrays into the editor.
        /// Combo text is looked up like typed text, so "{n}" works too, and text that matches
        /// nothing stores 0, which is shown as {Null}.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int mi = lstMacros.SelectedIndex;
            if (mi < 0) return;
            byte pos = MySettings.Macros[mi].Length++;

            MySettings.Macros[mi].MacroCodes[pos] = FindKeyCodeFromText(cmbSpecialChars.Text);
            MySettings.Macros[mi].MacroModifiers[pos] = 0;
            if (chkCtrl.Checked) MySettings.Macros[mi].MacroModifiers[pos] |= CtrlMask;
            if (chkShift.Checked) MySettings.Macros[mi].MacroModifiers[pos] |= ShiftMask;
            if (chkWin.Checked) MySettings.Macros[mi].MacroModifiers[pos] |= WinMask;
            if (chkAlt.Checked) MySettings.Macros[mi].MacroModifiers[pos] |= AltMask;
            if (chkAltGr.Checked) MySettings.Macros[mi].MacroModifiers[pos] |= AltGrMask;

            RefreshSettings();
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
    }
}
