using System;
using System.Collections.Generic;

namespace GuanDanAgm
{
    /// <summary>
    /// The GuanDan engine the Lua wraps call: hands kept per player id, card rules, plays and the
    /// automatic choices. Two decks with jokers (108 cards) in Card's layout: rank 1 = A, 2..10,
    /// 11 = J, 12 = Q, 13 = K, suit a CardColor, copy index 0 or 1 from bit 8. Jokers have suit 4,
    /// rank 14 for the small joker and 15 for the big one (0x4E and 0x4F, copy index as above).
    /// </summary>
    public class CommonApi
    {
        public enum SortRule { ASC, DESC }
        public enum LogLevel { Info, Warning, Error }
        public delegate void PrintLogDelegate(LogLevel level, string msg);
        // Info and Warning lines go to PrintNormalLog, Error lines to PrintSpecialLog; unset means silent.
        public static PrintLogDelegate PrintNormalLog;
        public static PrintLogDelegate PrintSpecialLog;

        protected const int SMALL_JOKER = 14;
        protected const int BIG_JOKER = 15;
        protected const int JOKER_COLOR = 4;
        // A game starts at level 2; used for a player or table that StartGame has not named.
        protected const int DEFAULT_LEVEL = 2;
        // An enemy holding at most this many cards is close to going out.
        const int ENEMY_CLOSE = 10;
        // Suit and joker names copied from StringTable.cs (spade, heart, club, diamond, king, King).
        static readonly string[] SUIT_NAMES = { "黑桃", "红桃", "梅花", "方片" };
        const string SMALL_JOKER_NAME = "小王";
        const string BIG_JOKER_NAME = "大王";
        static readonly string[] RANK_NAMES = { "", "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" };

        protected class Player
        {
            public List<int> cards = new List<int>();
            public int level = DEFAULT_LEVEL;
            public List<CardResult> plan;   // set by ParseCardsByPlan, dropped when the hand changes
        }
        protected Dictionary<ulong, Player> players = new Dictionary<ulong, Player>();
        // Level rank per table, key roomId << 32 | tableId, for GreaterThan.
        protected Dictionary<ulong, int> tableLevels = new Dictionary<ulong, int>();

        public CommonApi(){
        }

        protected static void Log(LogLevel level, string msg){
            PrintLogDelegate d = level == LogLevel.Error ? PrintSpecialLog : PrintNormalLog;
            if(d != null){ d(level, msg); }
        }
        protected Player Get(UInt64 id, bool create){
            Player pl;
            if(!players.TryGetValue(id, out pl) && create){ pl = new Player(); players[id] = pl; }
            return pl;
        }
        int LevelOf(UInt64 id){
            Player pl = Get(id, false);
            return pl == null ? DEFAULT_LEVEL : pl.level;
        }

        // ---------------- hands ----------------

        public void AddCards(UInt64 id, List<int> cards){
            Player pl = Get(id, true);
            if(cards != null){ pl.cards.AddRange(cards); pl.plan = null; }
        }
        public void RemoveCards(UInt64 id, List<int> cards){
            Player pl = Get(id, false);
            if(pl == null || cards == null){ return; }
            foreach(int c in cards){ Take(pl.cards, new List<int>{ c }, true); }
            pl.plan = null;
        }
        public List<int> GetPlayerCardList(UInt64 id){
            Player pl = Get(id, false);
            return pl == null ? new List<int>() : new List<int>(pl.cards);
        }
        // The hand grouped by logic value (GetCardLogicValue).
        public Dictionary<int, List<int>> GetPlayerCards(UInt64 id){
            Dictionary<int, List<int>> res = new Dictionary<int, List<int>>();
            Player pl = Get(id, false);
            if(pl == null){ return res; }
            foreach(int c in pl.cards){
                int v = LogicValue(pl.level, c);
                if(!res.ContainsKey(v)){ res[v] = new List<int>(); }
                res[v].Add(c);
            }
            return res;
        }
        // Suit and rank decide; the copy index does not (Card.Equals).
        public bool HaveCard(UInt64 id, int card){
            return GetCardCount(id, card) > 0;
        }
        public int GetCardCount(UInt64 id){
            Player pl = Get(id, false);
            return pl == null ? 0 : pl.cards.Count;
        }
        public int GetCardCount(UInt64 id, int card){
            Player pl = Get(id, false);
            if(pl == null){ return 0; }
            return pl.cards.FindAll(delegate(int c){ return Card.Equals(c, card); }).Count;
        }
        public void RemovePlayers(List<UInt64> ids){
            if(ids == null){ return; }
            foreach(UInt64 id in ids){ players.Remove(id); }
        }

