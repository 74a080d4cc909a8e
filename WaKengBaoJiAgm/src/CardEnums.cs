namespace WaKengBaoJiAgm
{
    /// <summary>
    /// Hand types, in the order of the Lua wrap: the names and order of WaKengAgm.CardPatternEnum, so the
    /// two convert through int. The underlying type stays int, as the wrap unboxes through int.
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
        SanDaiYi,
        Plane,
        SiDaiErDui,
        SiDaiErDan,
        XiaoZhaDan,
        TongHuaShun,
        DaZhaDan,
        WangZha,
        MAX
    }

    /// <summary>
    /// Suits, as stored in bits 4-7 of a card (WaKengAgm.Card.ParseColor).
    /// </summary>
    public enum CardColor
    {
        HeiTao,
        HongTao,
        MeiHua,
        FangKuai
    }
}
