using System.Collections.Generic;

namespace WaKengBaoJiAgm
{
    /// <summary>
    /// One play: WaKengAgm.CardResult with this library's pattern type.
    /// </summary>
    public class CardResult
    {
        public CardPatternEnum pattern = CardPatternEnum.None;
        public List<int> normalCards = new List<int>();
        public List<int> wildCards = new List<int>();
        public List<int> replaceCards = new List<int>();
        public CardResult(){
        }
        public CardResult Clone(){
            return CommonApi.From(CommonApi.To(this).Clone(), new CardResult());
        }
        public string ToCardString(){
            return CommonApi.To(this).ToCardString();
        }
    }

    /// <summary>
    /// A pattern with its cards: WaKengAgm.CardSeq with this library's pattern type.
    /// </summary>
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
            return CommonApi.To(this).ToCardString();
        }
    }
}
