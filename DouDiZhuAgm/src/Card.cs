using System.Collections.Generic;

namespace DouDiZhuAgm
{
    /// <summary>
    /// Card value layout, as in GuanDan's Card.cs: bits 0-3 rank, bits 4-7 suit (CardColor), bits 8
    /// and up copy index (always 0 in this one-deck game). Ranks are 1 (A) to 13 (K); the jokers have
    /// suit 4 (JokerColor) and rank 14 (small joker, 0x4E) or 15 (big joker, 0x4F).
    /// </summary>
    public class Card
    {
        public const int JokerColor = 4;
        public static int ParseColor(int c) { return ((c >> 4) & 0xf); }
        public static int ParseNumber(int c){ return (c & 0xf); }
        /// <summary>
        /// Compares only the low byte (suit and rank), so two copies of the same card are equal.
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
        public List<int> replaceCards = new List<int>();
        public CardResult(){
        }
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
                    // Indexes replaceCards with the wild card's position, so replaceCards must be
                    // at least as long as wildCards.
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
            // Keeps the caller's list rather than copying it; later changes to either are shared.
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
