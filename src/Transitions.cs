/*
 * Holds one trellis state's two outgoing edges: the next state index and the output bits emitted
 * for input 0 and for input 1.
 */
using System.Collections;

namespace ChannelCodingFormApp
{
    struct Transitions
    {
        public BitArray zeroOutput;
        public BitArray oneOutput;
        public int zeroIndex;
        public int oneIndex;

        public Transitions(int zeroIndex, int oneIndex, BitArray zeroOutput, BitArray oneOutput)
        {
            this.zeroIndex = zeroIndex;
            this.oneIndex = oneIndex;
            this.zeroOutput = zeroOutput;
            this.oneOutput = oneOutput;
        }
    }
}
