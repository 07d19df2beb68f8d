/*
 * Edits the AD or DA scaling parameters linked to either a segment or a wave channel, as chosen by
 * what CPublicVar.GetWhoOnRightButton reports, using CPublicVar getters and setters.
 * FormADVar_Load picks the target and reads its stored association status. It then fills either
 * the AD group (channel, bi, k, offset) or the DA group and checks the matching radio button,
 * whose handler shows that group. button_SAVE_Click writes the boxes of the checked group back and
 * marks the association as AD or DA, and textBox_WaveCH_TextChanged reloads the boxes when another
 * wave channel is typed. KeyPress filters keep integer boxes to digits and k boxes to decimals,
 * and GetK turns that decimal text into a double.
 */
using System;
using System.Windows.Forms;

namespace CALROBEX
{
    public partial class FormADVar : Form
    {

        /// <summary>
        /// Created in FormADVar_Load rather than the constructor, so it stays null until the form
        /// loads; the designer sets WaveCH's initial "0" before attaching its TextChanged handler,
        /// so that handler never runs while this is still null.
        /// </summary>
        private CPublicVar PublicFun;

        public FormADVar()
        {
            // Only builds the controls; every stored value is read later, in FormADVar_Load.
            InitializeComponent();
            
        }

        private void FormADVar_Load(object sender, EventArgs e)
        {
            PublicFun = new CPublicVar();

            // AD is the default view, kept when the target is neither kind handled below or when
            // its status is neither AD nor DA.
            radioButton_AD.Checked = true;
            // The value picks which store is read: segment entries keyed by
            // GetWhichSegmentOnRightButton, or wave entries keyed by the number typed in WaveCH.
            int which = PublicFun.GetWhoOnRightButton();
            // NIL, ANALOG, WAVE and DIGITAL load nothing here, so their boxes keep the designer
            // defaults such as bi "0" and k "1.0".
            switch(which)
            {
                case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_NIL):
                    break;
                case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_ANALOG):
                    break;
                case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_ANALOG_SEGMENT):
                    // A segment target takes its index from GetWhichSegmentOnRightButton, so the
                    // WaveCH box has no role and is hidden.
                    label_WaveCH.Hide();
                    textBox_WaveCH.Hide();
                    int status = PublicFun.GetSegmentAssocStatus(PublicFun.GetWhichSegmentOnRightButton());
                    switch(status)
                    {
                        case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                            // Load and save pair AD with ASSOCSTATUS_AD and DA with ASSOCSTATUS_DA.
                            // Change the pairing on both sides together, or saved values no longer
                            // show on reopen.
                            radioButton_AD.Checked = true;
                            textBox_adch.Text = PublicFun.GetSegmentAssocADCh(PublicFun.GetWhichSegmentOnRightButton()).ToString();
                            textBox_bi.Text = PublicFun.GetSegmentAssocADVarBi(PublicFun.GetWhichSegmentOnRightButton()).ToString();
                            // k is shown with two decimals, so a stored 1.5 appears as "1.50",
                            // which is as many fraction digits as textBox_KeepDec lets a user
                            // type.
                            textBox_k.Text = PublicFun.GetSegmentAssocADVarK(PublicFun.GetWhichSegmentOnRightButton()).ToString("0.00");
                            textBox_offset.Text = PublicFun.GetSegmentAssocADVarOffset(PublicFun.GetWhichSegmentOnRightButton()).ToString();
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                            radioButton_DA.Checked = true;
                            textBox_DACH.Text = PublicFun.GetSegmentAssocDACh(PublicFun.GetWhichSegmentOnRightButton()).ToString();
                            textBox_DAbi.Text = PublicFun.GetSegmentAssocDAVarBi(PublicFun.GetWhichSegmentOnRightButton()).ToString();
                            textBox_DAk.Text = PublicFun.GetSegmentAssocDAVarK(PublicFun.GetWhichSegmentOnRightButton()).ToString("0.00");
                            textBox_DAoffset.Text = PublicFun.GetSegmentAssocDAVarOffset(PublicFun.GetWhichSegmentOnRightButton()).ToString();
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                            break;
                    }

