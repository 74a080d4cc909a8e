/*
 * Every public call except the constructor is passed to one private WaKengAgm engine, held in wk,
 * and its answer is brought back in this library's types. Enums are cast through int, which relies
 * on both libraries declaring the same members in the same order. CardResult and CardSeq are
 * wrapped in WaKengAgm objects that share their card lists. Where a caller passes a result object,
 * the engine fills the wrapper and From copies pattern and lists back into the caller's object.
 * Hands, table and plans live in wk, so each instance keeps its own game state.
 */
using System.Collections.Generic;

namespace WaKengBaoJiAgm
{
    /// <summary>
    /// WaKengBaoJi plays by the WaKeng rules (no line of the code states a difference), so every call is
    /// handed to a WaKengAgm engine and its results converted; the enums share names and order.
    /// </summary>
    public class CommonApi
    {
        public enum SortRule { ASC, DESC }
        public enum LogLevel { Info, Warning }
        public delegate void PrintLogDelegate(LogLevel level, string msg);
        public static PrintLogDelegate PrintNormalLog;
        public static PrintLogDelegate PrintSpecialLog;

        // The WaKeng engine, with its log lines sent to this library's delegates.
        class Engine : WaKengAgm.ClientApi
        {
            /// <summary>
            /// Engine log lines go to this library's static delegates and are dropped when the
            /// chosen delegate is null; the level keeps its meaning because both LogLevel enums run
            /// Info, Warning.
            /// </summary>
            protected override void Log(bool special, WaKengAgm.CommonApi.LogLevel level, string msg){
                WaKengBaoJiAgm.CommonApi.PrintLogDelegate d = special ? WaKengBaoJiAgm.CommonApi.PrintSpecialLog : WaKengBaoJiAgm.CommonApi.PrintNormalLog;
                if(d != null){ d((WaKengBaoJiAgm.CommonApi.LogLevel)(int)level, msg); }
            }
        }

        /// <summary>
        /// A new engine per instance, not WaKengAgm.ClientApi.Instance, so two instances of this
        /// class never see each other's hands.
        /// </summary>
        protected WaKengAgm.ClientApi wk = new Engine();

        public CommonApi(){
        }

        // The converted objects share the card lists with the originals.
        internal static WaKengAgm.CardPatternEnum To(CardPatternEnum p){ return (WaKengAgm.CardPatternEnum)(int)p; }
        internal static WaKengAgm.CardSeq To(CardSeq s){ return new WaKengAgm.CardSeq(To(s.pattern), s.listCards); }
        internal static WaKengAgm.CardResult To(CardResult r){
            WaKengAgm.CardResult w = new WaKengAgm.CardResult();
            w.pattern = To(r.pattern);
            w.normalCards = r.normalCards;
            w.wildCards = r.wildCards;
            w.replaceCards = r.replaceCards;
            return w;
        }
        /// <summary>
        /// Fills and returns r itself, so the wrapping methods below hand back the caller's own
        /// result object.
        /// </summary>
        internal static CardResult From(WaKengAgm.CardResult w, CardResult r){
            r.pattern = (CardPatternEnum)(int)w.pattern;
            r.normalCards = w.normalCards;
            r.wildCards = w.wildCards;
            r.replaceCards = w.replaceCards;
            return r;
        }
        static List<WaKengAgm.CardResult> To(List<CardResult> l){ return l.ConvertAll(r => To(r)); }
        protected static List<CardResult> From(List<WaKengAgm.CardResult> l){ return l.ConvertAll(w => From(w, new CardResult())); }

