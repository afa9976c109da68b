using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace App
{

public class AppSettings
{
	public string sellerId;
	public string accessKeyId;
	public string secretKey;
	public bool maximized;
	public int windowTop;
	public int windowLeft;
	public int windowHeight;
	public int windowWidth;
	public string rankingLimitText;
	public string lowPriceText;
	public string onlyOnePriceText;
	public string isolatedPriceText;
	public string isolationRateText;
	public int numberColumnWidth;
	public int titleColumnWidth;
	public int listPriceColumnWidth;
	public int rankColumnWidth;
	public int conditionColumnWidth;
	public int lowestPriceColumnWidth;
	public int secondPriceColumnWidth;
	public int reasonColumnWidth;
	public int isbnColumnWidth;
	// 可を除外するかどうか
	public bool excludeAcceptable;
	public string extraNote;
	// 時間帯の開始時
	public int patrolStartHour;
	// 時間帯の終了時
	public int patrolEndHour;
	public string patrolStartIsbn;
	public string patrolEndIsbn;
	public string minListPriceText;
	public AppSettings()
	{
		this.sellerId = "";
		this.accessKeyId = "";
		this.secretKey = "";
		this.maximized = false;
		this.windowTop = 10;
		this.windowLeft = 10;
		this.windowHeight = 700;
		this.windowWidth = 800;
		this.rankingLimitText = "0";
		this.lowPriceText = "100";
		this.onlyOnePriceText = "1000";
		this.isolatedPriceText = "1000";
		this.isolationRateText = "30";
		this.numberColumnWidth = 40;
		this.titleColumnWidth = 330;
		this.listPriceColumnWidth = 70;
		this.rankColumnWidth = 70;
		this.conditionColumnWidth = 90;
		this.lowestPriceColumnWidth = 60;
		this.secondPriceColumnWidth = 90;
		this.reasonColumnWidth = 80;
		this.isbnColumnWidth = 80;
		this.excludeAcceptable = false;
		this.extraNote = "";
		this.patrolStartHour = 0;
		this.patrolEndHour = 6;
		this.patrolStartIsbn = "00000000";
		this.patrolEndIsbn = "99999999";
		this.minListPriceText = "1000";
	}

}

// 設定の保存と読み込み
[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class SettingsFile
{
	public static AppSettings Current;

	public static string GetSettingsPath()
	{
		return Path.Combine(Application.StartupPath, "Setting.txt");
	}

	// 設定ファイルを読み込む（なければ既定値で作成、読めなければ既定値に戻して false）
	public static bool ReadSettingsFile()
	{
		string path = SettingsFile.GetSettingsPath();
		if (!Helpers.FileExists(path))
		{
			SettingsFile.SaveSettings();
			return true;
		}
		bool result;
		try
		{
			result = SettingsFile.LoadSettings(SettingsFile.ReadText(path));
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			result = false;
			ProjectData.ClearProjectError();
		}
		if (!result)
		{
			SettingsFile.Current = new AppSettings();
			SettingsFile.SaveSettings();
		}
		return result;
	}

	public static bool SaveSettings()
	{
		return SettingsFile.WriteSettingsFile(SettingsFile.SerializeSettings());
	}

	// ファイルの内容を読み込む
	public static string ReadText(string path)
	{
		string text;
		StreamReader streamReader = new StreamReader(path, Encoding.GetEncoding("shift_jis"));
		text = streamReader.ReadToEnd();
		streamReader.Close();
		return text;
	}

	// 設定ファイルに書き込む
	public static bool WriteSettingsFile(string text)
	{
		bool result;
		try
		{
			StreamWriter streamWriter = new StreamWriter(SettingsFile.GetSettingsPath(), false, Encoding.GetEncoding("shift_jis"));
			streamWriter.Write(text);
			streamWriter.Close();
			result = true;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			result = false;
			ProjectData.ClearProjectError();
		}
		return result;
	}

	// タブ区切りの文字列から設定を読み込む
	public static bool LoadSettings(string text)
	{
		bool result;
		string[] array = text.Split(new char[]
		{
			'\t'
		});
		try
		{
			SettingsFile.Current.sellerId = array[0];
			SettingsFile.Current.accessKeyId = array[1];
			SettingsFile.Current.secretKey = array[2];
			SettingsFile.Current.maximized = Conversions.ToBoolean(array[3]);
			SettingsFile.Current.windowTop = Conversions.ToInteger(array[4]);
			SettingsFile.Current.windowLeft = Conversions.ToInteger(array[5]);
			SettingsFile.Current.windowHeight = Conversions.ToInteger(array[6]);
			SettingsFile.Current.windowWidth = Conversions.ToInteger(array[7]);
			SettingsFile.Current.rankingLimitText = array[8];
			SettingsFile.Current.lowPriceText = array[9];
			SettingsFile.Current.onlyOnePriceText = array[10];
			SettingsFile.Current.isolatedPriceText = array[11];
			SettingsFile.Current.isolationRateText = array[12];
			SettingsFile.Current.numberColumnWidth = int.Parse(array[13]);
			SettingsFile.Current.titleColumnWidth = int.Parse(array[14]);
			SettingsFile.Current.listPriceColumnWidth = int.Parse(array[15]);
			SettingsFile.Current.rankColumnWidth = int.Parse(array[16]);
			SettingsFile.Current.conditionColumnWidth = int.Parse(array[17]);
			SettingsFile.Current.lowestPriceColumnWidth = int.Parse(array[18]);
			SettingsFile.Current.secondPriceColumnWidth = int.Parse(array[19]);
			SettingsFile.Current.reasonColumnWidth = int.Parse(array[20]);
			SettingsFile.Current.isbnColumnWidth = int.Parse(array[21]);
			SettingsFile.Current.excludeAcceptable = Conversions.ToBoolean(array[22]);
			SettingsFile.Current.extraNote = array[23];
			SettingsFile.Current.patrolStartHour = int.Parse(array[24]);
			SettingsFile.Current.patrolEndHour = int.Parse(array[25]);
			SettingsFile.Current.patrolStartIsbn = array[26];
			SettingsFile.Current.patrolEndIsbn = array[27];
			SettingsFile.Current.minListPriceText = array[28];
			result = true;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			result = false;
			ProjectData.ClearProjectError();
		}
		return result;
	}

	// 設定をタブ区切りの文字列にする
	public static string SerializeSettings()
	{
		StringBuilder builder = new StringBuilder();
		builder.Append(SettingsFile.Current.sellerId);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.accessKeyId);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.secretKey);
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.maximized));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.windowTop));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.windowLeft));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.windowHeight));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.windowWidth));
		builder.Append("\t");
		builder.Append(SettingsFile.Current.rankingLimitText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.lowPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.onlyOnePriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.isolatedPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.isolationRateText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.numberColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.titleColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.listPriceColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.rankColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.conditionColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.lowestPriceColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.secondPriceColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.reasonColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.isbnColumnWidth);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.excludeAcceptable);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.extraNote);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.patrolStartHour);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.patrolEndHour);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.patrolStartIsbn);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.patrolEndIsbn);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.minListPriceText);
		return builder.ToString();
	}
}
}
