using System;
using System.Collections.Generic;
using System.Linq;

namespace DouDiZhuAgm
{
    /// <summary>
    /// The DouDiZhu engine: hands and plans kept per player id, the cards on each table, the card
    /// rules, and the parsing, comparing, searching and automatic choice of plays. One deck of 54
    /// cards, no wild cards; ranks 3 &lt; 4 &lt; ... &lt; A &lt; 2 &lt; small joker &lt; big joker.
    /// </summary>
    public class CommonApi
    {
        public enum SortRule { ASC, DESC }
        public enum LogLevel { Info, Warning }
        public delegate void PrintLogDelegate(LogLevel level, string msg);

        /// <summary>
        /// Shared by every instance; PrintNormalLog tells of games started, PrintSpecialLog of plays
        /// refused.
        /// </summary>
        public static PrintLogDelegate PrintNormalLog;
        public static PrintLogDelegate PrintSpecialLog;

        // Suit and joker words of StringTable.cs (spade, heart, club, diamond, king, King), which is
        // not part of this library.
        static readonly string[] colorNames = { "黑桃", "红桃", "梅花", "方片" };
        const string smallJoker = "小王";
        const string bigJoker = "大王";
        static readonly string[] rankNames = { "", "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" };

        protected Dictionary<UInt64, List<int>> hands = new Dictionary<UInt64, List<int>>();
        protected Dictionary<UInt64, List<CardResult>> plans = new Dictionary<UInt64, List<CardResult>>();
        // Cards on the table by table key (room id << 32 | table id), and each player's table key.
        protected Dictionary<UInt64, List<int>> tables = new Dictionary<UInt64, List<int>>();
        protected Dictionary<UInt64, UInt64> tableOf = new Dictionary<UInt64, UInt64>();

        public CommonApi(){
        }

        protected static void Log(PrintLogDelegate log, LogLevel level, string msg){
            if(log != null){ log(level, msg); }
        }

        protected List<int> Hand(UInt64 playerId){
            List<int> h;
            return hands.TryGetValue(playerId, out h) ? h : new List<int>();
        }

        List<int> Table(UInt64 playerId){
            UInt64 key;
            tableOf.TryGetValue(playerId, out key);
            List<int> t;
            if(!tables.TryGetValue(key, out t)){ t = new List<int>(); tables[key] = t; }
            return t;
        }

        // ---- hands ----

        public List<int> GetMaxTribute(UInt64 playerId){
            Dictionary<int, List<int>> g = GetPlayerCards(playerId);
            return g.Count == 0 ? new List<int>() : g[g.Keys.Max()];
        }

        public List<int> GetMinCards(UInt64 playerId){
            Dictionary<int, List<int>> g = GetPlayerCards(playerId);
            return g.Count == 0 ? new List<int>() : g[g.Keys.Min()];
        }

        public void AddCards(UInt64 playerId, List<int> cards){
            if(!hands.ContainsKey(playerId)){ hands[playerId] = new List<int>(); }
            hands[playerId].AddRange(cards);
            plans.Remove(playerId);
        }

        public void RemoveCards(UInt64 playerId, List<int> cards){
            Take(Hand(playerId), cards);
            plans.Remove(playerId);
        }

        public bool IsWildCard(UInt64 playerId, int card){
            return false; // no wild cards in this game
        }

        /// <summary>
        /// The hand grouped by logic value (GetCardLogicValue).
        /// </summary>
        public Dictionary<int, List<int>> GetPlayerCards(UInt64 playerId){
            Dictionary<int, List<int>> g = new Dictionary<int, List<int>>();
            foreach(int c in Hand(playerId)){
                int v = Logic(c);
                if(!g.ContainsKey(v)){ g[v] = new List<int>(); }
                g[v].Add(c);
            }
            return g;
        }

        public List<int> GetCardsOnTable(UInt64 playerId){
            return new List<int>(Table(playerId));
        }

        public List<int> GetPlayerCardList(UInt64 playerId){
            return new List<int>(Hand(playerId));
        }

