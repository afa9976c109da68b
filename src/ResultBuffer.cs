using System.Collections;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace App
{

// 無視ISBN・ブックマークのファイルとアカウント情報
[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class ResultBuffer
{
	// AFTファイル（無視ISBN帯）のパス
	public static string IgnoredRangesPath = Path.Combine(Application.StartupPath, "AFT.txt");
	// bmファイル（ブックマーク）のパス
	public static string BookmarksPath = Path.Combine(Application.StartupPath, "bm.txt");
	// 認証サーバーから取得したアカウント情報
	public static TsvRecord ro;
	// 無視ISBN帯 "4XXXXXXXX - 4YYYYYYYY"
	public static ArrayList IgnoredRanges = new ArrayList();

	// 1...AFTファイル、2...bmファイルがなければ空で作成
	public static bool CreateIfMissing(int kind)
	{
		string path = kind == 1 ? ResultBuffer.IgnoredRangesPath : ResultBuffer.BookmarksPath;
		if (!Helpers.FileExists(path))
		{
			Helpers.CreateEmptyFile(path);
		}
		return true;
	}

	// ユーザーコードとメールアドレスが設定されているか
	public static bool rq()
	{
		if (SettingsFile.Current.sellerId == "" | SettingsFile.Current.extraNote == "")
		{
			Interaction.MsgBox("設定の「登録」でユーザーコードと登録メールアドレスを入力してください。", MsgBoxStyle.OkOnly, null);
			return false;
		}
		return true;
	}

	// アカウントが有効か（3...登録済み・期限内）
	public static bool rr(int state)
	{
		switch (state)
		{
			case 3:
				return true;
			case 4:
				Interaction.MsgBox("ご利用期限が切れています。\r\n設定の「登録内容/お支払い」からお手続きください。", MsgBoxStyle.OkOnly, null);
				return false;
			default:
				Interaction.MsgBox("アカウントを確認できませんでした。\r\nユーザーコードと登録メールアドレスをご確認ください。", MsgBoxStyle.OkOnly, null);
				return false;
		}
	}
}

// リストのファイル入出力
[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class ListStorage
{
	// リストを一行ずつ書き込む
	public static void WriteLines(string path, ArrayList list)
	{
		using (StreamWriter writer = new StreamWriter(path, false, System.Text.Encoding.Default))
		{
			foreach (object line in list)
			{
				writer.WriteLine(line);
			}
		}
	}

	// 表示中のリストをTAB区切りで保存
	public static void SaveList()
	{
		ListView view = App.Configuration.MyProject.Forms.MainForm.ResultList;
		SaveFileDialog dialog = new SaveFileDialog();
		dialog.Filter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			ArrayList rows = new ArrayList();
			foreach (ListViewItem item in view.Items)
			{
				string[] values = new string[8];
				for (int i = 0; i <= 7; i++)
				{
					values[i] = item.SubItems[i + 1].Text;
				}
				rows.Add(string.Join("\t", values));
			}
			ListStorage.WriteLines(dialog.FileName, rows);
		}
		dialog.Dispose();
	}

	// 保存したリストを開いて表示し、行数を返す
	public static int OpenList()
	{
		MainForm form = App.Configuration.MyProject.Forms.MainForm;
		OpenFileDialog dialog = new OpenFileDialog();
		dialog.Filter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			ArrayList rows = new ArrayList();
			form.LoadLines(rows, dialog.FileName);
			form.ResultList.Items.Clear();
			foreach (object row in rows)
			{
				string[] values = row.ToString().Split('\t');
				if (values.Length == 8)
				{
					ListViewItem item = form.ResultList.Items.Add((form.ResultList.Items.Count + 1).ToString());
					item.SubItems.AddRange(values);
				}
			}
		}
		dialog.Dispose();
		return form.ResultList.Items.Count;
	}
}
}