        // ---------------- card rules ----------------

        // The heart card of the level rank is wild (jokers have suit 4, so never).
        protected static bool IsWild(int level, int c){
            return Card.ParseColor(c) == (int)CardColor.HongTao && Card.ParseNumber(c) == level;
        }
        // 2 < 3 < ... < K < A (14) < level rank (15) < small joker (16) < big joker (17).
        protected static int LogicValue(int level, int c){
            int r = Card.ParseNumber(c);
            if(r >= SMALL_JOKER){ return r + 2; }
            if(r == level){ return 15; }
            return r == 1 ? 14 : r;
        }
        public bool IsWildCard(UInt64 id, int card){
            return IsWild(LevelOf(id), card);
        }
        public int GetCardLogicValue(UInt64 id, int card){
            return LogicValue(LevelOf(id), card);
        }
        public static string GetCardDescribe(int card){
            int s = Card.ParseColor(card), r = Card.ParseNumber(card);
            if(s == JOKER_COLOR && r == SMALL_JOKER){ return SMALL_JOKER_NAME; }
            if(s == JOKER_COLOR && r == BIG_JOKER){ return BIG_JOKER_NAME; }
            if(s < SUIT_NAMES.Length && r >= 1 && r <= 13){ return SUIT_NAMES[s] + RANK_NAMES[r]; }
            return string.Format("0x{0:X}", card);
        }
        protected static bool Sequential(CardPatternEnum p){
            return p == CardPatternEnum.LianDui || p == CardPatternEnum.SanShun
                || p == CardPatternEnum.ShunZi || p == CardPatternEnum.TongHuaShun;
        }
        public bool IsSequential(CardPatternEnum pattern){
            return Sequential(pattern);
        }
        // Normal and wild cards of the result; a sequence is ordered as played (A high after K), other plays by logic value.
        public List<int> SortCards(UInt64 id, CardResult cards, CommonApi.SortRule rule){
            int level = LevelOf(id);
            List<int> res = Cards(cards);
            if(res.Count == 0){ return res; }
            int top = Sequential(cards.pattern) ? Key(level, cards) : 0;
            int[] keys = new int[res.Count];
            int[] items = res.ToArray();
            for(int i = 0; i < items.Length; ++i){
                int w = i - cards.normalCards.Count;
                int shown = w >= 0 && w < cards.replaceCards.Count ? cards.replaceCards[w] : items[i];
                int v = LogicValue(level, items[i]);
                if(top > 0){ v = Card.ParseNumber(shown) == 1 && top == 14 ? 14 : Card.ParseNumber(shown); }
                keys[i] = v * 16 + Card.ParseColor(items[i]);
            }
            Array.Sort(keys, items);
            res = new List<int>(items);
            if(rule == SortRule.DESC){ res.Reverse(); }
            return res;
        }
        // Tribute: the hand's highest cards, never the wild heart level card.
        public List<int> GetMaxTribute(UInt64 id){
            return Pick(id, true);
        }
        // Return tribute: the cards of 10 or below; the lowest cards if there are none.
        public List<int> GetMinCards(UInt64 id){
            return Pick(id, false);
        }
        List<int> Pick(UInt64 id, bool max){
            List<int> res = new List<int>();
            Player pl = Get(id, false);
            if(pl == null){ return res; }
            int best = max ? 0 : int.MaxValue;
            foreach(int c in pl.cards){
                int v = LogicValue(pl.level, c);
                if(max && !IsWild(pl.level, c) && v > best){ best = v; }
                if(!max && v < best){ best = v; }
            }
            foreach(int c in pl.cards){
                int v = LogicValue(pl.level, c);
                if(max ? (v == best && !IsWild(pl.level, c)) : (v <= 10 || v == best)){ res.Add(c); }
            }
            return res;
        }

        // ---------------- plays ----------------