        public bool HaveCard(UInt64 playerId, int card){
            return Hand(playerId).Exists(c => Card.Equals(c, card));
        }

        public int GetCardCount(UInt64 playerId){
            return Hand(playerId).Count;
        }

        /// <summary>
        /// How many cards of the given card's rank the hand holds.
        /// </summary>
        public int GetCardCount(UInt64 playerId, int card){
            return Hand(playerId).Count(c => Logic(c) == Logic(card));
        }

        public void RemovePlayers(List<UInt64> playerIds){
            foreach(UInt64 id in playerIds){
                hands.Remove(id);
                plans.Remove(id);
                UInt64 key;
                if(tableOf.TryGetValue(id, out key)){
                    tableOf.Remove(id);
                    if(!tableOf.ContainsValue(key)){ tables.Remove(key); }
                }
            }
        }

        // ---- card rules ----

        // Logic values: 3..K are 3..13, A 14, 2 15, small joker 16, big joker 17.
        protected static int Logic(int card){
            int num = Card.ParseNumber(card);
            if(Card.ParseColor(card) == Card.JokerColor){ return num + 2; }
            return num <= 2 ? num + 13 : num;
        }

        protected static bool IsCard(int card){
            int color = Card.ParseColor(card), num = Card.ParseNumber(card);
            return color < Card.JokerColor ? num >= 1 && num <= 13 : color == Card.JokerColor && num >= 14;
        }

        public int GetCardLogicValue(UInt64 playerId, int card){
            return Logic(card);
        }

        public static string GetCardDescribe(int card){
            if(!IsCard(card)){ return ""; }
            int num = Card.ParseNumber(card);
            if(Card.ParseColor(card) == Card.JokerColor){ return num == 15 ? bigJoker : smallJoker; }
            return colorNames[Card.ParseColor(card)] + rankNames[num];
        }

        public List<int> SortCards(UInt64 playerId, CardResult cards, CommonApi.SortRule rule){
            List<int> res = new List<int>(cards.normalCards);
            res.Sort((a, b) => Logic(a) != Logic(b) ? Logic(a) - Logic(b) : (a & 0xff) - (b & 0xff));
            if(rule == SortRule.DESC){ res.Reverse(); }
            return res;
        }

        public bool IsSequential(CardPatternEnum pattern){
            return pattern == CardPatternEnum.ShunZi || pattern == CardPatternEnum.LianDui
                || pattern == CardPatternEnum.SanShun || pattern == CardPatternEnum.Plane;
        }

        // ---- reading and comparing plays ----

        static int[] Counts(List<int> cards){
            int[] c = new int[18];
            foreach(int x in cards){ c[Logic(x)]++; }
            return c;
        }

        // The highest rank held exactly w times, or 0.
        static int Top(int[] c, int w){
            for(int v = 17; v >= 3; v--){ if(c[v] == w){ return v; } }
            return 0;
        }

        // True when every rank outside the w cards of ranks s..s+len-1 is held an even number of times.
        static bool Pairs(int[] c, int s, int len, int w){
            for(int v = 3; v <= 17; v++){
                if((c[v] - (v >= s && v < s + len ? w : 0)) % 2 != 0){ return false; }
            }
            return true;
        }

        // A run of w cards a rank, at least min ranks, none above A, and no other card.
        static bool Run(int[] c, int n, int w, int min, out int key, out int len){
            len = n / w;
            key = 0;
            if(n % w != 0 || len < min){ return false; }
            for(int v = 3; v <= 14 && key == 0; v++){ if(c[v] > 0){ key = v; } }
            if(key == 0 || key + len - 1 > 14){ return false; }
            for(int v = key; v < key + len; v++){ if(c[v] != w){ return false; } }
            return true;
        }

        // Two or more triples in a run (none above A), each with one single or each with one pair.
        static bool Plane(int[] c, int n, int wing, out int key, out int len){
            len = n / (3 + wing);
            key = 0;
            if(n % (3 + wing) != 0 || len < 2){ return false; }
            for(int s = 15 - len; s >= 3; s--){
                int v = s;
                while(v < s + len && c[v] >= 3){ v++; }
                if(v == s + len && (wing == 1 || Pairs(c, s, len, 3))){ key = s; return true; }
            }
            return false;
        }

