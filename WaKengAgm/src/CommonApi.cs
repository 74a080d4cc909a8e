using System;
using System.Collections.Generic;
using System.Linq;

namespace WaKengAgm
{
    /// <summary>
    /// The WaKeng card rules and the hands, kept per player id. WaKeng is played by three: one lander
    /// and two peasants; the bottom cards join the lander's hand through AddCards.
    /// </summary>
    public class CommonApi
    {
        public enum SortRule { ASC, DESC }
        public enum LogLevel { Info, Warning }
        public delegate void PrintLogDelegate(LogLevel level, string msg);
        public static PrintLogDelegate PrintNormalLog;
        public static PrintLogDelegate PrintSpecialLog;

        // Suit and joker names as StringTable.cs gives them (spade, heart, club, diamond; king, King).
        static readonly string[] suitNames = { "黑桃", "红桃", "梅花", "方片" };
        const string smallJoker = "小王", bigJoker = "大王";
        static readonly string[] rankNames = { "", "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" };

        // Parse tries the kinds in this order: bombs first, then the plain kinds, then those with kickers.
        static readonly CardPatternEnum[] parseOrder = {
            CardPatternEnum.WangZha, CardPatternEnum.DaZhaDan, CardPatternEnum.XiaoZhaDan, CardPatternEnum.TongHuaShun,
            CardPatternEnum.DanPai, CardPatternEnum.DuiZi, CardPatternEnum.SanTongZhang, CardPatternEnum.ShunZi,
            CardPatternEnum.LianDui, CardPatternEnum.SanShun, CardPatternEnum.SanDaiYi, CardPatternEnum.SanDaiEr,
            CardPatternEnum.SiDaiErDan, CardPatternEnum.SiDaiErDui, CardPatternEnum.Plane };
        // ParseCardsByPlan splits a hand into these kinds, in this order.
        static readonly CardPatternEnum[] planOrder = {
            CardPatternEnum.WangZha, CardPatternEnum.DaZhaDan, CardPatternEnum.XiaoZhaDan, CardPatternEnum.TongHuaShun,
            CardPatternEnum.SanShun, CardPatternEnum.LianDui, CardPatternEnum.ShunZi, CardPatternEnum.SanTongZhang,
            CardPatternEnum.DuiZi, CardPatternEnum.DanPai };

        protected Dictionary<ulong, List<int>> hands = new Dictionary<ulong, List<int>>();
        protected Dictionary<ulong, List<int>> table = new Dictionary<ulong, List<int>>();
        protected Dictionary<ulong, List<CardResult>> plans = new Dictionary<ulong, List<CardResult>>();

        public CommonApi(){
        }

        protected virtual void Log(bool special, LogLevel level, string msg){
            PrintLogDelegate d = special ? PrintSpecialLog : PrintNormalLog;
            if(d != null){ d(level, msg); }
        }

        protected List<int> Hand(ulong id){
            List<int> h;
            return hands.TryGetValue(id, out h) ? h : new List<int>();
        }

        public void AddCards(ulong id, List<int> cards){
            if(!hands.ContainsKey(id)){ hands[id] = new List<int>(); }
            hands[id].AddRange(cards);
            plans.Remove(id);
        }

        public void RemoveCards(ulong id, List<int> cards){
            List<int> h = Hand(id);
            foreach(int c in cards){ TakeOut(h, c); }
            plans.Remove(id);
        }

        public void RemovePlayers(List<ulong> ids){
            foreach(ulong id in ids){ hands.Remove(id); table.Remove(id); plans.Remove(id); }
        }

        public List<int> GetPlayerCardList(ulong id){ return new List<int>(Hand(id)); }

        /// <summary>The hand grouped by logic value, lowest first.</summary>
        public Dictionary<int, List<int>> GetPlayerCards(ulong id){
            Dictionary<int, List<int>> groups = new Dictionary<int, List<int>>();
            foreach(int c in Sorted(Hand(id))){
                if(!groups.ContainsKey(Logic(c))){ groups[Logic(c)] = new List<int>(); }
                groups[Logic(c)].Add(c);
            }
            return groups;
        }

        /// <summary>The cards this player has played since the last lead opened the round.</summary>
        public List<int> GetCardsOnTable(ulong id){
            List<int> t;
            return table.TryGetValue(id, out t) ? new List<int>(t) : new List<int>();
        }

        public bool HaveCard(ulong id, int card){ return Hand(id).Exists(c => Card.Equals(c, card)); }
        public int GetCardCount(ulong id){ return Hand(id).Count; }
        /// <summary>How many cards of the card's rank the hand holds.</summary>
        public int GetCardCount(ulong id, int card){ return Hand(id).FindAll(c => Card.ParseNumber(c) == Card.ParseNumber(card)).Count; }

