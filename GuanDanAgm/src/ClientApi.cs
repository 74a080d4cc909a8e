using System;
using System.Collections.Generic;

namespace GuanDanAgm
{
    /// <summary>
    /// The client's engine object: starts a game for a player and searches his hand. Lua reaches the
    /// shared one through Instance.
    /// </summary>
    public class ClientApi : CommonApi
    {
        public static readonly ClientApi Instance = new ClientApi();

        public ClientApi(){
        }
        // Forgets every hand and table.
        public void Init(){
            players.Clear();
            tableLevels.Clear();
        }
        // roomId, tableId and seatId place the player as GuanDanClientProtocol.SyncSeatGameInfo does
        // (roomId, tableId, seatId); playerId is the id every CommonApi call takes; level is the level
        // rank, 1 (A) to 13 (K), or a card of that rank (only Card.ParseNumber of it is read); hand is
        // the dealt cards, copied. False if the level is no rank or the hand is missing.
        public bool StartGame(uint roomId, uint tableId, int seatId, ulong playerId, int level, List<int> hand){
            int rank = Card.ParseNumber(level);
            if(hand == null || rank < 1 || rank > 13){
                Log(LogLevel.Error, string.Format("StartGame refused for player {0}: level 0x{1:X}", playerId, level));
                return false;
            }
            Player pl = new Player();
            pl.level = rank;
            pl.cards.AddRange(hand);
            players[playerId] = pl;
            tableLevels[((ulong)roomId << 32) | tableId] = rank;
            Log(LogLevel.Info, string.Format("StartGame room {0} table {1} seat {2} player {3} level {4}, {5} cards",
                roomId, tableId, seatId, playerId, rank, hand.Count));
            return true;
        }
        // Every play of the pattern in the hand, weakest first.
        public List<CardResult> Search(ulong playerId, CardPatternEnum pattern){
            Player pl = Get(playerId, false);
            if(pl == null){ return new List<CardResult>(); }
            return Sorted(pl.level, Find(pl.level, pl.cards, pattern));
        }
        // Every bomb in the hand (4-5, straight flush, 6 or more, four jokers), weakest first.
        public List<CardResult> SearchBomb(ulong playerId){
            List<CardResult> res = new List<CardResult>();
            Player pl = Get(playerId, false);
            if(pl == null){ return res; }
            res.AddRange(Find(pl.level, pl.cards, CardPatternEnum.XiaoZhaDan));
            res.AddRange(Find(pl.level, pl.cards, CardPatternEnum.TongHuaShun));
            res.AddRange(Find(pl.level, pl.cards, CardPatternEnum.DaZhaDan));
            res.AddRange(Find(pl.level, pl.cards, CardPatternEnum.WangZha));
            return Sorted(pl.level, res);
        }
    }
}
