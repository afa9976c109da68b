namespace App
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class RegistrationForm : global::System.Windows.Forms.Form
    {
    [global::System.Diagnostics.DebuggerNonUserCode()]
        public RegistrationForm()
        {
        this.Load += new global::System.EventHandler(this.RegistrationForm_Load);
        this.InitializeComponent();
        }
    [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool x)
        {
            try
            {
                if ((x) && (components is object))
                {
                    components.Dispose();
                }
            }

            finally
            {
                base.Dispose(x);
            }
        }

    private global::System.ComponentModel.IContainer components;
    [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.AddButton = new global::System.Windows.Forms.Button();
            this.StartIsbnBox = new global::System.Windows.Forms.TextBox();
            this.EndIsbnBox = new global::System.Windows.Forms.TextBox();
            this.DeleteButton = new global::System.Windows.Forms.Button();
            this.EntryList = new global::System.Windows.Forms.ListBox();
            this.IgnoreLabel = new global::System.Windows.Forms.Label();
            this.RangeSeparatorLabel = new global::System.Windows.Forms.Label();
            this.StartDigitLabel = new global::System.Windows.Forms.Label();
            this.EndDigitLabel = new global::System.Windows.Forms.Label();
            this.OkButton = new global::System.Windows.Forms.Button();
            this.CancelButton = new global::System.Windows.Forms.Button();
            this.HintLabel = new global::System.Windows.Forms.Label();
            this.ClearSelectionLabel = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.AddButton.Location = new global::System.Drawing.Point(268, 32);
            this.AddButton.Name = "Button1";
            this.AddButton.Size = new global::System.Drawing.Size(73, 26);
            this.AddButton.TabIndex = 0;
            this.AddButton.Text = "追加";
            this.AddButton.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            this.StartIsbnBox.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.StartIsbnBox.Location = new global::System.Drawing.Point(37, 33);
            this.StartIsbnBox.Margin = new global::System.Windows.Forms.Padding(0);
            this.StartIsbnBox.Name = "TextBox1";
            this.StartIsbnBox.Size = new global::System.Drawing.Size(78, 22);
            this.StartIsbnBox.TabIndex = 1;
            // 
            // TextBox2
            // 
            this.EndIsbnBox.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.EndIsbnBox.Location = new global::System.Drawing.Point(160, 33);
            this.EndIsbnBox.Margin = new global::System.Windows.Forms.Padding(0);
            this.EndIsbnBox.Name = "TextBox2";
            this.EndIsbnBox.Size = new global::System.Drawing.Size(78, 22);
            this.EndIsbnBox.TabIndex = 2;
            // 
            // Button2
            // 
            this.DeleteButton.Location = new global::System.Drawing.Point(268, 64);
            this.DeleteButton.Name = "Button2";
            this.DeleteButton.Size = new global::System.Drawing.Size(73, 26);
            this.DeleteButton.TabIndex = 3;
            this.DeleteButton.Text = "削除";
            this.DeleteButton.UseVisualStyleBackColor = true;
            // 
            // ListBox1
            // 
            this.EntryList.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.EntryList.FormattingEnabled = true;
            this.EntryList.ItemHeight = 15;
            this.EntryList.Location = new global::System.Drawing.Point(12, 96);
            this.EntryList.Name = "ListBox1";
            this.EntryList.Size = new global::System.Drawing.Size(329, 424);
            this.EntryList.Sorted = true;
            this.EntryList.TabIndex = 4;
            // 
            // Label1
            // 
            this.IgnoreLabel.AutoSize = true;
            this.IgnoreLabel.Location = new global::System.Drawing.Point(10, 9);
            this.IgnoreLabel.Name = "Label1";
            this.IgnoreLabel.Size = new global::System.Drawing.Size(113, 12);
            this.IgnoreLabel.TabIndex = 5;
            this.IgnoreLabel.Text = "無視 ISBN (8桁入力)";
            // 
            // Label2
            // 
            this.RangeSeparatorLabel.AutoSize = true;
            this.RangeSeparatorLabel.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.RangeSeparatorLabel.Location = new global::System.Drawing.Point(121, 36);
            this.RangeSeparatorLabel.Name = "Label2";
            this.RangeSeparatorLabel.Size = new global::System.Drawing.Size(22, 15);
            this.RangeSeparatorLabel.TabIndex = 6;
            this.RangeSeparatorLabel.Text = "～";
            // 
            // Label3
            // 
            this.StartDigitLabel.AutoSize = true;
            this.StartDigitLabel.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.StartDigitLabel.Location = new global::System.Drawing.Point(22, 36);
            this.StartDigitLabel.Margin = new global::System.Windows.Forms.Padding(0);
            this.StartDigitLabel.Name = "Label3";
            this.StartDigitLabel.Size = new global::System.Drawing.Size(15, 15);
            this.StartDigitLabel.TabIndex = 7;
            this.StartDigitLabel.Text = "4";
            // 
            // Label4
            // 
            this.EndDigitLabel.AutoSize = true;
            this.EndDigitLabel.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.EndDigitLabel.Location = new global::System.Drawing.Point(145, 36);
            this.EndDigitLabel.Margin = new global::System.Windows.Forms.Padding(0);
            this.EndDigitLabel.Name = "Label4";
            this.EndDigitLabel.Size = new global::System.Drawing.Size(15, 15);
            this.EndDigitLabel.TabIndex = 8;
            this.EndDigitLabel.Text = "4";
            // 
            // Button3
            // 
            this.OkButton.Location = new global::System.Drawing.Point(189, 526);
            this.OkButton.Name = "Button3";
            this.OkButton.Size = new global::System.Drawing.Size(73, 26);
            this.OkButton.TabIndex = 9;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            this.CancelButton.Location = new global::System.Drawing.Point(268, 526);
            this.CancelButton.Name = "Button4";
            this.CancelButton.Size = new global::System.Drawing.Size(73, 26);
            this.CancelButton.TabIndex = 10;
            this.CancelButton.Text = "キャンセル";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.HintLabel.Location = new global::System.Drawing.Point(12, 81);
            this.HintLabel.Name = "Label5";
            this.HintLabel.Size = new global::System.Drawing.Size(238, 12);
            this.HintLabel.TabIndex = 11;
            this.HintLabel.Text = "存在しないISBN帯を登録してスキャンジャンプする";
            // 
            // Label6
            // 
            this.ClearSelectionLabel.AutoSize = true;
            this.ClearSelectionLabel.Font = new global::System.Drawing.Font("MS UI Gothic", 9f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, (byte)128);
            this.ClearSelectionLabel.ForeColor = global::System.Drawing.SystemColors.HotTrack;
            this.ClearSelectionLabel.Location = new global::System.Drawing.Point(12, 526);
            this.ClearSelectionLabel.Name = "Label6";
            this.ClearSelectionLabel.Size = new global::System.Drawing.Size(77, 12);
            this.ClearSelectionLabel.TabIndex = 12;
            this.ClearSelectionLabel.Text = "リスト選択解除";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(358, 563);
            this.Controls.Add(this.ClearSelectionLabel);
            this.Controls.Add(this.HintLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.EndDigitLabel);
            this.Controls.Add(this.StartDigitLabel);
            this.Controls.Add(this.RangeSeparatorLabel);
            this.Controls.Add(this.IgnoreLabel);
            this.Controls.Add(this.EntryList);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.EndIsbnBox);
            this.Controls.Add(this.StartIsbnBox);
            this.Controls.Add(this.AddButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dope";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.Button AddButton
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _AddButton;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.AddButton_Click);
                if (_AddButton != null)
                {
                    _AddButton.Click -= x;
                }

                _AddButton = value;
                if (_AddButton != null)
                {
                    _AddButton.Click += x;
                }
            }
        }
        private global::System.Windows.Forms.Button _AddButton;

        internal virtual global::System.Windows.Forms.TextBox StartIsbnBox
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _StartIsbnBox;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.StartIsbnBox_TextChanged);
                var y = new global::System.EventHandler(this.StartIsbnBox_Leave);
                if (_StartIsbnBox != null)
                {
                    _StartIsbnBox.TextChanged -= x;
                    _StartIsbnBox.Leave -= y;
                }

                _StartIsbnBox = value;
                if (_StartIsbnBox != null)
                {
                    _StartIsbnBox.TextChanged += x;
                    _StartIsbnBox.Leave += y;
                }
            }
        }
        private global::System.Windows.Forms.TextBox _StartIsbnBox;

        internal virtual global::System.Windows.Forms.TextBox EndIsbnBox
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EndIsbnBox;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.EndIsbnBox_TextChanged);
                var y = new global::System.EventHandler(this.EndIsbnBox_Leave);
                if (_EndIsbnBox != null)
                {
                    _EndIsbnBox.TextChanged -= x;
                    _EndIsbnBox.Leave -= y;
                }

                _EndIsbnBox = value;
                if (_EndIsbnBox != null)
                {
                    _EndIsbnBox.TextChanged += x;
                    _EndIsbnBox.Leave += y;
                }
            }
        }
        private global::System.Windows.Forms.TextBox _EndIsbnBox;

        internal virtual global::System.Windows.Forms.Button DeleteButton
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DeleteButton;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.DeleteButton_Click);
                if (_DeleteButton != null)
                {
                    _DeleteButton.Click -= x;
                }

                _DeleteButton = value;
                if (_DeleteButton != null)
                {
                    _DeleteButton.Click += x;
                }
            }
        }
        private global::System.Windows.Forms.Button _DeleteButton;

        internal virtual global::System.Windows.Forms.ListBox EntryList
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EntryList;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.EntryList_SelectedIndexChanged);
                if (_EntryList != null)
                {
                    _EntryList.SelectedIndexChanged -= x;
                }

                _EntryList = value;
                if (_EntryList != null)
                {
                    _EntryList.SelectedIndexChanged += x;
                }
            }
        }
        private global::System.Windows.Forms.ListBox _EntryList;

        internal virtual global::System.Windows.Forms.Label IgnoreLabel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _IgnoreLabel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IgnoreLabel = value;
            }
        }
        private global::System.Windows.Forms.Label _IgnoreLabel;

        internal virtual global::System.Windows.Forms.Label RangeSeparatorLabel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _RangeSeparatorLabel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RangeSeparatorLabel = value;
            }
        }
        private global::System.Windows.Forms.Label _RangeSeparatorLabel;

        internal virtual global::System.Windows.Forms.Label StartDigitLabel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _StartDigitLabel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _StartDigitLabel = value;
            }
        }
        private global::System.Windows.Forms.Label _StartDigitLabel;

        internal virtual global::System.Windows.Forms.Label EndDigitLabel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _EndDigitLabel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EndDigitLabel = value;
            }
        }
        private global::System.Windows.Forms.Label _EndDigitLabel;

        internal virtual global::System.Windows.Forms.Button OkButton
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OkButton;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.OkButton_Click);
                if (_OkButton != null)
                {
                    _OkButton.Click -= x;
                }

                _OkButton = value;
                if (_OkButton != null)
                {
                    _OkButton.Click += x;
                }
            }
        }
        private global::System.Windows.Forms.Button _OkButton;

        internal virtual global::System.Windows.Forms.Button CancelButton
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CancelButton;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.CancelButton_Click);
                if (_CancelButton != null)
                {
                    _CancelButton.Click -= x;
                }

                _CancelButton = value;
                if (_CancelButton != null)
                {
                    _CancelButton.Click += x;
                }
            }
        }
        private global::System.Windows.Forms.Button _CancelButton;

        internal virtual global::System.Windows.Forms.Label HintLabel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _HintLabel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _HintLabel = value;
            }
        }
        private global::System.Windows.Forms.Label _HintLabel;

        internal virtual global::System.Windows.Forms.Label ClearSelectionLabel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ClearSelectionLabel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var x = new global::System.EventHandler(this.ClearSelectionLabel_Click);
                if (_ClearSelectionLabel != null)
                {
                    _ClearSelectionLabel.Click -= x;
                }

                _ClearSelectionLabel = value;
                if (_ClearSelectionLabel != null)
                {
                    _ClearSelectionLabel.Click += x;
                }
            }
        }
        private global::System.Windows.Forms.Label _ClearSelectionLabel;
        private void RegistrationForm_Load(object x, global::System.EventArgs y)
        {
            AddButton.Text = "追加";
            foreach (object item in ResultBuffer.IgnoredRanges)
            {
                string key;
                key = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(item);
                if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(key, "", false) != 0)
                {
                    EntryList.Items.Add(key + "　　" + Helpers.LookupPrefix(key));
                }
            }
        }

        private void AddButton_Click(object x, global::System.EventArgs y)
        {
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(StartIsbnBox.Text, "", false) == 0 | global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(EndIsbnBox.Text, "", false) == 0)
            {
                return;
            }

            if (int.Parse(StartIsbnBox.Text) >= int.Parse(EndIsbnBox.Text))
            {
                return;
            }

            if (EntryList.SelectedIndex > -1)
            {
                EntryList.SelectedIndexChanged -= new global::System.EventHandler(this.EntryList_SelectedIndexChanged);
                EntryList.Items.Remove(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(EntryList.SelectedItem));
                EntryList.SelectedIndexChanged += new global::System.EventHandler(this.EntryList_SelectedIndexChanged);
            }

            EntryList.Items.Add("4" + StartIsbnBox.Text + " - 4" + EndIsbnBox.Text + "　　" + Helpers.LookupPrefix("4" + StartIsbnBox.Text));
            StartIsbnBox.Text = "";
            EndIsbnBox.Text = "";
            AddButton.Text = "追加";
            AddButton.ForeColor = global::System.Drawing.Color.Black;
        }

        private void DeleteButton_Click(object x, global::System.EventArgs y)
        {
            EntryList.Items.Remove(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(EntryList.SelectedItem));
            StartIsbnBox.Text = "";
            EndIsbnBox.Text = "";
        }
        public void ExportEntries()
        {
            int i;
            string ranges = "";
            i = 1;
            string range, entry;
            foreach (object item in EntryList.Items)
            {
                entry = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(item);
                range = global::Microsoft.VisualBasic.Strings.Mid(entry, 1, 21);
                if (i == 1)
                {
                    ranges = range;
                }
                else
                {
                    ranges = ranges + "\r\n" + range;
                }

                i = checked(i + 1);
            }

            Helpers.LoadRanges(ranges);
        }

        private void StartIsbnBox_Leave(object x, global::System.EventArgs y)
        {
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(StartIsbnBox.Text, "", false) == 0)
            {
                return;
            }

            if (StartIsbnBox.Text.Length < 8)
            {
                int first = 0;
                int last = checked(7 - StartIsbnBox.Text.Length);
                int index = first;
                for (; index <= last; index = checked(index + 1))
                {
                    StartIsbnBox.Text = StartIsbnBox.Text + "0";
                }
            }
        }

        private void EndIsbnBox_Leave(object x, global::System.EventArgs y)
        {
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(EndIsbnBox.Text, "", false) == 0)
            {
                return;
            }

            if (EndIsbnBox.Text.Length < 8)
            {
                int first = 0;
                int last = checked(7 - EndIsbnBox.Text.Length);
                int index = first;
                for (; index <= last; index = checked(index + 1))
                {
                    EndIsbnBox.Text = EndIsbnBox.Text + "0";
                }
            }
        }

        private void StartIsbnBox_TextChanged(object x, global::System.EventArgs y)
        {
            if (!Helpers.IsInteger(StartIsbnBox.Text))
            {
                StartIsbnBox.Text = "";
            }

            if (StartIsbnBox.Text.Length > 8)
            {
                StartIsbnBox.Text = global::Microsoft.VisualBasic.Strings.Mid(StartIsbnBox.Text, 1, 8);
                StartIsbnBox.SelectionStart = StartIsbnBox.Text.Length;
            }
        }

        private void EndIsbnBox_TextChanged(object x, global::System.EventArgs y)
        {
            if (!Helpers.IsInteger(EndIsbnBox.Text))
            {
                EndIsbnBox.Text = "";
            }

            if (EndIsbnBox.Text.Length > 8)
            {
                EndIsbnBox.Text = global::Microsoft.VisualBasic.Strings.Mid(EndIsbnBox.Text, 1, 8);
                EndIsbnBox.SelectionStart = EndIsbnBox.Text.Length;
            }
        }

        private void OkButton_Click(object x, global::System.EventArgs y)
        {
            this.ExportEntries();
            Close();
        }

        private void CancelButton_Click(object x, global::System.EventArgs y)
        {
            Close();
        }

        private void EntryList_SelectedIndexChanged(object x, global::System.EventArgs y)
        {
            if (EntryList.SelectedIndex > -1)
            {
                AddButton.Text = "編集";
                AddButton.ForeColor = global::System.Drawing.Color.Maroon;
                string entry = EntryList.SelectedItem.ToString();
                StartIsbnBox.Text = RegexUtil.FirstGroup(entry, "^4(\\d{8})");
                EndIsbnBox.Text = RegexUtil.FirstGroup(entry, " - 4(\\d{8})");
            }
        }

        private void ClearSelectionLabel_Click(object x, global::System.EventArgs y)
        {
            AddButton.Text = "追加";
            AddButton.ForeColor = global::System.Drawing.Color.Black;
            EntryList.SelectedIndex = -1;
            StartIsbnBox.Text = "";
            EndIsbnBox.Text = "";
        }
    }
}
