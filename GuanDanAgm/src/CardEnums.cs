namespace GuanDanAgm
{
    /// <summary>
    /// Hand types, in the order of the Lua wrap. None is no legal play; MAX counts the kinds.
    /// </summary>
    public enum CardPatternEnum
    {
        None,
        DanPai,
        DuiZi,
        LianDui,
        SanTongZhang,
        SanDaiEr,
        SanShun,
        ShunZi,
        XiaoZhaDan,
        TongHuaShun,
        DaZhaDan,
        WangZha,
        MAX
    }

    /// <summary>
    /// Suits, as stored in bits 4-7 of a card (Card.ParseColor).
    /// </summary>
    public enum CardColor
    {
        HeiTao,
        HongTao,
        MeiHua,
        FangKuai
    }
}
