using System;
using System.Collections.Generic;

namespace DouDiZhuAgm
{
    public class ClientApi : CommonApi
    {
        public static readonly ClientApi Instance = new ClientApi();

        public ClientApi(){
        }

        /// <summary>
        /// Forgets every hand, plan and table.
        /// </summary>
        public void Init(){
            hands.Clear();
            plans.Clear();
            tables.Clear();
            tableOf.Clear();
        }

        /// <summary>
        /// Deals the hand to a player. The arguments follow the protocol: roomId and tableId as in
        /// GameProtocol.RequestGameStart, seatId the player's seat, playerId (the ulong, as
        /// GameOver.PlayerInfo.playerId) the id that every CommonApi call takes, levelCard as
        /// LandThree's SyncSeatGameInfo.levelCard, unused since this game has no wild cards. The
        /// landlord's three bottom cards join its hand later through AddCards. False when a card is
        /// not one of the deck's 54.
        /// </summary>
        public bool StartGame(uint roomId, uint tableId, int seatId, ulong playerId, int levelCard, List<int> cards){
            if(cards == null || !cards.TrueForAll(IsCard)){ return false; }
            hands[playerId] = new List<int>(cards);
            plans.Remove(playerId);
            tableOf[playerId] = ((UInt64)roomId << 32) | tableId;
            tables[tableOf[playerId]] = new List<int>();
            Log(PrintNormalLog, LogLevel.Info, "player " + playerId + " starts with " + cards.Count + " cards");
            return true;
        }

        public List<CardResult> Search(ulong playerId, CardPatternEnum pattern){
            return SearchIn(Hand(playerId), pattern);
        }

        /// <summary>
        /// Every bomb of the hand, then the rocket if it holds both jokers.
        /// </summary>
        public List<CardResult> SearchBomb(ulong playerId){
            List<CardResult> res = SearchIn(Hand(playerId), CardPatternEnum.XiaoZhaDan);
            res.AddRange(SearchIn(Hand(playerId), CardPatternEnum.WangZha));
            return res;
        }
    }
}