        /// <summary>
        /// Reads the cards as pattern p. key is the rank that compares (the lowest rank of a run),
        /// len the number of ranks in the run (1 for the rest).
        /// </summary>
        protected static bool Fits(List<int> cards, CardPatternEnum p, out int key, out int len){
            int[] c = Counts(cards);
            int n = cards.Count;
            key = 0;
            len = 1;
            switch(p){
            case CardPatternEnum.DanPai: return n == 1 && (key = Top(c, 1)) > 0;
            case CardPatternEnum.DuiZi: return n == 2 && (key = Top(c, 2)) > 0;
            case CardPatternEnum.SanTongZhang: return n == 3 && (key = Top(c, 3)) > 0;
            case CardPatternEnum.XiaoZhaDan: return n == 4 && (key = Top(c, 4)) > 0;
            case CardPatternEnum.WangZha: key = 17; return n == 2 && c[16] == 1 && c[17] == 1;
            // Three with one card or with a pair; four with two cards or with two pairs (jokers never pair).
            case CardPatternEnum.SanDaiYi: return n == 4 && (key = Top(c, 3)) > 0;
            case CardPatternEnum.SanDaiEr: return n == 5 && (key = Top(c, 3)) > 0 && Top(c, 2) > 0;
            case CardPatternEnum.SiDaiErDan: return n == 6 && (key = Top(c, 4)) > 0;
            case CardPatternEnum.SiDaiErDui: return n == 8 && (key = Top(c, 4)) > 0 && Pairs(c, key, 1, 4);
            case CardPatternEnum.ShunZi: return Run(c, n, 1, 5, out key, out len);
            case CardPatternEnum.LianDui: return Run(c, n, 2, 3, out key, out len);
            case CardPatternEnum.SanShun: return Run(c, n, 3, 2, out key, out len);
            case CardPatternEnum.Plane: return Plane(c, n, 1, out key, out len) || Plane(c, n, 2, out key, out len);
            }
            return false;
        }

        // The first pattern, in enum order, that the cards fit; None when they fit none.
        protected static CardPatternEnum Classify(List<int> cards){
            int key, len;
            for(CardPatternEnum p = CardPatternEnum.DanPai; p < CardPatternEnum.MAX; p++){
                if(Fits(cards, p, out key, out len)){ return p; }
            }
            return CardPatternEnum.None;
        }

        static CardPatternEnum Own(CardPatternEnum p, List<int> cards){
            return p == CardPatternEnum.None ? Classify(cards) : p;
        }

        // The rocket beats all; a bomb beats all but a higher bomb and the rocket; otherwise only the
        // same pattern with as many cards and ranks in its run, and a higher rank, wins.
        static bool Beats(CardPatternEnum p1, List<int> c1, CardPatternEnum p2, List<int> c2){
            int k1, l1, k2, l2;
            p1 = Own(p1, c1);
            p2 = Own(p2, c2);
            if(!Fits(c1, p1, out k1, out l1) || !Fits(c2, p2, out k2, out l2)){ return false; }
            if(p2 == CardPatternEnum.WangZha){ return false; }
            if(p1 == CardPatternEnum.WangZha){ return true; }
            if(p1 == CardPatternEnum.XiaoZhaDan && p2 != CardPatternEnum.XiaoZhaDan){ return true; }
            return p1 == p2 && l1 == l2 && c1.Count == c2.Count && k1 > k2;
        }

        static bool Lead(CardSeq last){
            return last == null || last.listCards == null || last.listCards.Count == 0;
        }

        // Cards that fit the pattern being followed are read as it (33334444 may follow a plane
        // or four with two pairs); otherwise as their own pattern.
        static CardPatternEnum PatternFor(List<int> cards, CardSeq last){
            int key, len;
            if(!Lead(last) && Fits(cards, last.pattern, out key, out len)){ return last.pattern; }
            return Classify(cards);
        }