        protected static List<int> Cards(CardResult r){
            List<int> res = new List<int>();
            if(r != null){ res.AddRange(r.normalCards); res.AddRange(r.wildCards); }
            return res;
        }
        // Finds each card in from (the same value, else another copy); removes them only if all are there and remove is set.
        protected static bool Take(List<int> from, List<int> cards, bool remove){
            List<int> rest = new List<int>(from);
            foreach(int c in cards){
                int i = rest.IndexOf(c);
                if(i < 0){ i = rest.FindIndex(delegate(int x){ return Card.Equals(x, c); }); }
                if(i < 0){ return false; }
                rest.RemoveAt(i);
            }
            if(remove){ from.Clear(); from.AddRange(rest); }
            return true;
        }

        // Takes counts[i] cards of ranks[i] (of suit, or any suit if suit < 0) from cards, natural cards
        // first and wild cards for the gaps; null if the cards cannot make it.
        static CardResult Fill(int level, List<int> cards, CardPatternEnum p, int[] ranks, int[] counts, int suit){
            List<int> pool = new List<int>();
            List<int> wilds = new List<int>();
            foreach(int c in cards){ if(IsWild(level, c)){ wilds.Add(c); } else { pool.Add(c); } }
            CardResult res = new CardResult();
            res.pattern = p;
            for(int i = 0; i < ranks.Length; ++i){
                int got = 0;
                for(int j = 0; j < pool.Count && got < counts[i]; ){
                    if(Card.ParseNumber(pool[j]) == ranks[i] && (suit < 0 || Card.ParseColor(pool[j]) == suit)){
                        res.normalCards.Add(pool[j]); pool.RemoveAt(j); ++got;
                    } else { ++j; }
                }
                // At its own rank the heart level card is itself, so it is a normal card there.
                while(got < counts[i] && ranks[i] == level && (suit < 0 || suit == (int)CardColor.HongTao) && wilds.Count > 0){
                    res.normalCards.Add(wilds[0]); wilds.RemoveAt(0); ++got;
                }
                // A wild card stands for any card but a joker.
                if(counts[i] - got > wilds.Count || (got < counts[i] && ranks[i] >= SMALL_JOKER)){ return null; }
                for(; got < counts[i]; ++got){
                    res.wildCards.Add(wilds[0]); wilds.RemoveAt(0);
                    // The replacement takes the flush's suit, else spades.
                    res.replaceCards.Add(Card.Combine(0, suit < 0 ? (int)CardColor.HeiTao : suit, ranks[i]));
                }
            }
            return res;
        }
        static void AddSeq(List<CardResult> list, int level, List<int> cards, CardPatternEnum p, int len, int width, int suit){
            // A stands low (position 1) or high (position 14); a sequence does not wrap past A.
            for(int start = 1; start + len - 1 <= 14; ++start){
                int[] ranks = new int[len], counts = new int[len];
                for(int i = 0; i < len; ++i){ ranks[i] = start + i == 14 ? 1 : start + i; counts[i] = width; }
                CardResult r = Fill(level, cards, p, ranks, counts, suit);
                if(r != null){ list.Add(r); }
            }
        }
        // Every play of one pattern the cards make, one per choice of ranks, with the fewest wild cards.
        // A wild card only joins a rank that has a natural card, except inside a sequence.
        protected static List<CardResult> Find(int level, List<int> cards, CardPatternEnum p){
            List<CardResult> list = new List<CardResult>();
            List<int> ranks = new List<int>();
            foreach(int c in cards){ if(!ranks.Contains(Card.ParseNumber(c))){ ranks.Add(Card.ParseNumber(c)); } }
            ranks.Sort();
            switch(p){
            case CardPatternEnum.DanPai:
            case CardPatternEnum.DuiZi:
            case CardPatternEnum.SanTongZhang:
            case CardPatternEnum.XiaoZhaDan:
            case CardPatternEnum.DaZhaDan:
                // Single 1, pair 2, triple 3, small bomb 4-5, big bomb 6 or more of one rank.
                int min = p == CardPatternEnum.DanPai ? 1 : p == CardPatternEnum.DuiZi ? 2 : p == CardPatternEnum.SanTongZhang ? 3 : p == CardPatternEnum.XiaoZhaDan ? 4 : 6;
                int max = p == CardPatternEnum.XiaoZhaDan ? 5 : p == CardPatternEnum.DaZhaDan ? cards.Count : min;
                foreach(int r in ranks){
                    for(int n = min; n <= max; ++n){
                        CardResult res = Fill(level, cards, p, new int[]{ r }, new int[]{ n }, -1);
                        if(res == null){ break; }
                        list.Add(res);
                    }
                }
                break;
            case CardPatternEnum.SanDaiEr:
                // A triple with a pair of another rank (a joker pair will do).
                foreach(int t in ranks){
                    foreach(int q in ranks){
                        CardResult res = t == q ? null : Fill(level, cards, p, new int[]{ t, q }, new int[]{ 3, 2 }, -1);
                        if(res != null){ list.Add(res); }
                    }
                }
                break;
            case CardPatternEnum.LianDui: AddSeq(list, level, cards, p, 3, 2, -1); break;
            case CardPatternEnum.SanShun: AddSeq(list, level, cards, p, 2, 3, -1); break;
            case CardPatternEnum.ShunZi: AddSeq(list, level, cards, p, 5, 1, -1); break;
            case CardPatternEnum.TongHuaShun:
                for(int s = 0; s < 4; ++s){ AddSeq(list, level, cards, p, 5, 1, s); }
                break;
            case CardPatternEnum.WangZha:
                CardResult w = Fill(level, cards, p, new int[]{ SMALL_JOKER, BIG_JOKER }, new int[]{ 2, 2 }, -1);
                if(w != null){ list.Add(w); }
                break;
            }
            return list;
        }
        // Every reading of exactly these cards (of pattern want, or any if None), strongest first.
        protected static List<CardResult> Parse(int level, List<int> cards, CardPatternEnum want){
            List<CardResult> list = new List<CardResult>();
            for(int p = 1; p < (int)CardPatternEnum.MAX; ++p){
                if(want != CardPatternEnum.None && want != (CardPatternEnum)p){ continue; }
                foreach(CardResult r in Find(level, cards, (CardPatternEnum)p)){
                    if(r.normalCards.Count + r.wildCards.Count == cards.Count){ list.Add(r); }
                }
            }
            list.Sort(delegate(CardResult a, CardResult b){ return Compare(level, b, a); });
            return list;
        }
        // Bombs rank four jokers > 6 or more (more cards higher) > straight flush > 5 > 4; plain plays 0.
        static int Tier(CardResult r){
            int n = r.normalCards.Count + r.wildCards.Count;
            if(r.pattern == CardPatternEnum.XiaoZhaDan || r.pattern == CardPatternEnum.DaZhaDan){ return 2 * n; }
            if(r.pattern == CardPatternEnum.TongHuaShun){ return 11; }
            if(r.pattern == CardPatternEnum.WangZha){ return 100; }
            return 0;
        }
        // The value compared within a pattern: a sequence's top rank (A = 14 after K, else 1), a triple
        // with pair's triple, otherwise the cards' logic value.
        static int Key(int level, CardResult r){
            List<int> played = new List<int>(r.normalCards);
            for(int i = 0; i < r.wildCards.Count; ++i){ played.Add(i < r.replaceCards.Count ? r.replaceCards[i] : r.wildCards[i]); }
            if(played.Count == 0){ return 0; }
            if(Sequential(r.pattern)){
                bool a = false, k = false;
                int top = 0;
                foreach(int c in played){
                    int n = Card.ParseNumber(c);
                    a |= n == 1; k |= n == 13; top = Math.Max(top, n);
                }
                return a && k ? 14 : top;
            }
            if(r.pattern == CardPatternEnum.SanDaiEr){
                foreach(int c in played){
                    if(played.FindAll(delegate(int x){ return Card.ParseNumber(x) == Card.ParseNumber(c); }).Count == 3){ return LogicValue(level, c); }
                }
            }
            return LogicValue(level, played[0]);
        }
        static int Compare(int level, CardResult a, CardResult b){
            int d = Tier(a) - Tier(b);
            if(d == 0){ d = Key(level, a) - Key(level, b); }
            return d != 0 ? d : a.pattern - b.pattern;
        }
        // Bombs beat every plain play; plain plays compare only in the same pattern and card count.
        static bool Beats(int level, CardResult a, CardResult b){
            if(a == null || a.pattern == CardPatternEnum.None){ return false; }
            if(b == null){ return true; }
            if(b.pattern == CardPatternEnum.None){ return false; }
            int ta = Tier(a), tb = Tier(b);
            if(ta != tb){ return ta > tb; }
            if(ta == 0 && (a.pattern != b.pattern || Cards(a).Count != Cards(b).Count)){ return false; }
            return Key(level, a) > Key(level, b);
        }
        // The play to beat: null when leading (no pattern or no cards), pattern None when the cards do not make the pattern.
        static CardResult Last(int level, CardSeq seq){
            if(seq == null || seq.pattern == CardPatternEnum.None || seq.listCards == null || seq.listCards.Count == 0){ return null; }
            List<CardResult> list = Parse(level, seq.listCards, seq.pattern);
            return list.Count > 0 ? list[0] : new CardResult();
        }
        protected static List<CardResult> Sorted(int level, List<CardResult> list){
            list.Sort(delegate(CardResult a, CardResult b){ return Compare(level, a, b); });
            return list;
        }
        static void CopyTo(CardResult from, CardResult to){
            to.pattern = from.pattern;
            to.normalCards.Clear(); to.normalCards.AddRange(from.normalCards);
            to.wildCards.Clear(); to.wildCards.AddRange(from.wildCards);
            to.replaceCards.Clear(); to.replaceCards.AddRange(from.replaceCards);
        }

