/*
 * Loads the bitmap images the form uses to draw its pin diagram and paints the key and pin labels
 * next to it. Every loader reads the top-left pixel of the none.bmp resource as a key colour and
 * turns matching pixels into the form's BackColor, so the images blend into the form. For sides
 * that need a mirrored picture, the loaders build one from the left-facing bitmap. The results go
 * into image fields and arrays held by the form. The paint and label methods draw straight onto
 * the Graphics they are given, or onto the left and right panels.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using PoKeysDevice_DLL;
using System.Security.AccessControl;
using System.Security.Principal;

namespace PoKeys_v2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the four matrix arrays: 8 column images from the letter resources A to H, and 16
        /// row images from the numbered resources 1 to 16. Each image also gets a right-facing
        /// copy.
        /// </summary>
        private void LoadMatrixImages()
        {
            // Only the top-left pixel of this image is used, as the colour to replace in every
            // matrix image.
            Image img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.none.bmp"));
            Color backcolor = ((Bitmap)img).GetPixel(0, 0);
            Color newcolor = this.BackColor;

            for (int i = 0; i < 8; i++)
            {
                // (char)(65 + i) gives the letters 'A' to 'H', so i = 2 loads the resource ending
                // in M_C.bmp.
                MatrixImagesCLeft[i] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.M_" + (char)(65+i) + ".bmp"));
                MatrixImagesCLeft[i] = ReplaceColorInImage(MatrixImagesCLeft[i], backcolor, newcolor);

                // The 49x17 image is split at x = 37 into a 37-pixel left block and a 12-pixel
                // right strip (49 - 37 = 12).
                int deleted_width = 37;

                Image myImg;
                // Copies the 12-pixel strip at x 37..48. It is then flipped horizontally so that
                // it faces the other way.
                myImg = ((Bitmap)(MatrixImagesCLeft[i])).Clone(new Rectangle(deleted_width, 0, 49 - deleted_width, 17), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                myImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                // The new 49x17 bitmap starts fully transparent, and the two DrawImage calls below
                // cover all of it: the flipped strip takes x 0..11 and the 37-pixel block takes x
                // 12..48, unflipped.
                Bitmap myBmp = new Bitmap(49, 17);
                Graphics myGraphics = Graphics.FromImage(myBmp);
                myGraphics.DrawImage(myImg, new Rectangle(0, 0, 49 - deleted_width, 17));
                // This overload copies only the source rectangle (0,0,37,17), pixel for pixel, to
                // x = 12, so the left block keeps its orientation and only moves.
                myGraphics.DrawImage(MatrixImagesCLeft[i], new Rectangle(49 - deleted_width, 0, deleted_width, 17), new Rectangle(0, 0, deleted_width, 17), GraphicsUnit.Pixel);
                MatrixImagesCRight[i] = myBmp;
                // Runs the key-colour replacement over the composed bitmap, as is done for the
                // left-facing images.
                MatrixImagesCRight[i] = ReplaceColorInImage(MatrixImagesCRight[i], backcolor, newcolor);


                
            }
            // rows
            for (int i = 0; i < 16; i++)
            {
                // Row resources are numbered from 1, so index i loads M_(i+1).bmp; i = 15 loads
                // M_16.bmp.
                MatrixImagesRLeft[i] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.M_" + (i+1) + ".bmp"));
                MatrixImagesRLeft[i] = ReplaceColorInImage(MatrixImagesRLeft[i], backcolor, newcolor);
                
                // Same split as the column images: a 12-pixel strip is mirrored and moved to the
                // left, and the 37-pixel block is moved right.
                int deleted_width = 37;

                Image myImg;
                myImg = ((Bitmap)(MatrixImagesRLeft[i])).Clone(new Rectangle(deleted_width, 0, 49 - deleted_width, 17), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                myImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                Bitmap myBmp = new Bitmap(49, 17);
                Graphics myGraphics = Graphics.FromImage(myBmp);
                myGraphics.DrawImage(myImg, new Rectangle(0, 0, 49 - deleted_width, 17));
                myGraphics.DrawImage(MatrixImagesRLeft[i], new Rectangle(49 - deleted_width, 0, deleted_width, 17), new Rectangle(0, 0, deleted_width, 17), GraphicsUnit.Pixel);
                MatrixImagesRRight[i] = myBmp;
                MatrixImagesRRight[i] = ReplaceColorInImage(MatrixImagesRRight[i], backcolor, newcolor);
            }
        }

        /// <summary>
        /// Fills LCDImages with seven recoloured images: indices 0 to 3 hold D4 to D7, then index 4
        /// holds RW, 5 holds RS and 6 holds E.
        /// </summary>
        private void LoadLCDImages()
        {
            Image img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.none.bmp"));
            Color backcolor = ((Bitmap)img).GetPixel(0, 0);
            Color newcolor = this.BackColor;

            // The loop counter follows the resource number, so slot i - 4 receives LCD_D(i); i = 7
            // goes into slot 3.
            for (int i = 4; i < 8; i++)
            {
                LCDImages[i - 4] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LCD_D" + i + ".bmp"));
                LCDImages[i - 4] = ReplaceColorInImage(LCDImages[i - 4], backcolor, newcolor);
            }
            LCDImages[4] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LCD_RW.bmp")), backcolor, newcolor);
            LCDImages[5] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LCD_RS.bmp")), backcolor, newcolor);
            LCDImages[6] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LCD_E.bmp")), backcolor, newcolor);
        }

        /// <summary>
        /// Fills LEDImages with six recoloured images: CLK, DA and OL of the first set in slots 0
        /// to 2, then the same three of the second set in slots 3 to 5.
        /// </summary>
        private void LoadLEDImages()
        {
            Image img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.none.bmp"));
            Color backcolor = ((Bitmap)img).GetPixel(0, 0);
            Color newcolor = this.BackColor;

            LEDImages[0] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LED_CLK1.bmp")), backcolor, newcolor);
            LEDImages[1] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LED_DA1.bmp")), backcolor, newcolor);
            LEDImages[2] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LED_OL1.bmp")), backcolor, newcolor);
            LEDImages[3] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LED_CLK2.bmp")), backcolor, newcolor);
            LEDImages[4] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LED_DA2.bmp")), backcolor, newcolor);
            LEDImages[5] = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.LED_OL2.bmp")), backcolor, newcolor);
        }
        /// <summary>
        /// Loads three recoloured images into the AuxCLK, AuxData and AuxLatch fields. No mirrored
        /// copies are made.
        /// </summary>
        private void LoadAuxImages()
        {
            Image img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.none.bmp"));
            Color backcolor = ((Bitmap)img).GetPixel(0, 0);
            Color newcolor = this.BackColor;

            AuxCLK = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.AUX_CLK.bmp")), backcolor, newcolor);
            AuxData = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.AUX_DA.bmp")), backcolor, newcolor);
            AuxLatch = ReplaceColorInImage(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.AUX_OL.bmp")), backcolor, newcolor);
        }

        /// <summary>
        /// Loads the encoder images. There are three ufE images, A and B images for 25 encoders,
        /// and extra '_f' A and B images for the first three encoders. It also builds right-facing
        /// A and B copies for all 25 encoders.
        /// </summary>
        private void LoadEncoderImages()
        {
            Image img = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.none.bmp"));
            Color backcolor = ((Bitmap)img).GetPixel(0, 0);
            Color newcolor = this.BackColor;
            // These three images are loaded first and recoloured as a group on the lines below.
            // They are not mirrored.
            UltraFastEncoderImages[0] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.ufE_A.bmp"));
            UltraFastEncoderImages[1] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.ufE_B.bmp"));
            UltraFastEncoderImages[2] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.ufE_I.bmp"));
            UltraFastEncoderImages[0] = ReplaceColorInImage(UltraFastEncoderImages[0], backcolor, newcolor);
            UltraFastEncoderImages[1] = ReplaceColorInImage(UltraFastEncoderImages[1], backcolor, newcolor);
            UltraFastEncoderImages[2] = ReplaceColorInImage(UltraFastEncoderImages[2], backcolor, newcolor);
            
            for (int i = 0; i < 25; i++)
            {
                // Encoder resources are numbered from 1, so i = 0 loads E1_A.bmp and E1_B.bmp.
                EncoderImagesLeftA[i] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.E" + (i + 1) + "_A.bmp"));
                EncoderImagesLeftB[i] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.E" + (i + 1) + "_B.bmp"));

                EncoderImagesLeftA[i] = ReplaceColorInImage(EncoderImagesLeftA[i], backcolor, newcolor);
                EncoderImagesLeftB[i] = ReplaceColorInImage(EncoderImagesLeftB[i], backcolor, newcolor);

                // Only encoders 1 to 3 have '_f' images, so only slots 0 to 2 of the Fast arrays
                // are filled.
                if (i < 3)
                {
                    FastEncoderImagesA[i] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.E" + (i + 1) + "_A_f.bmp"));
                    FastEncoderImagesB[i] = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.E" + (i + 1) + "_B_f.bmp"));

                    FastEncoderImagesA[i] = ReplaceColorInImage(FastEncoderImagesA[i], backcolor, newcolor);
                    FastEncoderImagesB[i] = ReplaceColorInImage(FastEncoderImagesB[i], backcolor, newcolor);
                }

                int deleted_width;
                // Encoders 1 to 19 are split at x = 37, which gives a 12-pixel mirrored strip.
                // Encoders 20 to 25 (i >= 19) are split at x = 40, so only a 9-pixel strip (49 -
                // 40) is flipped.
                if (i < 19)
                {
                    deleted_width = 37;
                }else
                {
                    deleted_width = 40;
                }

                Image myImg;
                // Builds the right-facing A image like the matrix images: the strip from
                // deleted_width to x 48 is cloned, flipped and drawn at x 0, and the left block is
                // drawn after it. For i = 20 the strip covers x 40..48 and lands at x 0..8, and
                // the 40-pixel block fills x 9..48.
                myImg = ((Bitmap)(EncoderImagesLeftA[i])).Clone(new Rectangle(deleted_width, 0, 49-deleted_width, 17), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                myImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                Bitmap myBmp = new Bitmap(49, 17);
                Graphics myGraphics = Graphics.FromImage(myBmp);
                myGraphics.DrawImage(myImg, new Rectangle(0, 0, 49 - deleted_width, 17));
                myGraphics.DrawImage(EncoderImagesLeftA[i], new Rectangle(49-deleted_width, 0, deleted_width, 17), new Rectangle(0, 0, deleted_width, 17), GraphicsUnit.Pixel);
                EncoderImagesRightA[i] = myBmp;
                
                // myImg, myBmp and myGraphics are reused for the B image. A new Bitmap is created,
                // so EncoderImagesRightA[i] keeps the bitmap it was just given.
                myImg = ((Bitmap)(EncoderImagesLeftB[i])).Clone(new Rectangle(deleted_width, 0, 49 - deleted_width, 17), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                myImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                myBmp = new Bitmap(49, 17);
                myGraphics = Graphics.FromImage(myBmp);
                myGraphics.DrawImage(myImg, new Rectangle(0, 0, 49 - deleted_width, 17));
                myGraphics.DrawImage(EncoderImagesLeftB[i], new Rectangle(49-deleted_width, 0, deleted_width, 17), new Rectangle(0, 0, deleted_width, 17), GraphicsUnit.Pixel);
                EncoderImagesRightB[i] = myBmp;
            }

            // A second pass applies the key-colour replacement to every composed right-facing
            // image after all of them have been built.
            for (int i = 0; i < 25; i++)
            {
                EncoderImagesRightA[i] = ReplaceColorInImage(EncoderImagesRightA[i], backcolor, newcolor);
                EncoderImagesRightB[i] = ReplaceColorInImage(EncoderImagesRightB[i], backcolor, newcolor);
            }
        }

        /// <summary>
        /// Loads the single pin-function images into their fields. It recolours most of them and
        /// makes horizontally flipped 'R' copies of the seven basic pin images.
        /// </summary>
        private void LoadOtherImages()
        {
            none = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.none.bmp"));
            D_in = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.D_in.bmp"));
            DTrig_in = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.DTrig_in.bmp"));
            D_out = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.D_out.bmp"));
            D_outPWR = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.D_outPWR.bmp"));
            A_in = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.A_in.bmp"));
            A_out = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.A_out.bmp"));
            tipke = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.Keys.bmp"));
            imgJoystick = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.Joy.bmp"));
            imgPWM = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.PWM_out.bmp"));
            imgSensor = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.Sensor.bmp"));
            // The key colour must be read from none before the line below recolours none. Reading
            // it later would return the form colour instead.
            Color backcolor = ((Bitmap)none).GetPixel(0, 0);
            Color newcolor = this.BackColor;

            none = ReplaceColorInImage(none, backcolor, newcolor);
            D_in = ReplaceColorInImage(D_in, backcolor, newcolor);
            DTrig_in = ReplaceColorInImage(DTrig_in, backcolor, newcolor);
            D_out = ReplaceColorInImage(D_out, backcolor, newcolor);
            D_outPWR = ReplaceColorInImage(D_outPWR, backcolor, newcolor);
            A_in = ReplaceColorInImage(A_in, backcolor, newcolor);
            A_out = ReplaceColorInImage(A_out, backcolor, newcolor);
            tipke = ReplaceColorInImage(tipke, backcolor, newcolor);
            imgJoystick = ReplaceColorInImage(imgJoystick, backcolor, newcolor);
            imgSensor = ReplaceColorInImage(imgSensor, backcolor, newcolor);
            // Clone gives each R image its own bitmap, so the flip below does not change the
            // unflipped field.
            noneR = (Image)none.Clone();
            noneR.RotateFlip(RotateFlipType.RotateNoneFlipX);
            D_inR = (Image)D_in.Clone();
            D_inR.RotateFlip(RotateFlipType.RotateNoneFlipX);
            DTrig_inR = (Image)DTrig_in.Clone();
            DTrig_inR.RotateFlip(RotateFlipType.RotateNoneFlipX);
            D_outR = (Image)D_out.Clone();
            D_outR.RotateFlip(RotateFlipType.RotateNoneFlipX);
            D_outPWRR = (Image)D_outPWR.Clone();
            D_outPWRR.RotateFlip(RotateFlipType.RotateNoneFlipX);
            A_inR = (Image)A_in.Clone();
            A_inR.RotateFlip(RotateFlipType.RotateNoneFlipX);
            A_outR = (Image)A_out.Clone();
            A_outR.RotateFlip(RotateFlipType.RotateNoneFlipX);

            
        }

        /// <summary>
        /// Draws the key assigned to left-side row n. Modifier icons are placed first, left to
        /// right from x = 78, and the key name is drawn last. Each icon moves the cursor by its
        /// width plus 2 pixels. For example, Shift plus Ctrl puts Shift at x 78, Ctrl at x 91 and
        /// the text at x 116.
        /// </summary>
        private void PaintAssociatedKeysLeft(int n, byte keycode, byte modifiers, Graphics g, Color backcolor)
        {
            // The key name is the cmbKeyCode list entry at the index that TranslateKeyCodeToIndex
            // returns for the raw key code, so the list and the translation must stay in the same
            // order.
            int keyIndex = TranslateKeyCodeToIndex(keycode);
            string strkeycode;
            strkeycode = (string)cmbKeyCode.Items[keyIndex];

            int posx = 78;
            // Each modifier is tested as a bit in the modifiers byte, so any mix of the four can
            // appear, always in the order Shift, Ctrl, Alt, AltGr.
            if ((modifiers & ShiftMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.shift.bmp"));
                // Rows are 20 pixels apart. Icons sit 5 pixels below the top of the row, so row 3
                // draws at y = 65.
                g.DrawImage(imgmod, new Rectangle(posx, n * 20 + 5, 11, 11));
                posx += 13;
            }
            if ((modifiers & CtrlMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.ctrl.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, n * 20 + 5, 23, 11));
                posx += 25;
            }
            if ((modifiers & AltMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.alt.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, n * 20 + 5, 17, 11));
                posx += 19;
            }
            if ((modifiers & AltGrMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.agr.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, n * 20 + 5, 17, 11));
                posx += 19;
            }
            // The text is drawn 2 pixels higher than the icons (n * 20 + 3) to line it up with the
            // 11-pixel icons.
            g.DrawString(strkeycode, new System.Drawing.Font("Tahoma", 9), System.Drawing.Brushes.Black, new Point(posx, n * 20 + 3));
        }

        /// <summary>
        /// Right-side version of the method above. The cursor starts at x = 0, and rows are counted
        /// upward from the bottom: index n is drawn at row 54 - n. Index 54 is at the top (y = 5)
        /// and index 28 is at row 26 (y = 525).
        /// </summary>
        private void PaintAssociatedKeysRight(int n, byte keycode, byte modifiers, Graphics g, Color backcolor)
        {
            int keyIndex = TranslateKeyCodeToIndex(keycode);
            string strkeycode;
            strkeycode = (string)cmbKeyCode.Items[keyIndex];

            int posx = 0;
            if ((modifiers & ShiftMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.shift.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, (54 - n) * 20 + 5, 11, 11));
                posx += 13;
            }
            if ((modifiers & CtrlMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.ctrl.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, (54 - n) * 20 + 5, 23, 11));
                posx += 25;
            }
            if ((modifiers & AltMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.alt.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, (54 - n) * 20 + 5, 17, 11));
                posx += 19;
            }
            if ((modifiers & AltGrMask) > 0)
            {
                Image imgmod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.agr.bmp"));
                g.DrawImage(imgmod, new Rectangle(posx, (54 - n) * 20 + 5, 17, 11));
                posx += 19;
            }
            g.DrawString(strkeycode, new System.Drawing.Font("Tahoma", 9), System.Drawing.Brushes.Black, new Point(posx, (54 - n) * 20 + 3));
        }

        /// <summary>
        /// Returns a recoloured copy and leaves the source image unchanged. Every pixel whose R, G
        /// and B equal originalColor is set to newColor, and alpha is ignored when comparing. The
        /// work is done pixel by pixel with GetPixel and SetPixel.
        /// </summary>
        private Image ReplaceColorInImage(Image originalImage, Color originalColor, Color newColor)
        {
            Bitmap bmp = (Bitmap)originalImage.Clone();
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color pixel = bmp.GetPixel(x, y);

                    if (pixel.R == originalColor.R && pixel.G == originalColor.G && pixel.B == originalColor.B)
                    {
                        bmp.SetPixel(x, y, newColor);
                    }
                }
            }
            return (Image)bmp;
        }

        /// <summary>
        /// Returns a copy in which black pixels become white, and then pixels in the form's
        /// BackColor become black. The source image is not changed.
        /// </summary>
        private Image InvertImage(Image originalImage)
        {
            Bitmap bmp = (Bitmap)originalImage.Clone();
            Color colold = BackColor;
            Color colnew = Color.Black;
            // This pass must run first. If the passes were swapped, the background pixels just
            // turned black would then be turned white as well.
            for (int x=0; x<bmp.Width; x++)
            {
                for (int y=0; y<bmp.Height; y++)
                {
                    Color pixel = bmp.GetPixel(x, y);
                    
                    if ((pixel.R==0)&&(pixel.G==0)&&(pixel.B==0))
                    {
                        bmp.SetPixel(x, y, Color.White);
                    }
                }
            }
            for (int x=0; x<bmp.Width; x++)
            {
                for (int y=0; y<bmp.Height; y++)
                {
                    Color pixel = bmp.GetPixel(x, y);
                    
                    // Only R, G and B are compared, so a BackColor with any alpha still matches.
                    if ((pixel.R==colold.R)&&(pixel.G==colold.G)&&(pixel.B==colold.B))
                    {
                        bmp.SetPixel(x, y, colnew);
                    }
                }
            }
            
            return (Image)bmp;
        }

        /// <summary>
        /// Draws pin numbers 1 to 28 on panLeft and 29 to 55 on panRight, stopping at the device's
        /// pin count. Each label's colour comes from the pin's function and its last known state.
        /// Pins that report PC_NotInstalled get no label.
        /// </summary>
        private void RefreshPinLabels()
        {
            // Draws directly on the panel through CreateGraphics, not in a Paint handler.
            Graphics g = panLeft.CreateGraphics();
            Brush brush = Brushes.Black;
            // Stays 0 when not connected, so neither loop below runs.
            int pinCount = 0;
            if (connected)
                pinCount = MyDevice.GetPinCount();

            // Both limits apply: a device reporting 20 pins gets labels 1 to 20 here, and the
            // right panel gets none.
            for (int i = 0; (i < 28) && (i < pinCount); i++)
            {
                if (connected)
                {
                    PoKeysDevice_DLL.ePinCap pinCap = MyDevice.GetPinCapabilities(i);
                    if (pinCap != PoKeysDevice_DLL.ePinCap.PC_NotInstalled)
                    {
                        // Only the low six bits of the pin function are checked. Values below 8
                        // are coloured by pinState, red for 0 and green otherwise. Any other
                        // function is drawn in black.
                        if ((MySettings.PinFunctions[i] & 0x3F) < 8)
                        {
                            if (pinState[i] == 0)
                                brush = Brushes.Red;
                            else
                                brush = Brushes.Green;
                        }
                        else
                            brush = Brushes.Black;

                        // One-digit numbers are drawn 4 pixels further right (x 55 against 51) so
                        // that their right edges line up with the two-digit numbers.
                        if (i + 1 < 10)
                            g.DrawString((i+1).ToString(), new System.Drawing.Font("Tahoma", 11), brush, (float)55, (float)(i * 20 + 1));
                        else
                            g.DrawString((i+1).ToString(), new System.Drawing.Font("Tahoma", 11), brush, (float)51, (float)(i * 20 + 1));
                    }
                }else
                {
                    if (i + 1 < 10)
                        g.DrawString((i + 1).ToString(), new System.Drawing.Font("Tahoma", 11), Brushes.Gray, (float)55, (float)(i * 20 + 1));
                    else
                        g.DrawString((i + 1).ToString(), new System.Drawing.Font("Tahoma", 11), Brushes.Gray, (float)51, (float)(i * 20 + 1));
                }
            }

            g = panRight.CreateGraphics();
            // The right panel is counted from the bottom: index i is drawn at y = (54 - i) * 20 +
            // 1. Pin 55 (i = 54) sits at the top at y = 1, and pin 29 (i = 28) sits at y = 521.
            for (int i = 28; (i < 55) && (i < pinCount); i++)
            {
                if (connected)
                {
                    PoKeysDevice_DLL.ePinCap pinCap = MyDevice.GetPinCapabilities(i);
                    if (pinCap != PoKeysDevice_DLL.ePinCap.PC_NotInstalled)
                    {
                        if ((MySettings.PinFunctions[i] & 0x3F) < 8)
                        {
                            if (pinState[i] == 0)
                                brush = Brushes.Red;
                            else
                                brush = Brushes.Green;
                        }
                        else
                            brush = Brushes.Black;
                        // Pins that report the analog-input flag get an " A" suffix. That label
                        // uses a smaller font and starts 2 pixels further left (x 68) to make room
                        // for the suffix.
                        if ((pinCap & PoKeysDevice_DLL.ePinCap.PC_AnalogIn) > 0)
                            g.DrawString((i + 1).ToString()+" A", new System.Drawing.Font("Tahoma", 10), brush, (float)68, (float)((55 - 1 - i) * 20 + 2));
                        else
                            g.DrawString((i + 1).ToString(), new System.Drawing.Font("Tahoma", 11), brush, (float)70, (float)((55-1-i) * 20 +1));
                    }
                }else
                {
                    g.DrawString((i + 1).ToString(), new System.Drawing.Font("Tahoma", 11), Brushes.Gray, (float)70, (float)((55 - 1 - i) * 20 + 1));
                }

            }
        }


    }
}
