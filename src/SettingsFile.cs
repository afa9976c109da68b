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
	public string marketplaceId;
	public string serviceEndpoint;
	public bool enableUpdates;
	public int minListingCount;
	public int maxListingCount;
	public int lowPriceLimit;
	public int highPriceLimit;
	public string minPriceText;
	public string maxPriceText;
	public string startPriceText;
	public string endPriceText;
	public string stepPriceText;
	public int firstTierPercent;
	public int secondTierPercent;
	public int thirdTierPercent;
	public int fourthTierPercent;
	public int fifthTierPercent;
	public int sixthTierPercent;
	public int seventhTierPercent;
	public int eighthTierPercent;
	public int ninthTierPercent;
	// 可を除外するかどうか
	public bool excludeAcceptable;
	public string extraNote;
	// 時間帯の開始時
	public int quietStartHour;
	// 時間帯の終了時
	public int quietEndHour;
	public string minCodeText;
	public string maxCodeText;
	public string defaultPriceText;
	public AppSettings()
	{
		this.sellerId = "";
		this.marketplaceId = "";
		this.serviceEndpoint = "";
		this.enableUpdates = false;
		this.minListingCount = 10;
		this.maxListingCount = 10;
		this.lowPriceLimit = 700;
		this.highPriceLimit = 800;
		this.minPriceText = "0";
		this.maxPriceText = "100";
		this.startPriceText = "1000";
		this.endPriceText = "1000";
		this.stepPriceText = "30";
		this.firstTierPercent = 40;
		this.secondTierPercent = 330;
		this.thirdTierPercent = 70;
		this.fourthTierPercent = 70;
		this.fifthTierPercent = 90;
		this.sixthTierPercent = 60;
		this.seventhTierPercent = 90;
		this.eighthTierPercent = 80;
		this.ninthTierPercent = 80;
		this.excludeAcceptable = false;
		this.extraNote = "";
		this.quietStartHour = 0;
		this.quietEndHour = 6;
		this.minCodeText = "00000000";
		this.maxCodeText = "99999999";
		this.defaultPriceText = "1000";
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
	public static bool qo()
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
			SettingsFile.Current.marketplaceId = array[1];
			SettingsFile.Current.serviceEndpoint = array[2];
			SettingsFile.Current.enableUpdates = Conversions.ToBoolean(array[3]);
			SettingsFile.Current.minListingCount = Conversions.ToInteger(array[4]);
			SettingsFile.Current.maxListingCount = Conversions.ToInteger(array[5]);
			SettingsFile.Current.lowPriceLimit = Conversions.ToInteger(array[6]);
			SettingsFile.Current.highPriceLimit = Conversions.ToInteger(array[7]);
			SettingsFile.Current.minPriceText = array[8];
			SettingsFile.Current.maxPriceText = array[9];
			SettingsFile.Current.startPriceText = array[10];
			SettingsFile.Current.endPriceText = array[11];
			SettingsFile.Current.stepPriceText = array[12];
			SettingsFile.Current.firstTierPercent = int.Parse(array[13]);
			SettingsFile.Current.secondTierPercent = int.Parse(array[14]);
			SettingsFile.Current.thirdTierPercent = int.Parse(array[15]);
			SettingsFile.Current.fourthTierPercent = int.Parse(array[16]);
			SettingsFile.Current.fifthTierPercent = int.Parse(array[17]);
			SettingsFile.Current.sixthTierPercent = int.Parse(array[18]);
			SettingsFile.Current.seventhTierPercent = int.Parse(array[19]);
			SettingsFile.Current.eighthTierPercent = int.Parse(array[20]);
			SettingsFile.Current.ninthTierPercent = int.Parse(array[21]);
			SettingsFile.Current.excludeAcceptable = Conversions.ToBoolean(array[22]);
			SettingsFile.Current.extraNote = array[23];
			SettingsFile.Current.quietStartHour = int.Parse(array[24]);
			SettingsFile.Current.quietEndHour = int.Parse(array[25]);
			SettingsFile.Current.minCodeText = array[26];
			SettingsFile.Current.maxCodeText = array[27];
			SettingsFile.Current.defaultPriceText = array[28];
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
		builder.Append(SettingsFile.Current.marketplaceId);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.serviceEndpoint);
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.enableUpdates));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.minListingCount));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.maxListingCount));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.lowPriceLimit));
		builder.Append("\t");
		builder.Append(Conversions.ToString(SettingsFile.Current.highPriceLimit));
		builder.Append("\t");
		builder.Append(SettingsFile.Current.minPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.maxPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.startPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.endPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.stepPriceText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.firstTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.secondTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.thirdTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.fourthTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.fifthTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.sixthTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.seventhTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.eighthTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.ninthTierPercent);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.excludeAcceptable);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.extraNote);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.quietStartHour);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.quietEndHour);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.minCodeText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.maxCodeText);
		builder.Append("\t");
		builder.Append(SettingsFile.Current.defaultPriceText);
		return builder.ToString();
	}
}
}
