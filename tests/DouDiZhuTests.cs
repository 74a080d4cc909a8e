/*
 * Exercises the DouDiZhuAgm ClientApi: it parses patterns, compares plays, searches a dealt hand
 * for straights and checks which plays PlayCard accepts. Cards are built from ranks by Cards. Each
 * test uses a new ClientApi, and where a hand is dealt it goes to player 7.
 */
using System.Collections.Generic;
using System.Linq;
using DouDiZhuAgm;
using Xunit;

public class DouDiZhuTests
{
    // Card layout: suit << 4 | rank, rank 1 (A) to 13 (K); jokers 0x4E (small) and 0x4F (big).
    const int A = 1, J = 11, Q = 12, K = 13;
    const int SmallJoker = 0x4E, BigJoker = 0x4F;

    static List<int> Cards(params int[] ranks)
    {
        // Spreads equal ranks over the four suits.
        var list = new List<int>();
        // The count of cards of that rank already added picks the suit, so Cards(3,3,3) gives
        // 0x03, 0x13 and 0x23. A fifth copy of one rank would land in suit 4, the jokers' suit.
        foreach (int r in ranks) list.Add((list.Count(c => (c & 0xf) == r) << 4) + r);
        return list;
    }

    static CardPatternEnum Parse(ClientApi api, List<int> cards)
    {
        var result = new CardResult();
        // The cards are passed as normalCards, and the pattern is read from the separate result
        // object.
        api.ParseCards(1, new CardResult { normalCards = cards }, result);
        return result.pattern;
    }

    [Fact]
    public void ParseCardsRecognisesPatterns()
    {
        var api = new ClientApi();
        Assert.Equal(CardPatternEnum.SanDaiYi, Parse(api, Cards(3, 3, 3, 9)));
        Assert.Equal(CardPatternEnum.Plane, Parse(api, Cards(3, 3, 3, 4, 4, 4, 7, 9)));
        Assert.Equal(CardPatternEnum.Plane, Parse(api, Cards(3, 3, 3, 4, 4, 4, 7, 7, 9, 9)));
        Assert.Equal(CardPatternEnum.ShunZi, Parse(api, Cards(10, J, Q, K, A)));
        // The test expects a run that ends in 2 to be refused as None.
        Assert.Equal(CardPatternEnum.None, Parse(api, Cards(J, Q, K, A, 2)));
        Assert.Equal(CardPatternEnum.WangZha, Parse(api, new List<int> { SmallJoker, BigJoker }));
    }

    [Fact]
    public void GreaterThanFollowsRanksBombsAndRocket()
    {
        var api = new ClientApi();
        int dan = (int)CardPatternEnum.DanPai, shun = (int)CardPatternEnum.ShunZi, bomb = (int)CardPatternEnum.XiaoZhaDan;
        Assert.True(api.GreaterThan(0, 0, dan, Cards(2), dan, Cards(A)));
        Assert.False(api.GreaterThan(0, 0, dan, Cards(A), dan, Cards(2)));
        // A bomb beats a straight, and a pair of jokers beats even a bomb of 2s.
        Assert.True(api.GreaterThan(0, 0, bomb, Cards(3, 3, 3, 3), shun, Cards(10, J, Q, K, A)));
        Assert.False(api.GreaterThan(0, 0, bomb, Cards(3, 3, 3, 3), bomb, Cards(4, 4, 4, 4)));
        Assert.True(api.GreaterThan(0, 0, (int)CardPatternEnum.WangZha, new List<int> { SmallJoker, BigJoker }, bomb, Cards(2, 2, 2, 2)));
        // A longer straight is another shape, not a higher one.
        Assert.False(api.GreaterThan(0, 0, shun, Cards(4, 5, 6, 7, 8, 9), shun, Cards(3, 4, 5, 6, 7)));
    }

    [Fact]
    public void SearchFindsEveryStraight()
    {
        var api = new ClientApi();
        var hand = Cards(3, 4, 5, 5, 6, 7, 8, 10, J, Q, K, A, 2);
        hand.Add(BigJoker);
        api.StartGame(1, 2, 0, 7, 0, hand);
        // Each result is reduced to its ranks and the list is sorted as strings, so the order
        // Search returns them in does not matter. With no 9 in the hand, runs break there; the 2
        // and the joker join no straight.
        var found = api.Search(7, CardPatternEnum.ShunZi)
            .Select(r => string.Join(",", r.normalCards.Select(c => c & 0xf))).OrderBy(s => s).ToList();
        Assert.Equal(new[] { "10,11,12,13,1", "3,4,5,6,7", "3,4,5,6,7,8", "4,5,6,7,8" }, found);
    }

    [Fact]
    public void PlayCardRefusesIllegalSelectionAndTakesLegalPlay()
    {
        var api = new ClientApi();
        api.StartGame(1, 2, 0, 7, 0, Cards(3, 3, 4, 6, 6, 9));
        var lastPair = new CardSeq(CardPatternEnum.DuiZi, Cards(5, 5));
        // 3,4 is no pattern, the pair of 3s is lower than the 5s, and the hand holds only one 9.
        // Each play is refused and the hand is unchanged.
        Assert.False(api.PlayCard(7, new CardResult { normalCards = Cards(3, 4) }, null));
        Assert.False(api.PlayCard(7, new CardResult { normalCards = Cards(3, 3) }, lastPair));
        Assert.False(api.PlayCard(7, new CardResult { normalCards = Cards(9, 9) }, lastPair));
        Assert.Equal(Cards(3, 3, 4, 6, 6, 9), api.GetPlayerCardList(7));

        // The pair of 6s beats the 5s, leaves the hand and becomes the player's cards on the
        // table.
        Assert.True(api.PlayCard(7, new CardResult { normalCards = Cards(6, 6) }, lastPair));
        Assert.Equal(Cards(3, 3, 4, 9), api.GetPlayerCardList(7));
        Assert.Equal(Cards(6, 6), api.GetCardsOnTable(7));
    }
}