                    break;
                case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_WAVE):
                    break;
                case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_WAVE_SEGMENT):
                    label_WaveCH.Show();
                    textBox_WaveCH.Show();
                    // The first load reads the designer's "0", a later one the channel last typed.
                    // Typing another channel reloads through textBox_WaveCH_TextChanged, and an
                    // empty box, as there, reads nothing.
                    if (textBox_WaveCH.Text == "") break;
                    // The channel text is parsed again for each call below, so all reads use the
                    // same number.
                    status = PublicFun.GetWaveAssocStatus(int.Parse(textBox_WaveCH.Text));
                    switch (status)
                    {
                        case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                            radioButton_AD.Checked = true;
                            textBox_adch.Text = PublicFun.GetWaveAssocADCh(int.Parse(textBox_WaveCH.Text)).ToString();
                            textBox_bi.Text = PublicFun.GetWaveAssocADVarBi(int.Parse(textBox_WaveCH.Text)).ToString();
                            textBox_k.Text = PublicFun.GetWaveAssocADVarK(int.Parse(textBox_WaveCH.Text)).ToString("0.00");
                            textBox_offset.Text = PublicFun.GetWaveAssocADVarOffset(int.Parse(textBox_WaveCH.Text)).ToString();
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                            radioButton_DA.Checked = true;
                            textBox_DACH.Text = PublicFun.GetWaveAssocDACh(int.Parse(textBox_WaveCH.Text)).ToString();
                            textBox_DAbi.Text = PublicFun.GetWaveAssocDAVarBi(int.Parse(textBox_WaveCH.Text)).ToString();
                            textBox_DAk.Text = PublicFun.GetWaveAssocDAVarK(int.Parse(textBox_WaveCH.Text)).ToString("0.00");
                            textBox_DAoffset.Text = PublicFun.GetWaveAssocDAVarOffset(int.Parse(textBox_WaveCH.Text)).ToString();
                            break;
                        case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                            break;
                    }
                    break;
                case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_DIGITAL):
                    break;
            }

            // These three boxes are filled after the switch for every target kind, keyed by the
            // segment index even for wave targets, and button_SAVE_Click does not read them back.
            textBox_gain.Text = PublicFun.GetADVarGain(PublicFun.GetWhichSegmentOnRightButton()).ToString();
            textBox_sidi.Text = PublicFun.GetADVarSidi(PublicFun.GetWhichSegmentOnRightButton()).ToString();
            textBox_naver.Text = PublicFun.GetADVarNaver(PublicFun.GetWhichSegmentOnRightButton()).ToString();
        }

        /// <summary>
        /// Saving does not close the form, so values can be edited and saved again; only
        /// button_quit_Click closes it.
        /// </summary>
        private void button_SAVE_Click(object sender, EventArgs e)
        {
            // Both radio buttons sit directly on the form, so checking one clears the other and at
            // most one of the two blocks below runs.
            if (radioButton_AD.Checked)
            {
                int which = PublicFun.GetWhoOnRightButton();
                switch (which)
                {
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_NIL):
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_ANALOG):
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_ANALOG_SEGMENT):
                        // k is written unconditionally, unlike bi, offset and channel: an empty k
                        // box makes GetK return 0, so 0 is stored.
                        PublicFun.SetSegmentAssocADVarK(GetK(textBox_k), PublicFun.GetWhichSegmentOnRightButton());
                        // An empty bi, offset or channel box keeps the stored value instead of
                        // writing one.
                        if (textBox_bi.Text != null & textBox_bi.Text != "" ) PublicFun.SetSegmentAssocADVarBi(int.Parse(textBox_bi.Text), PublicFun.GetWhichSegmentOnRightButton());
                        if (textBox_offset.Text != null & textBox_offset.Text != "") PublicFun.SetSegmentAssocADVarOffset(int.Parse(textBox_offset.Text), PublicFun.GetWhichSegmentOnRightButton());
                        // Writing the status marks this segment as AD-linked, which is what makes
                        // FormADVar_Load fill the AD group on the next opening.
                        PublicFun.SetSegmentAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_AD, PublicFun.GetWhichSegmentOnRightButton());
                        // An empty channel box leaves the stored AD channel as it was, while the
                        // status is already set to AD above.
                        if (textBox_adch.Text != "") PublicFun.SetSegmentAssocADCh(int.Parse(textBox_adch.Text), PublicFun.GetWhichSegmentOnRightButton());
                        int status = PublicFun.GetSegmentAssocStatus(PublicFun.GetWhichSegmentOnRightButton());
                        switch (status)
                        {
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                                break;
                        }
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_WAVE):
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_WAVE_SEGMENT):
                        // The index is read from the current WaveCH text, so values go to the
                        // channel now typed in the box. An empty box names no channel and saves
                        // nothing.
                        if (textBox_WaveCH.Text == "") break;
                        // Every write below parses the WaveCH text itself, so all of them go to
                        // one channel number.
                        PublicFun.SetWaveAssocADVarK(GetK(textBox_k), int.Parse(textBox_WaveCH.Text));
                        if (textBox_bi.Text != null & textBox_bi.Text != "") PublicFun.SetWaveAssocADVarBi(int.Parse(textBox_bi.Text), int.Parse(textBox_WaveCH.Text));
                        if (textBox_offset.Text != null & textBox_offset.Text != "") PublicFun.SetWaveAssocADVarOffset(int.Parse(textBox_offset.Text), int.Parse(textBox_WaveCH.Text));
                        // Setting the status to AD is what makes textBox_WaveCH_TextChanged and
                        // FormADVar_Load show the AD group for this channel later.
                        PublicFun.SetWaveAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_AD, int.Parse(textBox_WaveCH.Text));
                        if (textBox_adch.Text != "") PublicFun.SetWaveAssocADCh(int.Parse(textBox_adch.Text), int.Parse(textBox_WaveCH.Text));
                        status = PublicFun.GetWaveAssocStatus(int.Parse(textBox_WaveCH.Text));
                        switch (status)
                        {
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                                break;
                        }
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_DIGITAL):
                        break;
                }
            }

            if (radioButton_DA.Checked)
            {
                int which = PublicFun.GetWhoOnRightButton();
                switch (which)
                {
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_NIL):
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_ANALOG):
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_ANALOG_SEGMENT):
                        // Mirrors the AD branch with the DA boxes: k always written, bi, offset
                        // and channel only when their boxes are not empty.
                        PublicFun.SetSegmentAssocDAVarK(GetK(textBox_DAk), PublicFun.GetWhichSegmentOnRightButton());
                        if (textBox_DAbi.Text != null & textBox_DAbi.Text != "")PublicFun.SetSegmentAssocDAVarBi(int.Parse(textBox_DAbi.Text), PublicFun.GetWhichSegmentOnRightButton());
                        if (textBox_DAoffset.Text != null & textBox_DAoffset.Text != "")PublicFun.SetSegmentAssocDAVarOffset(int.Parse(textBox_DAoffset.Text), PublicFun.GetWhichSegmentOnRightButton());
                        // The DA status makes the next load fill the DA group for this segment.
                        PublicFun.SetSegmentAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_DA, PublicFun.GetWhichSegmentOnRightButton());
                        if (textBox_DACH.Text != "") PublicFun.SetSegmentAssocDACh(int.Parse(textBox_DACH.Text), PublicFun.GetWhichSegmentOnRightButton());
                        int status = PublicFun.GetSegmentAssocStatus(PublicFun.GetWhichSegmentOnRightButton());
                        switch (status)
                        {
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                                break;
                        }
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_WAVE):
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_WAVE_SEGMENT):
                        if (textBox_WaveCH.Text == "") break;
                        // As in the AD branch, an empty WaveCH box skips the whole save, and every
                        // value is keyed by the parsed channel text.
                        PublicFun.SetWaveAssocDAVarK(GetK(textBox_DAk), int.Parse(textBox_WaveCH.Text));
                        if (textBox_DAbi.Text != null & textBox_DAbi.Text != "") PublicFun.SetWaveAssocDAVarBi(int.Parse(textBox_DAbi.Text), int.Parse(textBox_WaveCH.Text));
                        if (textBox_DAoffset.Text != null & textBox_DAoffset.Text != "") PublicFun.SetWaveAssocDAVarOffset(int.Parse(textBox_DAoffset.Text), int.Parse(textBox_WaveCH.Text));
                        // Marks the wave channel DA-linked, so typing this channel again refreshes
                        // the DA group.
                        PublicFun.SetWaveAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_DA, int.Parse(textBox_WaveCH.Text));
                        if (textBox_DACH.Text != "") PublicFun.SetWaveAssocDACh(int.Parse(textBox_DACH.Text), int.Parse(textBox_WaveCH.Text));
                        status = PublicFun.GetWaveAssocStatus(int.Parse(textBox_WaveCH.Text));
                        switch (status)
                        {
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                                break;
                            case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                                break;
                        }
                        break;
                    case ((int)WhoOnRightButton_enum.WHOONRIGHTBUTTON_DIGITAL):
                        break;
                }
            }
        }

        private void button_quit_Click(object sender, EventArgs e)
        {
            // Closes without writing anything; values not saved with button_SAVE are dropped.
            this.Close();
        }

        /// <summary>
        /// Parses the text by hand: the integer part before the first point plus the digits after
        /// it divided by a power of ten. An empty box, or one holding only ".", yields 0.
        /// </summary>
        private double GetK(TextBox textBox)
        {
            double getk = 0;
            bool ifdec = false;
            int ptpos = -1;


            string temp;
            // Only the first point is located; textBox_KeepDec refuses a second typed point.
            if(textBox.Text.Contains("."))
            {
                ifdec = true;
                ptpos = textBox.Text.IndexOf(".");
            }
            else
            {
                ifdec = false;
            }

            if(ifdec)
            {
                temp = textBox.Text.Substring(0, ptpos);
                // A leading point leaves no integer part, so ".5" is read as 0.5.
                if (temp != "") getk = int.Parse(temp);
                // Length - ptpos equal to 1 means the point is the last character, as in "3.",
                // which reads as 3 with no fraction.
                if(textBox.Text.Length-ptpos != 1)
                {
                    temp = textBox.Text.Substring(ptpos+1,textBox.Text.Length-ptpos-1);
                    // The divisor counts the fraction digits, so leading zeros keep their place:
                    // "12.34" gives 12 + 34/100 = 12.34, and "1.05" gives 1 + 5/100 = 1.05.
                    getk = getk + int.Parse(temp) * 1.0 / Math.Pow(10,textBox.Text.Length-ptpos-1);
                }
            }
            else
            {
                // With no point and no text, getk stays 0.
                if (textBox.Text != "" & textBox.Text != null) getk = 1.0 * int.Parse(textBox.Text);
            }

            return getk;
        }

        private void textBox_bi_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_bi);
        }

        private void textBox_k_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepDec(e, textBox_k);
        }

        /// <summary>
        /// Allows a digit only while the box holds fewer than five characters, so the largest typed
        /// value is 99999, well within int range for int.Parse. Every other key, including '-' and
        /// '.', is refused, which keeps typed values non-negative integers.
        /// </summary>
        private void textBox_KeepInt(KeyPressEventArgs e, TextBox textBox)
        {
            if (char.IsNumber(e.KeyChar))
            {
                // Length counts selected characters too, so with "12345" fully selected a new
                // digit is still refused; the user must delete first.
                if (textBox.Text.Length < 5) e.Handled = false;
                else e.Handled = true;
            }
            else
            {
                e.Handled = true;
            }
            // Char 8 is backspace; it is allowed after the checks above so deleting is never
            // blocked.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Accepts digits, '.' and backspace, then scans the current text to refuse a second point,
        /// a point that would leave more than two digits after it, and a third fraction digit.
        /// </summary>
        private void textBox_KeepDec(KeyPressEventArgs e, TextBox textBox)
        {
            // Every other key is refused in the else branch below, so letters and '-' never reach
            // the box.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int numpt = 0;
                int numnum = 0;
                int ptpos = -1;
                bool findpt = false;
                // An empty box skips this loop, so any accepted key goes through; a lone "." then
                // reads as 0 in GetK.
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    if (textBox.Text[i] == '.')
                    {
                        numpt++;
                        findpt = true;
                        ptpos = i;
                    }

                    if (findpt)
                    {
                        // numnum counts digits from the point onward, but only when the key is a
                        // digit, so backspace and '.' never trigger the two-digit limit below.
                        if (char.IsNumber(textBox.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            numnum++;
                        }
                    }
                    if (numpt >= 1)
                    {
                        if (e.KeyChar == '.')
                        {
                            // A second point is refused unless the selection contains the current
                            // one, so replacing "1.5" selected in full with "." is still allowed.
                            if (textBox.SelectedText.IndexOf('.') == -1) e.Handled = true;
                        }
                    }
                    if (findpt == false)
                    {
                        if (e.KeyChar == '.')
                        {
                            // Counts the characters after the caret or selection. In "12345" with
                            // the caret at 1, 5 - 1 - 0 = 4 > 2, so the point is refused; with the
                            // caret at 3 the count is 2 and "123.45" is allowed.
                            if (textBox.Text.Length - textBox.SelectionStart - textBox.SelectedText.Length > 2) e.Handled = true;
                        }
                    }
                    if (numnum == 2)
                    {
                        // With two fraction digits already present, a digit typed after the point
                        // with no selection is refused: in "1.23" the caret at 4 is past the point
                        // at 1, so it is blocked; at caret 0 the integer part can still grow.
                        if (textBox.SelectionStart > textBox.Text.IndexOf('.') && textBox.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8) e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_offset);
        }

        private void textBox_DAbi_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_DAbi);
        }

        private void textBox_DAk_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepDec(e, textBox_DAk);
        }

        private void textBox_DAoffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_DAoffset);
        }

        private void textBox_DACH_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_DACH);
        }

        private void textBox_adch_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_adch);
        }

        private void textBox_WaveCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_KeepInt(e, textBox_WaveCH);
        }

        /// <summary>
        /// Runs on every change, so typing "12" looks up channel 1 and then channel 12, reloading
        /// the boxes each time the status is AD or DA.
        /// </summary>
        private void textBox_WaveCH_TextChanged(object sender, EventArgs e)
        {
            if (textBox_WaveCH.Text == "") return;
            int status = PublicFun.GetWaveAssocStatus(int.Parse(textBox_WaveCH.Text));
            // Only AD and DA refresh the boxes. For other statuses the values of the
            // previously shown channel stay on screen.
            switch (status)
            {
                case ((int)AssocStatus_enum.ASSOCSTATUS_DI):
                    break;
                case ((int)AssocStatus_enum.ASSOCSTATUS_DO):
                    break;
                case ((int)AssocStatus_enum.ASSOCSTATUS_AD):
                    radioButton_AD.Checked = true;
                    textBox_adch.Text = PublicFun.GetWaveAssocADCh(int.Parse(textBox_WaveCH.Text)).ToString();
                    textBox_bi.Text = PublicFun.GetWaveAssocADVarBi(int.Parse(textBox_WaveCH.Text)).ToString();
                    textBox_k.Text = PublicFun.GetWaveAssocADVarK(int.Parse(textBox_WaveCH.Text)).ToString("0.00");
                    textBox_offset.Text = PublicFun.GetWaveAssocADVarOffset(int.Parse(textBox_WaveCH.Text)).ToString();
                    break;
                case ((int)AssocStatus_enum.ASSOCSTATUS_DA):
                    radioButton_DA.Checked = true;
                    textBox_DACH.Text = PublicFun.GetWaveAssocDACh(int.Parse(textBox_WaveCH.Text)).ToString();
                    textBox_DAbi.Text = PublicFun.GetWaveAssocDAVarBi(int.Parse(textBox_WaveCH.Text)).ToString();
                    textBox_DAk.Text = PublicFun.GetWaveAssocDAVarK(int.Parse(textBox_WaveCH.Text)).ToString("0.00");
                    textBox_DAoffset.Text = PublicFun.GetWaveAssocDAVarOffset(int.Parse(textBox_WaveCH.Text)).ToString();
                    break;
                case ((int)AssocStatus_enum.ASSOCSTATUS_PWM):
                    break;
            }
        }

        private void textBox_adch_TextChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void textBox_DACH_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_DAbi_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_DAk_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_DAoffset_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_bi_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does not test Checked, so it runs whenever this button's state changes, whether it
        /// becomes checked or cleared, and always shows the AD group.
        /// </summary>
        private void radioButton_AD_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_AD.Show();
            groupBox_DA.Hide();
        }

        /// <summary>
        /// Like the AD handler, it ignores Checked and always shows the DA group when this button's
        /// state changes.
        /// </summary>
        private void radioButton_DA_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_AD.Hide();
            groupBox_DA.Show();
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }
    }
}
