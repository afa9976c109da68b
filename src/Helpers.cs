using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace App
{

// 正規表現による文字列取得
[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class RegexUtil
{

	// 一致したすべての文字列を配列で返す
	public static string[] MatchAll(string input, string pattern)
	{
		int index;
		MatchCollection matches = Regex.Matches(input, pattern);
		string[] values = new string[matches.Count];
		index = 0;
		foreach (Match match in matches)
		{
			values[index] = match.Value;
			index = checked(index + 1);
		}
		return values;
	}

	// 最初の一致の1番目のグループを返す
	public static string FirstGroup(string input, string pattern)
	{
		return Regex.Match(input, pattern).Groups[1].ToString();
	}

	public static bool IsMatch(string input, string pattern)
	{
		if (Regex.IsMatch(input, pattern))
		{
			return true;
		}
		return false;
	}
}

[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class Helpers
{

	public static Hashtable publisherTable;
	public static int matchedPrefixLength;

	[System.Runtime.InteropServices.DllImport("ysam.dll", EntryPoint = "res")]
	private static extern void res(StringBuilder p0, StringBuilder p1, int p2, StringBuilder p3, StringBuilder p4, StringBuilder p5);

	// DLLの関数を呼び出し、最後の引数に返された文字列を返す
	public static string RunNativeCall(StringBuilder endpoint, StringBuilder marketplace, int operation, StringBuilder request, StringBuilder secret, StringBuilder output)
	{
		res(endpoint, marketplace, operation, request, secret, output);
		return output.ToString();
	}

	// 各文字を2桁の数字コードに変換
	public static string EncodeCodes(string text)
	{
		StringBuilder builder = new StringBuilder();
		int last = checked(Strings.Len(text) - 1);
		for (int i = 0; i <= last; i = checked(i + 1))
		{
			int code = checked(Strings.Asc(text.Substring(i, 1)) - 37);
			string digits;
			if (code < 10)
			{
				digits = "0" + code.ToString();
			}
			else
			{
				digits = code.ToString();
			}
			builder.Append(digits);
		}
		return builder.ToString();
	}

	// 整数に変換できるか判定
	public static bool IsInteger(string text)
	{
		int value;
		if (int.TryParse(text, out value))
		{
			return true;
		}
		return false;
	}

	// 文字を数字に変更
	public static int ToIntOrZero(string text)
	{
		if (Operators.CompareString(text, "", false) == 0)
		{
			return 0;
		}
		return Conversions.ToInteger(text);
	}

	public static string ZeroToEmpty(int value)
	{
		if (value == 0)
		{
			return "";
		}
		return Conversions.ToString(value);
	}

	// 指定時刻から指定秒数が経過するまで待機
	public static void WaitSeconds(DateTime start, int seconds)
	{
		while (DateTime.Compare(DateTime.Parse(Conversions.ToString(start)).AddSeconds(seconds), DateTime.Parse(Conversions.ToString(DateAndTime.Now))) > 0)
		{
			System.Threading.Thread.Sleep(100);
		}
	}

	public static string DecodeCharList(string text)
	{
		if (Operators.CompareString(text, "", false) == 0)
		{
			return "";
		}
		string[] values = Strings.Split(text, ",", -1, CompareMethod.Binary);
		StringBuilder builder = new StringBuilder();
		int last = checked(values.Length - 1);
		for (int i = 0; i <= last; i = checked(i + 1))
		{
			string character = Conversions.ToString(Strings.Chr(checked(Conversions.ToInteger(values[i]) - i - 1)));
			builder.Append(character);
		}
		return builder.ToString();
	}

	public static string DecodeOffsetList(string text)
	{
		if (Operators.CompareString(text, "", false) == 0)
		{
			return "";
		}
		string[] values = Strings.Split(text, ",", -1, CompareMethod.Binary);
		int offset = Conversions.ToInteger(values[0]);
		StringBuilder builder = new StringBuilder();
		int last = checked(values.Length - 1);
		for (int i = 1; i <= last; i = checked(i + 1))
		{
			string character = Conversions.ToString(Strings.Chr(checked(Conversions.ToInteger(values[i]) - offset - i + 1)));
			builder.Append(character);
		}
		return builder.ToString();
	}

	// エラーログに追記
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
	public static void WriteErrorLog(string message)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(System.IO.Path.Combine(App.Configuration.MyProject.Application.Info.DirectoryPath, "Error_Log.txt"), true, Encoding.GetEncoding("Shift_JIS"));
		DateTime now = DateTime.Now;
		string entry = now.ToString() + "\r\n" + message + "\r\n--------------------------------------------------------------------\r\n";
		streamWriter.Write(entry);
		streamWriter.Close();
	}

	// ファイルが存在するかチェック
	public static bool FileExists(string path)
	{
		if (System.IO.File.Exists(path))
		{
			return true;
		}
		return false;
	}

	public static void CreateEmptyFile(string path)
	{
		using (System.IO.FileStream fileStream = System.IO.File.Create(path))
		{
			fileStream.Close();
		}
	}

	// 全角文字を含むか判定
	public static bool HasDoubleByteChars(string text)
	{
		int length = Strings.Len(text);
		int byteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
		if (length != byteCount)
		{
			return true;
		}
		return false;
	}

	// 半角の整数か判定
	public static bool IsIntegerText(string text)
	{
		if (Helpers.HasDoubleByteChars(text))
		{
			return false;
		}
		if (!Versioned.IsNumeric(text))
		{
			return false;
		}
		if (text.IndexOf(".") > -1)
		{
			return false;
		}
		return true;
	}

	// ISBN10のチェックディジットを付加
	// digits...ISBNの最初の9桁
	public static string AppendCheckDigit(string digits)
	{
		int sum = 0;
		int position = 1;
		do
		{
			sum = checked(sum + Conversions.ToInteger(Strings.Mid(digits, position, 1)) * (11 - position));
			position = checked(position + 1);
		}
		while (position <= 9);
		int remainder = sum % 11;
		string checkDigit = Conversions.ToString(checked(11 - remainder));
		if (Operators.CompareString(checkDigit, "10", false) == 0)
		{
			checkDigit = "X";
		}
		else if (Operators.CompareString(checkDigit, "11", false) == 0)
		{
			checkDigit = "0";
		}
		return digits + checkDigit;
	}

	// 国番号4と出版社コード、書名コードをつなぎ、9桁に満たなければ0で埋める
	// publisher...出版社のコード
	// title...本ごとのコード
	public static string PadToNineDigits(string publisher, string title)
	{
		string code = "4" + publisher + title;
		if (code.Length < 9)
		{
			int last = checked(8 - code.Length);
			for (int i = 0; i <= last; i = checked(i + 1))
			{
				code += "0";
			}
		}
		return code;
	}

	// 出版社一覧を読み込み、一覧表示にも追加する
	public static Hashtable LoadPublishers()
	{
		string currentDirectory = System.IO.Directory.GetCurrentDirectory();
		string path = System.IO.Path.Combine(currentDirectory, "出版社一覧.txt");
		Encoding encoding = Encoding.GetEncoding("Shift-JIS");
		string content;
		try
		{
			System.IO.StreamReader streamReader = new System.IO.StreamReader(path, encoding);
			content = streamReader.ReadToEnd();
			streamReader.Close();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			content = "";
			ProjectData.ClearProjectError();
		}
		string[] lines = Strings.Split(content, "\r\n", -1, CompareMethod.Binary);
		Hashtable hashtable = new Hashtable();
		int last = checked(lines.Length - 1);
		for (int i = 0; i <= last; i = checked(i + 1))
		{
			if (RegexUtil.IsMatch(lines[i], "\\d+：.+"))
			{
				App.Configuration.MyProject.Forms.MainForm.PublisherComboBox.Items.Add(lines[i]);
				string[] parts = Strings.Split(lines[i], "：", -1, CompareMethod.Binary);
				hashtable[parts[0]] = lines[i];
			}
		}
		return hashtable;
	}

	// 10桁のISBNから出版社コード取得
	public static string LookupPrefix(string isbn)
	{
		if (isbn.Length < 9)
		{
			return "";
		}
		string text = "";
		int length = 2;
		do
		{
			string key = isbn.Substring(1, length);
			if (Helpers.publisherTable.ContainsKey(key))
			{
				text = Helpers.publisherTable[key].ToString();
				Helpers.matchedPrefixLength = key.Length;
				break;
			}
			length = checked(length + 1);
		}
		while (length <= 6);
		return text;
	}

	// コンディションを日本語表記に変換
	public static string ConditionLabel(string condition)
	{
		string result;
		if (Operators.CompareString(condition, "Acceptable", false) == 0)
		{
			result = "可";
		}
		else if (Operators.CompareString(condition, "Good", false) == 0)
		{
			result = "良い";
		}
		else if (Operators.CompareString(condition, "VeryGood", false) == 0)
		{
			result = "非常によい";
		}
		else if (Operators.CompareString(condition, "Mint", false) == 0)
		{
			result = "ほぼ新品";
		}
		else if (Operators.CompareString(condition, "New", false) == 0)
		{
			result = "新品";
		}
		else
		{
			result = condition;
		}
		return result;
	}

	// 選定理由を日本語表記に変換
	public static string ReasonLabel(string reason)
	{
		string result;
		if (Operators.CompareString(reason, "LOWPRICE", false) == 0)
		{
			result = "安値";
		}
		else if (Operators.CompareString(reason, "KORITU", false) == 0)
		{
			result = "孤立安値";
		}
		else if (Operators.CompareString(reason, "ONLY_ONE", false) == 0)
		{
			result = "オンリーワン";
		}
		else
		{
			result = reason;
		}
		return result;
	}

	// 設定された時間帯までの残り時間に応じた区分を返す（時間帯内なら0）
	public static int GetTimeSlot()
	{
		DateTime now = DateTime.Now;
		int hour = now.Hour;
		int result;
		if (SettingsFile.Current.patrolStartHour <= SettingsFile.Current.patrolEndHour)
		{
			if (SettingsFile.Current.patrolStartHour <= hour & hour < SettingsFile.Current.patrolEndHour)
			{
				result = 0;
			}
			else if (hour < SettingsFile.Current.patrolStartHour)
			{
				result = checked(SettingsFile.Current.patrolStartHour - hour);
			}
			else
			{
				result = checked(SettingsFile.Current.patrolStartHour + (24 - hour));
			}
		}
		else if (SettingsFile.Current.patrolEndHour <= hour & hour < SettingsFile.Current.patrolStartHour)
		{
			result = checked(SettingsFile.Current.patrolStartHour - hour);
		}
		else
		{
			result = 0;
		}
		if (result == 0)
		{
			return 0;
		}
		if (result == 1)
		{
			if (now.Minute >= 59)
			{
				return 1;
			}
			if (now.Minute >= 57)
			{
				return 2;
			}
			return 3;
		}
		else
		{
			return 4;
		}
	}

	// 無視ISBN帯の設定
	public static void LoadRanges(string text)
	{
		ResultBuffer.IgnoredRanges.Clear();
		if (Operators.CompareString(text, "", false) != 0)
		{
			string[] lines = Strings.Split(text, "\r\n", -1, CompareMethod.Binary);
			foreach (string line in lines)
			{
				if (Operators.CompareString(line, "", false) != 0)
				{
					ResultBuffer.IgnoredRanges.Add(line);
				}
			}
		}
	}

	// ISBNが無視ISBN帯の範囲内であれば帯の上限を超える番号に置き換える
	// position...ISBN（チェックディジットを除く9桁）
	public static int ApplyRanges(int position)
	{
		if (position > 500000000)
		{
			position = 400000000;
		}
		int previousUpper = 0;
		IEnumerator enumerator = ResultBuffer.IgnoredRanges.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				string range = Conversions.ToString(enumerator.Current);
				string[] bounds = Strings.Split(range, " - ", -1, CompareMethod.Binary);
				if (int.Parse(bounds[0]) <= position & position < int.Parse(bounds[1]))
				{
					position = checked(int.Parse(bounds[1]) + 1);
					break;
				}
				if (previousUpper <= position & position < int.Parse(bounds[0]))
				{
					break;
				}
				previousUpper = int.Parse(bounds[1]);
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		return position;
	}

	// 値を10刻みの区分に振り分ける
	public static int GetBucket(int value)
	{
		int result;
		if (value <= 10)
		{
			result = 0;
		}
		else if (value <= 20)
		{
			result = 1;
		}
		else if (value <= 30)
		{
			result = 2;
		}
		else if (value <= 40)
		{
			result = 3;
		}
		else if (value <= 50)
		{
			result = 4;
		}
		else if (value <= 60)
		{
			result = 5;
		}
		else if (value <= 70)
		{
			result = 6;
		}
		else if (value <= 80)
		{
			result = 7;
		}
		else if (value <= 90)
		{
			result = 8;
		}
		else
		{
			result = 9;
		}
		return result;
	}

	public static string FormatTimestamp(string value)
	{
		string[] characters = new string[8];
		int i = 0;
		do
		{
			characters[i] = Strings.Mid(value, checked(i + 10), 1);
			i = checked(i + 1);
		}
		while (i <= 7);
		string text = "";
		int j = 0;
		do
		{
			int index = int.Parse(Strings.Mid(value, checked(j + 18), 1));
			if (j == 3 | j == 5)
			{
				text = text + characters[index] + "/";
			}
			else
			{
				text += characters[index];
			}
			j = checked(j + 1);
		}
		while (j <= 7);
		return text;
	}

	// values...ハッシュテーブル
	public static bool ReplaceTimestamp(ref Dictionary<string, string> values)
	{
		foreach (KeyValuePair<string, string> entry in values)
		{
			if (RegexUtil.IsMatch(entry.Value, "\\d{11}"))
			{
				values.Remove(entry.Key);
				values.Add("Timestamp", Helpers.FormatTimestamp(entry.Value));
				break;
			}
		}
		return true;
	}

	public static DateTime GetNextRunTime()
	{
		Random random = new Random();
		DateTime dateTime = DateTime.Today.AddDays(1.0);
		dateTime = dateTime.AddMinutes((double)random.Next(30, 60));
		dateTime = dateTime.AddSeconds((double)random.Next(60));
		return dateTime;
	}
}
}