        // WaKeng has no wild cards: WaKengProtocol.PlayCard carries only the cards (c2sMsg.cs).
        public bool IsWildCard(ulong id, int card){ return false; }

        public int GetCardLogicValue(ulong id, int card){ return Logic(card); }

        public static string GetCardDescribe(int card){
            int r = Card.ParseNumber(card), s = Card.ParseColor(card);
            if(r == 14){ return smallJoker; }
            if(r == 15){ return bigJoker; }
            return (s < suitNames.Length ? suitNames[s] : "") + rankNames[r];
        }

        public List<int> SortCards(ulong id, CardResult result, SortRule rule){
            List<int> l = Sorted(result.normalCards);
            if(rule == SortRule.DESC){ l.Reverse(); }
            return l;
        }

        public bool IsSequential(CardPatternEnum p){
            return p == CardPatternEnum.ShunZi || p == CardPatternEnum.LianDui || p == CardPatternEnum.SanShun
                || p == CardPatternEnum.Plane || p == CardPatternEnum.TongHuaShun;
        }

        /// <summary>The hand's cards of its highest rank.</summary>
        public List<int> GetMaxTribute(ulong id){
            List<int> h = Sorted(Hand(id));
            return h.FindAll(c => Logic(c) == Logic(h[h.Count - 1]));
        }

        /// <summary>The hand's cards of its lowest rank.</summary>
        public List<int> GetMinCards(ulong id){
            List<int> h = Sorted(Hand(id));
            return h.FindAll(c => Logic(c) == Logic(h[0]));
        }

        /// <summary>The first roomId and tableId name the table; the two plays are (pattern, cards).</summary>
        public bool GreaterThan(uint roomId, uint tableId, int pattern1, List<int> cards1, int pattern2, List<int> cards2){
            return Beats((CardPatternEnum)pattern1, cards1, (CardPatternEnum)pattern2, cards2);
        }

        /// <summary>Recognises selection.normalCards (keeping selection.pattern when the cards fit it) into result.</summary>
        public bool ParseCards(ulong id, CardResult selection, CardResult result){
            CardPatternEnum p = Resolve(selection.pattern, selection.normalCards);
            Fill(result, p, Sorted(selection.normalCards));
            return p != CardPatternEnum.None;
        }

        /// <summary>Takes a legal play that beats seq (or leads, when seq is empty) out of the hand.</summary>
        public bool PlayCard(ulong id, CardResult result, CardSeq seq){
            CardPatternEnum p = Resolve(result.pattern, result.normalCards);
            List<int> rest = Rest(id, result.normalCards);
            if(p == CardPatternEnum.None || rest == null || !Beats(p, result.normalCards, seq.pattern, seq.listCards)){
                Log(true, LogLevel.Warning, "play refused: " + result.ToCardString());
                return false;
            }
            // A lead opens a new round, so the cards of the last round leave the table.
            if(seq.listCards.Count == 0){ table.Clear(); }
            if(!table.ContainsKey(id)){ table[id] = new List<int>(); }
            table[id].AddRange(result.normalCards);
            hands[id] = rest;
            plans.Remove(id);
            result.pattern = p;
            return true;
        }

        /// <summary>Every play of the hand that beats seq; every play of the hand when seq is empty.</summary>
        public List<CardResult> FindBiggerList(ulong id, CardSeq seq){
            CardPatternEnum sp = Resolve(seq.pattern, seq.listCards);
            List<CardResult> res = new List<CardResult>();
            for(CardPatternEnum p = CardPatternEnum.DanPai; p < CardPatternEnum.MAX; p++){
                if(seq.listCards.Count == 0 || p == sp || IsBomb(p)){
                    res.AddRange(SearchIn(Hand(id), p).FindAll(r => Beats(p, r.normalCards, sp, seq.listCards)));
                }
            }
            return res;
        }

        /// <summary>The candidates held in the hand that beat seq, smallest first, bombs last.</summary>
        public List<CardResult> SelectPlayOnCards(ulong id, CardSeq seq, List<CardResult> candidates){
            List<CardResult> res = candidates.FindAll(r => Rest(id, r.normalCards) != null && Beats(r.pattern, r.normalCards, seq.pattern, seq.listCards));
            res.Sort((a, b) => Strength(a) - Strength(b));
            return res;
        }

