namespace App.Resources
{
    // VB の My.Resources（URL は Helpers.DecodeCharList で復号する。接続先はこの PC の認証サーバー）
    internal static class Messages
    {
        internal const string zh = "アカウント情報を取得できませんでした";
        internal const string zi = "ご利用期限：";
        internal const string zj = "ご利用期限が切れています：";
        internal const string ExitWhileScanning = "スキャン中です。終了しますか？";
        internal const string ExitWithUnsavedList = "リストは保存されていません。終了しますか？";
        internal const string Closing = "終了しています...";
        internal const string PatrolTrayText = "Dope 自動巡回中";
        internal const string RequestErrors = "リクエストエラー：";
        internal const string StoppedAfterErrors = "　連続エラーのためスキャンを停止しました";
        internal const string VersionText = "Amazon MWS 中古書籍 価格調査ツール";
        internal const string UserAgent = "Dope/1.0 (Language=C#; Platform=Windows)";
        internal const string ze = "105,118,119,116,63,53,54,57,59,65,57,60,59,62,61,65,75,67,75,77,72,71,70,123,129,127,126,135,92,129,142,132,134,95";
        internal const string zf = "39,111,100,109,113,67";
        internal const string zg = "39,99,115,116,66,74,118,120,110";
        internal const string yr = "105,118,119,116,63,53,54,57,59,65,57,60,59,62,61,65,75,67,75,77,72,71,70,138,126,129,132,143,145,131,145";
        internal const string zb = "105,118,119,116,63,53,54,57,59,65,57,60,59,62,61,65,75,67,75,77,72,71,70,121,124,125,138,145,139,146,94,131,144,134,136,97";
        internal const string zd = "105,118,119,116,63,53,54,57,59,65,57,60,59,62,61,65,75,67,75,77,72,71,70,136,139,131,126,129";

        // タスクトレイのアイコン
        internal static global::System.Drawing.Icon TrayIcon
        {
            get { return (global::System.Drawing.Icon)new global::System.ComponentModel.ComponentResourceManager(typeof(global::App.MainForm)).GetObject("NotifyIcon1.Icon"); }
        }
    }
}
