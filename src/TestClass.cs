/*
 * Constructing a TestClass builds three 3-bit BitArrays (111, 100, 101), passes a fixed
 * 24-character bit string to BitArrayUtil.stringToBitArray, and writes an empty line.
 */
using System;
using System.Collections;
namespace ChannelCodingFormApp
{
    class TestClass
    {
        public TestClass()
        {
            BitArray[] bits = new BitArray[3];
            bool[] one = { true, true, true };
            bits[0] = new BitArray(one);
            bool[] b = new bool[3];
            b[0] = true;
            bits[1] = new BitArray(b);
            bool[] c = new bool[3];
            c[0] = true;
            c[2] = true;
            bits[2] = new BitArray(c);

            BitArrayUtil.stringToBitArray("100011110000101001100101");
            Console.WriteLine("");
        }
    }
}
