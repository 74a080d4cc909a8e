/*
 * Packs cards into ints and keeps groups of cards with their pattern. Card puts an index in bits 8
 * and up, a color in bits 4–7 and a value in bits 0–3. CardResult holds plain cards apart from
 * wild cards and the card each wild card stands for, while CardSeq pairs a pattern with one list.
 * Both print as a brace-wrapped hex string.
 */
using System.Collections.Generic;

namespace GuanDanAgm
{
    public class Card
    {
        public static int ParseColor(int c) { return ((c >> 4) & 0xf); }
        public static int ParseNumber(int c){ return (c & 0xf); }
        /// <summary>
        /// For example, Combine(2, 3, 5) gives 0x235, from which ParseColor returns 3 and
        /// ParseNumber returns 5.
        /// </summary>
        public static int Combine(int index, int color, int val) {
            return (index << 8) + (color << 4) + val;
        }
        /// <summary>
        /// Only the low 8 bits (color and value) are compared, so 0x135 and 0x235 count as equal
        /// despite different indexes.
        /// </summary>
        public static bool Equals(int c1, int c2){
            return (c1 & 0xff) == (c2 & 0xff);
        }
    }

    public class CardResult
    {
        public CardPatternEnum pattern = CardPatternEnum.None;
        public List<int> normalCards = new List<int>();
        public List<int> wildCards = new List<int>();
        /// <summary>
        /// Parallel to wildCards: ToCardString pairs wildCards[i] with replaceCards[i], so this
        /// list needs at least as many entries.
        /// </summary>
        public List<int> replaceCards = new List<int>();
        public CardResult(){
        }
        /// <summary>
        /// The copy gets new lists, so adding to or removing from the clone's lists leaves this
        /// result unchanged.
        /// </summary>
        public CardResult Clone(){
            CardResult res = new CardResult();
            res.pattern = pattern;
            res.normalCards.AddRange(normalCards);
            res.wildCards.AddRange(wildCards);
            res.replaceCards.AddRange(replaceCards);
            return res;
        }
        public string ToCardString(){
            string sstr = "{" + pattern.ToString();
            sstr += ":";
            for(int i = 0; i < normalCards.Count; ++i){
                sstr += string.Format("0x{0:X}", normalCards[i]);
                if(i < normalCards.Count- 1){sstr += " ";}
            }
            if(wildCards.Count != 0){
                sstr += " ";
                for(int i = 0; i < wildCards.Count; ++i){                
                    sstr += string.Format("0x{0:X}=>0x{1:X}", wildCards[i], replaceCards[i]);
                    if(i < wildCards.Count - 1){sstr += " ";}
                }    
            }
            sstr += "}";
            return sstr;
        }
    }

    public class CardSeq{
        public CardPatternEnum pattern = CardPatternEnum.None;
        public List<int> listCards = new List<int>();
        public CardSeq(){
        }
        public CardSeq(CardPatternEnum pattern_, List<int> listCards_){
            pattern = pattern_;
            // Stores the caller's list itself, so later changes to it by the caller show up here.
            listCards = listCards_;
        }
        public string ToCardString(){
            string sstr = "{" + pattern.ToString();
            sstr += ":";
            for(int i = 0; i < listCards.Count; ++i){
                sstr += string.Format("0x{0:X}", listCards[i]);
                if(i < listCards.Count - 1){sstr += " ";}
            }
            sstr += "}";
            return sstr;
        }
    }
}
