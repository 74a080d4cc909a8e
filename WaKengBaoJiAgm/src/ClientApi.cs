using System.Collections.Generic;

namespace WaKengBaoJiAgm
{
    /// <summary>
    /// The engine the Lua scripts reach through Instance; each call goes to this object's WaKeng engine.
    /// </summary>
    public class ClientApi : CommonApi
    {
        public static readonly ClientApi Instance = new ClientApi();

        public ClientApi(){
        }

        public void Init(){ wk.Init(); }
        /// <summary>The ulong is the player id, as in WaKengAgm.ClientApi.StartGame.</summary>
        public bool StartGame(uint roomId, uint tableId, int seatId, ulong playerId, int currentSeatId, List<int> cards){
            return wk.StartGame(roomId, tableId, seatId, playerId, currentSeatId, cards);
        }
        public List<CardResult> Search(ulong id, CardPatternEnum pattern){ return From(wk.Search(id, To(pattern))); }
        public List<CardResult> SearchBomb(ulong id){ return From(wk.SearchBomb(id)); }
    }
}
