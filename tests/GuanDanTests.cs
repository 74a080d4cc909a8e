/*
 * Tests the GuanDan rules engine through the shared ClientApi.Instance. It covers wild heart level
 * cards in parsing and pair search, the order of bombs, refused plays, where the level card and A
 * sit in straights, the automatic play choosers and tribute picks. Because the instance is shared,
 * each test deals its own hand to its own player id, 101 to 108, with StartGame, whose fifth
 * argument is the level. K builds cards from suit, rank and copy; the copy tells apart the
 * identical cards of the two decks.
 */
using System.Collections.Generic;
using System.Linq;
using GuanDanAgm;
using Xunit;

// The GuanDan engine through ClientApi.Instance, as the Lua wraps call it. Each test uses its own player id.
public class GuanDanTests
{
    const int S = 0, H = 1, C = 2, D = 3, J = 4;   // suits as CardColor; J the jokers' suit
    /// <summary>
    /// Card.Combine takes the copy first, so K(S,4,1) is the spade 4 of the second deck.
    /// </summary>
    static int K(int suit, int rank, int copy = 0) { return Card.Combine(copy, suit, rank); }
    static List<int> L(params int[] cards) { return new List<int>(cards); }
    static CardResult Sel(params int[] cards) { return new CardResult { normalCards = L(cards) }; }
    static ClientApi Api { get { return ClientApi.Instance; } }

    [Fact]
    public void WildHeartLevelCardIsParsedAsAStraightFlushWithItsReplacement()
    {
        // At level 5 the heart 5 is wild: it fills the gap between 4 and 6 and stands for the
        // spade 5, which makes a straight flush.
        Assert.True(Api.StartGame(1, 1, 0, 101, 5, L(K(S, 3), K(S, 4), K(H, 5), K(S, 6), K(S, 7), K(D, 9))));
        var res = new CardResult();
        Assert.True(Api.ParseCards(101, Sel(K(S, 3), K(S, 4), K(H, 5), K(S, 6), K(S, 7)), res));
        Assert.Equal(CardPatternEnum.TongHuaShun, res.pattern);
        Assert.Equal(L(K(S, 3), K(S, 4), K(S, 6), K(S, 7)), res.normalCards);
        Assert.Equal(L(K(H, 5)), res.wildCards);
        Assert.Equal(L(K(S, 5)), res.replaceCards);
    }

    [Fact]
    public void SearchFindsEveryPairOfASmallHand()
    {
        // Level 2: the heart 2 is wild and makes a pair with the lone 9; the lone big joker makes none.
        Api.StartGame(1, 1, 0, 102, 2, L(K(S, 3), K(H, 3), K(C, 5), K(D, 5), K(S, 5, 1), K(S, 9), K(H, 2),
            K(J, 14), K(J, 14, 1), K(J, 15)));
        var pairs = Api.Search(102, CardPatternEnum.DuiZi);
        // Pairs come out in rank order: 3, 5, 9 and joker 14. The three 5s give a single pair, and
        // pairs[2] is the 9 made with the wild.
        Assert.Equal(new[] { 3, 5, 9, 14 }, pairs.Select(p => Card.ParseNumber(p.normalCards[0])));
        Assert.All(pairs, p => Assert.Equal(CardPatternEnum.DuiZi, p.pattern));
        Assert.Equal(L(K(H, 2)), pairs[2].wildCards);
        Assert.Equal(L(K(S, 9)), pairs[2].replaceCards);
    }