        /// <summary>As SelectPlayOnCards; enemyCardsLeft is the count of cards the enemy still holds.</summary>
        public List<CardResult> SuppressEnemy(ulong id, CardSeq seq, List<CardResult> candidates, int enemyCardsLeft){
            List<CardResult> res = SelectPlayOnCards(id, seq, candidates);
            // An enemy who may go out next (no more cards left than this play) is met with the biggest play.
            if(enemyCardsLeft <= seq.listCards.Count){ res.Reverse(); }
            return res;
        }

        /// <summary>An ally's play is not beaten, unless the play empties the hand.</summary>
        public List<CardResult> SuppressAlly(ulong id, CardSeq seq, List<CardResult> candidates){
            int n = Hand(id).Count;
            return SelectPlayOnCards(id, seq, candidates).FindAll(r => r.normalCards.Count == n);
        }

        /// <summary>The smallest lead: the whole hand when it is one play, else the cards of its lowest rank that is no bomb.</summary>
        public CardResult SelectPlayOutCards(ulong id, CardResult result){
            List<int> h = Sorted(Hand(id));
            CardPatternEnum p = Parse(h);
            if(h.Count > 0 && p == CardPatternEnum.None){
                List<int> low = null;
                foreach(int c in h){
                    List<int> g = h.FindAll(x => Logic(x) == Logic(c));
                    if(low == null || low.Count >= 4 && g.Count < 4){ low = g; }
                }
                h = low;
                p = Parse(h);
            }
            Fill(result, p, h);
            return result;
        }

        /// <summary>The whole hand when it is one play, else the plan's play with the most cards, bombs last.</summary>
        public CardResult ChooseBestOut(ulong id, CardResult result){
            List<int> h = Sorted(Hand(id));
            CardPatternEnum p = Parse(h);
            if(h.Count == 0 || p != CardPatternEnum.None){
                Fill(result, p, h);
                return result;
            }
            if(!plans.ContainsKey(id)){ ParseCardsByPlan(id); }
            CardResult best = null;
            foreach(CardResult r in plans[id]){
                if(best == null || IsBomb(best.pattern) && !IsBomb(r.pattern)
                    || IsBomb(best.pattern) == IsBomb(r.pattern) && r.normalCards.Count > best.normalCards.Count){ best = r; }
            }
            Fill(result, best.pattern, new List<int>(best.normalCards));
            return result;
        }

        /// <summary>Splits the hand into plays: bombs first, then each time the longest play of the next plain kind.</summary>
        public void ParseCardsByPlan(ulong id){
            List<int> rest = new List<int>(Hand(id));
            List<CardResult> plan = new List<CardResult>();
            while(rest.Count > 0){
                foreach(CardPatternEnum p in planOrder){
                    List<CardResult> found = SearchIn(rest, p);
                    if(found.Count == 0){ continue; }
                    CardResult longest = found.Aggregate((a, b) => b.normalCards.Count > a.normalCards.Count ? b : a);
                    foreach(int c in longest.normalCards){ TakeOut(rest, c); }
                    plan.Add(longest);
                    break;
                }
            }
            plans[id] = plan;
        }

        /// <summary>True while a plan made by ParseCardsByPlan stands for the player's current hand.</summary>
        public bool GetStateOfParsedCards(ulong id){ return plans.ContainsKey(id); }

        // ---- the rules ----

        // WaKeng order, low to high: 4 ... K, A, 2, 3, small joker, big joker (3 is the top plain card).
        static int Logic(int c){
            int r = Card.ParseNumber(c);
            return r >= 14 ? r + 3 : r <= 3 ? r + 13 : r;
        }

        static List<int> Sorted(List<int> cards){
            List<int> l = new List<int>(cards);
            l.Sort((a, b) => Logic(a) != Logic(b) ? Logic(a) - Logic(b) : a - b);
            return l;
        }

        static bool TakeOut(List<int> hand, int card){
            int i = hand.IndexOf(card);
            if(i < 0){ i = hand.FindIndex(c => Card.Equals(c, card)); }
            if(i >= 0){ hand.RemoveAt(i); }
            return i >= 0;
        }

        // The hand left after the cards are taken out of it, or null when the hand lacks one of them.
        List<int> Rest(ulong id, List<int> cards){
            List<int> rest = new List<int>(Hand(id));
            return cards.TrueForAll(c => TakeOut(rest, c)) ? rest : null;
        }

        static void Fill(CardResult result, CardPatternEnum p, List<int> cards){
            result.pattern = p;
            result.normalCards = cards;
            result.wildCards = new List<int>();
            result.replaceCards = new List<int>();
        }

