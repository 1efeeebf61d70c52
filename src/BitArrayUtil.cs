using System;
using System.Collections;
using System.Text;

namespace ChannelCodingFormApp
{
    /// <summary>
    /// BitArrayUtility.
    /// </summary>
    static class BitArrayUtil
    {
        /// <summary>
        /// The Hamming distance is given by the number of positions in which the two bitarrays differ.
        /// </summary>
        /// <param name="ba1">Sequence 1.</param>
        /// <param name="ba2">Sequence 2.</param>
        /// <returns>Hamming distance.</returns>
        public static int hammingDistance(BitArray ba1, BitArray ba2) 
        {
            // Assumes ba2 is at least as long as ba1; only ba1.Length positions are compared.
            BitArray xorResult = new BitArray(ba1.Length);

            for (int i = 0; i < ba1.Length; i++) 
            {
                xorResult[i] = ba1[i] ^ ba2[i];
            }
            

            return hammingWeight(xorResult);
        }

        /// <summary>
        /// Returns the number of ones in the BitArray.
        /// </summary>
        /// <param name="ba">BitArray.</param>
        /// <returns>Number of ones in the BitArray</returns>
        public static int hammingWeight(BitArray ba) 
        {
            int result = 0;

            for (int i = 0; i < ba.Length; i++) 
            {
                if (ba[i]) 
                {
                    result += 1;
                }
            }

            return result;
        }

        private static int[] bitArrayToInt(BitArray ba) 
        {
            int[] result = new int[ba.Length];
            for (int i = 0; i < ba.Length; i++)
            {
                // Maps 1 to +1 and 0 to -1 to match the bipolar received values.
                result[i] = ba[i] ? 1 : -1;
            }
            return result;
        }

        /// <summary>
        /// Squared Euclidean distance, the sum of (v - y)^2 over the bipolar v. For example, with y
        /// = [2, -2] and v = 10, the terms are (1-2)^2 + (-1+2)^2, which gives 2. The array y must
        /// be at least as long as v.
        /// </summary>
        public static int euklidDistance(int[] y, BitArray v) 
        {
            int[] ba = bitArrayToInt(v);
            int sum = 0;
            for (int i = 0; i < ba.Length; i++) 
            {
                sum += (int) Math.Pow(ba[i], 2) - (2 * ba[i] * y[i]) +
                        (int) Math.Pow(y[i], 2);
            }
            return sum;
        }

        /// <summary>
        /// Cut an int sequence into number of arrays.
        /// </summary>
        /// <param name="ba">Sequence of ints</param>
        /// <param name="numberBitsPerArray">How many bits per array.</param>
        /// <returns>Cuts done sequences.</returns>
        public static int[][] cutIntArray(int[] ba, int numberBitsPerArray)
        {
            // Returns null rather than dropping a partial last block. A zero block size throws
            // DivideByZeroException.
            if (ba.Length % numberBitsPerArray != 0)
            {
                return null;
            }

            int numberOfCuts = ba.Length / numberBitsPerArray;
            int[][] result = new int[numberOfCuts][];

            int[] temp = null;
            int counter = -1;
            for (int i = 0; i < ba.Length; i++)
            {
                if (i % numberBitsPerArray == 0)
                {
                    if (temp != null)
                    {
                        // Each block is stored when the next one starts; the final block is stored
                        // after the loop.
                        result[counter] = temp;
                    }
                    temp = new int[numberBitsPerArray];
                    counter++;
                }
                temp[i % numberBitsPerArray] = ba[i];
            }
            // An empty input gives a zero-length result, so this index throws.
            result[result.Length - 1] = temp;
            return result;
        }

