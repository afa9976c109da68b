using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace App
{
	public partial class MainForm : Form
	{
		public delegate void UiCallback(string value, int index);
		
		#region "各種変数宣言"
		private System.ComponentModel.IContainer components;
		internal Button ScanButton;
		internal StatusStrip StatusBar;
		internal Button StopButton;
		internal TextBox IsbnPrefixBox;
		internal ListView ResultList;
		internal Button ClearButton;
		internal Panel ColorPanel;
		internal TextBox IsbnSuffixBox;
		internal Label PrefixLabel;
		internal Label DashLabel1;
		internal Label DashLabel2;
		internal ComboBox PublisherComboBox;
		internal Label CheckDigitDashLabel;
		internal ContextMenuStrip ResultContextMenu;
		internal Label CheckDigitLabel;
		internal ToolStripMenuItem FileMenuItem;
		internal ToolStripMenuItem OpenMenuItem;
		internal ToolStripMenuItem SaveListMenuItem;
		internal ToolStripMenuItem SettingsMenuItem;
		internal ToolStripMenuItem BookmarkMenuItem;
		internal ToolStripMenuItem OpenBookmarkMenuItem;
		internal MenuStrip MenuBar;
		internal ToolStripMenuItem ClearBookmarksMenuItem;
		internal ToolStripMenuItem AutoPatrolMenuItem;
		internal ToolStripMenuItem ScheduledPatrolMenuItem;
		internal NotifyIcon TrayIcon;
		internal ToolStripMenuItem IgnoreIsbnMenuItem;
		
		//システム停止フラグ
		bool isStopped;
		//ブックマーク表示モード
		bool bookmarkMode;
		//自動巡回モード
		bool autoPatrol;
		int userState, rowCount;
		bool isScanning;
		//スキャン用サブスレッド
		Thread scanThread;
		//ソートモード
		bool[] sortAscending = new Boolean[9];
		ArrayList bookmarks;
		
		
		//ステータスバー
		public ToolStripStatusLabel StatusLabel = new ToolStripStatusLabel();
		public bool RegistrationChanged;
		#endregion
		
		public MainForm()
		{
			InitializeComponent();
			
			this.FormClosed += this.OnFormClosed;
			Resize += OnFormResize;
			this.Load += this.OnFormLoad;
			this.FormClosing += this.OnFormClosing;
		}
		
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ScanButton = new Button();
			this.StatusBar = new StatusStrip();
			this.StopButton = new Button();
			this.IsbnPrefixBox = new TextBox();
			this.ResultList = new ListView();
			this.ResultContextMenu = new ContextMenuStrip(this.components);
			this.ClearButton = new Button();
			this.ColorPanel = new Panel();
			this.IsbnSuffixBox = new TextBox();
			this.PrefixLabel = new Label();
			this.DashLabel1 = new Label();
			this.DashLabel2 = new Label();
			this.PublisherComboBox = new ComboBox();
			this.CheckDigitDashLabel = new Label();
			this.CheckDigitLabel = new Label();
			this.FileMenuItem = new ToolStripMenuItem();
			this.OpenMenuItem = new ToolStripMenuItem();
			this.SaveListMenuItem = new ToolStripMenuItem();
			this.SettingsMenuItem = new ToolStripMenuItem();
			this.BookmarkMenuItem = new ToolStripMenuItem();
			this.OpenBookmarkMenuItem = new ToolStripMenuItem();
			this.ClearBookmarksMenuItem = new ToolStripMenuItem();
			this.MenuBar = new MenuStrip();
			this.AutoPatrolMenuItem = new ToolStripMenuItem();
			this.ScheduledPatrolMenuItem = new ToolStripMenuItem();
			this.IgnoreIsbnMenuItem = new ToolStripMenuItem();
			this.TrayIcon = new NotifyIcon(this.components);
			this.MenuBar.SuspendLayout();
			this.SuspendLayout();
			//
			// ScanButton
			//
			this.ScanButton.Location = new Point(19, 35);
			this.ScanButton.Margin = new Padding(0);
			this.ScanButton.Name = "Button1";
			this.ScanButton.Size = new Size(76, 28);
			this.ScanButton.TabIndex = 0;
			this.ScanButton.TabStop = false;
			this.ScanButton.Text = "スキャン";
			this.ScanButton.UseVisualStyleBackColor = true;
			this.ScanButton.Click += new EventHandler(this.OnScanClick);
			//
			// StatusBar
			//
			this.StatusBar.Location = new Point(0, 449);
			this.StatusBar.Name = "StatusStrip1";
			this.StatusBar.Size = new Size(797, 22);
			this.StatusBar.TabIndex = 12;
			this.StatusBar.Text = "StatusStrip1";
			//
			// StopButton
			//
			this.StopButton.Location = new Point(95, 35);
			this.StopButton.Margin = new Padding(0);
			this.StopButton.Name = "Button5";
			this.StopButton.Size = new Size(76, 28);
			this.StopButton.TabIndex = 6;
			this.StopButton.TabStop = false;
			this.StopButton.Text = "停止";
			this.StopButton.UseVisualStyleBackColor = true;
			this.StopButton.Click += new EventHandler(this.OnStopClick);
			//
			// IsbnPrefixBox
			//
			this.IsbnPrefixBox.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.IsbnPrefixBox.Location = new Point(490, 12);
			this.IsbnPrefixBox.Margin = new Padding(0, 3, 0, 3);
			this.IsbnPrefixBox.Name = "TextBox2";
			this.IsbnPrefixBox.Size = new Size(52, 20);
			this.IsbnPrefixBox.TabIndex = 1;
			this.IsbnPrefixBox.TextChanged += new EventHandler(this.OnPrefixChanged);
			//
			// ResultList
			//
			this.ResultList.Location = new Point(0, 66);
			this.ResultList.MultiSelect = false;
			this.ResultList.Name = "ListView1";
			this.ResultList.Size = new Size(700, 359);
			this.ResultList.TabIndex = 3;
			this.ResultList.UseCompatibleStateImageBehavior = false;
			this.ResultList.KeyDown += new KeyEventHandler(this.OnResultKeyDown);
			this.ResultList.ColumnWidthChanged += new ColumnWidthChangedEventHandler(this.OnColumnWidthChanged);
			this.ResultList.Click += new EventHandler(this.OnResultClick);
			this.ResultList.ColumnClick += new ColumnClickEventHandler(this.OnColumnClick);
			this.ResultList.DoubleClick += new EventHandler(this.OnResultDoubleClick);
			//
			// ResultContextMenu
			//
			this.ResultContextMenu.Name = "ContextMenuStrip1";
			this.ResultContextMenu.Size = new Size(61, 4);
			this.ResultContextMenu.Opened += new EventHandler(this.OnContextMenuOpened);
			//
			// ClearButton
			//
			this.ClearButton.Location = new Point(171, 35);
			this.ClearButton.Margin = new Padding(0);
			this.ClearButton.Name = "Button2";
			this.ClearButton.Size = new Size(76, 28);
			this.ClearButton.TabIndex = 21;
			this.ClearButton.TabStop = false;
			this.ClearButton.Text = "クリア";
			this.ClearButton.UseVisualStyleBackColor = true;
			this.ClearButton.Click += new EventHandler(this.OnClearClick);
			//
			// ColorPanel
			//
			this.ColorPanel.BackColor = Color.Gray;
			this.ColorPanel.BorderStyle = BorderStyle.FixedSingle;
			this.ColorPanel.Location = new Point(443, 16);
			this.ColorPanel.Name = "Panel1";
			this.ColorPanel.Size = new Size(10, 10);
			this.ColorPanel.TabIndex = 24;
			//
			// IsbnSuffixBox
			//
			this.IsbnSuffixBox.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.IsbnSuffixBox.Location = new Point(556, 12);
			this.IsbnSuffixBox.Margin = new Padding(0, 3, 0, 3);
			this.IsbnSuffixBox.Name = "TextBox7";
			this.IsbnSuffixBox.Size = new Size(52, 20);
			this.IsbnSuffixBox.TabIndex = 2;
			this.IsbnSuffixBox.TextChanged += new EventHandler(this.OnSuffixChanged);
			//
			// PrefixLabel
			//
			this.PrefixLabel.AutoSize = true;
			this.PrefixLabel.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.PrefixLabel.Location = new Point(462, 15);
			this.PrefixLabel.Margin = new Padding(0);
			this.PrefixLabel.Name = "Label3";
			this.PrefixLabel.Size = new Size(14, 13);
			this.PrefixLabel.TabIndex = 26;
			this.PrefixLabel.Text = "4";
			//
			// DashLabel1
			//
			this.DashLabel1.AutoSize = true;
			this.DashLabel1.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.DashLabel1.Location = new Point(542, 15);
			this.DashLabel1.Margin = new Padding(0);
			this.DashLabel1.Name = "Label4";
			this.DashLabel1.Size = new Size(14, 13);
			this.DashLabel1.TabIndex = 27;
			this.DashLabel1.Text = "-";
			//
			// DashLabel2
			//
			this.DashLabel2.AutoSize = true;
			this.DashLabel2.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.DashLabel2.Location = new Point(476, 15);
			this.DashLabel2.Margin = new Padding(0);
			this.DashLabel2.Name = "Label5";
			this.DashLabel2.Size = new Size(14, 13);
			this.DashLabel2.TabIndex = 28;
			this.DashLabel2.Text = "-";
			//
			// PublisherComboBox
			//
			this.PublisherComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PublisherComboBox.FormattingEnabled = true;
			this.PublisherComboBox.Location = new Point(443, 40);
			this.PublisherComboBox.Name = "ComboBox1";
			this.PublisherComboBox.Size = new Size(195, 20);
			this.PublisherComboBox.TabIndex = 37;
			this.PublisherComboBox.TabStop = false;
			this.PublisherComboBox.SelectedIndexChanged += new EventHandler(this.OnPublisherChanged);
			//
			// CheckDigitDashLabel
			//
			this.CheckDigitDashLabel.AutoSize = true;
			this.CheckDigitDashLabel.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.CheckDigitDashLabel.Location = new Point(609, 15);
			this.CheckDigitDashLabel.Margin = new Padding(0);
			this.CheckDigitDashLabel.Name = "Label14";
			this.CheckDigitDashLabel.Size = new Size(14, 13);
			this.CheckDigitDashLabel.TabIndex = 38;
			this.CheckDigitDashLabel.Text = "-";
			//
			// CheckDigitLabel
			//
			this.CheckDigitLabel.AutoSize = true;
			this.CheckDigitLabel.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.CheckDigitLabel.Location = new Point(623, 15);
			this.CheckDigitLabel.Margin = new Padding(0);
			this.CheckDigitLabel.Name = "Label15";
			this.CheckDigitLabel.Size = new Size(15, 13);
			this.CheckDigitLabel.TabIndex = 39;
			this.CheckDigitLabel.Text = "X";
			//
			// FileMenuItem
			//
			this.FileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.OpenMenuItem,
				this.SaveListMenuItem
			});
			this.FileMenuItem.Name = "ファイルToolStripMenuItem";
			this.FileMenuItem.Size = new Size(68, 22);
			this.FileMenuItem.Text = "ファイル";
			//
			// OpenMenuItem
			//
			this.OpenMenuItem.Name = "開くToolStripMenuItem";
			this.OpenMenuItem.Size = new Size(172, 22);
			this.OpenMenuItem.Text = "ファイルを開く";
			this.OpenMenuItem.Click += new EventHandler(this.OnOpenFileClick);
			//
			// SaveListMenuItem
			//
			this.SaveListMenuItem.Name = "リストを保存するToolStripMenuItem";
			this.SaveListMenuItem.Size = new Size(172, 22);
			this.SaveListMenuItem.Text = "リストを保存する";
			this.SaveListMenuItem.Click += new EventHandler(this.OnSaveListClick);
			//
			// SettingsMenuItem
			//
			this.SettingsMenuItem.Name = "設定ToolStripMenuItem";
			this.SettingsMenuItem.Size = new Size(44, 22);
			this.SettingsMenuItem.Text = "設定";
			this.SettingsMenuItem.Click += new EventHandler(this.OnSettingsClick);
			//
			// BookmarkMenuItem
			//
			this.BookmarkMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.OpenBookmarkMenuItem,
				this.ClearBookmarksMenuItem
			});
			this.BookmarkMenuItem.Name = "ブックマークToolStripMenuItem";
			this.BookmarkMenuItem.Size = new Size(92, 22);
			this.BookmarkMenuItem.Text = "ブックマーク";
			//
			// OpenBookmarkMenuItem
			//
			this.OpenBookmarkMenuItem.Name = "ブックマークを開くToolStripMenuItem";
			this.OpenBookmarkMenuItem.Size = new Size(184, 22);
			this.OpenBookmarkMenuItem.Text = "ブックマークを開く";
			this.OpenBookmarkMenuItem.Click += new EventHandler(this.OnOpenBookmarksClick);
			//
			// ClearBookmarksMenuItem
			//
			this.ClearBookmarksMenuItem.Name = "全て削除するToolStripMenuItem";
			this.ClearBookmarksMenuItem.Size = new Size(184, 22);
			this.ClearBookmarksMenuItem.Text = "全て削除する";
			this.ClearBookmarksMenuItem.Click += new EventHandler(this.OnClearBookmarksClick);
			//
			// MenuBar
			//
			this.MenuBar.BackColor = SystemColors.Control;
			this.MenuBar.Items.AddRange(new ToolStripItem[] {
				this.FileMenuItem,
				this.SettingsMenuItem,
				this.BookmarkMenuItem,
				this.AutoPatrolMenuItem,
				this.IgnoreIsbnMenuItem
			});
			this.MenuBar.Location = new Point(0, 0);
			this.MenuBar.Name = "MenuStrip1";
			this.MenuBar.Size = new Size(797, 26);
			this.MenuBar.TabIndex = 8;
			this.MenuBar.Text = "MenuStrip1";
			//
			// AutoPatrolMenuItem
			//
			this.AutoPatrolMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.ScheduledPatrolMenuItem
			});
			this.AutoPatrolMenuItem.Name = "自動巡回ToolStripMenuItem";
			this.AutoPatrolMenuItem.Size = new Size(68, 22);
			this.AutoPatrolMenuItem.Text = "自動巡回";
			//
			// ScheduledPatrolMenuItem
			//
			this.ScheduledPatrolMenuItem.Name = "定時に自動巡回するToolStripMenuItem";
			this.ScheduledPatrolMenuItem.Size = new Size(184, 22);
			this.ScheduledPatrolMenuItem.Text = "定時に自動巡回する";
			this.ScheduledPatrolMenuItem.Click += new EventHandler(this.OnScheduledPatrolClick);
			//
			// IgnoreIsbnMenuItem
			//
			this.IgnoreIsbnMenuItem.Name = "無視ISBNToolStripMenuItem";
			this.IgnoreIsbnMenuItem.Size = new Size(74, 22);
			this.IgnoreIsbnMenuItem.Text = "無視ISBN";
			this.IgnoreIsbnMenuItem.Click += new EventHandler(this.OnIgnoreIsbnClick);
			//
			// TrayIcon
			//
			this.TrayIcon.Icon = ((Icon)(resources.GetObject("NotifyIcon1.Icon")));
			this.TrayIcon.Text = "NotifyIcon1";
			this.TrayIcon.Visible = true;
			this.TrayIcon.DoubleClick += new EventHandler(this.OnTrayDoubleClick);
			//
			// MainForm
			//
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(797, 471);
			this.Controls.Add(this.CheckDigitLabel);
			this.Controls.Add(this.CheckDigitDashLabel);
			this.Controls.Add(this.PublisherComboBox);
			this.Controls.Add(this.DashLabel2);
			this.Controls.Add(this.DashLabel1);
			this.Controls.Add(this.PrefixLabel);
			this.Controls.Add(this.IsbnSuffixBox);
			this.Controls.Add(this.ColorPanel);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.ResultList);
			this.Controls.Add(this.IsbnPrefixBox);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.StopButton);
			this.Controls.Add(this.ScanButton);
			this.Controls.Add(this.MenuBar);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MenuBar;
			this.Name = "Form1";
			this.Text = "Dope";
			this.MenuBar.ResumeLayout(false);
			this.MenuBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		//*** 状態表示 ***
		public void ShowState(int x, string y)
		{
			//ユーザー情報
			userState = x;
			switch (userState) {
				case 0:
					StatusLabel.Text = Resources.Messages.zh;
					break;
				case 1:
					break;
				case 2:
					break;
				case 3:
					//アカウント有効期限
					StatusLabel.Text = Resources.Messages.zi + y;
					break;
				case 4:
					StatusLabel.Text = Resources.Messages.zj + y;
					break;
				case 5:
					break;
			}
		}
		
		//*** 起動時の処理 ***
		private void OnFormLoad(object x, EventArgs y)
		{
			ResultBuffer.CreateIfMissing(1);
			ResultBuffer.CreateIfMissing(2);
			this.RegistrationChanged = false;
			
			//ini.xmlから設定を読み込む
			SettingsFile.Current = new AppSettings();
			if (!SettingsFile.ReadSettingsFile()) {
				Application.Restart();
				return;
			}
			if (Process.GetProcessesByName (Process.GetCurrentProcess().ProcessName).Length > 1) {
				//多重起動防止
				Close();
				return;
			}
			
			ApplyWindowState();
			//リストビューの作成
			ResultList.ColumnWidthChanged -= OnColumnWidthChanged;
			SetupColumns();
			ResultList.ColumnWidthChanged += OnColumnWidthChanged;
			
			isScanning = false;
			this.isStopped = true;
			
			//iniファイル読み込み
			Helpers.publisherTable = new Hashtable();
			Helpers.publisherTable = Helpers.LoadPublishers();
			//AFTファイルの読み込み
			ResultBuffer.IgnoredRanges = new ArrayList();
			LoadLines(ResultBuffer.IgnoredRanges, ResultBuffer.IgnoredRangesPath);
			//bmファイルの読み込み
			bookmarks = new ArrayList();
			LoadLines(bookmarks, ResultBuffer.BookmarksPath);
			
			TrayIcon.Visible = false;
			//サーバーデータ取得スレッド起動
			Thread sessionThread = new Thread(new ThreadStart(InitializeSession));
			sessionThread.Start();
		}

		//*** 終了確認 ***
		private void OnFormClosing(object x, FormClosingEventArgs y)
		{
			if (isScanning == true) {
				MsgBoxResult answer = Interaction.MsgBox(Resources.Messages.ExitWhileScanning, MsgBoxStyle.YesNo, "Dope");
				if (answer == MsgBoxResult.No) {
					//cancel
					y.Cancel = true;
				}
			} else {
				if ((RegistrationChanged == false) & (ResultList.Items.Count > 0)) {
					MsgBoxResult answer2 = Interaction.MsgBox(Resources.Messages.ExitWithUnsavedList, MsgBoxStyle.YesNo, "Dope");
					if (answer2 == MsgBoxResult.No) {
						//cancel
						y.Cancel = true;
					}
				}
			}
		}
		
		//*** アプリケーション終了時の処理 ***
		private void OnFormClosed(object x, FormClosedEventArgs y)
		{
			StatusLabel.Text = Resources.Messages.Closing;
			this.Refresh();
			this.isStopped = true;
			if (isScanning) {
				//待機時間
				Thread.Sleep(3000);
			}
			if (isScanning) {
				//強制終了
				scanThread.Abort();
			}
			
			SaveWindowState();
			ListStorage.WriteLines(ResultBuffer.IgnoredRangesPath, ResultBuffer.IgnoredRanges);
			ListStorage.WriteLines(ResultBuffer.BookmarksPath, bookmarks);
		}
		
		//*** 停止 ***
		private void OnStopClick(object x, System.EventArgs y)
		{
			autoPatrol = false;
			isStopped = true;
		}
		
		private void OnScanClick(object x, System.EventArgs y)
		{
			if (ResultBuffer.rq() == false) {
				return;
			}
			if (ResultBuffer.rr(userState) == false) {
				return;
			}
			
			ClearStatus();
			//通常スキャン実行
			autoPatrol = false;
			if (ValidateSettings() == false) {
				return;
			}
			//共通メソッド実行
			StartScan();
		}

		#region "共通メソッド"
		public bool ValidateSettings()
		{
			//オプションがからのとき用
			string msg;
			msg = "";
			if ((SettingsFile.Current.rankingLimitText == "")) {
				msg = "ランキング";
			}
			if ((SettingsFile.Current.lowPriceText == "")) {
				msg = "安値";
			}
			if ((SettingsFile.Current.onlyOnePriceText == "")) {
				msg = "オンリーワン価格";
			}
			if ((SettingsFile.Current.isolatedPriceText == "")) {
				msg = "孤立安値";
			}
			if ((SettingsFile.Current.isolationRateText == "")) {
				msg = "孤立レート";
			}
			if (msg != "") {
				Interaction.MsgBox(msg + " を設定してください。", MsgBoxStyle.OkOnly, null);
				return false;
			}
			return true;
		}
		
		//*** スキャン共通メソッド ***
		public void StartScan()
		{
			bookmarkMode = false;
			if ((isStopped == false) | (isScanning == true)) {
				return;
			}
			isStopped = false;
			Helpers.matchedPrefixLength = IsbnPrefixBox.Text.Length;
			//記録番号の初期化
			rowCount = ResultList.Items.Count;
			//スキャン用サブスレッド起動
			scanThread = new Thread(new ThreadStart(ScanWorker));
			scanThread.Start();
			ResultList.Focus();
		}
		
		//*** スキャン用メインスレッド ***
		public void ScanWorker()
		{
			int batchStart = 0;
			Dispatch("Color", "Green", 0);
			this.isScanning = true;
			string code;
			DateTime ww_aa;
			DateTime now_aa;
			string startDigits = Helpers.PadToNineDigits(IsbnPrefixBox.Text, IsbnSuffixBox.Text);
			int position = Conversions.ToInteger(startDigits);
			code = Helpers.AppendCheckDigit(position.ToString());
			this.Invoke(new UiCallback(this.SelectPublisher), new object[] {
				code,
				0
			});
			int stride;
			int missCount, errorsInARow, totalErrors;
			missCount = 0;
			totalErrors = 0;
			errorsInARow = 0;
			bool stopped = false;
			ScanProgress progress = new ScanProgress(position);
			
			StringBuilder uri = new StringBuilder();
			uri.Capacity = 2048;
			uri.Append(ResultBuffer.ro.GetColumns()[3]);
			
			StringBuilder uri2 = new StringBuilder();
			uri2.Append(ResultBuffer.ro.GetColumns()[4]);
			StringBuilder secret = new StringBuilder();
			secret.Capacity = 2048;
			secret.Append(SettingsFile.Current.secretKey);
			
			StringBuilder output = new StringBuilder();
			output.Capacity = 2048;
			StringBuilder request = new StringBuilder();
			request.Capacity = 2048;
			
			StringBuilder accountQuery = new StringBuilder();
			accountQuery.Append(SettingsFile.Current.accessKeyId);
			accountQuery.Append("&SellerId=" + ResultBuffer.ro.GetColumns()[2]);
			ww_aa = Helpers.GetNextRunTime();
			
			while (true) {
				now_aa = (DateTime.Now);
				if (DateTime.Compare(now_aa, ww_aa) > 0) {
					string data;
					data = SendRequest();
					if (data != "ERROR") {
						ResultBuffer.ro.SetLine(SendRequest());
						userState = int.Parse(ResultBuffer.ro.GetColumns()[0]);
						//再初期化
						uri.Clear();
						uri.Append(ResultBuffer.ro.GetColumns()[3]);
						uri2.Clear();
						uri2.Append(ResultBuffer.ro.GetColumns()[4]);
						//接続可能チェック
						if (ResultBuffer.rr(userState) == false) {
							break;
						}
						//時刻をリセット
						ww_aa = Helpers.GetNextRunTime();
					}
				}
				//自動巡回モード
				if (autoPatrol == true) {
					int rangeStart;
					int rangeEnd;
					//セットしたISBN範囲を外れたら初期ISBNにフォールバック
					rangeStart = int.Parse("4" + SettingsFile.Current.patrolStartIsbn);
					rangeEnd = int.Parse("4" + SettingsFile.Current.patrolEndIsbn);
					if (position > rangeEnd) {
						position = rangeStart;
					}
					if (position < rangeStart) {
						position = rangeStart;
					}
					//待機モード判定
					WaitForSlot();
					TrayIcon.Text = Resources.Messages.PatrolTrayText;
				}
				position = Helpers.ApplyRanges(position);
				StringBuilder asinList = new StringBuilder();
				for (int slot = 0; slot <= 19; slot++) {
					if (slot == 0) {
						batchStart = position;
					}
					code = Helpers.AppendCheckDigit(position.ToString());
					asinList.Append("&ASINList.ASIN." + (slot + 1).ToString() + "=" + code);
					stride = Helpers.GetBucket(missCount) + 1;
					if (slot == 0 & stride > 1) {
						//ShortCut
						int step;
						for (step = 1; step <= stride; step++) {
							position = position + step;
							if (position - System.Math.Round(position / 10d) * 10 == 0) {
								break;
							}
						}
					} else {
						position = position + stride;
					}
					
				}
				//当該スキャン終了
				if (isStopped) {
					progress.Report(batchStart, true);
					break;
				}
				//ここから通常ルーティン
				request.Length = 0;
				output.Length = 0;
				request.Append(accountQuery.ToString() + asinList.ToString());
				output.Append("");
				string signedUrl;
				signedUrl = Helpers.RunNativeCall(uri, uri2, 1, request, secret, output);
				string response;
				response = WebClient.rx(signedUrl, Resources.Messages.UserAgent);
				if (response == "ERROR") {
					totalErrors = totalErrors + 1;
					errorsInARow = errorsInARow + 1;
					Dispatch("Message", Resources.Messages.RequestErrors + totalErrors.ToString(), 0);
					//連続エラーによる処理強制終了
					if (errorsInARow == 20) {
						Dispatch("Message", this.StatusLabel.Text + Resources.Messages.StoppedAfterErrors, 0);
						break;
					}
					//データ取得に失敗したら同じノードを捜査
					Thread.Sleep(3000);
					position = batchStart;

					continue;
				} else {
					//エラーカウンターリセット
					errorsInARow = 0;
				}
				OfferListingParser offers = new OfferListingParser(response, int.Parse(SettingsFile.Current.lowPriceText), int.Parse(SettingsFile.Current.onlyOnePriceText), int.Parse(SettingsFile.Current.isolatedPriceText), int.Parse(SettingsFile.Current.isolationRateText));
				if (offers.GetReasons()[0] == "NONE") {
					progress.Report(batchStart, false);
					missCount = missCount + 1;
					Dispatch("Color", "Red", 0);
					Dispatch("Show_InputBox", code, 0);
					Thread.Sleep(2000);
					continue;
				} else if (offers.GetAsins()[0] == "") {
					//通信に成功したが対象商品なしの場合
					progress.Report(batchStart, true);
					missCount = 0;
					Dispatch("Color", "Blue", 0);
					Dispatch("Show_InputBox", code, 0);
					Thread.Sleep(2000);
					continue;
				} else {
					//ここからようやく通常ルーティン
					progress.Report(batchStart, true);
					missCount = 0;
					int idx;
					for (idx = 0; idx <= Information.UBound(offers.GetAsins(), 1); idx++) {
						if (isStopped) {
							stopped = true;
							break;
						}
						Dispatch("Color", "Blue", 0);
						Dispatch("Show_InputBox", offers.GetAsins()[idx], 0);
						PriceRecord record = new PriceRecord(offers.GetAsins()[idx]);
						int limit = int.Parse(SettingsFile.Current.rankingLimitText);
						if (limit == 0) {
							limit = 9999999;
						}
						if (record.GetRank() <= limit & record.GetListPrice() >= int.Parse(SettingsFile.Current.minListPriceText)) {
							string listPrice;
							string rank;
							if (record.GetListPrice() == 999999) {
								listPrice = "-";
							} else {
								listPrice = Strings.Format(record.GetListPrice(), "#,#");
							}
							if (record.GetRank() == 9999999) {
								rank = "-";
							} else {
								rank = Strings.Format(record.GetRank(), "#,#");
							}
							string row;
							row = offers.GetAsins()[idx] + "\t" + Strings.Format(offers.GetLowestPrices()[idx], "#,#") + "\t" + Strings.Format(offers.GetSecondPrices()[idx], "#,#") + "\t" + Helpers.ConditionLabel(offers.GetConditions()[idx]) + "\t" + Helpers.ReasonLabel(offers.GetReasons()[idx]) + "\t" + record.GetTitle() + "\t" + rank + "\t" + listPrice;
							Dispatch("Show_Txt", row, 0);
						}
						
						int pause;
						pause = (int)System.Math.Round(2000d / (offers.GetAsins().Length));
						
						//２秒
						Thread.Sleep(pause);
					}
					if (stopped) {
						break;
					}
					
				}
			}

			isStopped = true;
			isScanning = false;
			Dispatch("Color", "Gray", 0);
		}
		
		//スキャン用サブスレッドから呼び出されるユーザー画面操作
		public void Dispatch(string kind, string value, int index)
		{
			try {
				switch (kind) {
					case "Show_InputBox":
						this.Invoke(new MainForm.UiCallback(this.ApplyScannedIsbn), new object[] {
							value,
							index
						});
						break;
					case "Show_Txt":
						this.Invoke(new MainForm.UiCallback(this.AddResultRow), new object[] {
							value,
							index
						});
						break;
					case "Color":
						this.Invoke(new MainForm.UiCallback(this.SetPanelColor), new object[] {
							value,
							index
						});
						break;
					case "Message":
						this.Invoke(new MainForm.UiCallback(this.ShowMessage), new object[] {
							value,
							index
						});
						break;
				}
			} catch (Exception ex) {
			}
		}
		
		//*** ステータスバーにメッセージ表示 → Dispatch ***
		public void ShowMessage(string msg, int x )
		{
			this.StatusLabel.Text = msg;
		}

		//*** パネルの表示色切り替え → Dispatch ***
		public void SetPanelColor(string color, int y)
		{
			switch (color) {
				case "Gray":
					ColorPanel.BackColor = Color.Gray;
					break;
				case "Blue":
					ColorPanel.BackColor = Color.Cyan;
					break;
				case "Red":
					ColorPanel.BackColor = Color.Tomato;
					break;
				case "Green":
					ColorPanel.BackColor = Color.LawnGreen;
					break;
			}
		}
		
		//*** リストへ書き込み → Dispatch ***
		public void AddResultRow(string line, int y)
		{
			rowCount = rowCount + 1;
			string[] items;
			string[] values;
			values = line.Split('\t');
			items = new string[9];
			items[0] = rowCount.ToString();
			//1 タイトル
			items[1] = values[5];
			//2 定価
			items[2] = values[7];
			//3 ランキング
			items[3] = values[6];
			//4 コンディション
			items[4] = values[3];
			//5 最安値
			items[5] = values[1];
			//6 二番目に安い値段
			items[6] = values[2];
			//7 出品一覧
			items[7] = values[4];
			//8 ISBN
			items[8] = values[0];
			ResultList.Items.Add(new ListViewItem(items));
		}
		
		//*** ISBNに対応する項目を選択 ***
		public void SelectPublisher(string isbn, int y)
		{
			PublisherComboBox.SelectedItem = Helpers.LookupPrefix(isbn);
		}
		
		//*** スキャン中のISBNを入力欄へ反映 → Dispatch ***
		public void ApplyScannedIsbn(string isbn, int y)
		{
			string prefix = isbn.Substring(1, Helpers.matchedPrefixLength);
			string suffix;
			string publisher = "";
			if (prefix != IsbnPrefixBox.Text) {
				publisher = Helpers.LookupPrefix(isbn);
				if (publisher == "") {
					PublisherComboBox.SelectedIndex = -1;
				} else {
					PublisherComboBox.SelectedItem = publisher;
				}
				IsbnPrefixBox.Text = prefix;
			}
			suffix = (isbn.Substring(Helpers.matchedPrefixLength + 1, 8 - Helpers.matchedPrefixLength));
			IsbnSuffixBox.Text = suffix;
			
			//チェックデジット
			CheckDigitLabel.Text = isbn.Substring(9, 1);
		}
		
		//*** 巡回時間外に待機するメソッド ***
		public void WaitForSlot()
		{
			int slot;
			
			for (slot = Helpers.GetTimeSlot(); (slot > 0 & (isStopped == false)); slot = Helpers.GetTimeSlot()) {
					Dispatch("Color", "Green", 0);
					TrayIcon.Text = "Dope 待機中";
					if (slot == 1) {
						//最後のだけ早い
						Thread.Sleep((1000));
					} else {
						Thread.Sleep(3000);
					}
			}
		}
		
		//*** オプション設定画面へジャンプ ***
		private void OnSettingsClick(object x, System.EventArgs y)
		{
			SettingsForm settings;
			settings = new SettingsForm();
			settings.layoutMode = userState;
			settings.ShowDialog();
			settings.Dispose();
			if (RegistrationChanged == true) {
				//再起動
				Interaction.MsgBox("ユーザー登録内容が変更されました。Dope は再起動します。", MsgBoxStyle.OkOnly, null);
				Application.Restart();
			}
		}
		
		//*** スキャン結果ステータスバー表示初期化 ***
		public void ClearStatus()
		{
			StatusLabel.Text = "";
		}
		
		//*** サイズ復元 ***
		public void ApplyWindowState()
		{
			if (SettingsFile.Current.maximized) {
				this.WindowState = FormWindowState.Maximized;
			} else {
				Top = SettingsFile.Current.windowTop;
				Left = SettingsFile.Current.windowLeft;
				Width = SettingsFile.Current.windowWidth;
				Height = SettingsFile.Current.windowHeight;
			}

			StatusBar.Items.Add(StatusLabel);
		}
		
		//******************************************************
		//指定したサイズになるように、ListViewの大きさを決める
		//******************************************************
		private void OnFormResize(object x, EventArgs y)
		{
			ResultList.Width = Width - 16;
			ResultList.Height = Height - ResultList.Location.Y - 59;
		}
		
		//*** ListView1の作成 ***
		public void SetupColumns()
		{
			//ListView1の設定
			ListView view;
			view = ResultList;
			
			//リストビューにレポートビューを割り当て
			view.View = View.Details;
			//リストビューに表示するカラムを指定
			view.Columns.Add("No", SettingsFile.Current.numberColumnWidth);
			view.Columns.Add("タイトル", SettingsFile.Current.titleColumnWidth, HorizontalAlignment.Left);
			view.Columns.Add("定価", SettingsFile.Current.listPriceColumnWidth, HorizontalAlignment.Right);
			view.Columns.Add("ランキング", SettingsFile.Current.rankColumnWidth, HorizontalAlignment.Right);
			view.Columns.Add("コンディション", SettingsFile.Current.conditionColumnWidth, HorizontalAlignment.Center);
			view.Columns.Add("最安値", SettingsFile.Current.lowestPriceColumnWidth, HorizontalAlignment.Right);
			view.Columns.Add("次安値", SettingsFile.Current.secondPriceColumnWidth, HorizontalAlignment.Right);
			view.Columns.Add("出品状況", SettingsFile.Current.reasonColumnWidth, HorizontalAlignment.Center);
			view.Columns.Add("ISBN", SettingsFile.Current.isbnColumnWidth, HorizontalAlignment.Left);
			//アイテムの選択表示方法の指定
			view.FullRowSelect = true;
			//グリッド線を表示
			view.GridLines = true;
			//フォーカスを失ったときも選択アイテムを表示
			view.HideSelection = false;
			
			view = null;
		}
		
		//*** サイズ保存 ***
		public void SaveWindowState()
		{
			//位置の保存
			if ((this.WindowState == FormWindowState.Maximized)) {
				SettingsFile.Current.maximized = true;
			} else {
				SettingsFile.Current.maximized = false;
				if ((Top > 0) & (Left > 0)) {
					SettingsFile.Current.windowTop = Top;
					SettingsFile.Current.windowLeft = Left;
					SettingsFile.Current.windowHeight = Height;
					SettingsFile.Current.windowWidth = Width;
				}
			}
			if (!SettingsFile.SaveSettings()) {
				Interaction.MsgBox("データ保存エラー", MsgBoxStyle.OkOnly, null);
			}
		}
		
		//*** クリア ***
		private void OnClearClick(object x, EventArgs y)
		{
			if ((ResultList.Items.Count > 0 & bookmarkMode == false)) {
				DialogResult res = MessageBox.Show("表示中のリストはクリアされます。\r\nよろしいですか？", "ブックマークを開く", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
				
				if (res == DialogResult.Cancel) {
					return;
				}
			}
			ResultList.Items.Clear();
			//リストビュー表示初期化
			this.Refresh();
			
			rowCount = 0;
			bookmarkMode = false;
		}
		
		//*** 表記幅を保存 ***
		private void OnColumnWidthChanged(object x, ColumnWidthChangedEventArgs e)
		{
			SettingsFile.Current.numberColumnWidth = ResultList.Columns[0].Width;
			SettingsFile.Current.titleColumnWidth = ResultList.Columns[1].Width;
			SettingsFile.Current.listPriceColumnWidth = ResultList.Columns[2].Width;
			SettingsFile.Current.rankColumnWidth = ResultList.Columns[3].Width;
			SettingsFile.Current.conditionColumnWidth = ResultList.Columns[4].Width;
			SettingsFile.Current.lowestPriceColumnWidth = ResultList.Columns[5].Width;
			SettingsFile.Current.secondPriceColumnWidth = ResultList.Columns[6].Width;
			SettingsFile.Current.reasonColumnWidth = ResultList.Columns[7].Width;
			SettingsFile.Current.isbnColumnWidth = ResultList.Columns[8].Width;
		}
		
		//*** リストでダブルクリック ***
		private void OnResultDoubleClick(object x, EventArgs y)
		{
			//ハイパーリンクを開く
			OpenOfferListing();
			
		}
		
		//*** リストでEnter ***
		private void OnResultKeyDown(object x, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter & ResultList.SelectedItems.Count > 0) {
				OpenOfferListing();
			}
		}
		
		//*** カラムクリック（リストソート）***
		private void OnColumnClick(object x, System.Windows.Forms.ColumnClickEventArgs e)
		{
			if (e.Column == 0) {
				return;
			}
			//昇順/降順を切り替え
			this.sortAscending[e.Column] = !this.sortAscending[e.Column];
			
			//ソート
			ResultList.ListViewItemSorter = new ColumnSorter(e.Column, this.sortAscending[e.Column]);
			ResultList.ListViewItemSorter = null;
			int row;
			//クリックによるソート毎に並び順をリストし直す
			for (row = 0; row <= (ResultList.Items.Count - 1); row++) {
				ResultList.Items[row].SubItems[0].Text = (row + 1).ToString();
			}
		}
		
		//*** 出版社選択 ***
		private void OnPublisherChanged(object x, System.EventArgs y)
		{
			if (this.PublisherComboBox.SelectedItem == null) {
				return;
			}
			IsbnPrefixBox.Text = RegexUtil.FirstGroup(this.PublisherComboBox.SelectedItem.ToString(), "^(\\d+?)：");
			IsbnSuffixBox.Text = "";
		}
		
		//*** 入力チェック → 出版社コード ***
		private void OnPrefixChanged(object x, System.EventArgs y)
		{
			if (this.isStopped) {
				IsbnSuffixBox.Text = "";
				CheckDigitLabel.Text = "";
			}
			if (!Helpers.IsInteger(IsbnPrefixBox.Text)) {
				//数字以外は廃除
				IsbnPrefixBox.Text = "";
			}
			if (IsbnPrefixBox.Text.Length > 6) {
				//指定桁数以外は切り捨て
				IsbnPrefixBox.Text = Strings.Mid(IsbnPrefixBox.Text, 1, 6);
				IsbnPrefixBox.SelectionStart = IsbnPrefixBox.Text.Length;
			}
			ClampIsbnLength();
		}
		
		//*** 入力チェック → フリーISBN ***
		private void OnSuffixChanged(object x, System.EventArgs y)
		{
			if (!Helpers.IsInteger(IsbnSuffixBox.Text)) {
				IsbnSuffixBox.Text = "";
			}
			if (IsbnSuffixBox.Text.Length > 8 - IsbnPrefixBox.Text.Length) {
				IsbnSuffixBox.Text = Strings.Mid(IsbnSuffixBox.Text, 1, 8 - IsbnPrefixBox.Text.Length);
				IsbnSuffixBox.SelectionStart = IsbnSuffixBox.Text.Length;
			}
			ClampIsbnLength();
		}
		
		//*** 桁数超過チェック ***
		public void ClampIsbnLength()
		{
			if ((IsbnPrefixBox.Text + IsbnSuffixBox.Text).Length > 8) {
				IsbnSuffixBox.Text = "";
			}
		}

		//*** リスト関連処理 → 右クリックメニュー ***
		private void OnResultClick(object x, System.EventArgs y)
		{
			switch (bookmarkMode) {
				case false:
					BuildContextMenu(1);
					break;
				case true:
					//ブックマークモードならブックマーク削除に変更
					BuildContextMenu(2);
					break;
			}
			//リストが選択されている時には右クリックを許可
			if (ResultList.SelectedItems.Count > 0) {
				ResultList.ContextMenuStrip = ResultContextMenu;
			}
			
		}
		
		//右クリックメニューアイテムの表示変更と生成
		public void BuildContextMenu(int mode)
		{
			int i;
			for (i = ResultContextMenu.Items.Count - 1; i >= 0; i--) {
				ResultContextMenu.Items.Remove(ResultContextMenu.Items[0]);
			}
			ResultContextMenu.Items.Add("モノレートへジャンプする", null, OnJumpToPriceHistory);
			switch (mode) {
				case 1:
					ResultContextMenu.Items.Add("ブックマークへ追加する", null, OnAddBookmark);
					break;
				case 2:
					ResultContextMenu.Items.Add("ブックマークから削除する", null, OnRemoveBookmark);
					break;
			}
			
		}
		
		//ブックマーク追加処理
		private void OnAddBookmark(object x, System.EventArgs y)
		{
			string asin = ResultList.SelectedItems[0].SubItems[8].Text;

			//同じタイトルがあったら削除して追加して最下部へ
			RemoveBookmark(asin);
			bookmarks.Add(GetSelectedRow());
		}
		
		//同じ行があったらその行を削除
		public void RemoveBookmark(string value)
		{
			int idx;
			for (idx = 0; idx <= (bookmarks.Count - 1); idx++) {
				if (bookmarks[idx].ToString().IndexOf(value) > 0) {
					bookmarks.Remove(bookmarks[idx]);
					break;
				}
			}
		}
		
		//ブックマーク削除
		public void OnRemoveBookmark(object x, System.EventArgs y)
		{
			string asin = ResultList.SelectedItems[0].SubItems[8].Text;
			
			int idx;
			for (idx = 0; idx <= (bookmarks.Count - 1); idx++) {
				if (bookmarks[idx].ToString().IndexOf(asin) > 0) {
					bookmarks.Remove(bookmarks[idx]);
					break;
				}
			}
			
			ResultList.Items.Clear();
			string[] values;
			int row, column;
			for (row = 0; row <= (bookmarks.Count - 1); row++) {
				values = bookmarks[row].ToString().Split('\t');
				if (values.Length == 8) {
					ResultList.Items.Add((row + 1).ToString());
					for (column = 0; column <= 7; column++) {
						ResultList.Items[row].SubItems.Add(values[column]);
					}
				}
			}
		}
		
		//選択行をTAB区切りの一つの文字列に変換
		public string GetSelectedRow()
		{
			StringBuilder builder = new StringBuilder();
			int column = 1;
			do {
				builder.Append(ResultList.SelectedItems[0].SubItems[column].Text);
				if (column < 8) {
					builder.Append("\t");
				}
				column = column + 1;
			} while (column <= 8);
			return builder.ToString();
		}

		//*** 右クリックメニューのジャンプ ***
		private void OnJumpToPriceHistory(object x, System.EventArgs y)
		{
			OpenPriceHistory();
		}
		
		//*** リストの保存 ***
		private void OnSaveListClick(object x, System.EventArgs y)
		{
			//情報なければ操作不能
			if (ResultList.Items.Count == 0) {
				return;
			}
			//前回のスキャンが終了していない時には実行しない
			if (isStopped == false) {
				Interaction.MsgBox("スキャン中のために保存できません。\r\n一旦スキャンを停止してください。", MsgBoxStyle.OkOnly, null);
				return;
			}
			
			ListStorage.SaveList();
		}
		
		//*** ファイルを開く ***
		private void OnOpenFileClick(object x, System.EventArgs y)
		{
			if (isStopped == false) {
				Interaction.MsgBox("スキャン中のために実行できません。\r\n一旦スキャンを停止してください。", MsgBoxStyle.OkOnly, null);
				return;
			}
			rowCount = ListStorage.OpenList();
			bookmarkMode = false;
		}
		
		//*** ファイルを一行ずつ読み込む ***
		public void LoadLines(ArrayList list, string path)
		{
			StreamReader reader = new StreamReader(path, Encoding.Default);
			while (reader.Peek() >= 0) {
				string line = reader.ReadLine();
				if (line != "") {
					list.Add(line);
				}
			}
			reader.Close();
		}
		
		//*** ブックマークを開く ***
		private void OnOpenBookmarksClick(object x, System.EventArgs y)
		{
			//既にブックマーク表示中なら何もしない
			if (bookmarkMode == true) {
				return;
			}
			//前回のスキャン中に実行できない
			if ((isStopped == false)) {
				Interaction.MsgBox("スキャン中のために実行できません。\r\n一旦スキャンを停止してください。", MsgBoxStyle.OkOnly, null);
				return;
			}
			
			if ((ResultList.Items.Count > 0)) {
				DialogResult res = MessageBox.Show("表示中のリストはクリアされます。\r\nよろしいですか？", "ブックマークを開く", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
				
				if (res == DialogResult.Cancel) {
					return;
				}
			}
			ResultList.Items.Clear();
			//リストビュー表示初期化
			int idx;
			string[] values;
			for (idx = 0; idx <= (bookmarks.Count - 1); idx++) {
				values = bookmarks[idx].ToString().Split('\t');
				if (values.Length == 8) {
					ResultList.Items.Add((idx + 1).ToString());
					int column;
					for (column = 0; column <= 7; column++) {
						ResultList.Items[idx].SubItems.Add(values[column]);
					}
				}
			}
			bookmarkMode = true;
		}

		//*** 右クリックメニューが開いたら選択中リストの解除 ***
		private void OnContextMenuOpened(object x, System.EventArgs y)
		{
			ResultList.ContextMenuStrip = null;
		}
		
		//*** ブックマークの全削除 ***
		private void OnClearBookmarksClick(object x, System.EventArgs y)
		{
			if (bookmarks.Count > 0) {
				DialogResult res = MessageBox.Show("ブックマークは全てクリアされます。\r\nよろしいですか？", "ブックマークの削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
				
				if (res == DialogResult.Cancel) {
					return;
				}
				if (bookmarkMode) {
					ResultList.Items.Clear();
					bookmarkMode = false;
				}
				
				bookmarks.Clear();
				//リストビュー表示初期化
				rowCount = 0;
			}
		}

		//*** 待機中に通常モードに戻る ***
		private void OnTrayDoubleClick(object x, System.EventArgs y)
		{
			TrayIcon.Visible = false;
			this.Show();
			autoPatrol = false;
			this.isStopped = true;
		}

		//*** 駐在に切り替え ***
		private void OnScheduledPatrolClick(object x, System.EventArgs y)
		{
			//アカウントが有効か確認
			if (ResultBuffer.rq() == false) {
				return;
			}
			if (ResultBuffer.rr(userState) == false) {
				return;
			}
			//前回のスキャンが終了していない時には実行しない
			if (!(isStopped == true & isScanning != true)) {
				Interaction.MsgBox("スキャン中のために実行できません。\r\n一旦スキャンを停止してください。", MsgBoxStyle.OkOnly, null);
				return;
			}
			if (!ValidateSettings()) {
				//共通メソッド実行
				return;
			}
			DialogResult res = MessageBox.Show("タスクトレイに駐在して自動巡回します。\r\n時刻 " + SettingsFile.Current.patrolStartHour + "時 → " + SettingsFile.Current.patrolEndHour + "時\r\nISBN 4" + SettingsFile.Current.patrolStartIsbn + " → 4" + SettingsFile.Current.patrolEndIsbn + "\r\n\r\nよろしいですか？", "自動巡回", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			
			if (res == DialogResult.Cancel) {
				return;
			}
			
			Thread.Sleep(1000);
			//自動巡回モード
			autoPatrol = true;
			ClearStatus();
			//トレイアイコン表示
			TrayIcon.Icon = Resources.Messages.TrayIcon;
			TrayIcon.Visible = true;
			TrayIcon.Text = "Dope";
			this.Hide();
			
			//当該ノード実行
			StartScan();
		}
		
		//****************************************
		//★出品一覧表示
		//****************************************
		public void OpenOfferListing()
		{
			if (ResultList.SelectedItems[0].Index > -1) {
				string asin;
				asin = ResultList.SelectedItems[0].SubItems[8].Text;
				System.Diagnostics.Process.Start("xdg-open", "http://www.amazon.co.jp/gp/offer-listing/" + asin + "/sr=/qid=/ref=olp_tab_all");
			}
		}
		
		//****************************************
		//★本家モノレート表示
		//****************************************
		public void OpenPriceHistory()
		{
			if (ResultList.SelectedItems[0].Index > -1) {
				string asin;
				asin = ResultList.SelectedItems[0].SubItems[8].Text;
				System.Diagnostics.Process.Start("xdg-open", "http://mnrate.com/past.php?kwd=" + asin);
			}
		}
		
		//memo html用のパラメーター生成
		public string SendRequest()
		{
			string Param;
			
			string[] WV;
			WV = new string[5];
			WV[0] = Helpers.DecodeCharList(Resources.Messages.ze);
			WV[1] = SettingsFile.Current.sellerId;
			WV[2] = Helpers.DecodeCharList(Resources.Messages.zf);
			WV[3] = SettingsFile.Current.extraNote;
			WV[4] = Helpers.DecodeCharList(Resources.Messages.zg);
			
			
			Param = WebClient.ry(WV[0] + WV[1] + WV[2] + WV[3] + WV[4]);
			return Param;
			
		}

		public void InitializeSession()
		{
			//ここから起動時のルーチン
			ResultBuffer.ro = new TsvRecord(SendRequest());
			//接続可能チェック
			this.Invoke(new MainForm.UiCallback(this.OnSessionReady), new object[] {
				ResultBuffer.ro.GetColumns()[1],
				int.Parse(ResultBuffer.ro.GetColumns()[0])
			});
		}
		
		//ステータスバーを他のスレッドから呼び出せるようにする
		public void OnSessionReady(string a, int b)
		{
			ShowState(b, a);
		}
		
		//*** 登録画面の表示 ***
		private void OnIgnoreIsbnClick(object x, System.EventArgs y)
		{
			RegistrationForm l = new RegistrationForm();
			l.ShowDialog ();
			l.Dispose ();
		}
		#endregion		
	}
}
