using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    // The rules, branches and error paths the jobs rest on
    public class RuleTests
    {
        // One GetLowestOfferListingsForASIN result as MWS sends it; offers: "price count subcondition channel"
        private static string Result(string asin, params string[] offers)
        {
            return "<GetLowestOfferListingsForASINResult ASIN=\"" + asin + "\" status=\"Success\"><Product><LowestOfferListings>"
                + string.Concat(offers.Select(offer =>
                {
                    string[] part = offer.Split(' ');
                    return "<LowestOfferListing><Qualifiers><ItemSubcondition>" + part[2] + "</ItemSubcondition><FulfillmentChannel>" + part[3]
                        + "</FulfillmentChannel></Qualifiers><NumberOfOfferListingsConsidered>" + part[1] + "</NumberOfOfferListingsConsidered>"
                        + "<Price><LandedPrice><CurrencyCode>JPY</CurrencyCode><Amount>" + part[0] + ".00</Amount></LandedPrice></Price></LowestOfferListing>";
                }))
                + "</LowestOfferListings></Product></GetLowestOfferListingsForASINResult>";
        }

        [Theory]
        [InlineData("NONE", false)]
        [InlineData("LOWPRICE", false, "99 5 Good Merchant", "500 1 Good Merchant")]
        [InlineData("", true, "99 5 Acceptable Merchant", "500 1 Good Merchant")]
        [InlineData("", true, "300 1 Acceptable Merchant")]
        [InlineData("ONLY_ONE", true, "999 1 Mint Merchant")]
        [InlineData("", false, "999 1 New Amazon")]
        [InlineData("", false, "1000 1 Good Merchant")]
        [InlineData("", false, "500 2 Good Merchant")]
        [InlineData("KORITU", false, "299 1 Good Merchant", "1000 3 Good Merchant")]
        [InlineData("", false, "300 1 Good Merchant", "1000 3 Good Merchant")]
        public void OfferListingParserAcceptsOnlyWhatItsRulesAllow(string reason, bool excludeAcceptable, params string[] offers)
        {
            SettingsFile.Current = new AppSettings { excludeAcceptable = excludeAcceptable };
            OfferListingParser parser = new OfferListingParser(Result("4100000014", offers), 100, 1000, 1000, 30);
            Assert.Equal(reason, parser.GetReasons()[0]);
            Assert.Equal(reason == "" || reason == "NONE" ? "" : "4100000014", parser.GetAsins()[0]);
            Assert.Equal(parser.GetAsins()[0] == "" ? "" : offers[0].Split(' ')[2], parser.GetConditions()[0]);
        }

        [Fact]
        public void OfferListingParserReadsEveryResultOfABatch()
        {
            SettingsFile.Current = new AppSettings();
            string response = Result("4100000014", "1 3 Good Merchant", "250 5 VeryGood Merchant") + "\n"
                + Result("4100000022") + "\n"
                + Result("4100000057", "200 1 Acceptable FBA", "1000 3 VeryGood Merchant");
            OfferListingParser parser = new OfferListingParser(response, 100, 1000, 1000, 30);
            Assert.Equal(new[] { "4100000014", "4100000057" }, parser.GetAsins());
            Assert.Equal(new[] { 1, 200 }, parser.GetLowestPrices());
            Assert.Equal(new[] { 250, 1000 }, parser.GetSecondPrices());
            Assert.Equal(new[] { "Good", "Acceptable" }, parser.GetConditions());
        }

        [Fact]
        public void ApplyRangesJumpsPastIgnoredBandsOnly()
        {
            Helpers.LoadRanges("410000000 - 410000004\r\n\r\n420000000 - 420000200\r\n");
            Assert.Equal(410000005, Helpers.ApplyRanges(410000003));
            Assert.Equal(410000010, Helpers.ApplyRanges(410000010));
            Assert.Equal(420000201, Helpers.ApplyRanges(420000000));
            Assert.Equal(400000000, Helpers.ApplyRanges(500000001));
            ResultBuffer.IgnoredRanges = new ArrayList();
        }

        [Fact]
        public void UnreadableSettingsFileIsReplacedByTheDefaults()
        {
            File.WriteAllText(SettingsFile.GetSettingsPath(), "broken");
            SettingsFile.Current = new AppSettings();
            Assert.False(SettingsFile.ReadSettingsFile());
            string defaults = SettingsFile.SerializeSettings();
            Assert.Equal(defaults, File.ReadAllText(SettingsFile.GetSettingsPath(), Encoding.GetEncoding("shift_jis")));
            Assert.Equal("00000000", SettingsFile.Current.patrolStartIsbn);
        }

        [Fact]
        public void FailedLicenceRequestReadsAsStateZeroAndIsRefused()
        {
            Ui.Run(() =>
            {
                string log = Ui.InStartup("Error_Log.txt");
                File.Delete(log);
                string answer = WebClient.ry("http://127.0.0.1:9/check");
                Assert.Equal("ERROR", answer);
                Assert.Contains("http://127.0.0.1:9/check", File.ReadAllText(log, Encoding.GetEncoding("shift_jis")));
                Assert.Equal("0", new TsvRecord(answer).GetColumns()[0]);
                Ui.Reply(DialogResult.OK);
                Assert.False(ResultBuffer.rr(0));
                Assert.Contains("アカウントを確認できませんでした", Ui.Said.Last());
            });
        }

        [Fact]
        public void PriceRecordMarksAMissingRankAndListPrice()
        {
            SettingsFile.Current = new AppSettings();
            Ui.BehindLicence();
            PriceRecord record = new PriceRecord("410000009X");
            Assert.Equal("夢十夜", record.GetTitle());
            Assert.Equal(9999999, record.GetRank());
            Assert.Equal(999999, record.GetListPrice());
        }
    }
}
