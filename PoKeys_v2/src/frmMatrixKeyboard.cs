/*
 * Edits the matrix keyboard settings held in MySettings.MatrixKeyboardSettings for the device in
 * MyDevice. Load fills the key and pin lists, clamps the stored size, checks for a keyboard on a
 * PoNET module, then sizes the window and draws the grid. The grid is drawn by hand onto
 * picKeyboard, a whole bitmap at a time, whenever the form paints, is activated, or the timer
 * polls which keys are pressed. Mouse moves set the hover cell (cur_x, cur_y) and clicks copy it
 * into the selection (sel_x, sel_y), which RefreshSettings loads into the side panel. Each edit
 * handler writes into the per-key arrays at index row * 8 + column. MySettings and MyDevice must
 * be assigned before the form loads.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace PoKeys_v2
{
    public partial class frmMatrixKeyboard : Form
    {
        /// <summary>
        /// Device used for feature checks, connection type, PoNET module queries and polling of
        /// pressed keys; a caller can replace it before showing the form.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice MyDevice = new PoKeysDevice_DLL.PoKeysDevice();
        /// <summary>
        /// Must be set before Load runs: Load, the drawing code and every handler dereference it
        /// with no null check, and edits are written straight into this object.
        /// </summary>
        public Settings MySettings;

        /// <summary>
        /// Cell size in pixels; drawing, mouse hit testing and window sizing all use these two
        /// values, so changing one keeps all three in step.
        /// </summary>
        int row_height = 30;
        int col_width = 40;

        /// <summary>
        /// Cell under the mouse, or -1 when the pointer is outside the grid.
        /// </summary>
        int cur_x = -1;
        int cur_y = -1;
        /// <summary>
        /// Selected cell; while either value is -1 the settings panel is disabled and every edit
        /// handler returns at once.
        /// </summary>
        int sel_x = -1;
        int sel_y = -1;

        /// <summary>
        /// Bits of the keymodifiers and keymodifiersUp bytes, combined with OR; for example Ctrl
        /// with Shift is 0x01 | 0x02 = 0x03.
        /// </summary>
        const byte CtrlMask = 0x01;
        const byte ShiftMask = 0x02;
        const byte AltMask = 0x04;
        const byte WinMask = 0x08;

        /// <summary>
        /// AltGr has its own bit, but the grid shows Alt and AltGr with the same icon.
        /// </summary>
        const byte AltGrMask = 0x40;

        /// <summary>
        /// Converts between stored byte key codes and positions in the key lists; Load fills both
        /// key combos in this translator's order, so a combo index is also a translator index.
        /// </summary>
        CodeTableTranslator ctt = new CodeTableTranslator();

        /// <summary>
        /// Icons read from embedded resources when the form is created; the three modifier icons
        /// are recoloured for each key, and the Keys image is drawn on macro keys.
        /// </summary>
        Image shift = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.shift.bmp"));
        Image alt = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.alt.bmp"));
        Image ctrl = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.ctrl.bmp"));
        Image tipke = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.Keys.bmp"));

        /// <summary>
        /// Pressed flags for 16 rows of 8 columns, indexed like the settings arrays and refilled by
        /// the timer.
        /// </summary>
        bool[] keyStatus = new bool[128];

        /// <summary>
        /// Builds the controls and translates their text; no settings are read until Load.
        /// </summary>
        public frmMatrixKeyboard()
        {
            InitializeComponent();

            Program.UILang.TranslateForm(this);
        }

        /// <summary>
        /// Width is the panel margins, the columns plus half a column, and the settings panel;
        /// height is the grid top, the rows and two spare rows, with a minimum of 600 x 500.
        /// Example: left 12, 4 columns, panel 269 gives 24 + 160 + 20 + 269 = 473, so the width
        /// becomes 600.
        /// </summary>
        private void ResizeToFitKeyboard()
        {
            byte rows = (byte)numRows.Value;
            byte cols = (byte)numColumns.Value;

            if (rows > 16) rows = 16;

            int xs = (this.picKeyboard.Left * 2) + (this.col_width * cols) + this.col_width /2 + this.pSettings.Width + 0;
            // Example: with 16 rows the height is 50 + 480 + 60 = 590, above the 500 minimum.
            int ys = (this.picKeyboard.Top) + (this.row_height * rows) + (this.row_height *2);

            if (xs < 600) this.Width = 600;
            else this.Width = xs;

            if (ys < 500) this.Height = 500;
            else this.Height = ys;
            this.Refresh();

            // The keyboard panel fills the width left of the settings panel plus one column, and
            // all the height below its top edge.
            this.picKeyboard.Width = (this.Width - this.picKeyboard.Left * 2 - this.pSettings.Width + col_width) ;
            this.picKeyboard.Height = this.Height - this.picKeyboard.Top;
            this.picKeyboard.Refresh();
            // Lets pending paint and layout messages run before RefreshKeyboard draws straight
            // onto the resized panel.
            Application.DoEvents();
            RefreshKeyboard();
        }

        /// <summary>
        /// Renders column letters, row numbers and every key into an offscreen bitmap, then copies
        /// it onto the panel through CreateGraphics. The picture does not survive a repaint, so
        /// Paint, Activated and the timer call this again.
        /// </summary>
        void RefreshKeyboard()
        {
            byte rows = (byte)numRows.Value;
            byte cols = (byte)numColumns.Value;

            // These clamps match the numeric limits and the 8-wide layout; a ninth column would
            // reuse the next row's array entries.
            if (rows > 16) rows = 16;
            if (cols > 8) cols = 8;

            Bitmap b = new Bitmap(this.picKeyboard.Width, this.picKeyboard.Height);//Create the bitmap to be drawn into
            Graphics g = Graphics.FromImage(b);

            g.Clear(picKeyboard.BackColor);
            
            //column headers
            for (int i = 0; i < cols; i++)
            {
                // Column 0 is labelled 'A', column 1 'B' and so on, each 40 pixels to the right of
                // the last.
                g.DrawString(((char)(65 + i)).ToString(), new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(35+i*col_width,5));
            }

            // row headers
            for (int i = 0; i < rows; i++)
            {
                // Rows are labelled from 1, each 30 pixels below the last.
                g.DrawString((i + 1).ToString(), new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(5,32+i*row_height));
            }

            // draw keys
            for (int x = 0; x < cols; x++)
            {
                for (int y = 0; y < rows; y++)
                {
                    string keyname = ((char)(65 + x)).ToString() + ((y+1).ToString());
                    DrawKey(g, x, y);

                }
            }

            // The grid is composed in memory and copied once, so the panel never shows a
            // half-drawn grid.
            Graphics gr = this.picKeyboard.CreateGraphics();
            gr.DrawImage(b, new Point(0,0));
            b.Dispose();
            g.Dispose();
            gr.Dispose();


        }

        /// <summary>
        /// Works on a clone, so the source icon is left unchanged, and replaces each pixel whose
        /// colour equals originalColor exactly. Each call costs one GetPixel per pixel, and DrawKey
        /// calls it for every modifier icon on every redraw. The cast expects a Bitmap, which holds
        /// for the images loaded from bmp resources.
        /// </summary>
        Image ReplaceColorInImage(Image originalImage, Color originalColor, Color newColor)
        {
            // Create a Bitmap, since an image doesn't offer get/set pixel methods.
            Bitmap returnImage = (Bitmap)originalImage.Clone();

            // Start at the top, and go right
            int j;
            for (int i=0;i<returnImage.Width;i++)
            {
                for (j=0; j<returnImage.Height;j++)
                {
                    // If the colors match, then replace
                    if (returnImage.GetPixel(i,j) == originalColor)
                    {
                        returnImage.SetPixel(i, j, newColor);
                    }
                }
            }

            // And the result
            return returnImage;
        }

        /// <summary>
        /// Loads the selected key into the panel and enables controls for one of three layouts:
        /// alternate function (an Fn pin is set), triggered (separate press and release keys), or
        /// plain (direct key or macro). Setting Checked here can raise chkTriggered_CheckedChanged,
        /// which stores the same flag and runs this method once more; on that second pass the box
        /// is already in that state, so the recursion stops.
        /// </summary>
        void RefreshSettings()
        {
            // The pin is stored as 1 to 55 with 0 meaning off, and the combo lists pins from index
            // 0, so pin 3 selects index 2.
            cmbFnPlusPin.Enabled = (MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput > 0);
            if(cmbFnPlusPin.Enabled == true)
            {
                cmbFnPlusPin.SelectedIndex = (MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput-1);
            }

            // With no selection only the Fn pin part above is updated.
            if ((sel_x < 0) || (sel_y < 0))
            {
                pSettings.Enabled = false;
                return;
            }
            pSettings.Enabled = true;
            // Over a network connection the per-key settings are shown read-only.
            if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.NET)
            {
                pSettings.Enabled = false;
                return;
            }
            // Settings use 8 slots per row whatever the column count; column C (x = 2) of row 3 (y
            // = 2) is entry 2 * 8 + 2 = 18.
            int i = sel_y * 8 + sel_x;

            MatrixKeyboard m = MySettings.MatrixKeyboardSettings;

            // Alternate mode: the down fields hold the default function and the up fields the
            // function used with the Fn pin, so triggering and macros are turned off.
            if (MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput > 0)
            {
                cmbMacros.Enabled = false;
                cmbFnPlusPin.Enabled = true;

                chkTriggered.Enabled = false;
                optDirectMapping.Enabled = false;
                optMacroMapping.Enabled = false;
                cmbFnPlusPin.Enabled = true;
                cmbKeyCodeUp.Enabled = true;
                cmbKeyCode.Enabled = true;
                cmbMacros.Enabled = false;
                chkAlt.Enabled = true;
                chkCtrl.Enabled = true;
                chkShift.Enabled = true;
                chkWin.Enabled = true;
                chkAltGr.Enabled = true;
                
                chkAltUp.Enabled = true;
                chkCtrlUp.Enabled = true;
                chkShiftUp.Enabled = true;
                chkWinUp.Enabled = true;
                chkAltGrUp.Enabled = true;

                lblUpKey.Enabled = true;
                lblUpModifier.Enabled = true;

                lblKey.Text = Program.UILang.GetText("Default function:");
                lblUpKey.Text = Program.UILang.GetText("Alternate function:");

                label9.Enabled = false;
                button2.Enabled = false;
                // Stored byte codes are turned back into list positions through the translator.
                cmbKeyCode.SelectedIndex = ctt.GetIndexFromByteCode(m.keycodes[i]);
                chkAlt.Checked = (m.keymodifiers[i] & AltMask) > 0;
                chkAltGr.Checked = (m.keymodifiers[i] & AltGrMask) > 0;
                chkCtrl.Checked = (m.keymodifiers[i] & CtrlMask) > 0;
                chkShift.Checked = (m.keymodifiers[i] & ShiftMask) > 0;
                chkWin.Checked = (m.keymodifiers[i] & WinMask) > 0;

                cmbKeyCodeUp.SelectedIndex = ctt.GetIndexFromByteCode(m.keycodesUp[i]);
                chkAltUp.Checked = (m.keymodifiersUp[i] & AltMask) > 0;
                chkAltGrUp.Checked = (m.keymodifiersUp[i] & AltGrMask) > 0;
                chkCtrlUp.Checked = (m.keymodifiersUp[i] & CtrlMask) > 0;
                chkShiftUp.Checked = (m.keymodifiersUp[i] & ShiftMask) > 0;
                chkWinUp.Checked = (m.keymodifiersUp[i] & WinMask) > 0;

                optDirectMapping.Enabled = false;
                optMacroMapping.Enabled = false;
                
            }
            else
            {
                // Plain mode uses the default labels and leaves the Fn pin combo disabled.
                lblKey.Text = Program.UILang.GetText("Down key:");
                lblUpKey.Text = Program.UILang.GetText("Up key:");

                chkTriggered.Enabled = true;
                cmbFnPlusPin.Enabled = false;
                // Triggered keys have both a press key and a release key with their own modifiers;
                // macros do not apply.
                if (m.keyTriggered[i] == true)
                {
                    //triggered
                    chkTriggered.Checked = true;
                    cmbKeyCodeUp.Enabled = true;
                    cmbKeyCode.Enabled = true;
                    cmbMacros.Enabled = false;
                    chkAlt.Enabled = true;
                    chkCtrl.Enabled = true;
                    chkShift.Enabled = true;
                    chkWin.Enabled = true;
                    chkAltGr.Enabled = true;

                    chkAltUp.Enabled = true;
                    chkCtrlUp.Enabled = true;
                    chkShiftUp.Enabled = true;
                    chkWinUp.Enabled = true;
                    chkAltGrUp.Enabled = true;

                    lblUpKey.Enabled = true;
                    lblUpModifier.Enabled = true;

                    label9.Enabled = false;
                    button2.Enabled = false;
                    cmbKeyCode.SelectedIndex = ctt.GetIndexFromByteCode(m.keycodes[i]);
                    chkAlt.Checked = (m.keymodifiers[i] & AltMask) > 0;
                    chkAltGr.Checked = (m.keymodifiers[i] & AltGrMask) > 0;
                    chkCtrl.Checked = ((m.keymodifiers[i] & CtrlMask) > 0);
                    chkShift.Checked = (m.keymodifiers[i] & ShiftMask) > 0;
                    chkWin.Checked = (m.keymodifiers[i] & WinMask) > 0;

                    cmbKeyCodeUp.SelectedIndex = ctt.GetIndexFromByteCode(m.keycodesUp[i]);
                    chkAltUp.Checked = (m.keymodifiersUp[i] & AltMask) > 0;
                    chkAltGrUp.Checked = (m.keymodifiersUp[i] & AltGrMask) > 0;
                    chkCtrlUp.Checked = (m.keymodifiersUp[i] & CtrlMask) > 0;
                    chkShiftUp.Checked = (m.keymodifiersUp[i] & ShiftMask) > 0;
                    chkWinUp.Checked = (m.keymodifiersUp[i] & WinMask) > 0;

                    optDirectMapping.Enabled = false;
                    optMacroMapping.Enabled = false;

                }
                else
                {
                    // Not triggered: the up fields are disabled and the mapping choice is direct
                    // key or macro.
                    chkTriggered.Checked = false;
                    optDirectMapping.Enabled = true;
                    optMacroMapping.Enabled = true;

                    cmbKeyCodeUp.Enabled = false;
                    chkAltUp.Enabled = false;
                    chkAltGrUp.Enabled = false;
                    chkCtrlUp.Enabled = false;
                    chkShiftUp.Enabled = false;
                    chkWinUp.Enabled = false;
                    lblUpKey.Enabled = false;
                    lblUpModifier.Enabled = false;

                    label9.Enabled = true;
                    button2.Enabled = true;

                    // Direct mapping: keycodes[i] is a key code shown in cmbKeyCode.
                    if (m.macro_mapped[i] == false)
                    {
                        optDirectMapping.Checked = true;
                        cmbMacros.Enabled = false;
                        cmbKeyCode.Enabled = true;
                        chkAlt.Enabled = true;
                        chkAltGr.Enabled = true;
                        chkCtrl.Enabled = true;
                        chkShift.Enabled = true;
                        chkWin.Enabled = true;
                        cmbKeyCode.SelectedIndex = ctt.GetIndexFromByteCode(m.keycodes[i]);
                        chkAlt.Checked = (m.keymodifiers[i] & AltMask) > 0;
                        chkAltGr.Checked = (m.keymodifiers[i] & AltGrMask) > 0;
                        chkCtrl.Checked = (m.keymodifiers[i] & CtrlMask) > 0;
                        chkShift.Checked = (m.keymodifiers[i] & ShiftMask) > 0;
                        chkWin.Checked = (m.keymodifiers[i] & WinMask) > 0;
                    }
                    else
                    {
                        // Macro mapping: keycodes[i] holds a macro index instead of a key code.
                        optMacroMapping.Checked = true;
                        cmbMacros.Enabled = true;
                        cmbKeyCode.Enabled = false;
                        chkAlt.Enabled = false;
                        chkCtrl.Enabled = false;
                        chkShift.Enabled = false;
                        chkWin.Enabled = false;

                        chkAltGr.Enabled = false;
                        // An index past the macro table clears the selection; with 64 macros a
                        // stored 70 shows no macro.
                        if (m.keycodes[i] < MySettings.Macros.Length)
                        {
                            cmbMacros.SelectedIndex = m.keycodes[i];
                        }
                        else cmbMacros.SelectedIndex = -1;
                    }
                }
            }
            
        }

        /// <summary>
        /// Draws one cell at x = 25 + column * 40, y = 25 + row * 30. The face colour comes from
        /// mode (0 normal, 1 hover, 2 selected), and a pressed key always turns salmon. The label
        /// is "Trigger", the macro name with an icon, the key name or the cell name, followed by
        /// modifier icons for direct keys.
        /// </summary>
        void DrawKey(Graphics g, int indx, int indy)
        {
            int x = 25 + indx * col_width;
            int y = 25 + indy * row_height;

            int kk = 8 * indy + indx;

            int mode = 0;
            if ((cur_x == indx) && (cur_y == indy)) mode = 1;
            // The selection test runs after the hover test, so a selected cell under the mouse is
            // drawn as selected.
            if ((sel_x == indx) && (sel_y == indy)) mode = 2;

            Brush circle_brush = Brushes.Gray;

            // The cell name (such as "C3") stays as the label, grey, when no other label applies.
            string keyname = ((char)(65 + indx)).ToString() + ((indy + 1).ToString());

            MatrixKeyboard m = MySettings.MatrixKeyboardSettings;

            GraphicsPath gp = new GraphicsPath();
            // The gradient area is 10 pixels taller than the row, so its centre colour fades over
            // the outline drawn next.
            Rectangle r = new Rectangle(x, y, col_width, row_height + 10);
            gp.AddRectangle(r);
            PathGradientBrush gradientBrush = new PathGradientBrush(gp);

            gradientBrush.CenterPoint = new Point(x + col_width / 2, y + row_height / 2);

            Brush mybrush;
            Color mycol;
            if (mode == 1)
            {
                // cursor
                gradientBrush.CenterColor = Color.FromArgb(200, 200, 200);
                gradientBrush.SurroundColors = new Color[] { Color.FromArgb(50, 50, 50) };
                mybrush = Brushes.LightGray;
                mycol = Color.LightGray;
            }
            else if (mode == 2)
            {
                // selected
                gradientBrush.CenterColor = Color.FromArgb(255, 255, 255);
                gradientBrush.SurroundColors = new Color[] { Color.FromArgb(50, 50, 200) };

                mybrush = Brushes.LightSkyBlue;
                mycol = Color.LightSkyBlue;
            }
            else
            {
                // normal
                gradientBrush.CenterColor = Color.FromArgb(255, 255, 255);
                gradientBrush.SurroundColors = new Color[] { Color.FromArgb(120, 120, 120) };

                mybrush = Brushes.White;
                mycol = Color.White;
            }
            if(this.keyStatus[indy * 8 + indx]) 
            {
                mybrush = Brushes.LightSalmon;
                mycol = Color.LightSalmon;
            }

            // Outer key shape: 38 x 28 pixels with a 6 pixel corner radius.
            g.FillPath(gradientBrush, CreateRoundedRectangle(x+1,y+1,col_width-2,row_height-2,row_height/5));

            // Inner face: 30 x 20 pixels with radius 4; clipping to it keeps labels and icons
            // inside the key face.
            GraphicsPath gps = CreateRoundedRectangle(x + 3 + 2, y + 3, col_width - 10, row_height - 10, (row_height - 10) / 5);
            g.FillPath(mybrush, gps);
            g.SetClip(gps);

            Font drawFont = new Font("Arial", 8, FontStyle.Bold);
            // Triggered keys show the translated word "Trigger" in small red text.
            if (m.keyTriggered[kk] == true)
            {
                keyname = Program.UILang.GetText("Trigger");
                circle_brush = Brushes.Red;
                drawFont = new Font("Arial", 5, FontStyle.Bold);
            }
            else
            {
                // Only valid macro indexes show a name; an index past the table falls through to
                // the cell name.
                if ((m.macro_mapped[kk] == true) && (m.keycodes[kk] < MySettings.Macros.Length))
                {
                    keyname = MySettings.Macros[m.keycodes[kk]].Name;
                    circle_brush = Brushes.Black;
                    drawFont = new Font("Arial", 5, FontStyle.Bold);
                    // A macro with no name is called "Macro n", numbered from 1.
                    if (keyname == null) keyname = Program.UILang.GetText("Macro ") + (m.keycodes[kk] + 1).ToString();

                    g.DrawImage(tipke, new Rectangle(x + (col_width - 22) / 2, y + 5, 22, 17));
                }
                else
                {
                    // Key code 0 leaves the cell name as the label.
                    if (m.keycodes[kk] != 0)
                    {
                        keyname = ctt.GetKey(ctt.GetIndexFromByteCode(m.keycodes[kk])).KeyName;
                        circle_brush = Brushes.Black;
                        drawFont = new Font("Arial", 8, FontStyle.Bold);
                    }
                }
            }
            // Text wider than the 40 pixel column is shrunk to 4 point once, without checking
            // again.
            SizeF ssz = g.MeasureString(keyname, drawFont);
            if (ssz.Width > col_width)
            {
                drawFont = new Font("Arial", 4, FontStyle.Bold);
                ssz = g.MeasureString(keyname, drawFont);

            }

            // Centres the text inside the cell; the cases below move it down or up.
            float sx = x + (col_width - ssz.Width) / 2;
            float sy = y + (row_height - ssz.Height) / 2;

            if (m.keyTriggered[kk] == false)
            {
                if (m.macro_mapped[kk] == true)
                {
                    // Macro names sit in the lower half, below the macro icon.
                    sy = y + row_height / 2 - 2;
                }
                else
                {
                    // With modifiers the text is raised to y + 10 and the icons sit above it at y
                    // + (15 - 5 - 6) / 2 = y + 2.
                    if (m.keymodifiers[kk] > 0)
                    {
                        sy = y + row_height / 2 - 5;
                        int iconsWidth = 0;
                        int iconY = y + (row_height / 2 - 5-6) / 2;
                        // Each icon width plus 1 pixel on both sides, used only to centre the row.
                        // Drawing advances by width + 2. Example: Shift and Ctrl give iconsWidth = 13 + 25
                        // = 38, so iconX = x + (40 - 38) / 2 = x + 1.
                        if ((m.keymodifiers[kk] & ShiftMask) > 0) iconsWidth += 1 + 11 + 1;
                        if ((m.keymodifiers[kk] & CtrlMask) > 0) iconsWidth += 1 + 23 + 1;
                        // Alt and AltGr share one icon, so this tests both bits at once (0x04 +
                        // 0x40 = 0x44).
                        if ((m.keymodifiers[kk] & (AltMask+AltGrMask)) > 0) iconsWidth += 1 + 17 + 1;

                        if (m.keycodes[kk] == 0)
                        {
                            // With modifiers but no key the icons are centred vertically, y + (30
                            // - 11) / 2 = y + 9, and no text is drawn.
                            iconY = y + (row_height - 5-6) / 2;
                            keyname = "";
                        }

                        int iconX = x + (col_width - iconsWidth) / 2;

                        // The corner pixel of the shift icon is taken as the background of all
                        // three icons and replaced by the face colour, so icons blend into normal,
                        // hover, selected or pressed faces.
                        Color iconBackground = ((Bitmap)shift).GetPixel(0, 0);
                        if ((m.keymodifiers[kk] & ShiftMask) > 0)
                        {
                            Image ss = ReplaceColorInImage(shift, iconBackground, mycol);
                            g.DrawImage(ss, new Rectangle(iconX, iconY, 11, 11));
                            iconX += 11 + 2;
                        }
                        if ((m.keymodifiers[kk] & CtrlMask) > 0)
                        {
                            Image cc = ReplaceColorInImage(ctrl, iconBackground, mycol);
                            g.DrawImage(cc, new Rectangle(iconX, iconY, 23, 11));
                            iconX += 23 + 2;
                        }
                        if ((m.keymodifiers[kk] & (AltMask+AltGrMask)) > 0)
                        {
                            Image cc = ReplaceColorInImage(alt, iconBackground, mycol);
                            g.DrawImage(cc, new Rectangle(iconX, iconY, 17, 11));
                            iconX += 17 + 2;
                        }
                    }
                }
            }
            if (drawFont.Size == 6) sy += 2;

            // An empty label means a modifier-only key whose icons were drawn above.
            if (keyname != "")
                g.DrawString(keyname, drawFont, circle_brush, new PointF(sx, sy));


            // Removes the clip so later keys drawn on the same Graphics are not cut to this key's
            // face.
            g.ResetClip();
        }
        
        /// <summary>
        /// Builds a closed outline from four corner arcs of diameter 2 * radius joined by straight
        /// edges, going clockwise from the top left. Example: x 26, y 26, width 38, height 28,
        /// radius 6 puts 12 x 12 arcs at (26,26), (52,26), (52,42) and (26,42). The radius should
        /// be at most half the width and half the height.
        /// </summary>
        public static GraphicsPath CreateRoundedRectangle(int x, int y, int width, int height, int radius)
        {
            int xw = x + width;
            int yh = y + height;
            int xwr = xw - radius;
            int yhr = yh - radius;
            int xr = x + radius;
            int yr = y + radius;
            int r2 = radius * 2;
            int xwr2 = xw - r2;
            int yhr2 = yh - r2;

            GraphicsPath p = new GraphicsPath();
            p.StartFigure();

            p.AddArc(x, y, r2, r2, 180, 90);	// Top left corner
            p.AddLine(xr, y, xwr, y);			// Top edge
            p.AddArc(xwr2, y, r2, r2, 270, 90);	// Top right corner
            p.AddLine(xw, yr, xw, yhr);		// Right edge
            p.AddArc(xwr2, yhr2, r2, r2, 0, 90);    // Bottom right corner
            p.AddLine(xwr, yh, xr, yh);   		// Bottom edge
            p.AddArc(x, yhr2, r2, r2, 90, 90);     // Bottom left corner
            p.AddLine(x, yhr, x, yr);

            p.CloseFigure();
            return p;
        }

        /// <summary>
        /// Rebuilds exactly 64 entries so that position i is macro i, which lets a macro-mapped
        /// key's stored index serve as SelectedIndex directly. Expects MySettings.Macros to have at
        /// least 64 entries; unused or inactive slots are listed as empty. The previous selection
        /// is restored afterwards.
        /// </summary>
        private void RefreshMacros()
        {
            int oldsel = cmbMacros.SelectedIndex;
            cmbMacros.Items.Clear();
            for (int i = 0; i < 64; i++)
            {
                if ((MySettings.Macros[i] != null) && (MySettings.Macros[i].Active == true))
                {
                    cmbMacros.Items.Add("[" + (i + 1).ToString() + "] " + MySettings.Macros[i].Name);
                }
                else
                {
                    cmbMacros.Items.Add(Program.UILang.GetText("Macro ") + (i + 1).ToString() + Program.UILang.GetText(" [empty]"));
                }
            }
            cmbMacros.SelectedIndex = oldsel;
        }


        /// <summary>
        /// Reads settings into the controls in an order that matters: translator tables before the
        /// key lists, macro list before RefreshSettings, window size before drawing. Any exception
        /// shows a message and closes the form.
        /// </summary>
        private void frmMatrixKeyboard_Load(object sender, EventArgs e)
        {
            byte n = 0;
            byte addr1 = 0;
            byte addr2 = 0;
            byte options1 = 0;

            if (MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.MatrixKeyboardDecimation))
            {
                this.numScanDecimation.Enabled = true;
                // Values above 50, the control's maximum, are shown as 0.
                if(MySettings.MatrixKeyboardSettings.ScanDecimation <= 50)
                {
                    this.numScanDecimation.Value = MySettings.MatrixKeyboardSettings.ScanDecimation;
                }
                else
                {
                    this.numScanDecimation.Value = 0;
                }
                UpdateScanSpeed();
            }
            else
            {
                this.numScanDecimation.Enabled = false;
            }

            try
            {
                // Tables must be built before the key lists are filled from them.
                ctt.InitTables();

                // Lists pins 1 to 55 at indexes 0 to 54.
                for(int i=1;i<56;i++)
                {
                    this.cmbFnPlusPin.Items.Add(Program.UILang.GetText("Pin ") + i);
                }

                // Both key lists get the same entries in translator order, so one index works for
                // the down and the up key.
                for (int i = 0; i < ctt.GetNumberOfKeys(); i++)
                {
                    cmbKeyCode.Items.Add(ctt.GetKey(i).KeyName);
                    cmbKeyCodeUp.Items.Add(ctt.GetKey(i).KeyName);
                }

                // A zero size defaults to 4, and more than 8 columns resets to 4 x 4. Assigning
                // numRows and numColumns raises their ValueChanged handlers, which store the size,
                // clear the selection and resize the window.
                if (MySettings.MatrixKeyboardSettings.rows == 0) MySettings.MatrixKeyboardSettings.rows = 4;
                if (MySettings.MatrixKeyboardSettings.cols == 0) MySettings.MatrixKeyboardSettings.cols = 4;
                if (MySettings.MatrixKeyboardSettings.cols > 8)
                {
                    MySettings.MatrixKeyboardSettings.cols = 4;
                    MySettings.MatrixKeyboardSettings.rows = 4;
                }
                numRows.Value = MySettings.MatrixKeyboardSettings.rows;
                numColumns.Value = MySettings.MatrixKeyboardSettings.cols;

                bool present = false;

                // Device types from 10 upward are asked about 16 PoNET module slots; a slot whose
                // options1 has all four upper bits set counts as a keyboard already present, and
                // the search stops there.
                if(MyDevice.GetDeviceType() >= 10)
                {
                    for (byte i = 0; i < 16; i++)
                    {
                        MyDevice.PoNET_GetModuleSettings(i, ref addr1, ref addr2, ref n, ref options1);
                        if((options1 & 0xF0) == 0xF0)
                        {
                            present = true;
                            break;
                        }
                    }
                }

                // With that module present the size, enable and alternate-function controls are
                // locked.
                if(present == true)
                {
                    chkEnableAlternate.Enabled = false;
                    chkEnableAlternate.Checked = false;
                    chkEnable.Text = Program.UILang.GetText("Matrix keyboard present at PoI2C device");
                    chkEnable.Enabled = false;
                    numColumns.Enabled = false;
                    numRows.Enabled = false;
                }
                else
                {
                    int pin = MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput;
                    // Only pins 1 to 55 are accepted; anything else is stored back as 0, turning
                    // the alternate function off.
                    if ((pin > 0) && (pin < 56))
                    {
                        chkEnableAlternate.Checked = true;
                    }
                    else
                    {
                        chkEnableAlternate.Checked = false;
                        MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput = 0;
                    }
                }

                // Any nonzero enabled byte counts as on; red text marks a disabled keyboard.
                chkEnable.Checked = (MySettings.MatrixKeyboardSettings.enabled > 0);
                if (chkEnable.Checked == true)
                {
                    chkEnable.ForeColor = Color.Black;
                }
                else chkEnable.ForeColor = Color.Red;


                // The macro list must exist before RefreshSettings selects a macro index.
                RefreshMacros();

                ResizeToFitKeyboard();

                // Per-key settings are loaded only over USB.
                if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB)
                {
                    RefreshSettings();
                }

                // Over a network connection alternate functions and per-key settings stay locked.
                if(MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.NET)
                {
                    this.chkEnableAlternate.Enabled = false;
                    this.pSettings.Enabled = false;
                    this.cmbFnPlusPin.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The error text comes from the exception's Message, after a translated prefix.
                MessageBox.Show(Program.UILang.GetText("An error occured during loading the matrix keyboard configuration - description: ") + ex.Message);
                Close();
            }
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changing the row count clears hover and selection, since they could point past the new
        /// grid, then stores the size and redraws.
        /// </summary>
        private void numRows_ValueChanged(object sender, EventArgs e)
        {
            cur_x = -1; cur_y = -1; sel_x = -1; sel_y = -1;

            MySettings.MatrixKeyboardSettings.rows = (byte)numRows.Value;

            ResizeToFitKeyboard();

            if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB)
            {
                RefreshSettings();
            }
            // The scan rate depends on the row count.
            UpdateScanSpeed();
        }

        private void numColumns_ValueChanged(object sender, EventArgs e)
        {
            // Same as a row change; the scan rate formula uses rows only.
            cur_x = -1; cur_y = -1; sel_x = -1; sel_y = -1;

            MySettings.MatrixKeyboardSettings.cols = (byte)numColumns.Value;

            ResizeToFitKeyboard();

            if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB)
            {
                RefreshSettings();
            }
        }

        private void picKeyboard_Click(object sender, EventArgs e)
        {
            
        }

        private void picKeyboard_Paint(object sender, PaintEventArgs e)
        {
            RefreshKeyboard();
        }



        private void frmMatrixKeyboard_Paint(object sender, PaintEventArgs e)
        {
            RefreshKeyboard();
        }

        private void frmMatrixKeyboard_Activated(object sender, EventArgs e)
        {
            RefreshKeyboard();
        }

        /// <summary>
        /// Converts pixels to a cell: X 107 gives (107 - 25) / 40 = 2, column C. Integer division
        /// rounds toward zero, so X 10 would give column 0 as well, which is why points left of or
        /// above 25 are set to -1.
        /// </summary>
        private void picKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            int xx = (e.X - 25) / col_width;
            int yy = (e.Y - 25) / row_height;
            if (e.X < 25) xx = -1;
            if (e.Y < 25) yy = -1;

            // Points past the last column or row also count as outside.
            if (xx > (numColumns.Value - decimal.One)) xx = -1;
            if (yy > (numRows.Value - decimal.One)) yy = -1;

            // Redraws only when the cell under the mouse changes.
            if ((cur_x != xx) || (cur_y != yy))
            {
                cur_x = xx;
                cur_y = yy;
                RefreshKeyboard();
            }
        }

        private void picKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // A click outside the grid keeps the current selection.
            if ((cur_x >= 0) && (cur_y >= 0))
            {
                sel_x = cur_x;
                sel_y = cur_y;
                RefreshKeyboard();
                if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB)
                {
                    RefreshSettings();
                }
            }
        }

        private void picKeyboard_Paint_1(object sender, PaintEventArgs e)
        {
            
        }

        private void chkCtrl_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void optNoMapping_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only clears the macro flag; the byte in keycodes stays and is read as a key code from
        /// now on.
        /// </summary>
        private void optDirectMapping_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            MySettings.MatrixKeyboardSettings.macro_mapped[k] = false;
            RefreshSettings();
        }

        private void optMacroMapping_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            // Coming from direct mapping, the old key code is reset to 0 so it is not reused as a
            // macro index; 0 selects the first macro.
            if (MySettings.MatrixKeyboardSettings.macro_mapped[k] == false)
                MySettings.MatrixKeyboardSettings.keycodes[k] = 0;
            MySettings.MatrixKeyboardSettings.macro_mapped[k] = true;
            RefreshSettings();
        }

        /// <summary>
        /// Stores the chosen key's byte code and redraws only the selected cell; a negative index,
        /// as after the list is cleared, is ignored.
        /// </summary>
        private void cmbKeyCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (cmbKeyCode.SelectedIndex < 0) return;

            MySettings.MatrixKeyboardSettings.keycodes[k] = ctt.GetKey(cmbKeyCode.SelectedIndex).KeyCode;

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Opens the macro editor modally on the same settings object, then rebuilds the macro list
        /// and redraws so changed macro names show.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmMacros f = new frmMacros();
            f.MyDevice = this.MyDevice;
            f.MySettings = MySettings
                ;
            f.ShowDialog(this);

            RefreshMacros();

            RefreshKeyboard();

        }

        /// <summary>
        /// Clicking the key list switches the key to direct mapping first.
        /// </summary>
        private void cmbKeyCode_Click(object sender, EventArgs e)
        {
            optDirectMapping_Click(null, null);
        }

        /// <summary>
        /// Clicking the macro list switches the key to macro mapping first.
        /// </summary>
        private void cmbMacros_Click(object sender, EventArgs e)
        {
            optMacroMapping_Click(null, null);
        }

        /// <summary>
        /// Sets or clears only the Ctrl bit; for example 0x05 with Ctrl unticked becomes 0x05 &amp;
        /// 0xFE = 0x04.
        /// </summary>
        private void chkCtrl_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if(chkCtrl.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiers[k] |= CtrlMask;
            else MySettings.MatrixKeyboardSettings.keymodifiers[k] &= unchecked((byte)~CtrlMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Alt bit of the press modifiers.
        /// </summary>
        private void chkAlt_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkAlt.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiers[k] |= AltMask;
            else MySettings.MatrixKeyboardSettings.keymodifiers[k] &= unchecked((byte)~AltMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Shift bit of the press modifiers.
        /// </summary>
        private void chkShift_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkShift.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiers[k] |= ShiftMask;
            else MySettings.MatrixKeyboardSettings.keymodifiers[k] &= unchecked((byte)~ShiftMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Win bit of the press modifiers.
        /// </summary>
        private void chkWin_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkWin.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiers[k] |= WinMask;
            else MySettings.MatrixKeyboardSettings.keymodifiers[k] &= unchecked((byte)~WinMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        private void cmdGetMacroNames_Click(object sender, EventArgs e)
        {
        }

        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Stores the flag as 1 or 0 and matches the text colour used by Load.
        /// </summary>
        private void chkEnable_Click(object sender, EventArgs e)
        {
            MySettings.MatrixKeyboardSettings.enabled = (byte)(chkEnable.Checked == true ? 1 : 0);
            if (chkEnable.Checked == true)
            {
                chkEnable.ForeColor = Color.Black;
            }
            else chkEnable.ForeColor = Color.Red;
        }

        /// <summary>
        /// Ignored unless the key is macro-mapped, so only macro keys receive a macro index; the
        /// list position is stored as the index.
        /// </summary>
        private void cmbMacros_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (MySettings.MatrixKeyboardSettings.macro_mapped[k] == false) return;

            MySettings.MatrixKeyboardSettings.keycodes[k] = (byte)cmbMacros.SelectedIndex;

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Every 200 ms copies the device's pressed-key flags into keyStatus and redraws the whole
        /// grid, turning pressed keys salmon.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            MyDevice.GetMatrixKeyboardKeyStatus(ref this.keyStatus);
            this.RefreshKeyboard();
        }

        /// <summary>
        /// Stores the flag, redraws the key, then switches the panel between the triggered and
        /// plain layouts.
        /// </summary>
        private void chkTriggered_CheckedChanged(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            MySettings.MatrixKeyboardSettings.keyTriggered[k] = chkTriggered.Checked;
            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);

            RefreshSettings();
        }

        /// <summary>
        /// Stores the release key code the same way as the press key code.
        /// </summary>
        private void cmbKeyCodeUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (cmbKeyCodeUp.SelectedIndex < 0) return;

            MySettings.MatrixKeyboardSettings.keycodesUp[k] = ctt.GetKey(cmbKeyCodeUp.SelectedIndex).KeyCode;

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Ctrl bit of the release modifiers.
        /// </summary>
        private void chkCtrlUp_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkCtrlUp.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiersUp[k] |= CtrlMask;
            else MySettings.MatrixKeyboardSettings.keymodifiersUp[k] &= unchecked((byte)~CtrlMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Alt bit of the release modifiers.
        /// </summary>
        private void chkAltUp_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkAltUp.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiersUp[k] |= AltMask;
            else MySettings.MatrixKeyboardSettings.keymodifiersUp[k] &= unchecked((byte)~AltMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Shift bit of the release modifiers.
        /// </summary>
        private void chkShiftUp_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkShiftUp.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiersUp[k] |= ShiftMask;
            else MySettings.MatrixKeyboardSettings.keymodifiersUp[k] &= unchecked((byte)~ShiftMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the Win bit of the release modifiers.
        /// </summary>
        private void chkWinUp_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkWinUp.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiersUp[k] |= WinMask;
            else MySettings.MatrixKeyboardSettings.keymodifiersUp[k] &= unchecked((byte)~WinMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        private void chkEnableAlternate_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbFnPlusPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets or clears only the AltGr bit of the press modifiers.
        /// </summary>
        private void chkAltGr_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkAltGr.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiers[k] |= AltGrMask;
            else MySettings.MatrixKeyboardSettings.keymodifiers[k] &= unchecked((byte)~AltGrMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        /// <summary>
        /// Sets or clears only the AltGr bit of the release modifiers.
        /// </summary>
        private void chkAltGrUp_Click(object sender, EventArgs e)
        {
            if ((sel_x < 0) || (sel_y < 0)) return;
            int k = sel_y * 8 + sel_x;

            if (chkAltGrUp.Checked == true) MySettings.MatrixKeyboardSettings.keymodifiersUp[k] |= AltGrMask;
            else MySettings.MatrixKeyboardSettings.keymodifiersUp[k] &= unchecked((byte)~AltGrMask);

            DrawKey(picKeyboard.CreateGraphics(), sel_x, sel_y);
        }

        private void chkAltGr_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void cmbFnPlusPin_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbFnPlusPin_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Index 0 is stored as pin 1; changes made while the combo is disabled are not stored.
            if (cmbFnPlusPin.Enabled == true)
            {
                MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput = (byte)(1 + cmbFnPlusPin.SelectedIndex);
            }
            
        }

        private void chkEnableAlternate_Click(object sender, EventArgs e)
        {
            // Turning the option on picks pin 1. The combo may still be disabled here, so its
            // handler skips the value, and it is written directly before RefreshSettings enables
            // the combo.
            if(chkEnableAlternate.Checked == true)
            {
                this.cmbFnPlusPin.SelectedIndex = 0;
                MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput = 1;
            }
            else
            {
                MySettings.MatrixKeyboardSettings.EnableAlternateFunctionInput = 0;
            }
            RefreshSettings();
        }

        private void frmMatrixKeyboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling the device once the form is closed.
            this.tmrRefresh.Enabled = false;
        }

        private void pSettings_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Stores the decimation as a byte; the control's limit of 50 keeps it in range.
        /// </summary>
        private void numScanDecimation_ValueChanged(object sender, EventArgs e)
        {
            MySettings.MatrixKeyboardSettings.ScanDecimation = (byte)numScanDecimation.Value;
            UpdateScanSpeed();
        }

        /// <summary>
        /// Shows key scans per second as 10000 / (decimation + 1) / rows. With decimation 0 and 4
        /// rows that is 2500; with decimation 9 and 4 rows, 10000 / 10 / 4 = 250. The row check
        /// keeps the division from dividing by zero.
        /// </summary>
        private void UpdateScanSpeed()
        {
            if (!MyDevice.CheckSupport(PoKeysDevice_DLL.ePoKeysDeviceSupport.MatrixKeyboardDecimation))
            {
                return;
            }

            if (MySettings.MatrixKeyboardSettings.rows == 0)
            {
                lblScanSpeed.Text = "-> xx /s";
                return;
            }

            int baseScanRate = 10000;

            int scansPerSecond = baseScanRate / (MySettings.MatrixKeyboardSettings.ScanDecimation + 1) / MySettings.MatrixKeyboardSettings.rows;

            lblScanSpeed.Text = "-> " + scansPerSecond + " /s";
        }
    }
}
