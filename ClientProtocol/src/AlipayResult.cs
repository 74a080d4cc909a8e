namespace com.pelneno.manager
{
    /// <summary>
    /// The result string of an Alipay payment, "resultStatus={9000};memo={...};result={...}", split
    /// into its three parts. A part that is missing, or a string that is empty or malformed, gives "".
    /// </summary>
    public class AlipayResult
    {
        private string resultStatus = string.Empty;
        private string memo = string.Empty;
        private string result = string.Empty;

        public AlipayResult(string rawResult)
        {
            string text = rawResult ?? string.Empty;
            int pos = 0;
            while (pos < text.Length)
            {
                int open = text.IndexOf("={", pos);
                if (open < 0)
                {
                    break;
                }
                // A part runs to the "};" before the next part, the last one to the last "}".
                int close = text.IndexOf("};", open + 2);
                if (close < 0)
                {
                    close = text.LastIndexOf('}');
                }
                if (close < open + 2)
                {
                    break;
                }
                string key = text.Substring(pos, open - pos).Trim();
                string value = text.Substring(open + 2, close - open - 2);
                if (key == "resultStatus")
                {
                    resultStatus = value;
                }
                else if (key == "memo")
                {
                    memo = value;
                }
                else if (key == "result")
                {
                    result = value;
                }
                pos = close + 2;
            }
        }

        public string GetResultStatus()
        {
            return resultStatus;
        }

        public string GetMemo()
        {
            return memo;
        }

        public string GetResult()
        {
            return result;
        }

        public override string ToString()
        {
            return "resultStatus={" + resultStatus + "};memo={" + memo + "};result={" + result + "}";
        }
    }
}
