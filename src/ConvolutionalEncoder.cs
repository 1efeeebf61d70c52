using System.Collections;

namespace ChannelCodingFormApp
{
    /// <summary>
    /// Takes a sequence and a trellis structure, outputs the follow generated sequence.
    /// </summary>
    class ConvolutionalEncoder:IEncoder
    {
        private BitArray currentResult;
        private Trellis trellis;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="trellis">Trellis structure to implement</param>
        public ConvolutionalEncoder(Trellis trellis)
        {
            this.trellis = trellis;
        }

        /// <summary>
        /// Encode sequence
        /// </summary>
        /// <param name="sequence">Sequence to encode</param>
        /// <returns>Encoded sequence</returns>
        public BitArray encode(BitArray sequence)
        {
            this.currentResult = new BitArray(0);
            BitArray[] states = trellis.getStates();
            Transitions[] transitions = trellis.getTransitions();

            // Encoding always starts from state 0.
            Transitions t = transitions[0];

            for (int i = 0; i < sequence.Length; i++)
            {
                if (sequence[i])
                {
                    // Each input bit appends that transition's output bits and moves to the next
                    // state. The result length is the input length times the number of outputs.
                    currentResult = BitArrayUtil.appendArrayB(currentResult, t.oneOutput);
                    t = transitions[t.oneIndex];
                }
                else
                {
                    currentResult = BitArrayUtil.appendArrayB(currentResult, t.zeroOutput);
                    t = transitions[t.zeroIndex];
                }
            }

            return currentResult;
        }

        
    }
}
