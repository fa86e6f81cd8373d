/*
 * Paints the two pin panels of the form directly onto their surfaces: pins 0 to 27 run down the
 * left panel and pins 28 to 54 run up the right panel, one 20-pixel row per pin.
 * RefreshGraphicButtons is the entry point. It first rebuilds MySettings.HasEncoderInput, which
 * both painters read when drawing labels, then calls RefreshPinLabels, the left painter and the
 * right painter in that order. For each pin, a painter starts from an icon chosen by the pin's
 * configured function and lets enabled peripherals replace it. These include PWM, LCD, LED
 * displays, fast and ultra-fast encoders and the expansion bus. It then blanks the icon when the
 * device is not connected and draws a label for a key, macro or joystick-axis mapping. Selection
 * and hover frames come from currentlySelected and mouseOverIndex, which both hold the pin number
 * plus one.
 */
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Xml.Linq;

namespace PoKeys_v2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Draws one row per left-side pin at y = pin * 20 + 1, so pin 0 sits at y 1 and pin 5 at y
        /// 101. The icon column starts at x 1, the label column at x 75 to 78, and the frame is
        /// rectWidth wide. The icon is chosen in layers: the function switch first, then the LCD,
        /// LED, fast encoder and ultra encoder blocks. Each later block may overwrite what an
        /// earlier one chose, so the last matching block decides what is drawn.
        /// </summary>
        void RefreshGraphicButtonsLeft()
        {
            Graphics gr;
            // Drawing goes straight onto the panel through CreateGraphics, not through a Paint
            // handler. Anything drawn here disappears when the panel repaints itself, and it comes
            // back only when this method runs again.
            gr = panLeft.CreateGraphics();
            bool inverted = false;
            Image selectedImage;
            // Width of the frame drawn around a row. The erase pass, the selection frame and the
            // hover frame all use it, so they cover the same rectangle.
            int rectWidth = 160;
            bool pwm_pin = false;
            int PinCount = MyDevice.GetPinCount();
            // The left panel only holds pins 0 to 27. Pins from 28 up are painted by
            // RefreshGraphicButtonsRight, so a 55-pin device is split 28 and 27 between the two
            // panels.
            if (PinCount > 28) PinCount = 28;

            for (int pin = 0; pin < PinCount; pin++)
            {
                PoKeysDevice_DLL.ePinCap PossibleFunctions = MyDevice.GetPinCapabilities(pin);

                // While connected, a pin whose reported capability equals SPI_MOSI gets no
                // painting at all, and its row keeps whatever was drawn there before. While
                // disconnected, every row is painted, and each one later ends up as the blank
                // icon.
                if (!connected || PossibleFunctions != PoKeysDevice_DLL.ePinCap.SPI_MOSI)
                {
                    // inverted and pwm_pin are declared outside the loop, so they must be reset
                    // for every pin. Otherwise one pin's inverted or PWM state would carry over to
                    // the next.
                    inverted = false;
                    pwm_pin = false;
                    if (pin >= 16 && pin <= 21)
                    {
                        // Pins 16 to 21 are checked against the six pwm_enabled entries in reverse
                        // order, with index = 21 - pin. Pin 21 reads entry 0 and pin 16 reads
                        // entry 5.
                        if (MySettings.pwm_enabled[21 - pin]) //PWM output is enabled
                        {
                            pwm_pin = true;
                        }
                    }

                    // A PWM pin skips the function switch entirely and shows imgPWM. The LCD, LED
                    // and encoder blocks below can still replace that icon.
                    if (!pwm_pin)
                    {
                        // Only the bits in allFunctions select the function. Other bits of the
                        // same PinFunctions byte, such as keyModDigIInverted, are modifiers that
                        // are tested separately below.
                        switch (MySettings.PinFunctions[pin] & (byte)pinFunctionsEnum.allFunctions)
                        {
                            case (byte)pinFunctionsEnum.pinFunctionInactive:
                                selectedImage = none;
                                break;      /* notselected, pin not used */
                            case (byte)pinFunctionsEnum.pinFunctionSpecial:
                                // The special function gets the sensor icon only when the device
                                // reports itself as PoKeys55v2 or PoKeys56E. Every other device
                                // type shows the blank icon for it.
                                if (MyDevice.GetDeviceType() == (byte)PoKeysDevice_DLL.DeviceTypes.PoKeys55v2 ||
                                    MyDevice.GetDeviceType() == (byte)PoKeysDevice_DLL.DeviceTypes.PoKeys56E)
                                {
                                    selectedImage = imgSensor;
                                }
                                else
                                {
                                    selectedImage = none;
                                }
                                break;
                            case (byte)pinFunctionsEnum.pinFunctionDigitalInput:
                                selectedImage = D_in;

                                #region if encoder pins
                                // Every encoder is scanned and a match overwrites selectedImage.
                                // If two enabled encoders name the same pin, the higher-numbered
                                // one decides the icon. A pin on channel A of encoder i shows
                                // EncoderImagesLeftA[i], and on channel B it shows
                                // EncoderImagesLeftB[i].
                                for (int encoder = 0; encoder < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; encoder++)
                                {
                                    if ((MySettings.EncoderOptions[encoder] & (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled) > 0)
                                    {
                                        if (MySettings.EncoderChannelA[encoder] == pin)
                                        {
                                            selectedImage = EncoderImagesLeftA[encoder];
                                        }
                                        else if (MySettings.EncoderChannelB[encoder] == pin)
                                        {
                                            selectedImage = EncoderImagesLeftB[encoder];
                                        }
                                    }
                                }
                                #endregion
                                #region matrix keyboard support
                                // This check runs after the encoder scan, so a pin that is both an
                                // encoder channel and a matrix keyboard column shows the column
                                // icon. Column index col picks MatrixImagesCLeft[col], and only
                                // the first cols entries of col_pins are compared.
                                if (MySettings.MatrixKeyboardSettings.enabled > 0)
                                {
                                    for (int col = 0; col < MySettings.MatrixKeyboardSettings.cols; col++)
                                    {
                                        if (MySettings.MatrixKeyboardSettings.col_pins[col] == pin)
                                        {
                                            selectedImage = MatrixImagesCLeft[col];
                                        }
                                    }
                                }
                                #endregion

                                // The inverted flag is read from the PinFunctions byte itself, not
                                // from the masked function value. It only takes effect when the
                                // icon is drawn further down.
                                if ((MySettings.PinFunctions[pin] & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0)
                                {
                                    inverted = true;
                                }
                                break;      /* used as Digital input */
                            case (byte)pinFunctionsEnum.pinFunctionTriggeredInput:
                                // Triggered inputs take no part in encoder or matrix lookups. Only
                                // their inverted bit is checked.
                                selectedImage = DTrig_in;
                                if ((MySettings.PinFunctions[pin] & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0)
                                {
                                    inverted = true;
                                }
                                break;   /* used as triggered input */
                            case (byte)pinFunctionsEnum.pinFunctionDigitalOutput:
                                selectedImage = D_out;

                                #region matrix keyboard support
                                // Matrix keyboard rows are only recognised on pins configured as
                                // digital outputs, just as columns are only recognised on digital
                                // inputs. Row index row picks MatrixImagesRLeft[row].
                                if (MySettings.MatrixKeyboardSettings.enabled > 0)
                                {
                                    for (int row = 0; row < MySettings.MatrixKeyboardSettings.rows; row++)
                                    {
                                        if (MySettings.MatrixKeyboardSettings.row_pins[row] == pin)
                                        {
                                            selectedImage = MatrixImagesRLeft[row];
                                        }
                                    }
                                }
                                #endregion

                                // The same modifier bit that marks an inverted input is read here
                                // for outputs, so an output with that bit set is also drawn
                                // inverted.
                                if ((MySettings.PinFunctions[pin] & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0)
                                {
                                    inverted = true;
                                }
                                break;      /* used as Digital output */
                            case (byte)pinFunctionsEnum.pinFunctionAnalogInput:
                                selectedImage = A_in;
                                break;     /* used as Analog input */
                            case (byte)pinFunctionsEnum.pinFunctionAnalogOutput:
                                selectedImage = A_out;
                                break;     /* used as Analog output */
                            // Any function value not listed above, after masking, is shown with
                            // the blank icon, the same as an inactive pin.
                            default:
                                selectedImage = none;
                                break;      /* pin not used */
                        }
                    }
                    else
                    {
                        selectedImage = imgPWM;
                    }

                    #region LCD support
                    // LCD mode 1 claims left pins 22 to 25 and 27, taking LCDImages entries 3, 2,
                    // 1, 0 and 4 in pin order. Mode 2 claims only pin 27 on this side, and its
                    // other LCD pins sit on the right panel. Each override clears inverted, so
                    // peripheral icons are never drawn inverted.
                    if (MySettings.LCDEnabled == 1)
                    {
                        switch (pin)
                        {
                            case 22:
                                inverted = false;
                                selectedImage = LCDImages[3];
                                break;
                            case 23:
                                inverted = false;
                                selectedImage = LCDImages[2];
                                break;
                            case 24:
                                inverted = false;
                                selectedImage = LCDImages[1];
                                break;
                            case 25:
                                inverted = false;
                                selectedImage = LCDImages[0];
                                break;
                            case 27:
                                inverted = false;
                                selectedImage = LCDImages[4];
                                break;
                            default:
                                break;
                        }
                    }

                    if (MySettings.LCDEnabled == 2)
                    {
                        switch (pin)
                        {
                            case 27:
                                inverted = false;
                                selectedImage = LCDImages[4];
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion

                    #region LED display support
                    // LED display 1 claims pins 8, 9 and 10, and display 2 claims pins 22, 23 and
                    // 24. Display 2 is checked after the LCD block, so when LCD mode 1 and display
                    // 2 are both enabled, pins 22 to 24 show the LED icons.
                    if (MySettings.LEDDisplay1.enabled)
                    {
                        switch (pin)
                        {
                            case 8:
                                inverted = false;
                                selectedImage = LEDImages[1];
                                break;
                            case 9:
                                inverted = false;
                                selectedImage = LEDImages[2];
                                break;
                            case 10:
                                inverted = false;
                                selectedImage = LEDImages[0];
                                break;
                            default:
                                break;
                        }
                    }

                    if (MySettings.LEDDisplay2.enabled)
                    {
                        switch (pin)
                        {
                            case 22:
                                inverted = false;
                                selectedImage = LEDImages[4];
                                break;
                            case 23:
                                inverted = false;
                                selectedImage = LEDImages[5];
                                break;
                            case 24:
                                inverted = false;
                                selectedImage = LEDImages[3];
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion

                    #region fast encoder support
                    // The low nibble of FastEncodersEnabled selects one of two pin layouts, 0x01
                    // here and 0x0A below. Bits 0x20, 0x40 and 0x80 swap the A and B icons of fast
                    // encoders 0, 1 and 2. For example, 0x21 on a device that is not a 56U uses
                    // layout 1 with encoder 0 swapped, so pin 0 shows FastEncoderImagesB[0] and
                    // pin 1 shows FastEncoderImagesA[0]. Unlike the LCD and LED blocks, these
                    // assignments leave inverted as the function switch set it.
                    if ((MySettings.FastEncodersEnabled & 0x0F) == 0x01)
                    {
                        // The layout depends on deviceType stored in the settings, not on the
                        // device type queried from MyDevice as in the special-function case above.
                        if (MySettings.deviceType == (int)PoKeysDevice_DLL.DeviceTypes.PoKeys56U)
                        {
                            switch (pin)
                            {
                                // These pins are listed only to break out without changes, which
                                // has the same effect as the default case: the icon chosen earlier
                                // stays.
                                case 5:
                                case 6:
                                case 7:
                                case 9:
                                case 11:
                                case 12:
                                case 13:
                                    break;

                                case 1:
                                    // On a 56U in layout 1, fast encoder 0 uses pins 1 and 2,
                                    // encoder 1 uses pins 3 and 4, and encoder 2 uses pins 14 and
                                    // 15. The first pin of each pair shows A unless the encoder's
                                    // swap bit is set.
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    break;
                                case 2:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    break;
                                case 3:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    break;
                                case 4:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    break;
                                case 14:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    break;
                                case 15:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    break;
                                case 8:
                                    // Bit 0x01 of FastEncodersOptions marks pins 8, 10 and 26 with
                                    // UltraFastEncoderImages[2]. The same three cases appear in
                                    // every layout branch except the 57U branch of layout 0x0A.
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 10:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 26:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Devices other than the 56U use pins 0 and 1, 2 and 3, and 14 and 15
                            // for fast encoders 0, 1 and 2 in layout 1.
                            switch (pin)
                            {
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 9:
                                    break;
                                case 0:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    break;
                                case 1:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    break;
                                case 2:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    break;
                                case 3:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    break;
                                case 14:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    break;
                                case 15:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    break;
                                case 8:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 10:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 26:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Layout 0x0A moves the second fast encoder. It uses pins 5 and 6 on a 56U and
                    // pins 4 and 5 on other devices, while the first and third keep the layout-1
                    // pins of that device. A 57U has a layout of its own.
                    if ((MySettings.FastEncodersEnabled & 0x0F) == 0x0A)
                    {
                        if (MySettings.deviceType == (int)PoKeysDevice_DLL.DeviceTypes.PoKeys56U)
                        {
                            switch (pin)
                            {
                                case 3:
                                case 4:
                                case 7:
                                case 9:
                                case 11:
                                case 12:
                                case 13:
                                    break;
                                case 1:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    break;
                                case 2:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    break;
                                case 5:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    break;
                                case 6:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    break;
                                case 14:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    break;
                                case 15:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    break;
                                case 8:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 10:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 26:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (MySettings.deviceType == (int)PoKeysDevice_DLL.DeviceTypes.PoKeys57U)
                        {
                            // On a 57U only two fast encoders are drawn: encoder 0 on pins 9 and
                            // 10 and encoder 1 on pins 11 and 12, with the same swap bits 0x20 and
                            // 0x40. There is no third encoder and no 8, 10 or 26 option marking
                            // here, and any other pin keeps its earlier icon.
                            switch (pin)
                            {
                                case 9:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    break;
                                case 10:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    break;
                                case 11:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    break;
                                case 12:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            switch (pin)
                            {
                                case 2:
                                case 3:
                                case 6:
                                case 7:
                                case 9:
                                    break;
                                case 0:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    break;
                                case 1:
                                    if ((MySettings.FastEncodersEnabled & 0x020) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[0];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[0];
                                    }
                                    break;
                                case 4:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    break;
                                case 5:
                                    if ((MySettings.FastEncodersEnabled & 0x040) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[1];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[1];
                                    }
                                    break;
                                case 14:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    break;
                                case 15:
                                    if ((MySettings.FastEncodersEnabled & 0x080) > 0)
                                    {
                                        selectedImage = FastEncoderImagesA[2];
                                    }
                                    else
                                    {
                                        selectedImage = FastEncoderImagesB[2];
                                    }
                                    break;
                                case 8:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 10:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                case 26:
                                    if ((MySettings.FastEncodersOptions & 0x01) > 0) selectedImage = UltraFastEncoderImages[2];
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // The ultra-fast encoder uses pins 13, 14 and 15 on a 57U and pins 7, 11 and
                    // 12 elsewhere. Bit 0x01 of UltraEncodersSettings swaps which of the first two
                    // pins gets image 0 and which gets image 1. The third pin always gets image 2.
                    // This is the last override, so it wins over any earlier choice for the same
                    // pin.
                    if (MySettings.UltraEncodersEnabled == 1)
                    {
                        if (MySettings.deviceType == (int)PoKeysDevice_DLL.DeviceTypes.PoKeys57U)
                        {
                            switch (pin)
                            {
                                case 13:
                                    if ((MySettings.UltraEncodersSettings & 0x01) == 0) selectedImage = UltraFastEncoderImages[0];
                                    else selectedImage = UltraFastEncoderImages[1];
                                    break;
                                case 14:
                                    if ((MySettings.UltraEncodersSettings & 0x01) == 0) selectedImage = UltraFastEncoderImages[1];
                                    else selectedImage = UltraFastEncoderImages[0];
                                    break;
                                case 15:
                                    selectedImage = UltraFastEncoderImages[2];
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (pin)
                            {
                                case 7:
                                    if ((MySettings.UltraEncodersSettings & 0x01) == 0) selectedImage = UltraFastEncoderImages[0];
                                    else selectedImage = UltraFastEncoderImages[1];
                                    break;
                                case 11:
                                    if ((MySettings.UltraEncodersSettings & 0x01) == 0) selectedImage = UltraFastEncoderImages[1];
                                    else selectedImage = UltraFastEncoderImages[0];
                                    break;
                                case 12:
                                    selectedImage = UltraFastEncoderImages[2];
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    #endregion

                    // This comes after every override, so a disconnected device shows the blank
                    // icon in every painted row, whatever the settings say.
                    if (!connected) selectedImage = none;

                    // Painting over the frame rectangle in the form's background colour erases a
                    // selection or hover frame left from an earlier call. It runs before the new
                    // icon and frame are drawn.
                    gr.DrawRectangle(new Pen(this.BackColor, 2), 1, pin * 20 + 1, rectWidth, 18);
                    // The flag is applied only here, after all overrides, so an icon picked by the
                    // fast encoder block for an inverted pin is drawn inverted too.
                    if (inverted) selectedImage = InvertImage(selectedImage);
                    gr.DrawImage(selectedImage, new Rectangle(1, pin * 20 + 1, 49, 17));
                    // Clears the label column, x 78 to 177, so a label from the pin's previous
                    // configuration does not show through.
                    gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(78, pin * 20 + 1, 100, 17));

                    #region pin labels
                    // Whether a label is drawn depends on the configured function alone, not on
                    // the icon finally chosen. A digital input taken over by an LCD or LED
                    // override still gets its key or macro label.
                    if ((MySettings.PinFunctions[pin] & (byte)pinFunctionsEnum.allFunctions) == (byte)pinFunctionsEnum.pinFunctionDigitalInput) //pin label on left side is digital input
                    {
                        gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(78, pin * 20 + 1, 100, 17));
                        bool hasKeyMapping = false;
                        bool hasMacroMapping = false;
                        byte keyCode = 0;
                        byte keyModifiers = 0;

                        // HasEncoderInput is rebuilt by RefreshGraphicButtons before this method
                        // runs, and only for enabled encoders. It holds the encoder index plus
                        // one, so 0 means no encoder. For example, encoder 2 on pin 7 stores 3,
                        // and number comes back as 2.
                        if (MySettings.HasEncoderInput[pin] > 0) //pin has encoder input 
                        {
                            int number = MySettings.HasEncoderInput[pin] - 1; // input contains index_number + 1

                            if (MySettings.EncoderChannelA[number] == pin)
                            {
                                // Encoder option bits 0x10 and 0x20 mark a key or a macro for
                                // direction A, and 0x40 and 0x80 do the same for direction B. If
                                // both bits for a direction are set, the key mapping is drawn,
                                // because it is tested first below.
                                if ((MySettings.EncoderOptions[number] & 0x010) > 0) hasKeyMapping = true;
                                if ((MySettings.EncoderOptions[number] & 0x020) > 0) hasMacroMapping = true;
                                keyCode = MySettings.EncoderKeyCodeDirA[number];
                                keyModifiers = MySettings.EncoderKeyModifierDirA[number];
                            }
                            else if (MySettings.EncoderChannelB[number] == pin)
                            {
                                if ((MySettings.EncoderOptions[number] & 0x040) > 0) hasKeyMapping = true;
                                if ((MySettings.EncoderOptions[number] & 0x080) > 0) hasMacroMapping = true;
                                keyCode = MySettings.EncoderKeyCodeDirB[number];
                                keyModifiers = MySettings.EncoderKeyModifierDirB[number];
                            }
                        }
                        else if ((MySettings.PinKeyMapping[pin] & (byte)pinKeyCodeModifiers.all) == 0x03)
                        {
                            keyCode = MySettings.PinKeyCode[pin];
                            keyModifiers = MySettings.PinKeyModifiers[pin];
                            hasKeyMapping = true;
                        }
                        else if ((MySettings.PinKeyMapping[pin] & (byte)pinKeyCodeModifiers.all) == (byte)pinKeyCodeModifiers.macroEnabled ||
                                (MySettings.PinKeyMapping[pin] & (byte)pinKeyCodeModifiers.all) == (byte)pinKeyCodeModifiers.prdhTimerEnabled)
                        {
                            hasMacroMapping = true;
                            keyCode = MySettings.PinKeyCode[pin];
                        }

                        if (hasKeyMapping)
                        {
                            // Key mappings are drawn by PaintAssociatedKeysLeft, which is given
                            // the row's pin, key code, modifiers, the same Graphics object and the
                            // panel colour.
                            PaintAssociatedKeysLeft(pin, keyCode, keyModifiers, gr, panLeft.BackColor);
                        }
                        else if (hasMacroMapping)
                        {
                            // A macro label is the tipke icon at x 78 followed by text at x 103.
                            // Once MacroNamesRead is set, the text is the macro's name from
                            // MySettings.Macros[keyCode]. Before that it is the translated word
                            // plus a one-based number, so keyCode 4 reads as "Macro 5".
                            gr.DrawImage(tipke, new Rectangle(78, pin * 20 + 1, 22, 17));
                            if (MacroNamesRead)
                            {
                                gr.DrawString(MySettings.Macros[keyCode].Name, new Font("Tahoma", 9), Brushes.Black, new Point(103, pin * 20 + 2));
                            }
                            else
                            {
                                gr.DrawString(Program.UILang.GetText("Macro ") + (keyCode + 1), new Font("Tahoma", 9), Brushes.Black, new Point(103, pin * 20 + 2));
                            }
                        }
                        else
                        {
                            // With no mapping, the blank image covers the label area starting at x
                            // 75.
                            gr.DrawImage(none, new Rectangle(75, pin * 20 + 1, 49, 17));
                        }
                    }
                    else //pin label on left side that is not digital input
                    {
                        gr.DrawImage(none, new Rectangle(75, pin * 20 + 1, 49, 17));
                    }
                    #endregion

                    // Both indexes hold the pin number plus one, so pin 0 matches the value 1. A
                    // selected row gets a dark grey frame 2 pixels wide, and the hover frame is
                    // drawn only when the row is not selected.
                    if (currentlySelected == pin + 1)
                    {
                        gr.DrawRectangle(new Pen(Color.FromArgb(80, 80, 80), 2), 1, pin * 20 + 1, rectWidth, 18);
                    }
                    else if (mouseOverIndex == pin + 1)
                    {
                        gr.DrawRectangle(new Pen(Brushes.Gray, 1), 0, pin * 20 + 1, rectWidth + 1, 18);
                    }
                }
            }
        }

        /// <summary>
        /// Paints pins 28 to 54 on the right panel at y = (54 - pin) * 20 + 1, so pin 54 is at the
        /// top (y 1) and pin 28 at the bottom (y 521). The icon sits at x 100 and the label column
        /// at x 0 to 69. The icon is chosen in the same layered way as on the left, but with the
        /// right-side image sets, PWM, LCD and expansion-bus overrides.
        /// </summary>
        void RefreshGraphicButtonsRight()
        {
            Graphics gr;
            bool inverted = false;
            Image selectedImage;
            bool pwm_pin = false;
            gr = panRight.CreateGraphics();
            int PinCount = MyDevice.GetPinCount();
            // A device with fewer than 28 pins has nothing for this panel, so it is wiped and left
            // empty. With exactly 28 pins the loop below runs zero times and the panel is not
            // cleared.
            if (PinCount < 28) // device does not have right portion of pins
            {
                gr.Clear(panRight.BackColor);
                return;
            }
            // Clamped to 55 so the loop never goes past pin 54, the last row the layout has room
            // for.
            if (PinCount > 55) PinCount = 55;

            for (int pin = 28; pin < PinCount; pin++)
            {
                PoKeysDevice_DLL.ePinCap PossibleFunctions = MyDevice.GetPinCapabilities(pin);

                if (!connected || PossibleFunctions != PoKeysDevice_DLL.ePinCap.SPI_MOSI)
                {
                    pwm_pin = false;

                    // From PIN_47 upward, ConnectionStatusData is indexed by the offset from
                    // PIN_47. The && keeps lower pins from computing a negative index. Here the
                    // flag only changes the digital-output icon, unlike the left side where it
                    // replaces the function icon.
                    if (pin >= (int)PoKeysDevice_DLL.PinNumbers.PIN_47 && MySettings.ConnectionStatusData[pin - (int)PoKeysDevice_DLL.PinNumbers.PIN_47] == true)
                    {
                        pwm_pin = true;
                    }

                    inverted = false;
                    // Unlike the left panel, this switch has no case for the special function, so
                    // such a pin falls to the default blank icon. Its joystick label is handled in
                    // the label section.
                    switch (MySettings.PinFunctions[pin] & (byte)pinFunctionsEnum.allFunctions)
                    {

                        case (byte)pinFunctionsEnum.pinFunctionInactive:
                            selectedImage = noneR;
                            break;      /* notselected, pin not used */
                        case (byte)pinFunctionsEnum.pinFunctionDigitalInput:
                            selectedImage = D_inR;

                            #region if encoder pins
                            // Same encoder scan as on the left: the higher-numbered enabled
                            // encoder wins on a shared pin, using the right-side A and B image
                            // arrays.
                            for (int encoder = 0; encoder < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; encoder++)
                            {
                                if ((MySettings.EncoderOptions[encoder] & (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled) > 0)
                                {
                                    if (MySettings.EncoderChannelA[encoder] == pin)
                                    {
                                        selectedImage = EncoderImagesRightA[encoder];
                                    }
                                    else if (MySettings.EncoderChannelB[encoder] == pin)
                                    {
                                        selectedImage = EncoderImagesRightB[encoder];
                                    }
                                }
                            }
                            #endregion
                            #region matrix keyboard support
                            // Column icons replace encoder icons here too, because this check runs
                            // later.
                            if (MySettings.MatrixKeyboardSettings.enabled > 0)
                            {
                                for (int col = 0; col < MySettings.MatrixKeyboardSettings.cols; col++)
                                {
                                    if (MySettings.MatrixKeyboardSettings.col_pins[col] == pin)
                                    {
                                        selectedImage = MatrixImagesCRight[col];
                                    }
                                }
                            }
                            #endregion

                            // The inverted bit is read from the full PinFunctions byte, as on the
                            // left panel.
                            if ((MySettings.PinFunctions[pin] & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0)
                            {
                                inverted = true;
                            }
                            break;      /* used as Digital input */
                        case (byte)pinFunctionsEnum.pinFunctionTriggeredInput:
                            selectedImage = DTrig_inR;
                            if ((MySettings.PinFunctions[pin] & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0)
                            {
                                inverted = true;
                            }
                            break;   /* used as triggered input */
                        case (byte)pinFunctionsEnum.pinFunctionDigitalOutput:
                            selectedImage = D_outR;
                            // A PWM-capable output shows D_outPWRR, but a matrix keyboard row on
                            // the same pin replaces it, because that check runs after this one.
                            if (pwm_pin == true) selectedImage = D_outPWRR;

                            #region matrix keyboard support
                            if (MySettings.MatrixKeyboardSettings.enabled > 0)
                            {
                                for (int row = 0; row < MySettings.MatrixKeyboardSettings.rows; row++)
                                {
                                    if (MySettings.MatrixKeyboardSettings.row_pins[row] == pin)
                                    {
                                        selectedImage = MatrixImagesRRight[row];
                                    }
                                }
                            }
                            #endregion

                            if ((MySettings.PinFunctions[pin] & (byte)pinKeyCodeModifiers.keyModDigIInverted) > 0)
                            {
                                inverted = true;
                            }
                            break;      /* used as Digital output */
                        case (byte)pinFunctionsEnum.pinFunctionAnalogInput:
                            selectedImage = A_inR;
                            break;     /* used as Analog input */
                        case (byte)pinFunctionsEnum.pinFunctionAnalogOutput:
                            selectedImage = A_outR;
                            break;     /* used as Analog output */
                        default:
                            selectedImage = noneR;
                            break;      /* pin not used */
                    }

                    #region LCD support
                    // LCD mode 1 uses pins 28 and 29 for LCDImages 5 and 6. Mode 2 also uses them
                    // and additionally pins 30 to 33 for LCDImages 3 down to 0. This is the
                    // right-side counterpart of pins 22 to 25 in mode 1.
                    if (MySettings.LCDEnabled == 1)
                    {
                        switch (pin)
                        {
                            case 28:
                                inverted = false;
                                selectedImage = LCDImages[5];
                                break;
                            case 29:
                                inverted = false;
                                selectedImage = LCDImages[6];
                                break;
                            default:
                                break;
                        }
                    }
                    if (MySettings.LCDEnabled == 2)
                    {
                        switch (pin)
                        {
                            case 30:
                                inverted = false;
                                selectedImage = LCDImages[3];
                                break;
                            case 31:
                                inverted = false;
                                selectedImage = LCDImages[2];
                                break;
                            case 32:
                                inverted = false;
                                selectedImage = LCDImages[1];
                                break;
                            case 33:
                                inverted = false;
                                selectedImage = LCDImages[0];
                                break;
                            case 28:
                                inverted = false;
                                selectedImage = LCDImages[5];
                                break;
                            case 29:
                                inverted = false;
                                selectedImage = LCDImages[6];
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion

                    #region expansion bus support
                    // Expansion bus icons on pins 34, 35 and 36 are drawn only while connected,
                    // with the bus enabled. The device type must also be below 10 or
                    // PoExtBusOldPins must be set.
                    if (connected)
                    {
                        if (MySettings.PoExtBusEnabled > 0)
                        {
                            if (MyDevice.GetDeviceType() < 10 || MySettings.PoExtBusOldPins > 0)
                            {
                                switch (pin)
                                {
                                    case 34:
                                        inverted = false;
                                        selectedImage = AuxCLK;
                                        break;
                                    case 35:
                                        inverted = false;
                                        selectedImage = AuxData;
                                        break;
                                    case 36:
                                        inverted = false;
                                        selectedImage = AuxLatch;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    #endregion
                    // Overrides everything above, so a disconnected device shows the right-side
                    // blank icon in every painted row.
                    if (!connected) selectedImage = noneR;

                    // Same erase step as on the left, but the right-side frame is 153 pixels wide
                    // instead of 160.
                    gr.DrawRectangle(new Pen(this.BackColor, 2), 1, (54 - pin) * 20 + 1, 153, 18);
                    // The right panel shows inversion by replacing the background colour with
                    // black in the chosen image, rather than with InvertImage.
                    if (inverted) selectedImage = ReplaceColorInImage(selectedImage, this.BackColor, Color.Black);
                    gr.DrawImage(selectedImage, new Rectangle(100, (54 - pin) * 20 + 1, 49, 17));

                    #region pin labels
                    // Right-side labels sit left of the icon, from x 0 to 69. The mapping lookup
                    // matches the left panel: encoder directions first, then the pin's own key
                    // mapping, then a macro or timer.
                    if ((MySettings.PinFunctions[pin] & (byte)pinFunctionsEnum.allFunctions) == (byte)pinFunctionsEnum.pinFunctionDigitalInput)
                    {
                        gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(0, (54 - pin) * 20 + 1, 70, 17));
                        bool hasKeyMapping = false;
                        bool hasMacroMapping = false;
                        byte keyCode = 0;
                        byte keyModifiers = 0;

                        // HasEncoderInput holds the encoder index plus one, and it was rebuilt by
                        // RefreshGraphicButtons before this runs.
                        if (MySettings.HasEncoderInput[pin] > 0) //pin has encoder input
                        {
                            int number = MySettings.HasEncoderInput[pin] - 1; // input contains index_number + 1

                            if (MySettings.EncoderChannelA[number] == pin)
                            {
                                // The same option bits as on the left: 0x10 and 0x20 give
                                // direction A a key or a macro, and 0x40 and 0x80 do the same for
                                // direction B.
                                if ((MySettings.EncoderOptions[number] & 0x010) > 0) hasKeyMapping = true;
                                if ((MySettings.EncoderOptions[number] & 0x020) > 0) hasMacroMapping = true;
                                keyCode = MySettings.EncoderKeyCodeDirA[number];
                                keyModifiers = MySettings.EncoderKeyModifierDirA[number];
                            }
                            else if (MySettings.EncoderChannelB[number] == pin)
                            {
                                if ((MySettings.EncoderOptions[number] & 0x040) > 0) hasKeyMapping = true;
                                if ((MySettings.EncoderOptions[number] & 0x080) > 0) hasMacroMapping = true;
                                keyCode = MySettings.EncoderKeyCodeDirB[number];
                                keyModifiers = MySettings.EncoderKeyModifierDirB[number];
                            }
                        }
                        else if ((MySettings.PinKeyMapping[pin] & (byte)pinKeyCodeModifiers.all) == 0x03) //pin has key mapping enabled
                        {
                            keyCode = MySettings.PinKeyCode[pin];
                            keyModifiers = MySettings.PinKeyModifiers[pin];
                            hasKeyMapping = true;
                        }
                        else if ((MySettings.PinKeyMapping[pin] & (byte)pinKeyCodeModifiers.all) == (byte)pinKeyCodeModifiers.macroEnabled ||
                                (MySettings.PinKeyMapping[pin] & (byte)pinKeyCodeModifiers.all) == (byte)pinKeyCodeModifiers.prdhTimerEnabled)
                        {
                            hasMacroMapping = true;
                            keyCode = MySettings.PinKeyCode[pin];
                        }

                        if (hasKeyMapping)
                        {
                            PaintAssociatedKeysRight(pin, keyCode, keyModifiers, gr, panRight.BackColor);
                        }
                        else if (hasMacroMapping)
                        {
                            // The macro icon is at x 0 and its text at x 25. It shows either the
                            // macro's name or the translated word plus a one-based index.
                            gr.DrawImage(tipke, new Rectangle(0, (54 - pin) * 20 + 1, 22, 17));
                            if (MacroNamesRead)
                            {
                                gr.DrawString(MySettings.Macros[keyCode].Name, new Font("Tahoma", 9), Brushes.Black, new Point(25, (54 - pin) * 20 + 2));
                            }
                            else
                            {
                                gr.DrawString(Program.UILang.GetText("Macro ") + (keyCode + 1), new Font("Tahoma", 9), Brushes.Black, new Point(25, (54 - pin) * 20 + 2));
                            }
                        }
                        else
                        {
                            gr.DrawImage(none, new Rectangle(20, (54 - pin) * 20 + 1, 49, 17));
                        }
                    }
                    else if ((MySettings.PinFunctions[pin] & (byte)pinFunctionsEnum.allFunctions) == (byte)pinFunctionsEnum.pinFunctionSpecial)
                    {
                        int joystickAxis = -1;
                        // The order of names must match the index order of JoystickAxisMapping:
                        // Rx, Ry, X, Y, Z, then Throttle. The names are translated on every call.
                        string[] JoystickAxis = new string[] { Program.UILang.GetText("Rx"), Program.UILang.GetText("Ry"), Program.UILang.GetText("X"), Program.UILang.GetText("Y"), Program.UILang.GetText("Z"), Program.UILang.GetText("Throttle") };
                        for (int i = 0; i < 6; i++)
                        {
                            // If several axes name the same pin, the highest-numbered axis is
                            // shown, because later matches overwrite joystickAxis.
                            if (MySettings.JoystickAxisMapping[i] - 1 == pin) joystickAxis = i;
                        }
                        if (joystickAxis >= 0)
                        {

                            gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(0, (54 - pin) * 20 + 1, 70, 17));
                            gr.DrawImage(imgJoystick, new Rectangle(0, (54 - pin) * 20 + 1, 16, 17));
                            // A mapped axis gets the joystick icon in the first 16 pixels and the
                            // axis name at x 25.
                            gr.DrawString(JoystickAxis[joystickAxis], new Font("Tahoma", 9), Brushes.Black, new Point(25, (54 - pin) * 20 + 3));
                        }
                        else
                        {
                            // Without an axis, the label area is cleared, the blank image is
                            // drawn, and the leftmost 16 pixels where the joystick icon would go
                            // are cleared again.
                            gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(0, (54 - pin) * 20 + 1, 70, 17));
                            gr.DrawImage(none, new Rectangle(20, (54 - pin) * 20 + 1, 49, 17));
                            gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(0, (54 - pin) * 20 + 1, 16, 17));
                        }
                    }
                    else
                    {
                        // For every other function, only the icon slot at the left edge is cleared
                        // before the blank image covers x 20 to 68.
                        gr.FillRectangle(new SolidBrush(panLeft.BackColor), new Rectangle(0, (54 - pin) * 20 + 1, 16, 17));
                        gr.DrawImage(none, new Rectangle(20, (54 - pin) * 20 + 1, 49, 17));
                    }
                    #endregion

                    if (currentlySelected == pin + 1)
                    {
                        // The right panel marks the selected row with a blue frame, and hover with
                        // the same grey 1-pixel frame as the left.
                        gr.DrawRectangle(new Pen(Brushes.Blue, 2), 1, (54 - pin) * 20 + 1, 153, 18);
                    }
                    else if (mouseOverIndex == pin + 1)
                    {
                        gr.DrawRectangle(new Pen(Brushes.Gray, 1), 0, (54 - pin) * 20 + 1, 154, 18);
                    }
                }
            }
        }

        #region refresh and show buttons
        /// <summary>
        /// Entry point for all pin painting. It does nothing until both panels exist, then rebuilds
        /// the encoder lookup the two painters need before calling RefreshPinLabels and the left
        /// and right painters.
        /// </summary>
        private void RefreshGraphicButtons()
        {
            if (panLeft == null) return;
            if (panRight == null) return;

            // Every entry is cleared first, so an encoder disabled or moved since the last call
            // leaves no stale index on its old pins.
            for (int i = 0; i < 55; i++)
            {
                MySettings.HasEncoderInput[i] = 0;
            }
            // Each enabled encoder writes its index plus one to its channel pins. A channel value
            // of 255 is skipped, and any other value is used directly as the HasEncoderInput
            // index. When two encoders share a pin, the later one is recorded. For example,
            // encoder 1 with channels 4 and 5 sets entries 4 and 5 to 2.
            for (int i = 0; i < (int)PoKeysDevice_DLL.MaximumEncoders.MAX_NUMBER_OF_ENCODERS; i++)
            {
                if ((MySettings.EncoderOptions[i] & (byte)PoKeysDevice_DLL.EncoderOption.EncoderEnabled) > 0)
                {
                    if (MySettings.EncoderChannelA[i] != 255) MySettings.HasEncoderInput[MySettings.EncoderChannelA[i]] = (byte)(i + 1);
                    if (MySettings.EncoderChannelB[i] != 255) MySettings.HasEncoderInput[MySettings.EncoderChannelB[i]] = (byte)(i + 1);
                }
            }

            // Runs before the two panels are painted. After it, the left panel is always painted
            // before the right.
            RefreshPinLabels();
            RefreshGraphicButtonsLeft();
            RefreshGraphicButtonsRight();
        }

        /// <summary>
        /// The pin buttons exist only as painting on the two panels, so creating them is the same
        /// full repaint as refreshing them.
        /// </summary>
        private void CreateButtons()
        {
            RefreshGraphicButtons();
        }

        /// <summary>
        /// Repaints both panels from the current settings and connection state.
        /// </summary>
        private void RefreshButtons()
        {
            RefreshGraphicButtons();
        }

        /// <summary>
        /// The body is empty, so any text passed in is discarded.
        /// </summary>
        private void AddLog(string text)
        {
        }

        #endregion
    }

}