        public List<int> GetMaxTribute(ulong id){ return wk.GetMaxTribute(id); }
        public List<int> GetMinCards(ulong id){ return wk.GetMinCards(id); }
        public void AddCards(ulong id, List<int> cards){ wk.AddCards(id, cards); }
        public void RemoveCards(ulong id, List<int> cards){ wk.RemoveCards(id, cards); }
        public bool IsWildCard(ulong id, int card){ return wk.IsWildCard(id, card); }
        public Dictionary<int, List<int>> GetPlayerCards(ulong id){ return wk.GetPlayerCards(id); }
        public List<int> GetCardsOnTable(ulong id){ return wk.GetCardsOnTable(id); }
        public List<int> GetPlayerCardList(ulong id){ return wk.GetPlayerCardList(id); }
        public bool HaveCard(ulong id, int card){ return wk.HaveCard(id, card); }
        public int GetCardCount(ulong id){ return wk.GetCardCount(id); }
        public int GetCardCount(ulong id, int card){ return wk.GetCardCount(id, card); }
        public bool GreaterThan(uint roomId, uint tableId, int pattern1, List<int> cards1, int pattern2, List<int> cards2){
            return wk.GreaterThan(roomId, tableId, pattern1, cards1, pattern2, cards2);
        }
        public bool ParseCards(ulong id, CardResult selection, CardResult result){
            // The engine replaces w's lists and pattern, so From must run after the call for
            // result to see them; e.g. a None selection holding a pair comes back as DuiZi.
            WaKengAgm.CardResult w = To(result);
            bool ok = wk.ParseCards(id, To(selection), w);
            From(w, result);
            return ok;
        }
        public bool PlayCard(ulong id, CardResult result, CardSeq seq){
            WaKengAgm.CardResult w = To(result);
            // On success the engine stores the resolved pattern in w; on refusal w keeps the
            // caller's values, which From writes back unchanged.
            bool ok = wk.PlayCard(id, w, To(seq));
            From(w, result);
            return ok;
        }
        public List<CardResult> FindBiggerList(ulong id, CardSeq seq){ return From(wk.FindBiggerList(id, To(seq))); }
        public static string GetCardDescribe(int card){ return WaKengAgm.CommonApi.GetCardDescribe(card); }
        public CardResult SelectPlayOutCards(ulong id, CardResult result){ return From(wk.SelectPlayOutCards(id, To(result)), result); }
        public List<CardResult> SelectPlayOnCards(ulong id, CardSeq seq, List<CardResult> candidates){
            // The returned CardResult objects are new, not the caller's candidates, though each
            // shares its card lists with the candidate it came from.
            return From(wk.SelectPlayOnCards(id, To(seq), To(candidates)));
        }
        public List<int> SortCards(ulong id, CardResult result, SortRule rule){
            // ASC and DESC are 0 and 1 in both SortRule enums.
            return wk.SortCards(id, To(result), (WaKengAgm.CommonApi.SortRule)(int)rule);
        }
        public void RemovePlayers(List<ulong> ids){ wk.RemovePlayers(ids); }
        public bool IsSequential(CardPatternEnum p){ return wk.IsSequential(To(p)); }
        public int GetCardLogicValue(ulong id, int card){ return wk.GetCardLogicValue(id, card); }
        public List<CardResult> SuppressEnemy(ulong id, CardSeq seq, List<CardResult> candidates, int enemyCardsLeft){
            return From(wk.SuppressEnemy(id, To(seq), To(candidates), enemyCardsLeft));
        }
        public List<CardResult> SuppressAlly(ulong id, CardSeq seq, List<CardResult> candidates){
            return From(wk.SuppressAlly(id, To(seq), To(candidates)));
        }
        /// <summary>
        /// The engine drops a player's plan on StartGame, AddCards, RemoveCards, a successful
        /// PlayCard, RemovePlayers and Init.
        /// </summary>
        public bool GetStateOfParsedCards(ulong id){ return wk.GetStateOfParsedCards(id); }
        /// <summary>
        /// When the hand is not one play, this builds a plan if none stands; the returned cards are
        /// a copy, so changing them leaves the stored plan intact.
        /// </summary>
        public CardResult ChooseBestOut(ulong id, CardResult result){ return From(wk.ChooseBestOut(id, To(result)), result); }
        public void ParseCardsByPlan(ulong id){ wk.ParseCardsByPlan(id); }
    }
}
