/*
 * Exercises the shared WaKeng ClientApi singleton through four things: pattern recognition by
 * ParseCards, ranking by GreaterThan, enumeration by Search and SearchBomb, and the play cycle.
 * Tests that need a hand call StartGame first. Each passes its own fourth argument (10, 11 or 12)
 * and uses it as the player id in every later call, so their hands stay apart inside the one
 * instance. Expected search results are compared as card strings in the order the API returns
 * them.
 */
using System.Collections.Generic;
using WaKengAgm;
using Xunit;

// Cards: 0x<suit><rank>, suits 0 spade, 1 heart, 2 club, 3 diamond; A = 1, K = 0xD, jokers 0x4E and 0x4F.
public class WaKengTests
{
    /// <summary>
    /// Every test reaches the same instance, so state from StartGame outlives the test that set it.
    /// </summary>
    static ClientApi Api { get { return ClientApi.Instance; } }

    static List<int> L(params int[] cards) { return new List<int>(cards); }

    /// <summary>
    /// These rows pin down the edges. Three cards already make a straight. Four consecutive triples
    /// with no kickers stay SanShun, not Plane. 0x107 makes a fifth seven and so a DaZhaDan. K, A,
    /// 2 in mixed suits is no straight.
    /// </summary>
    [Theory]
    [InlineData(new[] { 0x05 }, CardPatternEnum.DanPai)]
    [InlineData(new[] { 0x05, 0x15 }, CardPatternEnum.DuiZi)]
    [InlineData(new[] { 0x05, 0x15, 0x25 }, CardPatternEnum.SanTongZhang)]
    [InlineData(new[] { 0x05, 0x15, 0x25, 0x09 }, CardPatternEnum.SanDaiYi)]
    [InlineData(new[] { 0x05, 0x15, 0x25, 0x09, 0x19 }, CardPatternEnum.SanDaiEr)]
    [InlineData(new[] { 0x04, 0x15, 0x26 }, CardPatternEnum.ShunZi)]
    [InlineData(new[] { 0x04, 0x14, 0x05, 0x15 }, CardPatternEnum.LianDui)]
    [InlineData(new[] { 0x04, 0x14, 0x24, 0x05, 0x15, 0x25 }, CardPatternEnum.SanShun)]
    [InlineData(new[] { 0x04, 0x14, 0x24, 0x05, 0x15, 0x25, 0x09, 0x0D }, CardPatternEnum.Plane)]
    [InlineData(new[] { 0x04, 0x14, 0x24, 0x05, 0x15, 0x25, 0x09, 0x19, 0x0D, 0x1D }, CardPatternEnum.Plane)]
    [InlineData(new[] { 0x04, 0x14, 0x24, 0x05, 0x15, 0x25, 0x06, 0x16, 0x26, 0x07, 0x17, 0x27 }, CardPatternEnum.SanShun)]
    [InlineData(new[] { 0x07, 0x17, 0x27, 0x37, 0x09, 0x0D }, CardPatternEnum.SiDaiErDan)]
    [InlineData(new[] { 0x07, 0x17, 0x27, 0x37, 0x09, 0x19, 0x0D, 0x1D }, CardPatternEnum.SiDaiErDui)]
    [InlineData(new[] { 0x07, 0x17, 0x27, 0x37 }, CardPatternEnum.XiaoZhaDan)]
    [InlineData(new[] { 0x07, 0x17, 0x27, 0x37, 0x107 }, CardPatternEnum.DaZhaDan)]
    [InlineData(new[] { 0x09, 0x0A, 0x0B, 0x0C, 0x0D }, CardPatternEnum.TongHuaShun)]
    [InlineData(new[] { 0x4E, 0x4F }, CardPatternEnum.WangZha)]
    [InlineData(new[] { 0x04, 0x05 }, CardPatternEnum.None)]
    [InlineData(new[] { 0x0D, 0x11, 0x22 }, CardPatternEnum.None)]
    public void ParseCardsRecognisesEachFamily(int[] cards, CardPatternEnum expected)
    {
        var selection = new CardResult { normalCards = L(cards) };
        var result = new CardResult();
        // A pattern is found exactly when ParseCards returns true, and the result's pattern stays
        // None otherwise.
        Assert.Equal(expected != CardPatternEnum.None, Api.ParseCards(1, selection, result));
        Assert.Equal(expected, result.pattern);
    }

    [Fact]
    public void GreaterThanFollowsTheWaKengRankOrder()
    {
        // These asserts trace the rank order: 3 over 2, 2 over A, A over K, a joker over 3, and 4
        // not over 5.
        int dan = (int)CardPatternEnum.DanPai, dui = (int)CardPatternEnum.DuiZi;
        Assert.True(Api.GreaterThan(0, 0, dan, L(0x03), dan, L(0x02)));
        Assert.True(Api.GreaterThan(0, 0, dan, L(0x02), dan, L(0x01)));
        Assert.True(Api.GreaterThan(0, 0, dan, L(0x01), dan, L(0x0D)));
        Assert.True(Api.GreaterThan(0, 0, dan, L(0x4E), dan, L(0x03)));
        Assert.False(Api.GreaterThan(0, 0, dan, L(0x04), dan, L(0x15)));
        Assert.True(Api.GreaterThan(0, 0, dui, L(0x03, 0x13), dui, L(0x02, 0x12)));
        // a bomb beats any plain play, the joker bomb every bomb; a longer straight does not beat a shorter one
        Assert.True(Api.GreaterThan(0, 0, (int)CardPatternEnum.XiaoZhaDan, L(0x04, 0x14, 0x24, 0x34), dui, L(0x03, 0x13)));
        // A pattern of 0 on the beaten side still loses to the joker pair.
        Assert.True(Api.GreaterThan(0, 0, (int)CardPatternEnum.WangZha, L(0x4E, 0x4F), 0, L(0x03, 0x13, 0x23, 0x33)));
        Assert.False(Api.GreaterThan(0, 0, 0, L(0x05, 0x06, 0x07, 0x08), 0, L(0x04, 0x05, 0x06)));
    }