        // A lead may be any pattern; a follow must beat the last play.
        static bool CanPlay(List<int> cards, CardSeq last){
            CardPatternEnum p = PatternFor(cards, last);
            return p != CardPatternEnum.None && (Lead(last) || Beats(p, cards, last.pattern, last.listCards));
        }

        // Removes each card from the list; false when some card is not there.
        protected static bool Take(List<int> from, List<int> cards){
            bool all = true;
            foreach(int card in cards){
                int i = from.FindIndex(c => Card.Equals(c, card));
                if(i < 0){ all = false; } else { from.RemoveAt(i); }
            }
            return all;
        }

        static bool Holds(List<int> hand, List<int> cards){
            return Take(new List<int>(hand), cards);
        }

        // Sort weight for choosing: plays by rank, bombs after them and the rocket last.
        static int Weight(CardResult r){
            int key, len;
            CardPatternEnum p = Own(r.pattern, r.normalCards);
            Fits(r.normalCards, p, out key, out len);
            return (p == CardPatternEnum.WangZha ? 200 : p == CardPatternEnum.XiaoZhaDan ? 100 : 0) + key;
        }

        /// <summary>
        /// True when play 1 beats play 2; a pattern of None is read from the cards. The room and
        /// table ids change no rule here.
        /// </summary>
        public bool GreaterThan(UInt32 roomId, UInt32 tableId, int pattern1, List<int> cards1, int pattern2, List<int> cards2){
            return Beats((CardPatternEnum)pattern1, cards1, (CardPatternEnum)pattern2, cards2);
        }

        /// <summary>
        /// Reads the selection's normal cards as one pattern into result (cards sorted by rank, no
        /// wild cards); false when they form no pattern.
        /// </summary>
        public bool ParseCards(UInt64 playerId, CardResult selection, CardResult result){
            result.pattern = Classify(selection.normalCards);
            result.normalCards = SortCards(playerId, selection, SortRule.ASC);
            result.wildCards.Clear();
            result.replaceCards.Clear();
            return result.pattern != CardPatternEnum.None;
        }

        /// <summary>
        /// Plays the cards if the hand holds them and they lead or beat last: they leave the hand,
        /// join the table and play.pattern is set. Otherwise nothing changes.
        /// </summary>
        public bool PlayCard(UInt64 playerId, CardResult play, CardSeq last){
            List<int> rest = new List<int>(Hand(playerId));
            if(!CanPlay(play.normalCards, last) || !Take(rest, play.normalCards)){
                Log(PrintSpecialLog, LogLevel.Warning, "player " + playerId + " may not play " + play.ToCardString());
                return false;
            }
            play.pattern = PatternFor(play.normalCards, last);
            hands[playerId] = rest;
            plans.Remove(playerId);
            List<int> table = Table(playerId);
            // A lead opens a new round, so the table holds the current round's cards only.
            if(Lead(last)){ table.Clear(); }
            table.AddRange(play.normalCards);
            return true;
        }

        /// <summary>
        /// Every play of the hand that beats last; every play of the hand when last is empty.
        /// </summary>
        public List<CardResult> FindBiggerList(UInt64 playerId, CardSeq last){
            List<CardResult> res = new List<CardResult>();
            for(CardPatternEnum p = CardPatternEnum.DanPai; p < CardPatternEnum.MAX; p++){
                res.AddRange(SearchIn(Hand(playerId), p).Where(r => CanPlay(r.normalCards, last)));
            }
            return res;
        }

        // ---- searching ----

        static List<int>[] Groups(List<int> hand){
            List<int>[] g = new List<int>[18];
            for(int v = 0; v < 18; v++){ g[v] = new List<int>(); }
            foreach(int c in hand){ g[Logic(c)].Add(c); }
            return g;
        }

