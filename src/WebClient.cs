using System;
using System.Net;
using System.Text;

namespace App
{

// HTTP 通信
[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class WebClient
{
	// URL の内容を取得する（失敗したら "ERROR"）
	public static string ry(string url)
	{
		return WebClient.rx(url, null);
	}

	// User-Agent を付けて URL の内容を取得する（失敗したら "ERROR"）
	public static string rx(string url, string userAgent)
	{
		try
		{
			using (System.Net.WebClient client = new System.Net.WebClient())
			{
				client.Encoding = Encoding.UTF8;
				if (userAgent != null)
				{
					client.Headers[HttpRequestHeader.UserAgent] = userAgent;
				}
				return client.DownloadString(url);
			}
		}
		catch (Exception ex)
		{
			Helpers.WriteErrorLog(url + "\r\n" + ex.Message);
			return "ERROR";
		}
	}
}

// GetMatchingProduct で取得した商品情報
public class PriceRecord
{
	// タイトル
	private string title;
	// ランキング（なければ 9999999）
	private int rank;
	// 定価（なければ 999999）
	private int listPrice;

	public PriceRecord(string asin)
	{
		StringBuilder endpoint = new StringBuilder(ResultBuffer.ro.GetColumns()[3]);
		StringBuilder marketplace = new StringBuilder(ResultBuffer.ro.GetColumns()[4]);
		StringBuilder request = new StringBuilder(SettingsFile.Current.accessKeyId + "&SellerId=" + ResultBuffer.ro.GetColumns()[2] + "&ASINList.ASIN.1=" + asin);
		StringBuilder secret = new StringBuilder(SettingsFile.Current.secretKey);
		StringBuilder output = new StringBuilder(2048);
		string response = WebClient.rx(Helpers.RunNativeCall(endpoint, marketplace, 2, request, secret, output), Resources.Messages.UserAgent);

		title = WebUtility.HtmlDecode(RegexUtil.FirstGroup(response, "<ns2:Title>(.+?)</ns2:Title>"));
		string rankText = RegexUtil.FirstGroup(response, "<Rank>(\\d+?)</Rank>");
		rank = Helpers.IsInteger(rankText) ? int.Parse(rankText) : 9999999;
		string priceText = RegexUtil.FirstGroup(response, "<ns2:ListPrice>.*?<ns2:Amount>(\\d+)");
		listPrice = Helpers.IsInteger(priceText) ? int.Parse(priceText) : 999999;
	}

	public string GetTitle()
	{
		return this.title;
	}

	public int GetRank()
	{
		return this.rank;
	}

	public int GetListPrice()
	{
		return this.listPrice;
	}
}

// スキャンの進み具合をステータスバーに表示
public class ScanProgress
{
	// スキャン開始位置
	private int start;
	// 出品が見つからなかった回数
	private int misses;
	// 前回検索したISBN（巡回で範囲の先頭へ戻ったら数え直す）
	private int last = int.MaxValue;

	public ScanProgress(int start)
	{
		this.start = start;
	}

	// position...検索したISBN（9桁） found...出品が見つかったか
	public void Report(int position, bool found)
	{
		if (position < last)
		{
			start = position;
		}
		last = position;
		if (!found)
		{
			misses = checked(misses + 1);
		}
		App.Configuration.MyProject.Forms.MainForm.Dispatch("Message", "検索済み " + (position - start + 20).ToString("#,0") + " 件目まで　出品なし " + misses.ToString() + " 回", 0);
	}
}
}
