using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections;
using System.Collections.Generic;

namespace App
{
public class OfferListingParser
{

	// 最安値
	private int[] lowestPrices;
	// 2番目に安い価格
	private int[] secondPrices;
	// ASIN
	private string[] asins;
	// 選定理由のシンボル
	private string[] reasons;
	// コンディション
	private string[] conditions;
	// 選定基準を満たした項目
	private List<string> validEntries;

	public OfferListingParser(string response, int lowPriceLimit, int onlyOneLimit, int otherLimit, int isolationPercent)
	{
		// response...APIのレスポンス
		// lowPriceLimit...任意で設定されている最低価
		// onlyOneLimit...オンリーワン上限金額
		// otherLimit...その他上限金額
		// isolationPercent...孤立確率（最低価と2番目に安い価格の比率）


		if (response.IndexOf("<LowestOfferListing>") == -1)
		{
			lowestPrices = new[] {
				-1
			};
			secondPrices = new[] {
				-1
			};
			asins = new[] {
				""
			};
			reasons = new[] {
				"NONE"
			};
			conditions = new[] {
				""
			};
			return;
		}

		// APIのレスポンスを<GetLowestOfferListingsForASINResult>で各ASINのレスポンスに分ける
		string[] results = RegexUtil.MatchAll(response, @"<GetLowestOfferListingsForASINResult(.+?)<\/GetLowestOfferListingsForASINResult>");

		validEntries = new List<string>();

		// 各レスポンスからASINを取得し、
		// さらに<LowestOfferListing>でそれぞれの出品者のレスポンスに分けている
		int lastResult = checked(results.Length - 1);
		for (int i = 0; i <= lastResult; i = checked(i + 1))
		{
			string asin = RegexUtil.FirstGroup(results[i], "ASIN=\"(.+?)\"");
			string[] listings = RegexUtil.MatchAll(results[i], @"<LowestOfferListing>(.+?)<\/LowestOfferListing>");

			if (listings.Length > 0)
			{
				List<int> prices = new List<int>(); // 取得できない場合は最低価を999999に置き換え、整数型でリストに格納
				Hashtable details = new Hashtable();

				// 各出品者のレスポンスから価格と、出品者数、コンディション、発送オプションを取得し、
				// 価格はリストに格納するとともに、ハッシュテーブルのキーにもする
				int lastListing = checked(listings.Length - 1);
				for (int j = 0; j <= lastListing; j = checked(j + 1))
				{

					//最初に、各出品者から価格文字列取得
					string price = RegexUtil.FirstGroup(listings[j], "<LandedPrice.+?<Amount>(.+?)\\.00");
					if (!Helpers.IsInteger(price))
					{
						price = "999999";
					}
					// priceはハッシュテーブルのためにString型の状態で保存しておく
					prices.Add(Conversions.ToInteger(price));

					//他の項目も取得
					string count = RegexUtil.FirstGroup(listings[j], "<NumberOfOfferListingsConsidered>(\\d+?)<");
					string subcondition = RegexUtil.FirstGroup(listings[j], "<ItemSubcondition>(.+?)<");
					string channel = RegexUtil.FirstGroup(listings[j], "<FulfillmentChannel>(.+?)<");

					if (!details.ContainsKey(price))
					{
						details.Add(price, count + ":" + subcondition + ":" + channel);
					}
				}
				// リストを最安値から高い順に並び替え
				prices.Sort();

				// 最安値取得
				int lowest = prices[0];

				// 出品者が複数なら2番目の価格を、単一の場合は0を2番目の値にする
				int second;
				if (listings.Length > 1)
				{
					second = prices[1];
				}
				else
				{
					second = 0;
				}


				// 以下、選定基準クリア有無のフラグを初期値偽でセットし、各基準に対してチェックし、
				// パスすれば真にセットする

				bool passed = false;

				// 価格をキーにしたハッシュテーブルから
				// 最安値の出品者の品数、コンディション、出荷オプションを取得し、それぞれの条件をチェック
				string[] lowestDetail = Strings.Split(Conversions.ToString(details[lowest.ToString()]), ":", -1, CompareMethod.Binary);
				string listingCount = lowestDetail[0];
				string condition = lowestDetail[1];
				string channelName = lowestDetail[2];

				string reason = ""; // 合致する基準のシンボル

				if (lowest < lowPriceLimit)
				{
					// 1. 最低設定金額未満かどうか（最低設定金額はリスキートレードが高いアイテムを除外するために
					// ユーザーが設定するもの。そのため、最初にチェック）
					if (Operators.CompareString(condition, "Acceptable", false) == 0 & SettingsFile.Current.excludeAcceptable)
					{
						passed = false; // 可は含まないを選択時は該当すると拒絶
					}
					else
					{
						passed = true;
						reason = "LOWPRICE";
					}
				}
				else if (Operators.CompareString(condition, "Acceptable", false) == 0 & SettingsFile.Current.excludeAcceptable)
				{
					// 2．可かどうか
					passed = false; // 可は含まないを選択時は該当すると拒絶
				}
				else if (prices.Count == 1)
				{
					// 3. オンリーワンかどうか
					if (Operators.CompareString(listingCount, "1", false) == 0)
					{
						// 3-1 出荷がアマゾンでかつ新品ならパスしない
						if (Operators.CompareString(channelName, "Amazon", false) == 0 & Operators.CompareString(condition, "New", false) == 0)
						{
							passed = false;
						}
						else
						{
							// 3-2 オンリーワン
							if (lowest < onlyOneLimit)
							{
								passed = true;
								reason = "ONLY_ONE";
							}
						}
					}
				}
				else if (prices.Count > 1)
				{
					if (lowest < prices[1] * (isolationPercent / 100d) & Operators.CompareString(listingCount, "1", false) == 0)
					{
						// 4-1 出荷がアマゾンでかつ新品ならパスしない
						if (Operators.CompareString(channelName, "Amazon", false) == 0 & Operators.CompareString(condition, "New", false) == 0)
						{
							passed = false;
						}
						else
						{
							// 4-2 孤立
							if (lowest < otherLimit)
							{
								passed = true;
								reason = "KORITU";
							}
						}
					}
					else
					{
						passed = false;
					}
				}

				// 選定基準確認
				if (passed)
				{
					validEntries.Add(asin + ":" + lowest + ":" + second + ":" + condition + ":" + reason);
				}
			}
		}

		// 有効リストの数が1以上なら配列として設定
		if (validEntries.Count > 0)
		{
			lowestPrices = new int[validEntries.Count];
			secondPrices = new int[validEntries.Count];
			asins = new string[validEntries.Count];
			reasons = new string[validEntries.Count];
			conditions = new string[validEntries.Count];

			int lastEntry = checked(validEntries.Count - 1);
			for (int k = 0; k <= lastEntry; k = checked(k + 1))
			{
				string[] parts = Strings.Split(validEntries[k], ":", -1, CompareMethod.Binary);
				asins[k] = parts[0];
				lowestPrices[k] = Conversions.ToInteger(parts[1]);
				secondPrices[k] = Conversions.ToInteger(parts[2]);
				conditions[k] = parts[3];
				reasons[k] = parts[4];
			}

		}
		else
		{
			// 有効リストの数が0なら、すべてに0の値をセットしておく。
			lowestPrices = new[] {
				0
			};
			secondPrices = new[] {
				0
			};
			asins = new[] {
				""
			};
			reasons = new[] {
				""
			};
			conditions = new[] {
				""
			};
		}
	}

	public int[] GetLowestPrices()
	{
		return this.lowestPrices;
	}

	public int[] GetSecondPrices()
	{
		return this.secondPrices;
	}

	public string[] GetConditions()
	{
		return this.conditions;
	}

	public string[] GetReasons()
	{
		return this.reasons;
	}

	public string[] GetAsins()
	{
		return this.asins;
	}
}
}
