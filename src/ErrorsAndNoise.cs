/*
 * Simulates channel damage on test sequences: bit strings get characters flipped, and
 * space-separated quantization levels get their sign flipped or their magnitude lowered. Every
 * method draws distinct random positions from a new Random and keeps the used indices in an
 * ArrayList, so no position is hit twice. The first index drawn is only recorded and never
 * changed, so at most length minus one positions are altered. addRandomErrorsToBoth applies one
 * set of positions to a bit string and a level string together. calculateDiff2Bit counts the sign
 * disagreements between two level strings.
 */
using System;
using System.Linq;
using System.Text;

namespace ChannelCodingFormApp
{
    static class ErrorsAndNoise
    {
        /// <summary>
        /// Lowers magnitude and never flips sign. A chosen "2" or "-2" at an odd position becomes
        /// "1" or "-1"; at an even position it is written back unchanged; any other token is left
        /// alone. Example: with positions 1 and 2 chosen, "2 -2 2 -2" becomes "2 -1 2 -2".
        /// </summary>
        public static String addRandomNoiseToQuantization(String sequence, int noiseLevel)
        {
            char[] delimiter = { ' ' };
            String[] oldArrgumentsArray = sequence.Split(delimiter);
            String[] higherlevel = { "2", "1" };
            String[] lowerLevel = { "-2", "-1" };
            // The capacity is only a hint, but a negative noiseLevel makes this ArrayList
            // constructor throw ArgumentOutOfRangeException.
            System.Collections.ArrayList numbers = new System.Collections.ArrayList(noiseLevel);
            Random ran = new Random();
            int nextError = ran.Next(0, oldArrgumentsArray.Length);
            numbers.Add(nextError);
            // Stops after noiseLevel picks or once every position is used, so the retry loop below
            // always has a free index to find. With 5 tokens and noiseLevel 10, only 4 positions
            // change.
            for (int i = 0; i < noiseLevel && numbers.Count < oldArrgumentsArray.Length; i++)
            {
                nextError = ran.Next(0, oldArrgumentsArray.Length);
                while (numbers.Contains(nextError))
                {
                    nextError = ran.Next(0, oldArrgumentsArray.Length);
                }
                numbers.Add(nextError);
                if (oldArrgumentsArray[nextError] == "2")
                {
                    // This runs before the "-2" check, and a "2" turned into "1" cannot match that
                    // check, so each token changes at most once.
                    oldArrgumentsArray[nextError] = higherlevel[nextError % 2];
                }
                if (oldArrgumentsArray[nextError] == "-2")
                {
                    oldArrgumentsArray[nextError] = lowerLevel[nextError % 2];
                }
            }
            StringBuilder sb = new StringBuilder("");
            // An empty sequence splits into one empty token and the pick loop never runs, so an
            // empty string comes back.
            sb.Append(oldArrgumentsArray[0]);
            for (int i = 1; i < oldArrgumentsArray.Length; i++)
            {
                sb.Append(" " + oldArrgumentsArray[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the damaged bit string at index 0 and the damaged level string at index 1. Both
        /// strings are indexed by the same positions, so quant needs at least as many tokens as
        /// notquant has characters, and every level token it touches must parse as an integer.
        /// </summary>
        public static String[] addRandomErrorsToBoth(String notquant, String quant, int numberOfErrors)
        {
            String[] returnArray = new String[2];
            char[] oldArray = notquant.ToCharArray();
            Random ran = new Random();
            System.Collections.ArrayList numbers = new System.Collections.ArrayList(numberOfErrors);
            int nextError = ran.Next(0, oldArray.Length);
            numbers.Add(nextError);
            for (int i = 0; i < numberOfErrors && numbers.Count < oldArray.Length; i++)
            {
                nextError = ran.Next(0, oldArray.Length);
                while (numbers.Contains(nextError))
                {
                    nextError = ran.Next(0, oldArray.Length);
                }
                numbers.Add(nextError);
                // Any character other than '0' becomes '0', so non-binary characters are
                // overwritten too.
                if (oldArray[nextError] == '0')
                {
                    oldArray[nextError] = '1';
                }
                else
                {
                    oldArray[nextError] = '0';
                }

            }
            String noq = new String(oldArray);
            char[] delimiter = { ' ' };
            String[] q = quant.Split(delimiter);
            String[] higherlevel = { "2", "1" };
            String[] lowerLevel = { "-2", "-1" };
            // Starts at 1 to skip the first pick, so the levels changed are exactly the positions
            // flipped in the bit string above.
            for (int i = 1; i < numbers.Count; i++)
            {
                int nextErrorq = (int)numbers[i];
                int or = int.Parse(q[nextErrorq]);
                // Positive levels become negative, and zero or negative levels become positive,
                // with the magnitude taken from the position's parity. For example, "-1" at
                // position 2 becomes "2", and "2" at position 3 becomes "-1".
                if (or > 0)
                {
                    q[nextErrorq] = lowerLevel[nextErrorq % 2];
                }
                else
                {
                    q[nextErrorq] = higherlevel[nextErrorq % 2];
                }
            }
            StringBuilder sb = new StringBuilder("");
            sb.Append(q[0]);
            for (int i = 1; i < q.Length; i++)
            {
                sb.Append(" " + q[i]);
            }
            returnArray[0] = noq;
            returnArray[1] = sb.ToString();
            return returnArray;
        }

        /// <summary>
        /// Counts positions where the two level strings have strictly opposite signs, and returns
        /// -1 when their token counts differ. Zero never counts as a disagreement: "2 -1 1" against
        /// "-2 -1 0" gives 1.
        /// </summary>
        public static int calculateDiff2Bit(String encoded, String decoded)
        {
            char[] delimiter = { ' ' };
            String[] oldArray = encoded.Split(delimiter);
            String[] newarray = decoded.Split(delimiter);
            if (oldArray.Length != newarray.Length)
            {
                return -1;
            }
            int numberOfErrors = 0;
            for (int i = 0; i < oldArray.Length; i++)
            {
                // int.Parse throws FormatException on a non-integer token, including the empty
                // tokens that doubled spaces produce.
                int old = int.Parse(oldArray[i]);
                int newnumber = int.Parse(newarray[i]);
                if ((old < 0 && newnumber > 0) || (old > 0 && newnumber < 0))
                {
                    numberOfErrors++;
                }
            }
            return numberOfErrors;
        }

        /// <summary>
        /// Flips numberOfErrors distinct random bits, or as many as there are positions besides the
        /// first pick.
        /// </summary>
        public static String addRandomErrors(String original, int numberOfErrors)
        {
            char[] oldArray = original.ToCharArray();
            Random ran = new Random();
            System.Collections.ArrayList numbers = new System.Collections.ArrayList(numberOfErrors);
            // For an empty string, Next(0, 0) returns 0 and the loop never runs, so an empty
            // string is returned.
            int nextError = ran.Next(0, oldArray.Length);
            numbers.Add(nextError);
            for (int i = 0; i < numberOfErrors && numbers.Count < oldArray.Length; i++)
            {
                nextError = ran.Next(0, oldArray.Length);
                while (numbers.Contains(nextError))
                {
                    nextError = ran.Next(0, oldArray.Length);
                }
                numbers.Add(nextError);
                if (oldArray[nextError] == '0')
                {
                    oldArray[nextError] = '1';
                }
                else
                {
                    oldArray[nextError] = '0';
                }

            }

            return new String(oldArray);
        }

        /// <summary>
        /// Flips the sign of numberOfErrors distinct random levels, or of as many as there are
        /// besides the first pick, picking magnitude 2 or 1 from the position parity.
        /// </summary>
        public static String addRandomErrorsToQuantization(String sequence, int numberOfErrors)
        {
            char[] delimiter = { ' ' };
            String[] oldArrgumentsArray = sequence.Split(delimiter);
            String[] higherlevel = { "2", "1" };
            String[] lowerLevel = { "-2", "-1" };
            System.Collections.ArrayList numbers = new System.Collections.ArrayList(numberOfErrors);
            Random ran = new Random();
            int nextError = ran.Next(0, oldArrgumentsArray.Length);
            numbers.Add(nextError);
            for (int i = 0; i < numberOfErrors && numbers.Count < oldArrgumentsArray.Length; i++)
            {
                nextError = ran.Next(0, oldArrgumentsArray.Length);
                // Logs every draw to the console, rejected duplicates included.
                Console.WriteLine("nextError " + nextError);
                while (numbers.Contains(nextError))
                {
                    nextError = ran.Next(0, oldArrgumentsArray.Length);
                    Console.WriteLine("nextError " + nextError);
                }
                numbers.Add(nextError);
                // Zero counts as non-positive, so a chosen 0 becomes a positive level.
                int number = int.Parse(oldArrgumentsArray[nextError]);
                if (number > 0)
                {
                    oldArrgumentsArray[nextError] = lowerLevel[nextError % 2];
                }
                else
                {
                    oldArrgumentsArray[nextError] = higherlevel[nextError % 2];
                }
            }
            StringBuilder sb = new StringBuilder("");
            sb.Append(oldArrgumentsArray[0]);
            for (int i = 1; i < oldArrgumentsArray.Length; i++)
            {
                sb.Append(" " + oldArrgumentsArray[i]);
            }
            return sb.ToString();
        }
    }
}