        // Adds cards with every choice of need wing ranks from ranks[from..], w cards of each.
        static void Wings(List<int>[] g, List<CardResult> res, CardPatternEnum p, List<int> cards, List<int> ranks, int from, int need, int w){
            if(need == 0){
                CardResult r = new CardResult();
                r.pattern = p;
                r.normalCards.AddRange(cards);
                res.Add(r);
                return;
            }
            for(int i = from; i < ranks.Count; i++){
                List<int> more = new List<int>(cards);
                more.AddRange(g[ranks[i]].GetRange(0, w));
                Wings(g, res, p, more, ranks, i + 1, need - 1, w);
            }
        }

        // Every run of min to max ranks with w cards a rank (a run of two or more ranks stops at A),
        // each with wings ranks of wingW cards per rank of the run, taken from other ranks.
        static void Runs(List<int>[] g, List<CardResult> res, CardPatternEnum p, int w, int min, int max, int wings, int wingW){
            for(int s = 3; s <= 17; s++){
                for(int e = s; e <= 17 && g[e].Count >= w && (e == s || e <= 14); e++){
                    int len = e - s + 1;
                    if(len < min || len > max){ continue; }
                    List<int> cards = new List<int>();
                    List<int> ranks = new List<int>();
                    for(int v = s; v <= e; v++){ cards.AddRange(g[v].GetRange(0, w)); }
                    for(int v = 3; v <= 17; v++){ if((v < s || v > e) && g[v].Count >= wingW){ ranks.Add(v); } }
                    Wings(g, res, p, cards, ranks, 0, wings * len, wingW);
                }
            }
        }

        /// <summary>
        /// Every play of the pattern in the hand, once per choice of ranks (wings of distinct ranks).
        /// </summary>
        protected static List<CardResult> SearchIn(List<int> hand, CardPatternEnum p){
            List<CardResult> res = new List<CardResult>();
            List<int>[] g = Groups(hand);
            switch(p){
            case CardPatternEnum.DanPai: Runs(g, res, p, 1, 1, 1, 0, 0); break;
            case CardPatternEnum.DuiZi: Runs(g, res, p, 2, 1, 1, 0, 0); break;
            case CardPatternEnum.SanTongZhang: Runs(g, res, p, 3, 1, 1, 0, 0); break;
            case CardPatternEnum.XiaoZhaDan: Runs(g, res, p, 4, 1, 1, 0, 0); break;
            // Three with one card or with a pair; four with two cards or with two pairs (jokers never pair).
            case CardPatternEnum.SanDaiYi: Runs(g, res, p, 3, 1, 1, 1, 1); break;
            case CardPatternEnum.SanDaiEr: Runs(g, res, p, 3, 1, 1, 1, 2); break;
            case CardPatternEnum.SiDaiErDan: Runs(g, res, p, 4, 1, 1, 2, 1); break;
            case CardPatternEnum.SiDaiErDui: Runs(g, res, p, 4, 1, 1, 2, 2); break;
            case CardPatternEnum.ShunZi: Runs(g, res, p, 1, 5, 12, 0, 0); break;
            case CardPatternEnum.LianDui: Runs(g, res, p, 2, 3, 12, 0, 0); break;
            case CardPatternEnum.SanShun: Runs(g, res, p, 3, 2, 12, 0, 0); break;
            case CardPatternEnum.Plane:
                Runs(g, res, p, 3, 2, 12, 1, 1);
                Runs(g, res, p, 3, 2, 12, 1, 2);
                break;
            case CardPatternEnum.WangZha:
                if(g[16].Count > 0 && g[17].Count > 0){ Wings(g, res, p, new List<int> { g[16][0], g[17][0] }, null, 0, 0, 0); }
                break;
            }
            return res;
        }

        // ---- automatic choice ----

        /// <summary>
        /// The selection as a play if it is a legal lead from the hand, else ChooseBestOut's lead.
        /// </summary>
        public CardResult SelectPlayOutCards(UInt64 playerId, CardResult selection){
            CardResult res = new CardResult();
            if(ParseCards(playerId, selection, res) && Holds(Hand(playerId), res.normalCards)){ return res; }
            return ChooseBestOut(playerId, selection);
        }