        static bool IsBomb(CardPatternEnum p){ return p >= CardPatternEnum.XiaoZhaDan && p < CardPatternEnum.MAX; }

        static CardPatternEnum Parse(List<int> cards){
            foreach(CardPatternEnum p in parseOrder){
                if(Match(p, cards) >= 0){ return p; }
            }
            return CardPatternEnum.None;
        }

        // A given pattern must fit the cards; None asks for the cards to be recognised.
        static CardPatternEnum Resolve(CardPatternEnum p, List<int> cards){
            return p == CardPatternEnum.None ? Parse(cards) : Match(p, cards) >= 0 ? p : CardPatternEnum.None;
        }

        // True when play a beats play b. An empty b is a lead, which any legal play opens.
        static bool Beats(CardPatternEnum pa, List<int> a, CardPatternEnum pb, List<int> b){
            pa = Resolve(pa, a);
            if(pa == CardPatternEnum.None){ return false; }
            if(b.Count == 0){ return true; }
            pb = Resolve(pb, b);
            if(pb == CardPatternEnum.None){ return false; }
            // A bomb beats any plain play; bombs rank by kind (enum order), then by card count, then by rank.
            if(IsBomb(pa) != IsBomb(pb)){ return IsBomb(pa); }
            if(pa != pb){ return IsBomb(pa) && pa > pb; }
            if(a.Count != b.Count){ return IsBomb(pa) && a.Count > b.Count; }
            return Match(pa, a) > Match(pb, b);
        }

        static int Strength(CardResult r){
            CardPatternEnum p = Resolve(r.pattern, r.normalCards);
            int key = Match(p, r.normalCards);
            return IsBomb(p) ? 1000 * (int)p + 20 * r.normalCards.Count + key : key;
        }

        static int[] Count(List<int> cards){
            int[] n = new int[19];
            foreach(int c in cards){ n[Logic(c)]++; }
            return n;
        }

        // The rank that decides the play (the top of its main part) when the cards form p, else -1.
        // Straights from 3 cards, LianDui from 2 pairs, SanShun and Plane from 2 triples, TongHuaShun from 5 cards of one suit.
        static int Match(CardPatternEnum p, List<int> cards){
            int n = cards.Count;
            int[] c = Count(cards);
            switch(p){
                case CardPatternEnum.DanPai: return Kick(c, n, 1, 1, 0, false);
                case CardPatternEnum.DuiZi: return Kick(c, n, 2, 1, 0, false);
                case CardPatternEnum.SanTongZhang: return Kick(c, n, 3, 1, 0, false);
                case CardPatternEnum.XiaoZhaDan: return Kick(c, n, 4, 1, 0, false);
                // DaZhaDan is five or more cards of one rank, which only a deal of more than one deck holds.
                case CardPatternEnum.DaZhaDan: return n >= 5 ? Kick(c, n, n, 1, 0, false) : -1;
                case CardPatternEnum.ShunZi: return n >= 3 ? Kick(c, n, 1, n, 0, false) : -1;
                case CardPatternEnum.TongHuaShun: return n >= 5 && cards.TrueForAll(x => Card.ParseColor(x) == Card.ParseColor(cards[0])) ? Kick(c, n, 1, n, 0, false) : -1;
                case CardPatternEnum.LianDui: return n >= 4 && n % 2 == 0 ? Kick(c, n, 2, n / 2, 0, false) : -1;
                case CardPatternEnum.SanShun: return n >= 6 && n % 3 == 0 ? Kick(c, n, 3, n / 3, 0, false) : -1;
                case CardPatternEnum.SanDaiYi: return Kick(c, n, 3, 1, 1, false);
                case CardPatternEnum.SanDaiEr: return Kick(c, n, 3, 1, 1, true);
                // SiDaiErDan is four of a rank with any two other cards, a pair among them.
                case CardPatternEnum.SiDaiErDan: return Kick(c, n, 4, 1, 2, false);
                case CardPatternEnum.SiDaiErDui: return Kick(c, n, 4, 1, 2, true);
                case CardPatternEnum.Plane:
                    int r = n >= 8 && n % 4 == 0 ? Kick(c, n, 3, n / 4, n / 4, false) : -1;
                    return r < 0 && n >= 10 && n % 5 == 0 ? Kick(c, n, 3, n / 5, n / 5, true) : r;
                case CardPatternEnum.WangZha: return n == 2 && c[17] == 1 && c[18] == 1 ? 18 : -1;
            }
            return -1;
        }

