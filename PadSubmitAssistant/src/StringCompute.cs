namespace PadSubmitAssistant
{
    /// <summary>
    /// Similarity of two strings, from 1 for equal strings down toward 0 as they differ.
    /// </summary>
    public class StringCompute
    {
        public struct Result
        {
            public decimal Rate;
        }

        /// <summary>
        /// The outcome of the last SpeedyCompute call.
        /// </summary>
        public Result ComputeResult;

        /// <summary>
        /// Sets ComputeResult.Rate to 1 - distance / the longer length, the distance taken from
        /// LDMaker; two empty strings are equal.
        /// </summary>
        public void SpeedyCompute(string str1, string str2)
        {
            int longer = System.Math.Max(str1.Length, str2.Length);
            if (longer == 0)
            {
                ComputeResult.Rate = 1;
                return;
            }
            ComputeResult.Rate = 1 - (decimal)new LDMaker(str1, str2).GetLD() / longer;
        }
    }
}