    [Fact]
    public void SearchAndSearchBombFindEveryPlayOfASmallHand()
    {
        // The hand holds a pair of fours, one five, four sixes, one seven and both jokers.
        Api.StartGame(1, 2, 0, 10, 0, L(0x04, 0x14, 0x05, 0x06, 0x16, 0x26, 0x36, 0x07, 0x4E, 0x4F));
        // The four sixes give a single pair, built from their two lowest suits.
        Assert.Equal(new[] { "{DuiZi:0x4 0x14}", "{DuiZi:0x6 0x16}" }, Strings(Api.Search(10, CardPatternEnum.DuiZi)));
        // Straights come shortest first, then by lowest rank.
        Assert.Equal(new[] { "{ShunZi:0x4 0x5 0x6}", "{ShunZi:0x5 0x6 0x7}", "{ShunZi:0x4 0x5 0x6 0x7}" },
            Strings(Api.Search(10, CardPatternEnum.ShunZi)));
        // The kickers follow hand order, and the fours appear only once. The fourth six is never
        // used as a kicker.
        Assert.Equal(new[] { "{SanDaiYi:0x4 0x6 0x16 0x26}", "{SanDaiYi:0x5 0x6 0x16 0x26}", "{SanDaiYi:0x6 0x16 0x26 0x7}",
            "{SanDaiYi:0x6 0x16 0x26 0x4E}", "{SanDaiYi:0x6 0x16 0x26 0x4F}" }, Strings(Api.Search(10, CardPatternEnum.SanDaiYi)));
        // Bombs come smallest first, with the joker pair last.
        Assert.Equal(new[] { "{XiaoZhaDan:0x6 0x16 0x26 0x36}", "{WangZha:0x4E 0x4F}" }, Strings(Api.SearchBomb(10)));
    }

    [Fact]
    public void AnIllegalPlayIsRefusedAndTheHandIsUnchanged()
    {
        List<int> hand = L(0x04, 0x14, 0x05, 0x06, 0x16);
        Api.StartGame(1, 2, 0, 11, 0, hand);
        var pairOfFives = new CardSeq(CardPatternEnum.DuiZi, L(0x25, 0x35));
        // The refused plays are, in order: no valid shape, a card not held, a pair too low to beat
        // fives, and a claimed pattern that does not match its cards.
        Assert.False(Api.PlayCard(11, new CardResult { normalCards = L(0x04, 0x05) }, new CardSeq()));
        Assert.False(Api.PlayCard(11, new CardResult { normalCards = L(0x08) }, new CardSeq()));
        Assert.False(Api.PlayCard(11, new CardResult { normalCards = L(0x04, 0x14) }, pairOfFives));
        Assert.False(Api.PlayCard(11, new CardResult { pattern = CardPatternEnum.ShunZi, normalCards = L(0x06, 0x16) }, pairOfFives));
        Assert.Equal(hand, Api.GetPlayerCardList(11));

        // Sixes beat fives, so the pair leaves the hand and becomes the table cards.
        Assert.True(Api.PlayCard(11, new CardResult { normalCards = L(0x06, 0x16) }, pairOfFives));
        Assert.Equal(L(0x04, 0x14, 0x05), Api.GetPlayerCardList(11));
        Assert.Equal(L(0x06, 0x16), Api.GetCardsOnTable(11));
    }

    [Fact]
    public void AutomaticChoiceTakesTheSmallestWinningPlayAndLeavesAnAlly()
    {
        Api.StartGame(1, 2, 0, 12, 0, L(0x06, 0x16, 0x26, 0x36, 0x07, 0x4E, 0x4F));
        var single = new CardSeq(CardPatternEnum.DanPai, L(0x05));
        // FindBiggerList gives the candidates that beat the single five, and SelectPlayOnCards
        // orders them. The smallest single comes first, even though it breaks the bomb.
        List<CardResult> plays = Api.SelectPlayOnCards(12, single, Api.FindBiggerList(12, single));
        Assert.Equal("{DanPai:0x6}", plays[0].ToCardString());
        Assert.Equal("{WangZha:0x4E 0x4F}", plays[plays.Count - 1].ToCardString());
        // For this hand and lead, SuppressAlly returns no plays.
        Assert.Empty(Api.SuppressAlly(12, single, plays));
    }

    static List<string> Strings(List<CardResult> results) { return results.ConvertAll(r => r.ToCardString()); }
}