    [Fact]
    public void BombBeatsAStraightAndALargerBombBeatsIt()
    {
        // No cards are dealt, because GreaterThan is given both plays directly.
        Api.StartGame(7, 3, 0, 103, 2, L());
        var straight = L(K(S, 3), K(H, 4), K(C, 5), K(D, 6), K(S, 7));
        var four6 = L(K(S, 6), K(H, 6), K(C, 6), K(D, 6));
        var four7 = L(K(S, 7), K(H, 7), K(C, 7), K(D, 7));
        var five4 = L(K(S, 4), K(H, 4), K(C, 4), K(D, 4), K(S, 4, 1));
        var flush = L(K(S, 9), K(S, 10), K(S, 11), K(S, 12), K(S, 13));
        var six3 = L(K(S, 3), K(H, 3), K(C, 3), K(D, 3), K(S, 3, 1), K(H, 3, 1));
        var jokers = L(K(J, 14), K(J, 14, 1), K(J, 15), K(J, 15, 1));
        System.Func<CardPatternEnum, List<int>, CardPatternEnum, List<int>, bool> gt =
            (p1, c1, p2, c2) => Api.GreaterThan(7, 3, (int)p1, c1, (int)p2, c2);
        // The order shown: four of a kind beats a straight; five of a kind beats four of a higher
        // rank; a straight flush beats five of a kind; six of a kind beats the flush; and four
        // jokers beat six of a kind.
        Assert.True(gt(CardPatternEnum.XiaoZhaDan, four6, CardPatternEnum.ShunZi, straight));
        Assert.False(gt(CardPatternEnum.ShunZi, straight, CardPatternEnum.XiaoZhaDan, four6));
        Assert.True(gt(CardPatternEnum.XiaoZhaDan, four7, CardPatternEnum.XiaoZhaDan, four6));
        Assert.True(gt(CardPatternEnum.XiaoZhaDan, five4, CardPatternEnum.XiaoZhaDan, four7));
        Assert.True(gt(CardPatternEnum.TongHuaShun, flush, CardPatternEnum.XiaoZhaDan, five4));
        Assert.True(gt(CardPatternEnum.DaZhaDan, six3, CardPatternEnum.TongHuaShun, flush));
        Assert.True(gt(CardPatternEnum.WangZha, jokers, CardPatternEnum.DaZhaDan, six3));
        Assert.False(gt(CardPatternEnum.DaZhaDan, six3, CardPatternEnum.WangZha, jokers));
    }

    [Fact]
    public void PlayCardRefusesAWeakerPlayAndTheHandKeepsItsCards()
    {
        Api.StartGame(1, 1, 0, 104, 2, L(K(S, 5), K(H, 5), K(S, 11), K(D, 11), K(C, 8)));
        var last = new CardSeq(CardPatternEnum.DuiZi, L(K(C, 9), K(D, 9)));
        // The pair of 5s is lower than the pair of 9s, so it is refused and all five cards stay in
        // the hand.
        Assert.False(Api.PlayCard(104, Sel(K(S, 5), K(H, 5)), last));
        Assert.Equal(5, Api.GetCardCount(104));
        Assert.True(Api.HaveCard(104, K(H, 5)));

        var play = Sel(K(S, 11), K(D, 11));
        Assert.True(Api.PlayCard(104, play, last));
        // On success PlayCard writes the found pattern into the selection passed in.
        Assert.Equal(CardPatternEnum.DuiZi, play.pattern);
        Assert.Equal(L(K(S, 5), K(H, 5), K(C, 8)), Api.GetPlayerCardList(104));
    }

    [Fact]
    public void AnEmptySelectionIsRefused()
    {
        Api.StartGame(1, 1, 0, 105, 2, L(K(S, 5), K(H, 6)));
        var res = new CardResult { pattern = CardPatternEnum.DanPai };
        // An empty selection returns false and sets the pattern to None, even though the result
        // held DanPai before.
        Assert.False(Api.ParseCards(105, new CardResult(), res));
        Assert.Equal(CardPatternEnum.None, res.pattern);
        Assert.False(Api.PlayCard(105, new CardResult(), new CardSeq()));
        Assert.Equal(2, Api.GetCardCount(105));
    }