        // Reads the selection (normal and wild cards of selected) as its strongest pattern into result.
        public bool ParseCards(UInt64 id, CardResult selected, CardResult result){
            List<int> cards = Cards(selected);
            List<CardResult> list = cards.Count == 0 ? new List<CardResult>() : Parse(LevelOf(id), cards, CardPatternEnum.None);
            if(result == null){ return list.Count > 0; }
            CopyTo(list.Count > 0 ? list[0] : new CardResult(), result);
            return list.Count > 0;
        }
        // roomId and tableId name the table whose level StartGame set; each play is a pattern and its cards as played.
        public bool GreaterThan(UInt32 roomId, UInt32 tableId, int pattern1, List<int> cards1, int pattern2, List<int> cards2){
            int level;
            if(!tableLevels.TryGetValue(((ulong)roomId << 32) | tableId, out level)){ level = DEFAULT_LEVEL; }
            CardResult a = Last(level, new CardSeq((CardPatternEnum)pattern1, cards1));
            return a != null && Beats(level, a, Last(level, new CardSeq((CardPatternEnum)pattern2, cards2)));
        }
        // Plays the cards of play (as its pattern if set) over last; on success takes them out of the hand and fills play.
        public bool PlayCard(UInt64 id, CardResult play, CardSeq last){
            Player pl = Get(id, false);
            List<int> cards = Cards(play);
            if(pl == null || cards.Count == 0 || !Take(pl.cards, cards, false)){
                Log(LogLevel.Warning, "PlayCard refused: no cards, or cards not in the hand of player " + id);
                return false;
            }
            CardResult prev = Last(pl.level, last);
            foreach(CardResult r in Parse(pl.level, cards, play.pattern)){
                if(Beats(pl.level, r, prev)){
                    Take(pl.cards, cards, true);
                    pl.plan = null;
                    CopyTo(r, play);
                    return true;
                }
            }
            Log(LogLevel.Warning, "PlayCard refused: " + play.ToCardString() + " does not beat the last play");
            return false;
        }
        // Every play in the hand that beats last (every play when leading), weakest first.
        public List<CardResult> FindBiggerList(UInt64 id, CardSeq last){
            List<CardResult> res = new List<CardResult>();
            Player pl = Get(id, false);
            if(pl == null){ return res; }
            CardResult prev = Last(pl.level, last);
            for(int p = 1; p < (int)CardPatternEnum.MAX; ++p){
                foreach(CardResult r in Find(pl.level, pl.cards, (CardPatternEnum)p)){
                    if(Beats(pl.level, r, prev)){ res.Add(r); }
                }
            }
            return Sorted(pl.level, res);
        }

