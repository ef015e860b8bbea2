namespace _5genSearch.Model
{
    /// <summary>
    /// SEARCHTABの1ページ分の検索設定: 押しているキー、検索/Cancelボタンの状態、日付と時刻の範囲。
    /// </summary>
    public class SearchSetting
    {
        /// <summary>押しているキーのビット (DsKeysと同じ並び)</summary>
        public uint Key = 0;
        public bool SearchEnabled = true;
        public bool CancelEnabled = false;
        /// <summary>YY1, MM1, DD1, YY2, MM2, DD2, hh1, hh2, mm_1, mm_2, ss1, ss2 の値</summary>
        public ulong[] DateRange;
    }
}
