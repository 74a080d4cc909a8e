/*
 * Checks the libraries the client build uses. It round-trips generated protocol messages through
 * protobuf-net, compresses and decompresses with BZip2 from SharpZipLib, and checks the text form
 * of a GuanDanAgm card result.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using ProtoBuf;
using Xunit;

public class BuildTests
{
    [Fact]
    public void ProtocolMessageWithNestedAndRepeatedFieldsRoundTrips()
    {
        var info = new ClientProtocol.RankInfo();
        // A non-ASCII nickname and a negative score check that strings and signed integers come
        // back unchanged.
        info.personTop.Add(new ClientProtocol.RankInfo.Person { rankId = 1, newNickName = "张三", score = -5 });
        info.personTop.Add(new ClientProtocol.RankInfo.Person { rankId = 2, newNickName = "b", score = 9 });
        info.ownRankId = 7;

        var stream = new MemoryStream();
        Serializer.Serialize(stream, info);
        stream.Position = 0;
        var back = Serializer.Deserialize<ClientProtocol.RankInfo>(stream);

        Assert.Equal(2, back.personTop.Count);
        Assert.Equal("张三", back.personTop[0].newNickName);
        Assert.Equal(-5, back.personTop[0].score);
        Assert.Equal(9, back.personTop[1].score);
        // ownRankId was set, so its Specified flag comes back true; ownScore was never set and
        // stays unspecified.
        Assert.True(back.ownRankIdSpecified);
        Assert.Equal(7, back.ownRankId);
        Assert.False(back.ownScoreSpecified);
    }

    [Fact]
    public void MessagesUsingTheAddedTypesRoundTrip()
    {
        var tick = new MajiangClientProtocol.Tick { seatId = 2 };
        // An empty nested message and one empty repeated element must both still be present after
        // the round trip.
        var start = new GuanDanClientProtocol.GameStart { swapSeat = new GuanDanClientProtocol.SwapSeat() };
        start.gong.Add(new GuanDanClientProtocol.Gong());

        var stream = new MemoryStream();
        Serializer.Serialize(stream, tick);
        stream.Position = 0;
        Assert.Equal(2, Serializer.Deserialize<MajiangClientProtocol.Tick>(stream).seatId);

        stream = new MemoryStream();
        Serializer.Serialize(stream, start);
        stream.Position = 0;
        var back = Serializer.Deserialize<GuanDanClientProtocol.GameStart>(stream);
        Assert.Single(back.gong);
        Assert.NotNull(back.swapSeat);
    }

    [Fact]
    public void BZip2CompressThenDecompressGivesTheInputBack()
    {
        // 200 repeats of the same text make an input that must shrink when compressed.
        byte[] input = Encoding.UTF8.GetBytes(string.Concat(System.Linq.Enumerable.Repeat("card game 掼蛋 ", 200)));
        var packed = new MemoryStream();
        BZip2.Compress(new MemoryStream(input), packed, 9);
        byte[] compressed = packed.ToArray();
        Assert.True(compressed.Length < input.Length);

        var unpacked = new MemoryStream();
        BZip2.Decompress(new MemoryStream(compressed), unpacked);
        Assert.Equal(input, unpacked.ToArray());
    }

    [Fact]
    public void CardResultToCardStringShowsTheWildCardAndItsReplacement()
    {
        var result = new GuanDanAgm.CardResult { pattern = GuanDanAgm.CardPatternEnum.DuiZi };
        result.normalCards.Add(GuanDanAgm.Card.Combine(0, 0, 5));
        result.wildCards.Add(GuanDanAgm.Card.Combine(1, 1, 2));
        result.replaceCards.Add(GuanDanAgm.Card.Combine(0, 2, 5));
        // The pattern name comes first, then each card in hex: Combine(0,0,5) gives 0x5, the wild
        // Combine(1,1,2) gives 0x112, and its replacement Combine(0,2,5) gives 0x25 after the
        // arrow.
        Assert.Equal("{DuiZi:0x5 0x112=>0x25}", result.ToCardString());
    }
}
