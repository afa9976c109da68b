using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // One test a job, through MainForm as Main joins it, against the stand-ins
    public class JobTests
    {
        [Fact]
        public void StartCreatesFilesShowsLicenceAndExitKeepsWindowState()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Assert.Equal("Dope", form.Text);
                Assert.True(File.Exists(Ui.InStartup("AFT.txt")) && File.Exists(Ui.InStartup("bm.txt")));
                string[] saved = File.ReadAllText(Ui.InStartup("Setting.txt"), Encoding.GetEncoding("shift_jis")).Split('\t');
                Assert.Equal(29, saved.Length);
                Assert.Equal("100", saved[9]);
                Assert.Contains("10：新潮社", form.PublisherComboBox.Items.Cast<string>());
                Assert.Equal(Resources.Messages.zj + "2025/12/31", form.StatusLabel.Text);

                form.AddResultRow("4100000014\t1\t250\t良い\t安値\t坊っちゃん\t5,000\t1,500", 0);
                form.Width = 900;
                form.ResultList.Columns[1].Width = 222;
                Ui.Reply(DialogResult.No);
                form.Close();
                Assert.Equal(Resources.Messages.ExitWithUnsavedList, Ui.Said.Last());
                Assert.False(form.IsDisposed);
                Ui.Exit(form);

                form = Ui.Start(fresh: false);
                Assert.Equal(900, form.Width);
                Assert.Equal(222, form.ResultList.Columns[1].Width);
                Ui.Exit(form);
            });
        }

        private const string Botchan = "4100000014\t1\t250\t良い\t安値\t坊っちゃん\t5,000\t1,500";
        private const string Neko = "4100000030\t800\t\t非常によい\tオンリーワン\t吾輩は猫である\t20,000\t2,000";
        private const string Sorekara = "4100000057\t200\t1,000\t良い\t孤立安値\tそれから\t30,000\t1,800";

        private static string[] Isbns(MainForm form)
        {
            return form.ResultList.Items.Cast<ListViewItem>().Select(item => item.SubItems[8].Text).ToArray();
        }

        private static void StopScan(MainForm form)
        {
            form.StopButton.PerformClick();
            Ui.WaitFor(() => !Ui.Field<bool>(form, "isScanning"));
        }

        [Fact]
        public void SettingsDialogShowsSavesOrDiscardsAndOpensPages()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Answer(dialog =>
                {
                    SettingsForm settings = (SettingsForm)dialog;
                    Assert.Equal("100", settings.TextBox3.Text);
                    settings.TextBox3.Text = "15a";
                    Assert.Equal("", settings.TextBox3.Text);
                    settings.TextBox3.Text = "150";
                    settings.TextBox10.Text = "25";
                    Assert.Equal("0", settings.TextBox10.Text);
                    settings.TextBox10.Text = "2";
                    settings.TextBox12.Text = "123";
                    Ui.Call(settings.TextBox12, "OnLeave", EventArgs.Empty);
                    settings.CheckBox1.Checked = true;
                    settings.Button1.PerformClick();
                });
                form.SettingsMenuItem.PerformClick();
                string[] saved = File.ReadAllText(Ui.InStartup("Setting.txt"), Encoding.GetEncoding("shift_jis")).Split('\t');
                Assert.Equal(new[] { "150", "True", "2", "12300000" }, new[] { saved[9], saved[22], saved[24], saved[26] });
                Assert.False(form.RegistrationChanged);

                Ui.Answer(dialog =>
                {
                    SettingsForm settings = (SettingsForm)dialog;
                    Assert.Equal("150", settings.TextBox3.Text);
                    settings.TextBox3.Text = "999";
                    settings.Button2.PerformClick();
                });
                form.SettingsMenuItem.PerformClick();
                Assert.Equal("150", SettingsFile.Current.lowPriceText);
                Ui.Exit(form);

                form = Ui.Start(fresh: false);
                Assert.Equal("12300000", SettingsFile.Current.patrolStartIsbn);
                Ui.Exit(form);
            });
        }

        [Fact]
        public void ChangedUserCodeMarksTheRegistrationAndLinksOpenTheirPages()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Browsed(0);
                using (SettingsForm settings = new SettingsForm())
                {
                    Ui.Answer(dialog =>
                    {
                        settings.TextBox8.Text = "U1";
                        settings.TextBox9.Text = "a@b.jp";
                        settings.Button1.PerformClick();
                    });
                    settings.ShowDialog();
                }
                Assert.True(form.RegistrationChanged);

                using (SettingsForm settings = new SettingsForm())
                {
                    Ui.Answer(dialog =>
                    {
                        Ui.Call(settings.Label18, "OnClick", EventArgs.Empty);
                        Ui.Reply(DialogResult.OK);
                        Ui.Call(settings.Label25, "OnClick", EventArgs.Empty);
                        Ui.Call(settings.Label16, "OnClick", EventArgs.Empty);
                        Ui.Call(settings.Label17, "OnClick", EventArgs.Empty);
                    });
                    settings.ShowDialog();
                }
                Assert.Equal("Dope Ver.1.0\r\n\r\n" + Resources.Messages.VersionText, Ui.Said.Last());
                Assert.Equal(new[]
                {
                    "http://127.0.0.1:18931/account?code=U1&app=Dope&mail=a%40b.jp",
                    "http://127.0.0.1:18931/price",
                    "http://127.0.0.1:18931/register",
                }, Ui.Browsed(3));
                Ui.Exit(form);
            });
        }

        [Fact]
        public void IgnoredBandsAreEditedSkippedByTheScanSavedAndListedAgain()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Answer(dialog =>
                {
                    RegistrationForm bands = (RegistrationForm)dialog;
                    Action<string, string> add = (start, end) =>
                    {
                        bands.StartIsbnBox.Text = start;
                        bands.EndIsbnBox.Text = end;
                        Ui.Call(bands.EndIsbnBox, "OnLeave", EventArgs.Empty);
                        bands.AddButton.PerformClick();
                    };
                    bands.StartIsbnBox.Text = "1000000a";
                    Assert.Equal("", bands.StartIsbnBox.Text);
                    add("30000000", "20000000");
                    Assert.Empty(bands.EntryList.Items);
                    add("20000000", "200001");
                    bands.EntryList.SelectedIndex = 0;
                    Assert.Equal("編集", bands.AddButton.Text);
                    add("20000000", "20000200");
                    add("10000000", "10000004");
                    Assert.Equal(new[] { "410000000 - 410000004　　10：新潮社", "420000000 - 420000200　　" }, bands.EntryList.Items.Cast<string>());
                    bands.EntryList.SelectedIndex = 1;
                    bands.DeleteButton.PerformClick();
                    bands.OkButton.PerformClick();
                });
                form.IgnoreIsbnMenuItem.PerformClick();
                Assert.Equal(new[] { "410000000 - 410000004" }, ResultBuffer.IgnoredRanges.Cast<string>());

                Ui.BehindLicence();
                form.IsbnPrefixBox.Text = "10";
                form.StartScan();
                Ui.WaitFor(() => form.ResultList.Items.Count > 0);
                StopScan(form);
                Assert.Equal("4100000057", Isbns(form)[0]);
                Ui.Exit(form);
                Assert.Equal(new[] { "410000000 - 410000004" }, File.ReadAllLines(Ui.InStartup("AFT.txt")));

                form = Ui.Start(fresh: false);
                Ui.Answer(dialog =>
                {
                    RegistrationForm bands = (RegistrationForm)dialog;
                    Assert.Equal(new[] { "410000000 - 410000004　　10：新潮社" }, bands.EntryList.Items.Cast<string>());
                    bands.CancelButton.PerformClick();
                });
                form.IgnoreIsbnMenuItem.PerformClick();
                Ui.Exit(form);
            });
        }

        [Fact]
        public void PublisherAndIsbnBoxesChooseWhereToScan()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                form.PublisherComboBox.SelectedItem = "10：新潮社";
                Assert.Equal("10", form.IsbnPrefixBox.Text);
                form.IsbnSuffixBox.Text = "12a";
                Assert.Equal("", form.IsbnSuffixBox.Text);
                form.IsbnSuffixBox.Text = "1234567";
                Assert.Equal("123456", form.IsbnSuffixBox.Text);
                form.IsbnPrefixBox.Text = "1234567";
                Assert.Equal("123456", form.IsbnPrefixBox.Text);
                Assert.Equal("", form.IsbnSuffixBox.Text);
                Ui.Exit(form);
            });
        }

        [Fact]
        public void ScanListsTheBooksThatMeetTheRulesUntilStopped()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.BehindLicence();
                form.IsbnPrefixBox.Text = "10";
                form.StartScan();
                Ui.WaitFor(() => form.ResultList.Items.Count == 3);
                Assert.Equal(new[] { "1", "坊っちゃん", "1,500", "5,000", "良い", "1", "250", "安値", "4100000014" }, Ui.Row(form.ResultList.Items[0]));
                Assert.Equal(new[] { "2", "吾輩は猫である", "2,000", "20,000", "非常によい", "800", "", "オンリーワン", "4100000030" }, Ui.Row(form.ResultList.Items[1]));
                Assert.Equal(new[] { "3", "それから", "1,800", "30,000", "良い", "200", "1,000", "孤立安値", "4100000057" }, Ui.Row(form.ResultList.Items[2]));
                Ui.WaitFor(() => form.ColorPanel.BackColor == Color.Tomato && form.IsbnSuffixBox.Text == "000039");
                Assert.Equal("10：新潮社", form.PublisherComboBox.SelectedItem);
                StopScan(form);
                Assert.Equal(Color.Gray, form.ColorPanel.BackColor);
                Assert.Equal(3, form.ResultList.Items.Count);
                Ui.Exit(form);
            });
        }

        [Fact]
        public void RefusedRequestsAreCountedAndTwentyInARowStopTheScan()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.BehindLicence();
                SettingsFile.Current.secretKey = "not-the-secret";
                form.IsbnPrefixBox.Text = "10";
                form.StartScan();
                Ui.WaitFor(() => form.StatusLabel.Text == Resources.Messages.RequestErrors + "1");
                Ui.WaitFor(() => !Ui.Field<bool>(form, "isScanning"), 90);
                Assert.Equal(Resources.Messages.RequestErrors + "20" + Resources.Messages.StoppedAfterErrors, form.StatusLabel.Text);
                Assert.Empty(form.ResultList.Items);
                Ui.Exit(form);
            });
        }

        [Fact]
        public void RefusedLicenceStartsNeitherScanNorPatrol()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.Reply(DialogResult.OK);
                form.ScanButton.PerformClick();
                Assert.Contains("ユーザーコード", Ui.Said.Last());
                SettingsFile.Current.sellerId = "U1";
                SettingsFile.Current.extraNote = "a@b.jp";
                Ui.Reply(DialogResult.OK);
                form.ScanButton.PerformClick();
                Assert.Contains("ご利用期限が切れています", Ui.Said.Last());
                Ui.Reply(DialogResult.OK);
                form.ScheduledPatrolMenuItem.PerformClick();
                Assert.Contains("ご利用期限が切れています", Ui.Said.Last());
                Ui.Pause(500);
                Assert.True(form.Visible);
                Assert.Null(Ui.Field<System.Threading.Thread>(form, "scanThread"));
                Ui.Exit(form);
            });
        }

        [Fact]
        public void PatrolWaitsForItsHoursScansItsRangeAgainAndStopsFromTheTray()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                Ui.BehindLicence();
                form.OnSessionReady(ResultBuffer.ro.GetColumns()[1], 3);
                SettingsFile.Current.sellerId = "U1";
                SettingsFile.Current.extraNote = "a@b.jp";
                int hour = DateTime.Now.Hour;
                SettingsFile.Current.patrolStartHour = (hour + 2) % 24;
                SettingsFile.Current.patrolEndHour = (hour + 3) % 24;
                SettingsFile.Current.patrolStartIsbn = "10000000";
                SettingsFile.Current.patrolEndIsbn = "10000030";
                form.IsbnPrefixBox.Text = "10";
                form.IsbnSuffixBox.Text = "000230";
                Ui.Reply(DialogResult.OK);
                form.ScheduledPatrolMenuItem.PerformClick();
                Assert.False(form.Visible);
                Ui.WaitFor(() => form.TrayIcon.Text == "Dope 待機中");
                Ui.Pause(1000);
                Assert.Empty(form.ResultList.Items);

                SettingsFile.Current.patrolStartHour = hour;
                SettingsFile.Current.patrolEndHour = hour + 1;
                Ui.WaitFor(() => form.ResultList.Items.Count >= 6, 60);
                Assert.Equal(Isbns(form).Take(3), Isbns(form).Skip(3).Take(3));
                Assert.Matches("^検索済み [24]0 件目まで", form.StatusLabel.Text);
                Ui.Call(form, "OnTrayDoubleClick", form.TrayIcon, EventArgs.Empty);
                Assert.True(form.Visible);
                Ui.WaitFor(() => !Ui.Field<bool>(form, "isScanning"));
                Ui.Exit(form);
            });
        }

        [Fact]
        public void ResultsSortByColumnAndOpenPagesFromARow()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                form.AddResultRow(Sorekara, 0);
                form.AddResultRow(Botchan, 0);
                form.AddResultRow(Neko, 0);
                Ui.Call(form.ResultList, "OnColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "4100000014", "4100000030", "4100000057" }, Isbns(form));
                Assert.Equal(new[] { "1", "2", "3" }, form.ResultList.Items.Cast<ListViewItem>().Select(item => item.Text));
                Ui.Call(form.ResultList, "OnColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "4100000057", "4100000030", "4100000014" }, Isbns(form));

                Ui.Browsed(0);
                form.ResultList.Items[0].Selected = true;
                Ui.Call(form.ResultList, "OnDoubleClick", EventArgs.Empty);
                Ui.Call(form.ResultList, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Ui.Call(form.ResultList, "OnClick", EventArgs.Empty);
                Ui.Call(form.ResultList, "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "モノレートへジャンプする", "ブックマークへ追加する" }, form.ResultContextMenu.Items.Cast<ToolStripItem>().Select(item => item.Text));
                form.ResultContextMenu.Items[0].PerformClick();
                Assert.Equal(new[]
                {
                    "http://mnrate.com/past.php?kwd=4100000057",
                    "http://www.amazon.co.jp/gp/offer-listing/4100000057/sr=/qid=/ref=olp_tab_all",
                    "http://www.amazon.co.jp/gp/offer-listing/4100000057/sr=/qid=/ref=olp_tab_all",
                }, Ui.Browsed(3));
                Ui.Exit(form);
            });
        }

        [Fact]
        public void BookmarksAreAddedListedRemovedClearedAndKept()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                form.AddResultRow(Botchan, 0);
                form.AddResultRow(Neko, 0);
                foreach (ListViewItem item in form.ResultList.Items.Cast<ListViewItem>().ToArray())
                {
                    item.Selected = true;
                    Ui.Call(form.ResultList, "OnClick", EventArgs.Empty);
                    form.ResultContextMenu.Items[1].PerformClick();
                }
                Ui.Reply(DialogResult.OK);
                form.OpenBookmarkMenuItem.PerformClick();
                Assert.Equal(new[] { "1", "坊っちゃん", "1,500", "5,000", "良い", "1", "250", "安値", "4100000014" }, Ui.Row(form.ResultList.Items[0]));
                Assert.Equal(2, form.ResultList.Items.Count);
                form.ResultList.Items[0].Selected = true;
                Ui.Call(form.ResultList, "OnClick", EventArgs.Empty);
                Assert.Equal("ブックマークから削除する", form.ResultContextMenu.Items[1].Text);
                form.ResultContextMenu.Items[1].PerformClick();
                Assert.Equal(new[] { "4100000030" }, Isbns(form));
                Ui.Exit(form);
                string[] kept = File.ReadAllLines(Ui.InStartup("bm.txt"));
                Assert.Single(kept);

                form = Ui.Start(fresh: false);
                form.OpenBookmarkMenuItem.PerformClick();
                Assert.Equal(new[] { "4100000030" }, Isbns(form));
                Ui.Reply(DialogResult.OK);
                form.ClearBookmarksMenuItem.PerformClick();
                Assert.Empty(form.ResultList.Items);
                Ui.Exit(form);
                Assert.Empty(File.ReadAllLines(Ui.InStartup("bm.txt")));

                // 全て削除する clears them while the list is empty too
                File.WriteAllLines(Ui.InStartup("bm.txt"), kept);
                form = Ui.Start(fresh: false);
                Ui.Reply(DialogResult.OK);
                form.ClearBookmarksMenuItem.PerformClick();
                Ui.Exit(form);
                Assert.Empty(File.ReadAllLines(Ui.InStartup("bm.txt")));
            });
        }

        [Fact]
        public void ListIsSavedToAChosenFileClearedAndOpenedAgain()
        {
            Ui.Run(() =>
            {
                MainForm form = Ui.Start();
                form.AddResultRow(Botchan, 0);
                form.AddResultRow(Neko, 0);
                string path = Path.Combine(Path.GetTempPath(), "dope-list.txt");
                File.Delete(path);
                Ui.ChooseFile(path);
                form.SaveListMenuItem.PerformClick();
                Assert.Equal(new[] { "坊っちゃん\t1,500\t5,000\t良い\t1\t250\t安値\t4100000014", "吾輩は猫である\t2,000\t20,000\t非常によい\t800\t\tオンリーワン\t4100000030" }, File.ReadAllLines(path));

                Ui.Reply(DialogResult.Cancel);
                form.ClearButton.PerformClick();
                Assert.Equal(2, form.ResultList.Items.Count);
                Ui.Reply(DialogResult.OK);
                form.ClearButton.PerformClick();
                Assert.Empty(form.ResultList.Items);

                Ui.ChooseFile(path);
                form.OpenMenuItem.PerformClick();
                Assert.Equal(new[] { "2", "吾輩は猫である", "2,000", "20,000", "非常によい", "800", "", "オンリーワン", "4100000030" }, Ui.Row(form.ResultList.Items[1]));
                Ui.Exit(form);
            });
        }
    }
}