    [Fact]
    public void LevelRanksAboveAButStandsInPlaceInAStraightAndAIsLowOrHigh()
    {
        Api.StartGame(2, 2, 0, 106, 5, L());
        // At level 5 the 5 ranks above A, and the small joker above the level card.
        Assert.True(Api.GetCardLogicValue(106, K(C, 5)) > Api.GetCardLogicValue(106, K(S, 1)));
        Assert.True(Api.GetCardLogicValue(106, K(J, 14)) > Api.GetCardLogicValue(106, K(C, 5)));
        var res = new CardResult();
        // Inside a straight the level 5 keeps its natural place, so 3-7 is accepted.
        Assert.True(Api.ParseCards(106, Sel(K(S, 3), K(H, 4), K(C, 5), K(D, 6), K(S, 7)), res));
        Assert.Equal(CardPatternEnum.ShunZi, res.pattern);
        // Q-K-A-2-3 would wrap around A and is refused.
        Assert.False(Api.ParseCards(106, Sel(K(S, 12), K(H, 13), K(C, 1), K(D, 2), K(S, 3)), res));
        var aHigh = L(K(S, 10), K(H, 11), K(C, 12), K(D, 13), K(S, 1));
        var kHigh = L(K(S, 9), K(H, 10), K(C, 11), K(D, 12), K(S, 13));
        var aLow = L(K(S, 1), K(H, 2), K(C, 3), K(D, 4), K(S, 5));
        var sixHigh = L(K(S, 2), K(H, 3), K(C, 4), K(D, 5), K(S, 6));
        Assert.True(Api.GreaterThan(2, 2, (int)CardPatternEnum.ShunZi, aHigh, (int)CardPatternEnum.ShunZi, kHigh));
        // A-2-3-4-5 is the lowest straight, below 2-6, while 10-A is the highest.
        Assert.False(Api.GreaterThan(2, 2, (int)CardPatternEnum.ShunZi, aLow, (int)CardPatternEnum.ShunZi, sixHigh));
    }

    [Fact]
    public void AutomaticChoiceTakesTheSmallestWinnerSparesAnAllyAndKeepsBombs()
    {
        Api.StartGame(1, 1, 0, 107, 2, L(K(S, 5), K(D, 5), K(S, 8), K(D, 8), K(S, 9), K(H, 9), K(C, 9), K(D, 9)));
        var pair6 = new CardSeq(CardPatternEnum.DuiZi, L(K(S, 6), K(D, 6)));
        // Against a pair of 6s the smallest winning pair, the 8s, comes first, and the bomb of
        // four 9s comes last.
        var onPair6 = Api.SelectPlayOnCards(107, pair6, null);
        Assert.Equal(8, Card.ParseNumber(onPair6[0].normalCards[0]));
        Assert.Equal(CardPatternEnum.XiaoZhaDan, onPair6.Last().pattern);
        Assert.Empty(Api.SuppressAlly(107, pair6, null));

        var pairA = new CardSeq(CardPatternEnum.DuiZi, L(K(S, 1), K(D, 1)));
        // No pair in the hand beats the pair of A. With 20 as the last argument nothing is
        // offered; with 3 the bomb is offered.
        Assert.Empty(Api.SuppressEnemy(107, pairA, null, 20));
        Assert.Equal(CardPatternEnum.XiaoZhaDan, Api.SuppressEnemy(107, pairA, null, 3)[0].pattern);

        Api.ParseCardsByPlan(107);
        Assert.True(Api.GetStateOfParsedCards(107));
        // After ParseCardsByPlan, leading against an empty last play gives the lowest pair, the
        // 5s.
        var lead = Api.ChooseBestOut(107, new CardResult());
        Assert.Equal(L(K(S, 5), K(D, 5)), lead.normalCards);
    }

    [Fact]
    public void TributeIsTheHighestCardButNotTheWildAndTheReturnIsTenOrBelow()
    {
        Api.StartGame(1, 1, 0, 108, 5, L(K(H, 5), K(C, 5), K(S, 1), K(D, 3), K(D, 10), K(D, 11)));
        // At level 5 the heart 5 is wild and is skipped, so the club 5, which ranks above the A,
        // is the tribute.
        Assert.Equal(L(K(C, 5)), Api.GetMaxTribute(108));
        // The cards offered in return are the diamond 3 and 10: the diamond J is above ten, and
        // the level 5s are not among them.
        Assert.Equal(L(K(D, 3), K(D, 10)), Api.GetMinCards(108));
    }
}
