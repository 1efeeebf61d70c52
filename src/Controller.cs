/*
 * Builds a convolutional code from a generator matrix and exposes string-based encoding, decoding,
 * text conversion and a simulation to the form. Text becomes 5-bit groups through a two-way lookup
 * table. Those bits are encoded, corrupted and decoded as '0'/'1' strings, or as space-separated
 * signed values when quantization selects the soft-input decoder. The termination flag appends
 * dec.getK() zeros in encode and strips that many characters in decode, so both calls must see the
 * same setting.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace ChannelCodingFormApp
{
    /// <summary>
    /// The controller is the internal API of all functions the form will access.
    /// </summary>
    class Controller
    {
        /// <summary>
        /// The table, trellis, encoder and decoder are always rebuilt together, so encode and
        /// decode work on the same generator.
        /// </summary>
        private StateTransitionTable stt;
        private Trellis trellis;
        private IEncoder enc;
        private IDecoder dec;
        private Hashtable alphaNumericHash;
        /// <summary>
        /// Is false until setUpConvolutionalCode sets it, which matches the hard decoder the
        /// constructor installs; simulate also reads it to pick the channel format.
        /// </summary>
        private bool quantization;
        /// <summary>
        /// Is read on every encode and decode call, so changing it between the two makes decode
        /// strip padding that was never added, or keep padding that was.
        /// </summary>
        private bool termination = true;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="G">Generator in matrix form.</param>
        public Controller(BitArray[] G) 
        {
            initHash();
            stt = new StateTransitionTable(G);
            trellis = new Trellis(stt);

            enc = new ConvolutionalEncoder(trellis);
            dec = new ViterbiDecoderHardMD(trellis);
        }

        /// <summary>
        /// Set coding parameters (encoding and decoding procedures)
        /// </summary>
        public void setUpConvolutionalCode(BitArray[] G, bool termination, bool quantization) 
        {
            this.quantization = quantization;

            stt = new StateTransitionTable(G);
            trellis = new Trellis(stt);

            enc = new ConvolutionalEncoder(trellis);
            // Inside simulate, the soft decoder receives signed values from quantizationString and
            // the hard one receives the '0'/'1' codeword.
            if (quantization)
            {
                dec = new ViterbiDecoderSoftInputMD(trellis);
            }
            else
            {
                dec = new ViterbiDecoderHardMD(trellis);
            }
        }

        /// <summary>
        /// Call the encoder with the string, which is encoded in a bitarray
        /// </summary>
        /// <param name="ba">String.</param>
        /// <returns>String, encoded.</returns>
        public String encode(String ba) 
        {
            // Each zero input shifts a 0 into the register memory, so appended zeros lead the
            // encoder back toward state 0. With getK() = 2, '101' is encoded as '10100'.
            if (termination)
            {
                int k = dec.getK();
                for (int i = 0; i < k; i++)
                {
                  ba += "0";
                }
            }

            BitArray bitarray = enc.encode(BitArrayUtil.stringToBitArray(ba));

            return BitArrayUtil.bitArrayToString(bitarray);
        }

        /// <summary>
        /// Call the decoding unit to decode
        /// </summary>
        public String decode(String ba) 
        {
            // The last getK() characters are the padding that encode appended; Substring throws
            // ArgumentOutOfRangeException if the result is shorter than that.
            String result = dec.decode(ba);
            if (termination)
            {
                int k = dec.getK();
                result = result.Substring(0, result.Length - k);
            }

            return result;
        }

        /// <summary>
        /// Convert an array to string, suitable for the soft input version
        /// </summary>
        /// <param name="ba">Sequence</param>
        /// <returns>Quantized string</returns>
        public String quantizationString(BitArray ba) 
        {
            StringBuilder result = new StringBuilder("");
            // The first value is written without a leading space, so values are single-space
            // separated. For example, bits 101 give '2 -2 2', which is the form calculateDiff2Bit
            // splits. An empty BitArray throws here.
            if (ba[0])
            {
                result.Append("2");
            }
            else
            {
                result.Append("-2");
            }

            for (int i = 1; i < ba.Length; i++)
            {
                
                if (ba[i])
                {
                    result.Append(" 2");
                }
                else
                {
                    result.Append(" -2");
                }
            }
            
            return result.ToString();
        }

        /// <summary>
        /// Convert sequence of bits to text
        /// </summary>
        /// <param name="ba">Sequence of bits</param>
        /// <returns>Text</returns>
        public String getBinaryToChar(String ba)
        {
            // One letter is one 5-bit group, so other lengths cannot be split; an empty string
            // passes and yields an empty result.
            if (ba.Length % 5 != 0)
            {
                return "no text found";
            }

            StringBuilder result = new StringBuilder("");

            for (int i = 0; i != ba.Length; i += 5)
            {
                String sub = ba.Substring(i, 5);
                // Groups with no entry, such as 00000 or 11100 to 11111, become '*' rather than
                // throwing, so '0000100000' gives 'A*'.
                if (alphaNumericHash[sub] == null) 
                {
                    result.Append("*");
                    continue;
                }

                result.Append(alphaNumericHash[sub].ToString());
            }
            
            return result.ToString();
        }

        /// <summary>
        /// Text to sequence of bits
        /// </summary>
        /// <param name="chars">Text</param>
        /// <returns>Bits</returns>
        public String getCharSequenceToBinary(String chars)
        {
            // Uppercasing lets lowercase letters hit the keys; a character with no entry, such as
            // a digit, makes ToString on null throw NullReferenceException.
            chars = chars.ToUpper();

            StringBuilder result = new StringBuilder("");

            for (int i = 0; i < chars.Length; i++)
            {
                String sub = chars[i].ToString();
                result.Append(alphaNumericHash[sub].ToString());
            }

            return result.ToString();
        }

        /// <summary>
        /// Compare both sequences and count errors.
        /// </summary>
        /// <param name="encoded">first array, has to be bipolar, else no errors found.</param>
        /// <param name="decoded">second array, any string</param>
        public int calculateDiff2Bit(String encoded, String decoded)
        {
            char[] s = { ' ' };
            String[] encodedArray = encoded.Split(s);
            String[] decodedArray = decoded.Split(s);

            // A result of -1 marks differing token counts and must not be read as an error count.
            if (encodedArray.Length != decodedArray.Length)
            {
                return -1;
            }

            int diff = 0;

            for (int i = 0; i < encodedArray.Length; i++)
            {
                int b1 = int.Parse(encodedArray[i]);
                int b2 = int.Parse(decodedArray[i]);

                // Only opposite signs count, so a 0 never does. Comparing '2 -2 2' with '1 1 -3',
                // the second and third values differ, which gives 2.
                if ((b1 < 0 && b2 > 0) || (b1 > 0 && b2 < 0))
                {
                    diff++;
                }
            }
            return diff;
        }

        /// <summary>
        /// Sends one random information sequence of 100 bits through the channel with 0 to 20
        /// errors, decodes it each time and writes one line "errors;bitErrors" a count to the file.
        /// </summary>
        /// <param name="simulationPath">File to write.</param>
        public void simulate(String simulationPath) 
        {
            Random ran = new Random();
            StringBuilder information = new StringBuilder("");
            for (int i = 0; i < 100; i++)
            {
                information.Append(ran.Next(2));
            }
            // The codeword is built once, so all 21 points corrupt the same codeword and only the
            // error count changes.
            String encoded = encode(information.ToString());
            BitArray informationBits = BitArrayUtil.stringToBitArray(information.ToString());

            StringBuilder result = new StringBuilder("");
            for (int errors = 0; errors <= 20; errors++)
            {
                String received;
                if (quantization)
                {
                    received = ErrorsAndNoise.addRandomErrorsToQuantization(quantizationString(BitArrayUtil.stringToBitArray(encoded)), errors);
                }
                else
                {
                    received = ErrorsAndNoise.addRandomErrors(encoded, errors);
                }

                // decode strips the termination padding so the result lines up with the 100
                // information bits; hammingDistance walks informationBits' length.
                int bitErrors = BitArrayUtil.hammingDistance(informationBits, BitArrayUtil.stringToBitArray(decode(received)));
                // One line is written per error count from 0 through 20, in the 'errors;bitErrors'
                // form that AnalysisForm reads back with int.Parse.
                result.Append(errors + ";" + bitErrors + "\n");
            }

            File.WriteAllText(simulationPath, result.ToString());
        }

        /// <summary>
        /// Set termination flag
        /// </summary>
        public void setTermination(bool termination) 
        {
            this.termination = termination;
        }

        public StateTransitionTable getStateTransitionTable() 
        {
            // Returns the live table, and setUpConvolutionalCode replaces it, so a held reference
            // keeps describing the old code.
            return this.stt;
        }

        private void initHash()
        {
            alphaNumericHash = new Hashtable();
            
            /// Konvertiert einen binären String in 
            /// alphanumerische Buchstaben
            alphaNumericHash.Add("00001", "A");
            alphaNumericHash.Add("00010", "B");
            alphaNumericHash.Add("00011", "C");
            alphaNumericHash.Add("00100", "D");
            alphaNumericHash.Add("00101", "E");
            alphaNumericHash.Add("00110", "F");
            alphaNumericHash.Add("00111", "G");
            alphaNumericHash.Add("01000", "H");
            alphaNumericHash.Add("01001", "I");
            alphaNumericHash.Add("01010", "J");
            alphaNumericHash.Add("01011", "K");
            alphaNumericHash.Add("01100", "L");
            alphaNumericHash.Add("01101", "M");
            alphaNumericHash.Add("01110", "N");
            alphaNumericHash.Add("01111", "O");
            alphaNumericHash.Add("10000", "P");
            alphaNumericHash.Add("10001", "Q");
            alphaNumericHash.Add("10010", "R");
            alphaNumericHash.Add("10011", "S");
            alphaNumericHash.Add("10100", "T");
            alphaNumericHash.Add("10101", "U");
            alphaNumericHash.Add("10110", "V");
            alphaNumericHash.Add("10111", "W");
            alphaNumericHash.Add("11000", "X");
            alphaNumericHash.Add("11001", "Y");
            alphaNumericHash.Add("11010", "Z");
            alphaNumericHash.Add("11011", " ");

            // The reverse entries share this Hashtable; a one-letter key never equals a
            // 5-character key. Each code is the letter's alphabet position, so 'C' is 00011, which
            // is 3, and space is 27.
            alphaNumericHash.Add("A", "00001");
            alphaNumericHash.Add("B", "00010");
            alphaNumericHash.Add("C", "00011");
            alphaNumericHash.Add("D", "00100");
            alphaNumericHash.Add("E", "00101");
            alphaNumericHash.Add("F", "00110");
            alphaNumericHash.Add("G", "00111");
            alphaNumericHash.Add("H", "01000");
            alphaNumericHash.Add("I", "01001");
            alphaNumericHash.Add("J", "01010");
            alphaNumericHash.Add("K", "01011");
            alphaNumericHash.Add("L", "01100");
            alphaNumericHash.Add("M", "01101");
            alphaNumericHash.Add("N", "01110");
            alphaNumericHash.Add("O", "01111");
            alphaNumericHash.Add("P", "10000");
            alphaNumericHash.Add("Q", "10001");
            alphaNumericHash.Add("R", "10010");
            alphaNumericHash.Add("S", "10011");
            alphaNumericHash.Add("T", "10100");
            alphaNumericHash.Add("U", "10101");
            alphaNumericHash.Add("V", "10110");
            alphaNumericHash.Add("W", "10111");
            alphaNumericHash.Add("X", "11000");
            alphaNumericHash.Add("Y", "11001");
            alphaNumericHash.Add("Z", "11010");
            alphaNumericHash.Add(" ", "11011");
        }
    }
}
