namespace App
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public partial class SettingsForm : Form
    {
        private IContainer components;
        [AccessedThroughProperty("Label13")]
        private Label _Label13;
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label11")]
        private Label _Label11;
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;
        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;
        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;
        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;
        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;
        [AccessedThroughProperty("TabPage3")]
        private TabPage _TabPage3;
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("TextBox8")]
        private TextBox _TextBox8;
        [AccessedThroughProperty("Label14")]
        private Label _Label14;
        [AccessedThroughProperty("Label15")]
        private Label _Label15;
        [AccessedThroughProperty("Label17")]
        private Label _Label17;
        [AccessedThroughProperty("Label16")]
        private Label _Label16;
        [AccessedThroughProperty("Label18")]
        private Label _Label18;
        [AccessedThroughProperty("TextBox9")]
        private TextBox _TextBox9;
        [AccessedThroughProperty("Label19")]
        private Label _Label19;
        [AccessedThroughProperty("Label24")]
        private Label _Label24;
        [AccessedThroughProperty("Label23")]
        private Label _Label23;
        [AccessedThroughProperty("Label22")]
        private Label _Label22;
        [AccessedThroughProperty("Label21")]
        private Label _Label21;
        [AccessedThroughProperty("Label20")]
        private Label _Label20;
        [AccessedThroughProperty("TextBox11")]
        private TextBox _TextBox11;
        [AccessedThroughProperty("TextBox10")]
        private TextBox _TextBox10;
        [AccessedThroughProperty("Label25")]
        private Label _Label25;
        [AccessedThroughProperty("Label28")]
        private Label _Label28;
        [AccessedThroughProperty("Label26")]
        private Label _Label26;
        [AccessedThroughProperty("Label27")]
        private Label _Label27;
        [AccessedThroughProperty("TextBox12")]
        private TextBox _TextBox12;
        [AccessedThroughProperty("TextBox13")]
        private TextBox _TextBox13;
        [AccessedThroughProperty("Label29")]
        private Label _Label29;
        [AccessedThroughProperty("TextBox14")]
        private TextBox _TextBox14;
        [AccessedThroughProperty("Label30")]
        private Label _Label30;
        [AccessedThroughProperty("Label31")]
        private Label _Label31;
        [AccessedThroughProperty("Label32")]
        private Label _Label32;
        [AccessedThroughProperty("Label33")]
        private Label _Label33;
        internal int layoutMode;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label13 = new Label();
            this.Label12 = new Label();
            this.TextBox7 = new TextBox();
            this.TextBox6 = new TextBox();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label11 = new Label();
            this.Label10 = new Label();
            this.Label9 = new Label();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.Label6 = new Label();
            this.TextBox1 = new TextBox();
            this.Label3 = new Label();
            this.TextBox2 = new TextBox();
            this.TextBox5 = new TextBox();
            this.TextBox4 = new TextBox();
            this.TextBox3 = new TextBox();
            this.TabControl1 = new TabControl();
            this.TabPage1 = new TabPage();
            this.Label33 = new Label();
            this.TextBox14 = new TextBox();
            this.Label30 = new Label();
            this.Label31 = new Label();
            this.Label15 = new Label();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.CheckBox1 = new CheckBox();
            this.TabPage2 = new TabPage();
            this.Label32 = new Label();
            this.Label29 = new Label();
            this.Label28 = new Label();
            this.Label26 = new Label();
            this.Label27 = new Label();
            this.TextBox12 = new TextBox();
            this.TextBox13 = new TextBox();
            this.Label24 = new Label();
            this.Label23 = new Label();
            this.Label22 = new Label();
            this.Label21 = new Label();
            this.Label20 = new Label();
            this.TextBox11 = new TextBox();
            this.TextBox10 = new TextBox();
            this.TabPage3 = new TabPage();
            this.Label25 = new Label();
            this.TextBox9 = new TextBox();
            this.Label19 = new Label();
            this.Label17 = new Label();
            this.Label16 = new Label();
            this.Label18 = new Label();
            this.TextBox8 = new TextBox();
            this.Label14 = new Label();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            base.SuspendLayout();
            this.Label13.AutoSize = true;
            this.Label13.Location = new Point(19, 174);
            this.Label13.Margin = new Padding(3, 8, 3, 0);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(94, 12);
            this.Label13.TabIndex = 7;
            this.Label13.Text = "SecretKey (MWS)";
            this.Label12.AutoSize = true;
            this.Label12.Location = new Point(19, 126);
            this.Label12.Margin = new Padding(3, 8, 3, 0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(104, 12);
            this.Label12.TabIndex = 6;
            this.Label12.Text = "AccesKeyID (MWS)";
            this.TextBox7.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox7.Location = new Point(21, 189);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new Size(381, 22);
            this.TextBox7.TabIndex = 3;
            this.TextBox6.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox6.Location = new Point(21, 141);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new Size(222, 22);
            this.TextBox6.TabIndex = 2;
            this.Button1.Location = new Point(271, 307);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(79, 26);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button2.Location = new Point(356, 307);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(79, 26);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(60, 185);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(53, 12);
            this.Label1.TabIndex = 50;
            this.Label1.Text = "孤立安値";
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(55, 159);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(58, 12);
            this.Label2.TabIndex = 49;
            this.Label2.Text = "オンリーワン";
            this.Label11.AutoSize = true;
            this.Label11.Location = new Point(84, 134);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(29, 12);
            this.Label11.TabIndex = 48;
            this.Label11.Text = "安値";
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(63, 89);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(50, 12);
            this.Label10.TabIndex = 47;
            this.Label10.Text = "ランキング";
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(190, 185);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(41, 12);
            this.Label9.TabIndex = 46;
            this.Label9.Text = "円以下";
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(190, 134);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(41, 12);
            this.Label8.TabIndex = 45;
            this.Label8.Text = "円以下";
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(190, 159);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(41, 12);
            this.Label7.TabIndex = 44;
            this.Label7.Text = "円以下";
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(190, 89);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(41, 12);
            this.Label6.TabIndex = 43;
            this.Label6.Text = "位以内";
            this.TextBox1.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox1.Location = new Point(119, 85);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(65, 20);
            this.TextBox1.TabIndex = 42;
            this.TextBox1.TextAlign = HorizontalAlignment.Right;
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(344, 185);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(39, 12);
            this.Label3.TabIndex = 41;
            this.Label3.Text = "% 以下";
            this.TextBox2.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox2.Location = new Point(301, 181);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(37, 20);
            this.TextBox2.TabIndex = 40;
            this.TextBox2.TextAlign = HorizontalAlignment.Right;
            this.TextBox5.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox5.Location = new Point(119, 181);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new Size(65, 20);
            this.TextBox5.TabIndex = 39;
            this.TextBox5.TextAlign = HorizontalAlignment.Right;
            this.TextBox4.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox4.Location = new Point(119, 155);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new Size(65, 20);
            this.TextBox4.TabIndex = 38;
            this.TextBox4.TextAlign = HorizontalAlignment.Right;
            this.TextBox3.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox3.Location = new Point(119, 130);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new Size(65, 20);
            this.TextBox3.TabIndex = 37;
            this.TextBox3.TextAlign = HorizontalAlignment.Right;
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Location = new Point(12, 12);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new Size(427, 289);
            this.TabControl1.TabIndex = 51;
            this.TabPage1.BackColor = SystemColors.Control;
            this.TabPage1.Controls.Add(this.Label33);
            this.TabPage1.Controls.Add(this.TextBox14);
            this.TabPage1.Controls.Add(this.Label30);
            this.TabPage1.Controls.Add(this.Label31);
            this.TabPage1.Controls.Add(this.Label15);
            this.TabPage1.Controls.Add(this.Label4);
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Controls.Add(this.Label5);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.TextBox2);
            this.TabPage1.Controls.Add(this.Label11);
            this.TabPage1.Controls.Add(this.CheckBox1);
            this.TabPage1.Controls.Add(this.Label9);
            this.TabPage1.Controls.Add(this.Label7);
            this.TabPage1.Controls.Add(this.TextBox1);
            this.TabPage1.Controls.Add(this.Label8);
            this.TabPage1.Controls.Add(this.TextBox3);
            this.TabPage1.Controls.Add(this.Label6);
            this.TabPage1.Controls.Add(this.TextBox4);
            this.TabPage1.Controls.Add(this.Label10);
            this.TabPage1.Controls.Add(this.TextBox5);
            this.TabPage1.Location = new Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new Padding(3);
            this.TabPage1.Size = new Size(419, 263);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "基本設定";
            this.Label33.AutoSize = true;
            this.Label33.ForeColor = Color.FromArgb(64, 64, 64);
            this.Label33.Location = new Point(248, 89);
            this.Label33.MaximumSize = new Size(158, 24);
            this.Label33.Name = "Label33";
            this.Label33.Size = new Size(158, 24);
            this.Label33.TabIndex = 58;
            this.Label33.Text = "ランキングを 0 に設定した場合は\r\nすべてのランキングが対象";
            this.TextBox14.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox14.Location = new Point(119, 59);
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.Size = new Size(65, 20);
            this.TextBox14.TabIndex = 55;
            this.TextBox14.TextAlign = HorizontalAlignment.Right;
            this.Label30.AutoSize = true;
            this.Label30.Location = new Point(190, 63);
            this.Label30.Name = "Label30";
            this.Label30.Size = new Size(29, 12);
            this.Label30.TabIndex = 56;
            this.Label30.Text = "以上";
            this.Label31.AutoSize = true;
            this.Label31.Location = new Point(84, 63);
            this.Label31.Name = "Label31";
            this.Label31.Size = new Size(29, 12);
            this.Label31.TabIndex = 57;
            this.Label31.Text = "定価";
            this.Label15.AutoSize = true;
            this.Label15.ForeColor = Color.FromArgb(64, 64, 64);
            this.Label15.Location = new Point(214, 221);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(199, 24);
            this.Label15.TabIndex = 54;
            this.Label15.Text = "孤立レート\r\n次安値価格に対する最安値価格の比率";
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(24, 14);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(77, 12);
            this.Label4.TabIndex = 52;
            this.Label4.Text = "抽出条件設定";
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(239, 185);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(56, 12);
            this.Label5.TabIndex = 53;
            this.Label5.Text = "孤立レート";
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new Point(119, 37);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new Size(132, 16);
            this.CheckBox1.TabIndex = 51;
            this.CheckBox1.Text = "コンディション：可 を除く";
            this.CheckBox1.UseVisualStyleBackColor = true;
            this.TabPage2.BackColor = SystemColors.Control;
            this.TabPage2.Controls.Add(this.Label32);
            this.TabPage2.Controls.Add(this.Label29);
            this.TabPage2.Controls.Add(this.Label28);
            this.TabPage2.Controls.Add(this.Label26);
            this.TabPage2.Controls.Add(this.Label27);
            this.TabPage2.Controls.Add(this.TextBox12);
            this.TabPage2.Controls.Add(this.TextBox13);
            this.TabPage2.Controls.Add(this.Label24);
            this.TabPage2.Controls.Add(this.Label23);
            this.TabPage2.Controls.Add(this.Label22);
            this.TabPage2.Controls.Add(this.Label21);
            this.TabPage2.Controls.Add(this.Label20);
            this.TabPage2.Controls.Add(this.TextBox11);
            this.TabPage2.Controls.Add(this.TextBox10);
            this.TabPage2.Location = new Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new Padding(3);
            this.TabPage2.Size = new Size(419, 263);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "自動巡回";
            this.Label32.AutoSize = true;
            this.Label32.Location = new Point(100, 199);
            this.Label32.Name = "Label32";
            this.Label32.Size = new Size(236, 12);
            this.Label32.TabIndex = 64;
            this.Label32.Text = "設定したISBN範囲を繰り返し巡回サーチします。";
            this.Label29.AutoSize = true;
            this.Label29.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label29.Location = new Point(301, 167);
            this.Label29.Margin = new Padding(0);
            this.Label29.Name = "Label29";
            this.Label29.Size = new Size(15, 13);
            this.Label29.TabIndex = 63;
            this.Label29.Text = "X";
            this.Label28.AutoSize = true;
            this.Label28.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label28.Location = new Point(88, 167);
            this.Label28.Margin = new Padding(0);
            this.Label28.Name = "Label28";
            this.Label28.Size = new Size(14, 13);
            this.Label28.TabIndex = 62;
            this.Label28.Text = "4";
            this.Label26.AutoSize = true;
            this.Label26.Location = new Point(57, 140);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(59, 12);
            this.Label26.TabIndex = 61;
            this.Label26.Text = "巡回 ISBN";
            this.Label27.AutoSize = true;
            this.Label27.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label27.Location = new Point(175, 167);
            this.Label27.Margin = new Padding(0);
            this.Label27.Name = "Label27";
            this.Label27.Size = new Size(53, 13);
            this.Label27.TabIndex = 60;
            this.Label27.Text = "X\u3000→\u30004";
            this.TextBox12.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox12.Location = new Point(102, 164);
            this.TextBox12.Margin = new Padding(0, 3, 0, 3);
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Size = new Size(73, 20);
            this.TextBox12.TabIndex = 59;
            this.TextBox13.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox13.Location = new Point(228, 164);
            this.TextBox13.Margin = new Padding(0, 3, 0, 3);
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Size = new Size(73, 20);
            this.TextBox13.TabIndex = 58;
            this.Label24.AutoSize = true;
            this.Label24.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label24.Location = new Point(268, 100);
            this.Label24.Name = "Label24";
            this.Label24.Size = new Size(85, 13);
            this.Label24.TabIndex = 57;
            this.Label24.Text = "11時\u3000→\u30008時\r\n";
            this.Label23.AutoSize = true;
            this.Label23.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label23.Location = new Point(275, 74);
            this.Label23.Name = "Label23";
            this.Label23.Size = new Size(78, 26);
            this.Label23.TabIndex = 56;
            this.Label23.Text = "例）\r\n1時\u3000→\u30005時\r\n";
            this.Label22.AutoSize = true;
            this.Label22.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label22.Location = new Point(217, 74);
            this.Label22.Name = "Label22";
            this.Label22.Size = new Size(24, 13);
            this.Label22.TabIndex = 55;
            this.Label22.Text = "時 ";
            this.Label21.AutoSize = true;
            this.Label21.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Label21.Location = new Point(136, 74);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(41, 13);
            this.Label21.TabIndex = 54;
            this.Label21.Text = "時  →";
            this.Label20.AutoSize = true;
            this.Label20.Location = new Point(57, 45);
            this.Label20.Name = "Label20";
            this.Label20.Size = new Size(137, 12);
            this.Label20.TabIndex = 53;
            this.Label20.Text = "巡回時刻設定\u3000(24H表示)";
            this.TextBox11.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox11.Location = new Point(183, 71);
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Size = new Size(28, 20);
            this.TextBox11.TabIndex = 42;
            this.TextBox11.TextAlign = HorizontalAlignment.Right;
            this.TextBox10.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox10.Location = new Point(102, 71);
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Size = new Size(28, 20);
            this.TextBox10.TabIndex = 41;
            this.TextBox10.TextAlign = HorizontalAlignment.Right;
            this.TabPage3.BackColor = SystemColors.Control;
            this.TabPage3.Controls.Add(this.Label25);
            this.TabPage3.Controls.Add(this.TextBox9);
            this.TabPage3.Controls.Add(this.Label19);
            this.TabPage3.Controls.Add(this.Label17);
            this.TabPage3.Controls.Add(this.Label16);
            this.TabPage3.Controls.Add(this.Label18);
            this.TabPage3.Controls.Add(this.TextBox8);
            this.TabPage3.Controls.Add(this.Label14);
            this.TabPage3.Controls.Add(this.TextBox7);
            this.TabPage3.Controls.Add(this.TextBox6);
            this.TabPage3.Controls.Add(this.Label12);
            this.TabPage3.Controls.Add(this.Label13);
            this.TabPage3.Location = new Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Padding = new Padding(3);
            this.TabPage3.Size = new Size(419, 263);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "登録";
            this.Label25.AutoSize = true;
            this.Label25.Font = new Font("MS UI Gothic", 9f, FontStyle.Underline, GraphicsUnit.Point, 128);
            this.Label25.ForeColor = Color.FromArgb(64, 64, 64);
            this.Label25.Location = new Point(295, 238);
            this.Label25.Margin = new Padding(3, 8, 3, 0);
            this.Label25.Name = "Label25";
            this.Label25.Size = new Size(114, 12);
            this.Label25.TabIndex = 15;
            this.Label25.Text = "Dope のバージョン情報";
            this.TextBox9.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox9.Location = new Point(21, 69);
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new Size(381, 22);
            this.TextBox9.TabIndex = 13;
            this.Label19.AutoSize = true;
            this.Label19.Location = new Point(19, 54);
            this.Label19.Margin = new Padding(3, 5, 3, 0);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(93, 12);
            this.Label19.TabIndex = 14;
            this.Label19.Text = "登録メールアドレス";
            this.Label17.AutoSize = true;
            this.Label17.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Underline, GraphicsUnit.Point, 128);
            this.Label17.ForeColor = Color.Blue;
            this.Label17.Location = new Point(269, 33);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(114, 13);
            this.Label17.TabIndex = 11;
            this.Label17.Text = "登録内容/お支払い";
            this.Label16.AutoSize = true;
            this.Label16.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Underline, GraphicsUnit.Point, 128);
            this.Label16.ForeColor = Color.Blue;
            this.Label16.Location = new Point(204, 33);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(59, 13);
            this.Label16.TabIndex = 10;
            this.Label16.Text = "新規登録";
            this.Label18.AutoSize = true;
            this.Label18.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Underline, GraphicsUnit.Point, 128);
            this.Label18.ForeColor = Color.Blue;
            this.Label18.Location = new Point(299, 8);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(110, 13);
            this.Label18.TabIndex = 12;
            this.Label18.Text = "ご利用料金について";
            this.TextBox8.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.TextBox8.Location = new Point(21, 24);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new Size(102, 22);
            this.TextBox8.TabIndex = 8;
            this.Label14.AutoSize = true;
            this.Label14.Location = new Point(19, 9);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(72, 12);
            this.Label14.TabIndex = 9;
            this.Label14.Text = "ユーザーコード";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(448, 343);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "設定";
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            base.ResumeLayout(false);
        }

        internal virtual Label Label13
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label13;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label13 = value;
            }
        }

        internal virtual Label Label12
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label12;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label12 = value;
            }
        }

        internal virtual TextBox TextBox7
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox7;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox7 = value;
            }
        }

        internal virtual TextBox TextBox6
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox6;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TextBox6 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler;
                }
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label11
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label11;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label11 = value;
            }
        }

        internal virtual Label Label10
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label10;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label10 = value;
            }
        }

        internal virtual Label Label9
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label9;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label9 = value;
            }
        }

        internal virtual Label Label8
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label8;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label8 = value;
            }
        }

        internal virtual Label Label7
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label7;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label7 = value;
            }
        }

        internal virtual Label Label6
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label6;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox1_TextChanged);
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged -= handler;
                }
                this._TextBox1 = value;
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged += handler;
                }
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox2;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox2_TextChanged);
                if (this._TextBox2 != null)
                {
                    this._TextBox2.TextChanged -= handler;
                }
                this._TextBox2 = value;
                if (this._TextBox2 != null)
                {
                    this._TextBox2.TextChanged += handler;
                }
            }
        }

        internal virtual TextBox TextBox5
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox5_TextChanged);
                if (this._TextBox5 != null)
                {
                    this._TextBox5.TextChanged -= handler;
                }
                this._TextBox5 = value;
                if (this._TextBox5 != null)
                {
                    this._TextBox5.TextChanged += handler;
                }
            }
        }

        internal virtual TextBox TextBox4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox4_TextChanged);
                if (this._TextBox4 != null)
                {
                    this._TextBox4.TextChanged -= handler;
                }
                this._TextBox4 = value;
                if (this._TextBox4 != null)
                {
                    this._TextBox4.TextChanged += handler;
                }
            }
        }

        internal virtual TextBox TextBox3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox3_TextChanged);
                if (this._TextBox3 != null)
                {
                    this._TextBox3.TextChanged -= handler;
                }
                this._TextBox3 = value;
                if (this._TextBox3 != null)
                {
                    this._TextBox3.TextChanged += handler;
                }
            }
        }

        internal virtual TabControl TabControl1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TabControl1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabControl1 = value;
            }
        }

        internal virtual TabPage TabPage1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TabPage1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabPage1 = value;
            }
        }

        internal virtual TabPage TabPage2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TabPage2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TabPage2 = value;
            }
        }

        internal virtual TabPage TabPage3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TabPage3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._TabPage3 = value;
            }
        }

        internal virtual CheckBox CheckBox1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CheckBox1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CheckBox1 = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual TextBox TextBox8
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox8;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox8 = value;
            }
        }

        internal virtual Label Label14
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label14;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label14 = value;
            }
        }

        internal virtual Label Label15
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label15;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label15 = value;
            }
        }

        internal virtual Label Label17
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label17;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Label17_Click);
                if (this._Label17 != null)
                {
                    this._Label17.Click -= handler;
                }
                this._Label17 = value;
                if (this._Label17 != null)
                {
                    this._Label17.Click += handler;
                }
            }
        }

        internal virtual Label Label16
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label16;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Label16_Click);
                if (this._Label16 != null)
                {
                    this._Label16.Click -= handler;
                }
                this._Label16 = value;
                if (this._Label16 != null)
                {
                    this._Label16.Click += handler;
                }
            }
        }

        internal virtual Label Label18
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label18;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Label18_Click);
                if (this._Label18 != null)
                {
                    this._Label18.Click -= handler;
                }
                this._Label18 = value;
                if (this._Label18 != null)
                {
                    this._Label18.Click += handler;
                }
            }
        }

        internal virtual TextBox TextBox9
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox9;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox9 = value;
            }
        }

        internal virtual Label Label19
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label19;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label19 = value;
            }
        }

        internal virtual Label Label24
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label24;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label24 = value;
            }
        }

        internal virtual Label Label23
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label23;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label23 = value;
            }
        }

        internal virtual Label Label22
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label22;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label22 = value;
            }
        }

        internal virtual Label Label21
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label21;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label21 = value;
            }
        }

        internal virtual Label Label20
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label20;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label20 = value;
            }
        }

        internal virtual TextBox TextBox11
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox11;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox11_TextChanged);
                if (this._TextBox11 != null)
                {
                    this._TextBox11.TextChanged -= handler;
                }
                this._TextBox11 = value;
                if (this._TextBox11 != null)
                {
                    this._TextBox11.TextChanged += handler;
                }
            }
        }

        internal virtual TextBox TextBox10
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox10;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox10_TextChanged);
                if (this._TextBox10 != null)
                {
                    this._TextBox10.TextChanged -= handler;
                }
                this._TextBox10 = value;
                if (this._TextBox10 != null)
                {
                    this._TextBox10.TextChanged += handler;
                }
            }
        }

        internal virtual Label Label25
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label25;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Label25_Click);
                if (this._Label25 != null)
                {
                    this._Label25.Click -= handler;
                }
                this._Label25 = value;
                if (this._Label25 != null)
                {
                    this._Label25.Click += handler;
                }
            }
        }

        internal virtual Label Label28
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label28;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label28 = value;
            }
        }

        internal virtual Label Label26
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label26;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label26 = value;
            }
        }

        internal virtual Label Label27
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label27;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label27 = value;
            }
        }

        internal virtual TextBox TextBox12
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox12;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler textChangedHandler = new EventHandler(this.TextBox12_TextChanged);
                EventHandler leaveHandler = new EventHandler(this.TextBox12_Leave);
                if (this._TextBox12 != null)
                {
                    this._TextBox12.TextChanged -= textChangedHandler;
                    this._TextBox12.Leave -= leaveHandler;
                }
                this._TextBox12 = value;
                if (this._TextBox12 != null)
                {
                    this._TextBox12.TextChanged += textChangedHandler;
                    this._TextBox12.Leave += leaveHandler;
                }
            }
        }

        internal virtual TextBox TextBox13
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox13;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler textChangedHandler = new EventHandler(this.TextBox13_TextChanged);
                EventHandler leaveHandler = new EventHandler(this.TextBox13_Leave);
                if (this._TextBox13 != null)
                {
                    this._TextBox13.TextChanged -= textChangedHandler;
                    this._TextBox13.Leave -= leaveHandler;
                }
                this._TextBox13 = value;
                if (this._TextBox13 != null)
                {
                    this._TextBox13.TextChanged += textChangedHandler;
                    this._TextBox13.Leave += leaveHandler;
                }
            }
        }

        internal virtual Label Label29
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label29;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label29 = value;
            }
        }

        internal virtual TextBox TextBox14
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TextBox14;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.TextBox14_TextChanged);
                if (this._TextBox14 != null)
                {
                    this._TextBox14.TextChanged -= handler;
                }
                this._TextBox14 = value;
                if (this._TextBox14 != null)
                {
                    this._TextBox14.TextChanged += handler;
                }
            }
        }

        internal virtual Label Label30
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label30;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label30 = value;
            }
        }

        internal virtual Label Label31
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label31;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label31 = value;
            }
        }

        internal virtual Label Label32
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label32;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label32 = value;
            }
        }

        internal virtual Label Label33
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label33;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._Label33 = value;
            }
        }
    }
}
