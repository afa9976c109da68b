namespace App
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SettingsForm
    {
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            this.TextBox8.Text = SettingsFile.Current.sellerId;
            this.TextBox9.Text = SettingsFile.Current.extraNote;
            this.TextBox6.Text = SettingsFile.Current.accessKeyId;
            this.TextBox7.Text = SettingsFile.Current.secretKey;
            this.TextBox1.Text = SettingsFile.Current.rankingLimitText;
            this.TextBox3.Text = SettingsFile.Current.lowPriceText;
            this.TextBox4.Text = SettingsFile.Current.onlyOnePriceText;
            this.TextBox5.Text = SettingsFile.Current.isolatedPriceText;
            this.TextBox2.Text = SettingsFile.Current.isolationRateText;
            this.CheckBox1.Checked = SettingsFile.Current.excludeAcceptable;
            this.TextBox10.Text = SettingsFile.Current.patrolStartHour.ToString();
            this.TextBox11.Text = SettingsFile.Current.patrolEndHour.ToString();
            this.TextBox12.Text = SettingsFile.Current.patrolStartIsbn;
            this.TextBox13.Text = SettingsFile.Current.patrolEndIsbn;
            this.TextBox14.Text = SettingsFile.Current.minListPriceText;
            switch (this.layoutMode)
            {
                case 3:
                case 4:
                    this.Label17.Location = new Point(162, 8);
                    this.Label16.Location = new Point(1000, 8);
                    break;

                default:
                    this.Label16.Location = new Point(200, 8);
                    this.Label17.Location = new Point(1000, 8);
                    break;
            }
        }

        public string StripWhitespace(string value)
        {
            string result = value.Replace(" ", "");
            result = result.Replace("\n", "");
            return result.Replace("\r", "");
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            string previousCode = SettingsFile.Current.sellerId;
            string previousMail = SettingsFile.Current.extraNote;
            SettingsFile.Current.sellerId = this.StripWhitespace(this.TextBox8.Text);
            SettingsFile.Current.extraNote = this.StripWhitespace(this.TextBox9.Text);
            if ((Operators.CompareString(SettingsFile.Current.sellerId, "", false) == 0) || (Operators.CompareString(SettingsFile.Current.extraNote, "", false) == 0))
            {
                if ((Operators.CompareString(previousCode, "", false) != 0) && (Operators.CompareString(previousMail, "", false) != 0))
                {
                    App.Configuration.MyProject.Forms.MainForm.RegistrationChanged = true;
                }
            }
            else if ((Operators.CompareString(SettingsFile.Current.sellerId, previousCode, false) != 0) || (Operators.CompareString(SettingsFile.Current.extraNote, previousMail, false) != 0))
            {
                App.Configuration.MyProject.Forms.MainForm.RegistrationChanged = true;
            }
            SettingsFile.Current.accessKeyId = this.StripWhitespace(this.TextBox6.Text);
            SettingsFile.Current.secretKey = this.StripWhitespace(this.TextBox7.Text);
            SettingsFile.Current.rankingLimitText = this.TextBox1.Text;
            SettingsFile.Current.lowPriceText = this.TextBox3.Text;
            SettingsFile.Current.onlyOnePriceText = this.TextBox4.Text;
            SettingsFile.Current.isolatedPriceText = this.TextBox5.Text;
            SettingsFile.Current.isolationRateText = this.TextBox2.Text;
            SettingsFile.Current.excludeAcceptable = this.CheckBox1.Checked;
            SettingsFile.Current.patrolStartHour = int.Parse(this.TextBox10.Text);
            SettingsFile.Current.patrolEndHour = int.Parse(this.TextBox11.Text);
            SettingsFile.Current.patrolStartIsbn = this.TextBox12.Text;
            SettingsFile.Current.patrolEndIsbn = this.TextBox13.Text;
            SettingsFile.Current.minListPriceText = this.TextBox14.Text;
            SettingsFile.SaveSettings();
            this.Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public SettingsForm()
        {
            base.Load += new EventHandler(this.SettingsForm_Load);
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.TextBox1.Text.Length > 7)
            {
                this.TextBox1.Text = "";
            }
            if (!Helpers.IsInteger(this.TextBox1.Text))
            {
                this.TextBox1.Text = "";
            }
        }

        private void TextBox14_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox14.Text))
            {
                this.TextBox14.Text = "";
            }
        }

        private void TextBox3_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox3.Text))
            {
                this.TextBox3.Text = "";
            }
        }

        private void TextBox4_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox4.Text))
            {
                this.TextBox4.Text = "";
            }
        }

        private void TextBox5_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox5.Text))
            {
                this.TextBox5.Text = "";
            }
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox2.Text))
            {
                this.TextBox2.Text = "";
            }
        }

        private void Label16_Click(object sender, EventArgs e)
        {
            Process.Start("xdg-open", Helpers.DecodeCharList(Resources.Messages.yr));
            this.Close();
        }

        private void Label17_Click(object sender, EventArgs e)
        {
            Process.Start("xdg-open", Helpers.DecodeCharList(Resources.Messages.zb) + Uri.EscapeDataString(SettingsFile.Current.sellerId ?? "") + "&app=Dope&mail=" + Uri.EscapeDataString(SettingsFile.Current.extraNote ?? ""));
            this.Close();
        }

        private void Label18_Click(object sender, EventArgs e)
        {
            Process.Start("xdg-open", Helpers.DecodeCharList(Resources.Messages.zd));
        }

        private void TextBox10_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox10.Text))
            {
                this.TextBox10.Text = "0";
            }
            else if (int.Parse(this.TextBox10.Text) > 23)
            {
                this.TextBox10.Text = "";
            }
        }

        private void TextBox11_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox11.Text))
            {
                this.TextBox11.Text = "0";
            }
            else if (int.Parse(this.TextBox11.Text) > 24)
            {
                this.TextBox11.Text = "";
            }
        }

        private void Label25_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("Dope Ver.1.0\r\n\r\n" + Resources.Messages.VersionText, MsgBoxStyle.OkOnly, null);
        }

        private void TextBox12_Leave(object sender, EventArgs e)
        {
            if (this.TextBox12.Text.Length < 8)
            {
                string padding = "";
                int last = 7 - this.TextBox12.Text.Length;
                for (int i = 0; i <= last; i++)
                {
                    padding = padding + "0";
                }
                this.TextBox12.Text = this.TextBox12.Text + padding;
            }
        }

        private void TextBox13_Leave(object sender, EventArgs e)
        {
            if (this.TextBox13.Text.Length < 8)
            {
                string padding = "";
                int last = 7 - this.TextBox13.Text.Length;
                for (int i = 0; i <= last; i++)
                {
                    padding = padding + "0";
                }
                this.TextBox13.Text = this.TextBox13.Text + padding;
            }
        }

        private void TextBox12_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox12.Text))
            {
                this.TextBox12.Text = "";
            }
            if (this.TextBox12.Text.Length > 8)
            {
                this.TextBox12.Text = Microsoft.VisualBasic.Strings.Mid(this.TextBox12.Text, 1, 8);
                this.TextBox12.SelectionStart = this.TextBox12.Text.Length;
            }
        }

        private void TextBox13_TextChanged(object sender, EventArgs e)
        {
            if (!Helpers.IsInteger(this.TextBox13.Text))
            {
                this.TextBox13.Text = "";
            }
            if (this.TextBox13.Text.Length > 8)
            {
                this.TextBox13.Text = Microsoft.VisualBasic.Strings.Mid(this.TextBox13.Text, 1, 8);
                this.TextBox13.SelectionStart = this.TextBox13.Text.Length;
            }
        }

        public struct SortItem
        {
            public int Offset;
            public int Priority;
        }

        public class RangeComparer : IComparer
        {
            [DebuggerNonUserCode]
            public RangeComparer()
            {
            }

            public int Compare(object x, object y)
            {
                SettingsForm.SortItem first = (x == null) ? default(SettingsForm.SortItem) : (SettingsForm.SortItem) x;
                SettingsForm.SortItem second = (y == null) ? default(SettingsForm.SortItem) : (SettingsForm.SortItem) y;
                return checked(first.Priority - second.Priority);
            }
        }
    }
}
