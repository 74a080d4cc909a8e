namespace DouDiZhuAgm
{
    /// <summary>
    /// Hand types, in the order of LandThreeClientProtocol.RobotCardInfo's flags after None and
    /// DanPai. None is no legal play; MAX counts the kinds.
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
