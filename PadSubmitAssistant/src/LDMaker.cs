namespace PadSubmitAssistant
{
    /// <summary>
    /// Edit distance between two strings: the fewest insertions, deletions and replacements of
    /// one character that turn the first into the second.
    /// </summary>
    public class LDMaker
    {
        private string str1;
        private string str2;

        public LDMaker(string str1, string str2)
        {
            this.str1 = str1;
            this.str2 = str2;
        }

        public int GetLD()
        {
            // previous[j] holds the distance between the first i - 1 characters of str1 and the
            // first j characters of str2; current fills in row i.
            int[] previous = new int[str2.Length + 1];
            int[] current = new int[str2.Length + 1];
            for (int j = 0; j <= str2.Length; j++)
            {
                previous[j] = j;
            }
            for (int i = 1; i <= str1.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= str2.Length; j++)
                {
                    int replace = previous[j - 1] + (str1[i - 1] == str2[j - 1] ? 0 : 1);
                    int delete = previous[j] + 1;
                    int insert = current[j - 1] + 1;
                    current[j] = System.Math.Min(replace, System.Math.Min(delete, insert));
                }
                int[] swap = previous;
                previous = current;
                current = swap;
            }
            return previous[str2.Length];
        }
    }
}
