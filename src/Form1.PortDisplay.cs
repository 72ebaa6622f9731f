using System;
using System.Drawing;
using System.Windows.Forms;

namespace MonitorForSensorSupportSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Updates the monitor for channel index p_ch from a status string. With init_all set, it
        /// instead resets every control-point circle to white. States are the one-character fields
        /// after the first comma, and a state is ON only when its field starts with "1".
        /// </summary>
        private void ReadPortLabelChenge(Int32 p_ch, String display_data, Boolean init_all)
        {
            AllEnabedTimingDelegate I_AllEnabedTimingDelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            Color wk_LabelBackColor;

            // New bitmaps are made on every call. So redrawing column p_ch never changes the
            // images still shown by the other columns.
            Bitmap wk_BitmapCh1Cp1 = new Bitmap(25, 25);
            Bitmap wk_BitmapCh1Cp2 = new Bitmap(25, 25);
            Bitmap wk_BitmapCh2Cp1 = new Bitmap(25, 25);
            Bitmap wk_BitmapCh2Cp2 = new Bitmap(25, 25);
            Bitmap wk_BitmapCh1Cp1Sp = new Bitmap(11, 11);
            Bitmap wk_BitmapCh1Cp2Sp = new Bitmap(11, 11);
            Bitmap wk_BitmapCh2Cp1Sp = new Bitmap(11, 11);
            Bitmap wk_BitmapCh2Cp2Sp = new Bitmap(11, 11);
            Bitmap wk_BitmapCh1Cp1Mi = new Bitmap(11, 11);
            Bitmap wk_BitmapCh1Cp2Mi = new Bitmap(11, 11);
            Bitmap wk_BitmapCh2Cp1Mi = new Bitmap(11, 11);
            Bitmap wk_BitmapCh2Cp2Mi = new Bitmap(11, 11);

            Graphics Ch1Cp1 = Graphics.FromImage(wk_BitmapCh1Cp1);
            Graphics Ch1Cp2 = Graphics.FromImage(wk_BitmapCh1Cp2);
            Graphics Ch2Cp1 = Graphics.FromImage(wk_BitmapCh2Cp1);
            Graphics Ch2Cp2 = Graphics.FromImage(wk_BitmapCh2Cp2);
            Graphics Ch1Cp1Sp = Graphics.FromImage(wk_BitmapCh1Cp1Sp);
            Graphics Ch1Cp2Sp = Graphics.FromImage(wk_BitmapCh1Cp2Sp);
            Graphics Ch2Cp1Sp = Graphics.FromImage(wk_BitmapCh2Cp1Sp);
            Graphics Ch2Cp2Sp = Graphics.FromImage(wk_BitmapCh2Cp2Sp);
            Graphics Ch1Cp1Mi = Graphics.FromImage(wk_BitmapCh1Cp1Mi);
            Graphics Ch1Cp2Mi = Graphics.FromImage(wk_BitmapCh1Cp2Mi);
            Graphics Ch2Cp1Mi = Graphics.FromImage(wk_BitmapCh2Cp1Mi);
            Graphics Ch2Cp2Mi = Graphics.FromImage(wk_BitmapCh2Cp2Mi);

            Int32 wk_i = 0;                                                                             // Loop counter
            Int32 wk_j = 0;                                                                             // Loop counter
            Int32 wk_k = 0;                                                                             // Loop counter

            // Only the circles are reset; label back colours keep their current values and
            // display_data is not read.
            if (init_all == true)                                                                       // Initial case
            {
                // A 20-wide outline touches pixels 0 to 20, so it needs 21 pixels, which the 25x25
                // bitmap holds. The fill starts at 1 with width 18 and ends at 19, just inside the
                // outline, so the black ring stays visible. The smaller circles follow the same
                // rule: 10/8 and 8/6 on 11x11 bitmaps.
                Ch1Cp1.DrawEllipse(Pens.Black, 0, 0, 20, 20);                                           // Draw a circle
                Ch1Cp1.FillEllipse(Brushes.White, 1, 1, 18, 18);                                        // Paint a circle
                Ch1Cp2.DrawEllipse(Pens.Black, 0, 0, 20, 20);                                           // Draw a circle
                Ch1Cp2.FillEllipse(Brushes.White, 1, 1, 18, 18);                                        // Paint a circle
                Ch2Cp1.DrawEllipse(Pens.Black, 0, 0, 20, 20);                                           // Draw a circle
                Ch2Cp1.FillEllipse(Brushes.White, 1, 1, 18, 18);                                        // Paint a circle
                Ch2Cp2.DrawEllipse(Pens.Black, 0, 0, 20, 20);                                           // Draw a circle
                Ch2Cp2.FillEllipse(Brushes.White, 1, 1, 18, 18);                                        // Paint a circle
                Ch1Cp1Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                                         // Draw a circle
                Ch1Cp1Sp.FillEllipse(Brushes.White, 1, 1, 8, 8);                                        // Paint a circle
                Ch1Cp2Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                                         // Draw a circle
                Ch1Cp2Sp.FillEllipse(Brushes.White, 1, 1, 8, 8);                                        // Paint a circle
                Ch2Cp1Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                                         // Draw a circle
                Ch2Cp1Sp.FillEllipse(Brushes.White, 1, 1, 8, 8);                                        // Paint a circle
                Ch2Cp2Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                                         // Draw a circle
                Ch2Cp2Sp.FillEllipse(Brushes.White, 1, 1, 8, 8);                                        // Paint a circle
                Ch1Cp1Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                                           // Draw a circle
                Ch1Cp1Mi.FillEllipse(Brushes.White, 1, 1, 6, 6);                                        // Paint a circle
                Ch1Cp2Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                                           // Draw a circle
                Ch1Cp2Mi.FillEllipse(Brushes.White, 1, 1, 6, 6);                                        // Paint a circle
                Ch2Cp1Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                                           // Draw a circle
                Ch2Cp1Mi.FillEllipse(Brushes.White, 1, 1, 6, 6);                                        // Paint a circle
                Ch2Cp2Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                                           // Draw a circle
                Ch2Cp2Mi.FillEllipse(Brushes.White, 1, 1, 6, 6);                                        // Paint a circle

                // wk_k is the row (large, Sp, Mi) and wk_j the column; every array must be at
                // least [3, 16].
                for (wk_k = 0; wk_k < 3; wk_k++)
                {
                    for (wk_j = 0; wk_j < MonitorMaxNum; wk_j++)
                    {
                        if (wk_k == 0)
                        {
                            // In the initial case, one bitmap per row and array is shared by all
                            // 16 PictureBoxes of that row. Later calls give column p_ch a fresh
                            // bitmap instead of drawing on the shared one, so the other columns
                            // keep their image.
                            ChargingVoltage_Circle1[wk_k, wk_j].Image = wk_BitmapCh1Cp1;                // Display picture in PictureBox
                            ChargingVoltage_Circle2[wk_k, wk_j].Image = wk_BitmapCh1Cp2;                // Display picture in PictureBox
                            ChargingVoltage_Circle3[wk_k, wk_j].Image = wk_BitmapCh2Cp1;                // Display picture in PictureBox
                            ChargingVoltage_Circle4[wk_k, wk_j].Image = wk_BitmapCh2Cp2;                // Display picture in PictureBox
                        }
                        else if (wk_k == 1)
                        {
                            ChargingVoltage_Circle1[wk_k, wk_j].Image = wk_BitmapCh1Cp1Sp;              // Display picture in PictureBox
                            ChargingVoltage_Circle2[wk_k, wk_j].Image = wk_BitmapCh1Cp2Sp;              // Display picture in PictureBox
                            ChargingVoltage_Circle3[wk_k, wk_j].Image = wk_BitmapCh2Cp1Sp;              // Display picture in PictureBox
                            ChargingVoltage_Circle4[wk_k, wk_j].Image = wk_BitmapCh2Cp2Sp;              // Display picture in PictureBox
                        }
                        else
                        {
                            ChargingVoltage_Circle1[wk_k, wk_j].Image = wk_BitmapCh1Cp1Mi;              // Display picture in PictureBox
                            ChargingVoltage_Circle2[wk_k, wk_j].Image = wk_BitmapCh1Cp2Mi;              // Display picture in PictureBox
                            ChargingVoltage_Circle3[wk_k, wk_j].Image = wk_BitmapCh2Cp1Mi;              // Display picture in PictureBox
                            ChargingVoltage_Circle4[wk_k, wk_j].Image = wk_BitmapCh2Cp2Mi;              // Display picture in PictureBox
                        }
                    }
                }
                Ch1Cp1.Dispose();                                                                       // Release Graphics
                Ch1Cp2.Dispose();                                                                       // Release Graphics
                Ch2Cp1.Dispose();                                                                       // Release Graphics
                Ch2Cp2.Dispose();                                                                       // Release Graphics
                Ch1Cp1Sp.Dispose();                                                                     // Release Graphics
                Ch1Cp2Sp.Dispose();                                                                     // Release Graphics
                Ch2Cp1Sp.Dispose();                                                                     // Release Graphics
                Ch2Cp2Sp.Dispose();                                                                     // Release Graphics
                Ch1Cp1Mi.Dispose();                                                                     // Release Graphics
                Ch1Cp2Mi.Dispose();                                                                     // Release Graphics
                Ch2Cp1Mi.Dispose();                                                                     // Release Graphics
                Ch2Cp2Mi.Dispose();                                                                     // Release Graphics
            }
            else                                                                                        // Normal case
            {
                Int32 wk_StringLength;                                                                  // Character string length

                // Drops everything up to and including the first comma, the leading field before
                // the port states. With no comma, IndexOf returns -1 and the whole string is kept,
                // so its first character is read as the first state. display_data must not be null
                // here. An empty remainder skips the loop and leaves the display unchanged.
                Int32 wk_SearchStr = display_data.IndexOf(",");
                display_data = display_data.Substring(wk_SearchStr + 1);                                // Port
                wk_StringLength = display_data.Length;

                // Steps by two because each field is taken to be one character plus a comma. For
                // example, "1,0,1" is 5 long and gives passes at 0, 2 and 4, one per field. Fields
                // longer than one character make the pass count disagree with the field count.
                for (wk_j = 0; wk_j < wk_StringLength; wk_j += 2)
                {
                    // Only the first character is tested; anything but "1", including a stray
                    // comma, counts as OFF.
                    if (display_data.Substring(0, 1) == "1")
                    {
                        wk_LabelBackColor = port_input_on;                                              // Port input ON
                    }
                    else
                    {
                        wk_LabelBackColor = port_input_off;                                             // Port input OFF
                    }
                    // On the last field no comma is left, so IndexOf gives -1 and Substring(0)
                    // keeps the string as it is. The loop ends on that pass anyway.
                    wk_SearchStr = display_data.IndexOf(",");
                    display_data = display_data.Substring(wk_SearchStr + 1);

                    // The field's position, not its content, picks the target. The n-th state
                    // field is cast to confirm_monitor, so the sender's field order must follow
                    // the order of the enum's values.
                    switch ((CommonData.confirm_monitor)wk_i)
                    {
                        case CommonData.confirm_monitor.confirm_monitor_ch1cp1:                         // Ch1CP1
                            IoPortIO_ch_Ch1Cp1Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            Ch1Cp1.DrawEllipse(Pens.Black, 0, 0, 20, 20);                               // Draw a circle
                            Ch1Cp1Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                             // Draw a circle
                            Ch1Cp1Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                               // Draw a circle
                            // The fill follows the label colour picked above, so port_input_on and
                            // port_input_off must differ. If they were equal, every OFF state
                            // would be painted red as well.
                            if (wk_LabelBackColor == port_input_on)
                            {
                                Ch1Cp1.FillEllipse(Brushes.Red, 1, 1, 18, 18);                          // Paint a circle
                                Ch1Cp1Sp.FillEllipse(Brushes.Red, 1, 1, 8, 8);                          // Paint a circle
                                Ch1Cp1Mi.FillEllipse(Brushes.Red, 1, 1, 6, 6);                          // Paint a circle
                            }
                            else
                            {
                                Ch1Cp1.FillEllipse(Brushes.LightCyan, 1, 1, 18, 18);                    // Paint a circle
                                Ch1Cp1Sp.FillEllipse(Brushes.LightCyan, 1, 1, 8, 8);                    // Paint a circle
                                Ch1Cp1Mi.FillEllipse(Brushes.LightCyan, 1, 1, 6, 6);                    // Paint a circle
                            }
                            // Only column p_ch of the three rows is replaced. p_ch must lie within
                            // 0 to 15, the range the initial loop fills, and it also indexes the
                            // label arrays.
                            ChargingVoltage_Circle1[0, p_ch].Image = wk_BitmapCh1Cp1;                   // Display picture in PictureBox
                            ChargingVoltage_Circle1[1, p_ch].Image = wk_BitmapCh1Cp1Sp;                 // Display picture in PictureBox
                            ChargingVoltage_Circle1[2, p_ch].Image = wk_BitmapCh1Cp1Mi;                 // Display picture in PictureBox
                            // Each Graphics is disposed in the case that draws on it. wk_i only
                            // rises, so no case runs twice in one call and a disposed Graphics is
                            // never drawn on again.
                            Ch1Cp1.Dispose();                                                           // Release Graphics
                            Ch1Cp1Sp.Dispose();                                                         // Release Graphics
                            Ch1Cp1Mi.Dispose();                                                         // Release Graphics
                            break;

                        case CommonData.confirm_monitor.confirm_monitor_ch1cp2:                         // Ch1CP2
                            IoPortIO_ch_Ch1Cp2Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            Ch1Cp2.DrawEllipse(Pens.Black, 0, 0, 20, 20);                               // Draw a circle
                            Ch1Cp2Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                             // Draw a circle
                            Ch1Cp2Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                               // Draw a circle
                            if (wk_LabelBackColor == port_input_on)
                            {
                                Ch1Cp2.FillEllipse(Brushes.Red, 1, 1, 18, 18);                          // Paint a circle
                                Ch1Cp2Sp.FillEllipse(Brushes.Red, 1, 1, 8, 8);                          // Paint a circle
                                Ch1Cp2Mi.FillEllipse(Brushes.Red, 1, 1, 6, 6);                          // Paint a circle
                            }
                            else
                            {
                                Ch1Cp2.FillEllipse(Brushes.LightCyan, 1, 1, 18, 18);                    // Paint a circle
                                Ch1Cp2Sp.FillEllipse(Brushes.LightCyan, 1, 1, 8, 8);                    // Paint a circle
                                Ch1Cp2Mi.FillEllipse(Brushes.LightCyan, 1, 1, 6, 6);                    // Paint a circle
                            }
                            ChargingVoltage_Circle2[0, p_ch].Image = wk_BitmapCh1Cp2;                   // Display picture in PictureBox
                            ChargingVoltage_Circle2[1, p_ch].Image = wk_BitmapCh1Cp2Sp;                 // Display picture in PictureBox
                            ChargingVoltage_Circle2[2, p_ch].Image = wk_BitmapCh1Cp2Mi;                 // Display picture in PictureBox
                            Ch1Cp2.Dispose();                                                           // Release Graphics
                            Ch1Cp2Sp.Dispose();                                                         // Release Graphics
                            Ch1Cp2Mi.Dispose();                                                         // Release Graphics
                            break;

                        case CommonData.confirm_monitor.confirm_monitor_ch2cp1:                         // Ch2CP1
                            IoPortIO_ch_Ch2Cp1Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            Ch2Cp1.DrawEllipse(Pens.Black, 0, 0, 20, 20);                               // Draw a circle
                            Ch2Cp1Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                             // Draw a circle
                            Ch2Cp1Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                               // Draw a circle
                            if (wk_LabelBackColor == port_input_on)
                            {
                                Ch2Cp1.FillEllipse(Brushes.Red, 1, 1, 18, 18);                          // Paint a circle
                                Ch2Cp1Sp.FillEllipse(Brushes.Red, 1, 1, 8, 8);                          // Paint a circle
                                Ch2Cp1Mi.FillEllipse(Brushes.Red, 1, 1, 6, 6);                          // Paint a circle
                            }
                            else
                            {
                                Ch2Cp1.FillEllipse(Brushes.LightCyan, 1, 1, 18, 18);                    // Paint a circle
                                Ch2Cp1Sp.FillEllipse(Brushes.LightCyan, 1, 1, 8, 8);                    // Paint a circle
                                Ch2Cp1Mi.FillEllipse(Brushes.LightCyan, 1, 1, 6, 6);                    // Paint a circle
                            }
                            ChargingVoltage_Circle3[0, p_ch].Image = wk_BitmapCh2Cp1;                   // Display picture in PictureBox
                            ChargingVoltage_Circle3[1, p_ch].Image = wk_BitmapCh2Cp1Sp;                 // Display picture in PictureBox
                            ChargingVoltage_Circle3[2, p_ch].Image = wk_BitmapCh2Cp1Mi;                 // Display picture in PictureBox
                            Ch2Cp1.Dispose();                                                           // Release Graphics
                            Ch2Cp1Sp.Dispose();                                                         // Release Graphics
                            Ch2Cp1Mi.Dispose();                                                         // Release Graphics
                            break;

                        case CommonData.confirm_monitor.confirm_monitor_ch2cp2:                         // Ch2CP2
                            IoPortIO_ch_Ch2Cp2Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            Ch2Cp2.DrawEllipse(Pens.Black, 0, 0, 20, 20);                               // Draw a circle
                            Ch2Cp2Sp.DrawEllipse(Pens.Black, 0, 0, 10, 10);                             // Draw a circle
                            Ch2Cp2Mi.DrawEllipse(Pens.Black, 0, 0, 8, 8);                               // Draw a circle
                            if (wk_LabelBackColor == port_input_on)
                            {
                                Ch2Cp2.FillEllipse(Brushes.Red, 1, 1, 18, 18);                          // Paint a circle
                                Ch2Cp2Sp.FillEllipse(Brushes.Red, 1, 1, 8, 8);                          // Paint a circle
                                Ch2Cp2Mi.FillEllipse(Brushes.Red, 1, 1, 6, 6);                          // Paint a circle
                            }
                            else
                            {
                                Ch2Cp2.FillEllipse(Brushes.LightCyan, 1, 1, 18, 18);                    // Paint a circle
                                Ch2Cp2Sp.FillEllipse(Brushes.LightCyan, 1, 1, 8, 8);                    // Paint a circle
                                Ch2Cp2Mi.FillEllipse(Brushes.LightCyan, 1, 1, 6, 6);                    // Paint a circle
                            }
                            ChargingVoltage_Circle4[0, p_ch].Image = wk_BitmapCh2Cp2;                   // Display picture in PictureBox
                            ChargingVoltage_Circle4[1, p_ch].Image = wk_BitmapCh2Cp2Sp;                 // Display picture in PictureBox
                            ChargingVoltage_Circle4[2, p_ch].Image = wk_BitmapCh2Cp2Mi;                 // Display picture in PictureBox
                            Ch2Cp2.Dispose();                                                           // Release Graphics
                            Ch2Cp2Sp.Dispose();                                                         // Release Graphics
                            Ch2Cp2Mi.Dispose();                                                         // Release Graphics
                            break;

                        // Error signals only set a label colour; no circle is drawn for them.
                        case CommonData.confirm_monitor.confirm_monitor_error0:                         // Error 0
                            IoPortIO_ch_Error0Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            break;

                        case CommonData.confirm_monitor.confirm_monitor_error1:                         // Error 1
                            IoPortIO_ch_Error1Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            break;

                        case CommonData.confirm_monitor.confirm_monitor_error2:                         // Error 2
                            IoPortIO_ch_Error2Label[p_ch].BackColor = wk_LabelBackColor;                    // Port input signal monitor display
                            break;

                        // Reached for any position with no confirm_monitor member. Each surplus
                        // field shows its own message box, and the loop then carries on with the
                        // next field.
                        default:
                            // Invoke runs AllEnabedTiming on the form's thread and waits for it.
                            // So the disabling step completes before the message box opens, and
                            // the enabling step runs only after the user closes it.
                            Invoke(I_AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_false, false);// Timing 
                            MessageBox.Show(MessageSelectLanguage[45, set_language], MessageSelectLanguage[37, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);          // Output error message
                            Invoke(I_AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_true, true);// Timing 
                            break;

                    }
                    wk_i++;
                }
                // The Graphics of cases that did not run are released here. Disposing one that
                // its case already released does nothing.
                Ch1Cp1.Dispose();                                                                       // Release Graphics
                Ch1Cp2.Dispose();                                                                       // Release Graphics
                Ch2Cp1.Dispose();                                                                       // Release Graphics
                Ch2Cp2.Dispose();                                                                       // Release Graphics
                Ch1Cp1Sp.Dispose();                                                                     // Release Graphics
                Ch1Cp2Sp.Dispose();                                                                     // Release Graphics
                Ch2Cp1Sp.Dispose();                                                                     // Release Graphics
                Ch2Cp2Sp.Dispose();                                                                     // Release Graphics
                Ch1Cp1Mi.Dispose();                                                                     // Release Graphics
                Ch1Cp2Mi.Dispose();                                                                     // Release Graphics
                Ch2Cp1Mi.Dispose();                                                                     // Release Graphics
                Ch2Cp2Mi.Dispose();                                                                     // Release Graphics
            }
        }

        /// <summary>
        /// Same string format as ReadPortLabelChenge, for the two zero-input indicators. The field
        /// position picks the indicator through confirm_input_signal; ON is painted yellow-green
        /// and OFF white. No label colours are changed here.
        /// </summary>
        private void ReadInportLabelChenge(String display_data, Boolean init_all)
        {
            AllEnabedTimingDelegate I_AllEnabedTimingDelegate = new AllEnabedTimingDelegate(AllEnabedTiming);
            Color wk_LabelBackColor;

            Bitmap wk_InputZero1 = new Bitmap(25, 25);
            Bitmap wk_InputZero2 = new Bitmap(25, 25);

            Graphics InputZero1 = Graphics.FromImage(wk_InputZero1);
            Graphics InputZero2 = Graphics.FromImage(wk_InputZero2);

            Int32 wk_i = 0;                                                                             // Loop counter
            Int32 wk_k = 0;                                                                             // Loop counter

            // Resets both indicators to white without reading display_data.
            if (init_all == true)                                                                       // Initial case
            {
                InputZero1.DrawEllipse(Pens.Black, 0, 0, 20, 20);                                       // Draw a circle
                InputZero1.FillEllipse(Brushes.White, 1, 1, 18, 18);                                    // Paint a circle
                InputZero2.DrawEllipse(Pens.Black, 0, 0, 20, 20);                                       // Draw a circle
                InputZero2.FillEllipse(Brushes.White, 1, 1, 18, 18);                                    // Paint a circle

                InputZero_Circle1.Image = wk_InputZero1;                                                // Display picture in PictureBox
                InputZero_Circle2.Image = wk_InputZero2;                                                // Display picture in PictureBox

                InputZero1.Dispose();                                                                   // Release Graphics
                InputZero2.Dispose();                                                                   // Release Graphics
            }
            else                                                                                        // Normal case
            {
                Int32 wk_StringLength;                                                                  // Character string length

                Int32 wk_SearchStr = display_data.IndexOf(",");
                display_data = display_data.Substring(wk_SearchStr + 1);                                // Port
                wk_StringLength = display_data.Length;

                // wk_i walks the characters while wk_k picks the indicator. Both must advance once
                // per pass, so they are kept separate.
                for (wk_i = 0; wk_i < wk_StringLength; wk_i += 2)
                {
                    // Only the first character decides ON; anything else counts as OFF.
                    if (display_data.Substring(0, 1) == "1")
                    {
                        wk_LabelBackColor = port_input_on;                                              // Port input ON
                    }
                    else
                    {
                        wk_LabelBackColor = port_input_off;                                             // Port input OFF
                    }
                    // With no comma left, the string stays unchanged, which is harmless on the
                    // last pass.
                    wk_SearchStr = display_data.IndexOf(",");
                    display_data = display_data.Substring(wk_SearchStr + 1);

                    switch ((CommonData.confirm_input_signal)wk_k)
                    {
                        case CommonData.confirm_input_signal.input_signal_zero1:                        // Input signal zero1
                            InputZero1.DrawEllipse(Pens.Black, 0, 0, 20, 20);                           // Draw a circle
                            if (wk_LabelBackColor == port_input_on)
                            {
                                InputZero1.FillEllipse(Brushes.YellowGreen, 1, 1, 18, 18);              // Paint a circle
                            }
                            else
                            {
                                InputZero1.FillEllipse(Brushes.White, 1, 1, 18, 18);                    // Paint a circle
                            }

                            InputZero_Circle1.Image = wk_InputZero1;                                    // Display picture in PictureBox

                            InputZero1.Dispose();                                                       // Release Graphics
                            break;

                        case CommonData.confirm_input_signal.input_signal_zero2:                        // Input signal zero2
                            InputZero2.DrawEllipse(Pens.Black, 0, 0, 20, 20);                           // Draw a circle
                            if (wk_LabelBackColor == port_input_on)
                            {
                                InputZero2.FillEllipse(Brushes.YellowGreen, 1, 1, 18, 18);              // Paint a circle
                            }
                            else
                            {
                                InputZero2.FillEllipse(Brushes.White, 1, 1, 18, 18);                    // Paint a circle
                            }

                            InputZero_Circle2.Image = wk_InputZero2;                                    // Display picture in PictureBox

                            InputZero2.Dispose();                                                       // Release Graphics
                            // Returning here ends parsing at the zero2 field. Any fields after it
                            // are ignored and never reach the error branch below.
                            return;

                        // Reached for a position with no confirm_input_signal member before zero2
                        // is found. The loop then continues, so one message box appears per such
                        // field.
                        default:
                            // Invoke waits for AllEnabedTiming on the form's thread, so disabling
                            // finishes before the message box and enabling waits until it is
                            // closed.
                            Invoke(I_AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_false, false);// Timing 
                            MessageBox.Show(MessageSelectLanguage[45, set_language], MessageSelectLanguage[37, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);          // Output error message
                            Invoke(I_AllEnabedTimingDelegate, CommonData.enaled_timing.timing_comset_true, true);// Timing 
                            break;

                    }
                    wk_k++;
                }
                // Reached only when no zero2 field came, so its bitmap was never shown.
                InputZero1.Dispose();                                                                   // Release Graphics
                InputZero2.Dispose();                                                                   // Release Graphics
                wk_InputZero2.Dispose();
            }
        }
    }
}
