/*
 * Checks each main-window job through Controller and ErrorsAndNoise, calling them as MainForm
 * does. Every test starts from setUp, which repeats the Set up sequence. The tests then cover the
 * state table, text conversion, the termination tail, error counting, hard and soft decoding of
 * flipped bits, and the simulation file. Decoding tests flip fixed positions so that their outcome
 * does not depend on chance.
 */
using System;
using System.Collections;
using Xunit;

namespace ChannelCodingFormApp.Tests
{
    /// <summary>
    /// Each job of the main window, through the Controller and the channel as MainForm joins them.
    /// </summary>
    public class ControllerTests
    {
        /// <summary>
        /// Expected bits for "Hello World"; turned back into text they give "HELLO WORLD", so the
        /// round trip keeps the letters but not their case.
        /// </summary>
        private const String helloWorld = "0100000101011000110001111110111011101111100100110000100";

        private static BitArray[] generator(params String[] rows)
        {
            BitArray[] G = new BitArray[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                G[i] = BitArrayUtil.stringToBitArray(rows[i]);
            }
            return G;
        }

        /// <summary>
        /// A controller as MainForm leaves it after Set up.
        /// </summary>
        private static Controller setUp(bool quantization, params String[] rows)
        {
            // The first generator is replaced at once, as in the MainForm constructor followed by
            // a Set up click, including the separate setTermination call.
            Controller controller = new Controller(generator("111", "101"));
            controller.setUpConvolutionalCode(generator(rows), true, quantization);
            controller.setTermination(true);
            return controller;
        }

        /// <summary>
        /// Positions are zero-based; a position given twice flips back, and one past the end
        /// throws.
        /// </summary>
        private static String flip(String bits, params int[] positions)
        {
            char[] flipped = bits.ToCharArray();
            foreach (int p in positions)
            {
                flipped[p] = flipped[p] == '0' ? '1' : '0';
            }
            return new String(flipped);
        }

        [Fact]
        public void setUpShowsTheStateTransitionTable()
        {
            String table = setUp(false, "1011", "1101", "1111").getStateTransitionTable().getStateTransitionString().ToString();

            Assert.Equal(16, table.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.StartsWith("[0000] | [000] | [000]\n[0001] | [000] | [111]\n[0010] | [001] | [101]\n", table);
        }

        [Fact]
        public void textToBitsAndBack()
        {
            Controller controller = setUp(false, "111", "101");

            Assert.Equal(helloWorld, controller.getCharSequenceToBinary("Hello World"));
            Assert.Equal("HELLO WORLD", controller.getBinaryToChar(helloWorld));
            // Patterns outside the table show as '*', lengths that are not whole characters as no text.
            Assert.Equal("A*", controller.getBinaryToChar("0000100000"));
            Assert.Equal("no text found", controller.getBinaryToChar("0001"));
        }

        [Fact]
        public void encodeAppendsTheTerminationTailOnlyWhenSet()
        {
            Controller controller = setUp(false, "111", "101");

            // With rows 111 and 101, each input bit gives two output bits, so "1" yields "11", and
            // the tail adds two more steps for six bits in all.
            Assert.Equal("111011", controller.encode("1"));
            controller.setTermination(false);
            Assert.Equal("11", controller.encode("1"));
        }

        [Fact]
        public void channelErrorsAreCounted()
        {
            Controller controller = setUp(false, "111", "101");
            String encoded = controller.encode(helloWorld);
            String quantized = controller.quantizationString(BitArrayUtil.stringToBitArray(encoded));

            String[] received = ErrorsAndNoise.addRandomErrorsToBoth(encoded, quantized, 3);

            // Both the levels and the bits differ from what was sent in exactly three places, so
            // the errors land on distinct positions and on the same ones in each.
            Assert.Equal(3, controller.calculateDiff2Bit(quantized, received[1]));
            Assert.Equal(3, BitArrayUtil.hammingDistance(BitArrayUtil.stringToBitArray(encoded), BitArrayUtil.stringToBitArray(received[0])));
            // Noise weakens levels without flipping a sign.
            Assert.Equal(0, controller.calculateDiff2Bit(quantized, ErrorsAndNoise.addRandomNoiseToQuantization(quantized, 10)));
            // A level string of another length counts as -1.
            Assert.Equal(-1, controller.calculateDiff2Bit(quantized, "2 -2"));
            // Asking for as many errors as there are bits ends, and both strings carry the same errors.
            String[] all = null;
            // Every position must be picked when the error count equals the bit count; the
            // ten-second Wait makes a hang fail the test instead of blocking the run.
            Assert.True(System.Threading.Tasks.Task.Run(() => all = ErrorsAndNoise.addRandomErrorsToBoth(encoded, quantized, encoded.Length)).Wait(10000));
            Assert.Equal(BitArrayUtil.hammingDistance(BitArrayUtil.stringToBitArray(encoded), BitArrayUtil.stringToBitArray(all[0])), controller.calculateDiff2Bit(quantized, all[1]));
        }

        [Fact]
        public void hardDecodingCorrectsErrors()
        {
            Controller controller = setUp(false, "111", "101");
            // 55 bits plus two tail steps encode to 114 bits, so positions 5 and 60 are two errors
            // well apart.
            String received = flip(controller.encode(helloWorld), 5, 60);

            Assert.Equal("HELLO WORLD", controller.getBinaryToChar(controller.decode(received)));
        }

        [Fact]
        public void softDecodingCorrectsErrors()
        {
            Controller controller = setUp(true, "1011", "1101", "1111");
            // Positions 60 and 61 put two errors side by side, with a third at position 5.
            String received = flip(controller.encode(helloWorld), 5, 60, 61);

            // Levels are made from the already flipped bits, so the decoder sees full-strength
            // wrong levels, and the result is compared as bits.
            Assert.Equal(helloWorld, controller.decode(controller.quantizationString(BitArrayUtil.stringToBitArray(received))));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void simulateWritesBitErrorsForEachNumberOfChannelErrors(bool quantization)
        {
            String simulationPath = System.IO.Path.GetTempFileName();
            setUp(quantization, "111", "101").simulate(simulationPath);

            String[] lines = System.IO.File.ReadAllLines(simulationPath);
            System.IO.File.Delete(simulationPath);
            // There is one line for each number of channel errors from 0 to 20, each starting with
            // that number and a semicolon; zero channel errors give zero bit errors.
            Assert.Equal(21, lines.Length);
            Assert.Equal("0;0", lines[0]);
            for (int i = 0; i < lines.Length; i++)
            {
                Assert.StartsWith(i + ";", lines[i]);
            }
        }
    }
}