        // n cards as k ranks of exactly w cards each plus m kickers (single cards, or pairs of distinct ranks):
        // returns the top rank of the main part, or -1.
        // Sequences run from 4 to A: 2, 3 and the jokers never join one. Kickers never share a rank with the main part.
        static int Kick(int[] c, int n, int w, int k, int m, bool pairs){
            if(n != w * k + m * (pairs ? 2 : 1)){ return -1; }
            for(int t = k > 1 ? 14 : 18; t - k + 1 >= 4; t--){
                bool ok = true;
                for(int v = t - k + 1; v <= t; v++){ ok = ok && c[v] == w; }
                for(int v = 4; v <= 18 && pairs; v++){ ok = ok && (v > t - k && v <= t || c[v] == 0 || c[v] == 2); }
                if(ok){ return t; }
            }
            return -1;
        }

        // ---- search ----

        protected static List<CardResult> SearchIn(List<int> hand, CardPatternEnum p){
            List<CardResult> res = new List<CardResult>();
            List<int> h = Sorted(hand);
            switch(p){
                case CardPatternEnum.DanPai: Gen(h, p, 1, 1, 0, 1, res); break;
                case CardPatternEnum.DuiZi: Gen(h, p, 2, 1, 0, 1, res); break;
                case CardPatternEnum.SanTongZhang: Gen(h, p, 3, 1, 0, 1, res); break;
                case CardPatternEnum.XiaoZhaDan: Gen(h, p, 4, 1, 0, 1, res); break;
                case CardPatternEnum.DaZhaDan: for(int w = 5; w <= 8; w++){ Gen(h, p, w, 1, 0, 1, res); } break;
                case CardPatternEnum.ShunZi: Gen(h, p, 1, 3, 0, 1, res); break;
                case CardPatternEnum.LianDui: Gen(h, p, 2, 2, 0, 1, res); break;
                case CardPatternEnum.SanShun: Gen(h, p, 3, 2, 0, 1, res); break;
                case CardPatternEnum.SanDaiYi: Gen(h, p, 3, 1, 1, 1, res); break;
                case CardPatternEnum.SanDaiEr: Gen(h, p, 3, 1, 1, 2, res); break;
                case CardPatternEnum.Plane: Gen(h, p, 3, 2, 1, 1, res); Gen(h, p, 3, 2, 1, 2, res); break;
                case CardPatternEnum.SiDaiErDan: Gen(h, p, 4, 1, 2, 1, res); break;
                case CardPatternEnum.SiDaiErDui: Gen(h, p, 4, 1, 2, 2, res); break;
                case CardPatternEnum.TongHuaShun:
                    for(int s = 0; s < 4; s++){ Gen(h.FindAll(x => Card.ParseColor(x) == s), p, 1, 5, 0, 1, res); }
                    break;
                case CardPatternEnum.WangZha:
                    List<int> jokers = h.FindAll(x => Logic(x) >= 17);
                    if(Match(p, jokers) >= 0){ res.Add(new CardResult { pattern = p, normalCards = jokers }); }
                    break;
            }
            return res;
        }

        // Every play of k ranks of w cards (a sequence when k > 1), each with per kicker groups of unit cards.
        static void Gen(List<int> hand, CardPatternEnum p, int w, int kmin, int per, int unit, List<CardResult> res){
            int[] cnt = Count(hand);
            for(int k = kmin; k <= (kmin == 1 ? 1 : 11); k++){
                for(int t = k + 3; t <= (k > 1 ? 14 : 18); t++){
                    int[] take = new int[19];
                    int[] left = (int[])cnt.Clone();
                    bool ok = true;
                    for(int v = t - k + 1; v <= t; v++){ ok = ok && cnt[v] >= w; take[v] = w; left[v] = 0; }
                    if(ok){ Kickers(hand, p, take, left, 4, per * k, unit, res); }
                }
            }
        }

        static void Kickers(List<int> hand, CardPatternEnum p, int[] take, int[] left, int from, int need, int unit, List<CardResult> res){
            if(need == 0){
                int[] want = (int[])take.Clone();
                List<int> cards = hand.FindAll(x => want[Logic(x)]-- > 0);
                if(Match(p, cards) >= 0 && !res.Exists(r => r.normalCards.SequenceEqual(cards))){
                    res.Add(new CardResult { pattern = p, normalCards = cards });
                }
                return;
            }
            for(int v = from; v <= 18; v++){
                if(left[v] < unit){ continue; }
                left[v] -= unit; take[v] += unit;
                Kickers(hand, p, take, left, unit == 1 ? v : v + 1, need - 1, unit, res);
                left[v] += unit; take[v] -= unit;
            }
        }
    }
}
