using System.Collections.Generic;

namespace WaKengAgm
{
    /// <summary>
    /// The engine the Lua scripts reach through Instance: starts a game and searches a hand.
    /// </summary>
    public class ClientApi : CommonApi
    {
        public static readonly ClientApi Instance = new ClientApi();

        public ClientApi(){
        }

        /// <summary>Forgets every hand, the table and the plans.</summary>
        public void Init(){
            hands.Clear();
            table.Clear();
            plans.Clear();
        }

        /// <summary>
        /// roomId and tableId as RequestGameStart names them (both uint there), then the seat; the ulong is the
        /// player id, the key of every CommonApi call. The int after it is not read by the card rules.
        /// </summary>
        public bool StartGame(uint roomId, uint tableId, int seatId, ulong playerId, int currentSeatId, List<int> cards){
            hands[playerId] = new List<int>(cards);
            plans.Remove(playerId);
            table.Clear();
            Log(false, LogLevel.Info, "game started for player " + playerId + " with " + cards.Count + " cards");
            return true;
        }

        /// <summary>Every play of the pattern in the player's hand, lowest first.</summary>
        public List<CardResult> Search(ulong id, CardPatternEnum pattern){
            return SearchIn(Hand(id), pattern);
        }

        /// <summary>Every bomb in the player's hand, weakest kind first.</summary>
        public List<CardResult> SearchBomb(ulong id){
            List<CardResult> res = new List<CardResult>();
            for(CardPatternEnum p = CardPatternEnum.XiaoZhaDan; p < CardPatternEnum.MAX; p++){
                res.AddRange(SearchIn(Hand(id), p));
            }
            return res;
        }
    }
}
