/*
 * Checks that the BaoJi API, used under an alias, parses an eight-card play and compares two
 * singles exactly as the WaKeng API does. It also checks that BaoJi's game calls keep their
 * results in BaoJi's own types. Results from the two namespaces are compared by their card
 * strings, since they are different classes.
 */
using System.Collections.Generic;
using Xunit;
using BaoJi = WaKengBaoJiAgm;

public class WaKengBaoJiTests
{
    static List<int> L(params int[] cards) { return new List<int>(cards); }

    [Fact]
    public void APlayIsParsedAndComparedAsWaKengDoes()
    {
        // Triple fours and fives with two single kickers, the shape the WaKeng tests expect to
        // parse as Plane.
        List<int> plane = L(0x04, 0x14, 0x24, 0x05, 0x15, 0x25, 0x09, 0x0D);
        var baoJi = new BaoJi.CardResult();
        var waKeng = new WaKengAgm.CardResult();
        Assert.True(BaoJi.ClientApi.Instance.ParseCards(1, new BaoJi.CardResult { normalCards = plane }, baoJi));
        Assert.True(WaKengAgm.ClientApi.Instance.ParseCards(1, new WaKengAgm.CardResult { normalCards = plane }, waKeng));
        Assert.Equal(waKeng.ToCardString(), baoJi.ToCardString());
        Assert.Equal(WaKengAgm.ClientApi.Instance.GreaterThan(0, 0, 1, L(0x03), 1, L(0x02)),
            BaoJi.ClientApi.Instance.GreaterThan(0, 0, 1, L(0x03), 1, L(0x02)));
    }

    [Fact]
    public void SearchReturnsResultsOfItsOwnTypes()
    {
        BaoJi.ClientApi api = BaoJi.ClientApi.Instance;
        api.StartGame(1, 2, 0, 20, 0, L(0x04, 0x14, 0x05, 0x4E, 0x4F));
        List<BaoJi.CardResult> pairs = api.Search(20, BaoJi.CardPatternEnum.DuiZi);
        // The jokers and the single five give no second pair, so only the fours qualify.
        Assert.Equal("{DuiZi:0x4 0x14}", Assert.Single(pairs).ToCardString());
        Assert.Equal(BaoJi.CardPatternEnum.WangZha, Assert.Single(api.SearchBomb(20)).pattern);
        Assert.True(api.PlayCard(20, pairs[0], new BaoJi.CardSeq()));
        // Playing the pair removes just those two cards, and the rest keep their order.
        Assert.Equal(L(0x05, 0x4E, 0x4F), api.GetPlayerCardList(20));
    }
}