        // ---------------- automatic choice ----------------

        // The candidates (FindBiggerList if null) still in the hand that beat last, read again, weakest first.
        public List<CardResult> SelectPlayOnCards(UInt64 id, CardSeq last, List<CardResult> cands){
            List<CardResult> res = new List<CardResult>();
            Player pl = Get(id, false);
            if(pl == null){ return res; }
            CardResult prev = Last(pl.level, last);
            foreach(CardResult c in cands ?? FindBiggerList(id, last)){
                List<int> cards = Cards(c);
                if(cards.Count == 0 || !Take(pl.cards, cards, false)){ continue; }
                foreach(CardResult r in Parse(pl.level, cards, c.pattern)){
                    if(Beats(pl.level, r, prev)){ res.Add(r); break; }
                }
            }
            return Sorted(pl.level, res);
        }
        // Winning plays on an enemy, weakest first; a bomb only when no plain play wins and the enemy
        // (holding enemyCardCount cards) is close to going out.
        public List<CardResult> SuppressEnemy(UInt64 id, CardSeq last, List<CardResult> cands, int enemyCardCount){
            List<CardResult> res = SelectPlayOnCards(id, last, cands);
            if(res.Count > 0 && Tier(res[0]) > 0 && enemyCardCount > ENEMY_CLOSE){ res.Clear(); }
            return res;
        }
        // An ally's winning play is beaten only by a play that empties the hand.
        public List<CardResult> SuppressAlly(UInt64 id, CardSeq last, List<CardResult> cands){
            int left = GetCardCount(id);
            return SelectPlayOnCards(id, last, cands).FindAll(delegate(CardResult r){ return Cards(r).Count == left; });
        }
        // A lead: plain plays without wild cards first, then the one holding the lowest card, then more cards, then lower cards.
        static int LeadCompare(int level, CardResult a, CardResult b){
            int d = LeadRank(level, a) - LeadRank(level, b);
            return d != 0 ? d : Compare(level, a, b);
        }
        static int LeadRank(int level, CardResult r){
            int low = int.MaxValue, sum = 0;
            foreach(int c in Cards(r)){ low = Math.Min(low, LogicValue(level, c)); sum += LogicValue(level, c); }
            int plain = Tier(r) == 0 && r.wildCards.Count == 0 ? 0 : 1;
            return ((plain * 32 + low) * 32 + 31 - Cards(r).Count) * 1024 + sum;
        }
        CardResult BestLead(UInt64 id, CardResult selected, List<CardResult> cands){
            CardResult best = null;
            List<int> want = Cards(selected);
            int level = LevelOf(id);
            foreach(CardResult r in cands){
                if(Take(Cards(r), want, false) && (best == null || LeadCompare(level, r, best) < 0)){ best = r; }
            }
            return best == null ? null : best.Clone();
        }
        // The lead among every play of the hand that holds the selected cards; pattern None if there is none.
        public CardResult SelectPlayOutCards(UInt64 id, CardResult selected){
            return BestLead(id, selected, FindBiggerList(id, null)) ?? new CardResult();
        }
        // The lead among the planned groups (planning first if needed) that holds the selected cards,
        // else as SelectPlayOutCards.
        public CardResult ChooseBestOut(UInt64 id, CardResult selected){
            Player pl = Get(id, false);
            if(pl == null){ return new CardResult(); }
            if(pl.plan == null){ ParseCardsByPlan(id); }
            return BestLead(id, selected, pl.plan) ?? SelectPlayOutCards(id, selected);
        }
        public bool GetStateOfParsedCards(UInt64 id){
            Player pl = Get(id, false);
            return pl != null && pl.plan != null;
        }
        // Splits the hand into plays: bombs kept whole first, then sequences, triples, pairs, singles; the
        // largest play of a kind first, then the lowest. Wild cards stay level cards.
        public void ParseCardsByPlan(UInt64 id){
            Player pl = Get(id, false);
            if(pl == null){ return; }
            CardPatternEnum[] order = { CardPatternEnum.WangZha, CardPatternEnum.DaZhaDan, CardPatternEnum.XiaoZhaDan,
                CardPatternEnum.TongHuaShun, CardPatternEnum.SanShun, CardPatternEnum.LianDui, CardPatternEnum.ShunZi,
                CardPatternEnum.SanTongZhang, CardPatternEnum.DuiZi, CardPatternEnum.DanPai };
            List<int> left = new List<int>(pl.cards);
            List<CardResult> plan = new List<CardResult>();
            while(left.Count > 0){
                CardResult take = null;
                foreach(CardPatternEnum p in order){
                    foreach(CardResult r in Find(pl.level, left, p)){
                        if(r.wildCards.Count > 0){ continue; }
                        int d = take == null ? 1 : r.normalCards.Count - take.normalCards.Count;
                        if(d > 0 || (d == 0 && Key(pl.level, r) < Key(pl.level, take))){ take = r; }
                    }
                    if(take != null){ break; }
                }
                Take(left, take.normalCards, true);
                plan.Add(take);
            }
            pl.plan = plan;
        }
    }
}