        /// <summary>
        /// The candidates the hand holds that beat last, the smallest first, bombs and rocket last.
        /// </summary>
        public List<CardResult> SelectPlayOnCards(UInt64 playerId, CardSeq last, List<CardResult> candidates){
            List<int> hand = Hand(playerId);
            return candidates.Where(r => Holds(hand, r.normalCards) && CanPlay(r.normalCards, last)).OrderBy(Weight).ToList();
        }

        /// <summary>
        /// As SelectPlayOnCards; the largest first when the enemy has enemyCardCount cards left.
        /// </summary>
        public List<CardResult> SuppressEnemy(UInt64 playerId, CardSeq last, List<CardResult> candidates, int enemyCardCount){
            List<CardResult> res = SelectPlayOnCards(playerId, last, candidates);
            // An enemy with one or two cards left is stopped with the largest play.
            if(enemyCardCount <= 2){ res.Reverse(); }
            return res;
        }

        /// <summary>
        /// An ally's winning play is beaten only by a play that empties the hand; else no play.
        /// </summary>
        public List<CardResult> SuppressAlly(UInt64 playerId, CardSeq last, List<CardResult> candidates){
            int left = GetCardCount(playerId);
            return SelectPlayOnCards(playerId, last, candidates).Where(r => r.normalCards.Count == left).ToList();
        }

        public bool GetStateOfParsedCards(UInt64 playerId){
            return plans.ContainsKey(playerId);
        }

        /// <summary>
        /// The lead from the hand's plan (ParseCardsByPlan): the plan's play that holds the selected
        /// cards, else its smallest play. A pattern of None when the hand is empty.
        /// </summary>
        public CardResult ChooseBestOut(UInt64 playerId, CardResult selection){
            if(!plans.ContainsKey(playerId)){ ParseCardsByPlan(playerId); }
            List<CardResult> plan = plans[playerId];
            foreach(CardResult r in plan){
                if(selection != null && selection.normalCards.Count > 0 && Holds(r.normalCards, selection.normalCards)){ return r.Clone(); }
            }
            return plan.Count > 0 ? plan[0].Clone() : new CardResult();
        }

        /// <summary>
        /// Splits the hand into plays and keeps them for the player until the hand changes
        /// (GetStateOfParsedCards tells whether a plan is kept).
        /// </summary>
        public void ParseCardsByPlan(UInt64 playerId){
            List<int> rest = new List<int>(Hand(playerId));
            List<CardResult> plan = new List<CardResult>();
            // Rocket and bombs stay whole; then the longest straights, triples, pairs and singles.
            CardPatternEnum[] order = { CardPatternEnum.WangZha, CardPatternEnum.XiaoZhaDan, CardPatternEnum.ShunZi,
                CardPatternEnum.SanTongZhang, CardPatternEnum.DuiZi, CardPatternEnum.DanPai };
            foreach(CardPatternEnum p in order){
                List<CardResult> found;
                while((found = SearchIn(rest, p)).Count > 0){
                    CardResult best = found[0];
                    foreach(CardResult r in found){ if(r.normalCards.Count > best.normalCards.Count){ best = r; } }
                    Take(rest, best.normalCards);
                    plan.Add(best);
                }
            }
            // Each triple takes the smallest single below a 2 as its kicker, else such a pair.
            foreach(CardResult t in plan.Where(r => r.pattern == CardPatternEnum.SanTongZhang).ToList()){
                CardResult kick = plan.FirstOrDefault(r => r.pattern == CardPatternEnum.DanPai && Logic(r.normalCards[0]) < 15)
                    ?? plan.FirstOrDefault(r => r.pattern == CardPatternEnum.DuiZi && Logic(r.normalCards[0]) < 15);
                if(kick == null){ continue; }
                t.normalCards.AddRange(kick.normalCards);
                t.pattern = kick.pattern == CardPatternEnum.DanPai ? CardPatternEnum.SanDaiYi : CardPatternEnum.SanDaiEr;
                plan.Remove(kick);
            }
            plans[playerId] = plan.OrderBy(Weight).ToList();
        }
    }
}