        /// <summary>
        /// Cut an BitArray into number of arrays.
        /// </summary>
        /// <param name="ba">Sequence of bits</param>
        /// <param name="numberBitsPerArray">How many bits per array.</param>
        /// <returns>Cuts done sequences.</returns>
        public static BitArray[] cutBitArray(BitArray ba, int numberBitsPerArray)
        {
            // Returns null for lengths that are not a multiple of the block size. For example, 6
            // bits in blocks of 2 give 3 arrays.
            if (ba.Length % numberBitsPerArray != 0)
            {
                return null;
            }

            int numberOfCuts = ba.Length / numberBitsPerArray;
            BitArray[] result = new BitArray[numberOfCuts];

            BitArray temp = null;
            int counter = -1;
            for (int i = 0; i < ba.Length; i++)
            {
                if (i % numberBitsPerArray == 0)
                {
                    if (temp != null)
                    {
                        result[counter] = temp;
                    }
                    temp = new BitArray(numberBitsPerArray);
                    counter++;
                }
                temp[i % numberBitsPerArray] = ba[i];
            }
            // Stores the last block; an empty input throws here.
            result[result.Length - 1] = temp;
            return result;
        }

        /// <summary>
        /// Append BitArray b to BitArray a.
        /// </summary>
        /// <param name="a">BitArray a.</param>
        /// <param name="b">BitArray b.</param>
        /// <returns>Appended BitArray.</returns>
        public static BitArray appendArrayB(BitArray a, BitArray b)
        {
            BitArray result = new BitArray(a.Length+b.Length);
            int counter = 0;
            for (; counter < a.Length; counter++) 
            {
                result[counter] = a[counter];
            }

            for (int i = 0; i < b.Length; i++) 
            {
                result[i + counter] = b[i];
            }
            return result;
        }

        /// <summary>
        /// Returns true, if both are equal.
        /// </summary>
        public static bool isEqual(BitArray ba1, BitArray ba2) 
        {
            if (ba1.Length != ba2.Length) 
            {
                return false;
            }
            for (int i = 0; i < ba1.Length; i++) 
            {
                if (ba1[i] ^ ba2[i]) 
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts an int to its bit equaivalent and puts it into a bitarray.
        /// </summary>
        /// <param name="convertInt">Value to convert</param>
        /// <param name="numberOfBits">The bitlength of the bitarray the value is placed into.</param>
        /// <returns>The value, represented in a BitArray.</returns>
        public static BitArray intToBitArray(int convertInt, int numberOfBits)
        {
            // The most significant bit ends up at index 0. A value that needs more bits than
            // numberOfBits is not truncated.
            String t = Convert.ToString(convertInt, 2);

            // Fill up BitArray with leading zero's.
            for (int i = t.Length; i < numberOfBits; i++)
            {
                t = "0" + t;
            }

            return stringToBitArray(t);
        }
        /// <summary>
        /// Converts BitArray to String.
        /// </summary>
        /// <param name="ba">BitArray.</param>
        /// <returns>String, output of each bit consecutively.</returns>
        public static String bitArrayToString(BitArray ba) 
        {
            StringBuilder sb = new StringBuilder("");
            for (int i = 0; i < ba.Length; i++) 
            {
                if (ba[i]) 
                {
                    sb.Append("1");
                } else 
                {
                    sb.Append("0");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the bitrepresentiation of a string.
        /// </summary>
        /// <param name="s">String of ones and zeroes</param>
        /// <returns>A BitArray.</returns>
        public static BitArray stringToBitArray(string s)
        {
            // Any 0 will be represented as false and any 1 as true.
            int len = s.Length;
            BitArray bitArray = new BitArray(len);

            for (int p = 0; p < len; p++)
            {
                // Any character other than '0' or '1' stays false.
                switch (s[p])
                {
                    case '0':
                        bitArray[p] = false;
                        break;
                    case '1':
                        bitArray[p] = true;
                        break;
                }
            }
             return bitArray;
        }

        /// <summary>
        /// Well, simple. Prints a double array.
        /// </summary>
        public static String printMatrix(BitArray[] ba) 
        {
            String result = "(";
            for (int i = 0; i < ba.Length; i++) 
            {
                result = result + printArray(ba[i]) + "\n";
            }
            result += ")";
            return result;
        }

        /// <summary>
        /// Well, simple. Prints an array.
        /// </summary>
        public static String printArray(BitArray ba) 
        {
            String result = "[";
            for (int i = 0; i < ba.Length; i++) 
            {
                if (ba[i]) 
                {
                    result += "1";
                } else 
                {
                    result += "0";
                }
            }
            result += "]";
            return result;
        }
    }
}
