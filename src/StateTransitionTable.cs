/*
 * Builds a row for every content i of an encoder register of length G[0].Length. Each row holds
 * the bits of i, most significant first, the memory reached by dropping the last bit, and one
 * output bit per generator row. Trellis reads the three arrays through the getters and pairs rows
 * into transitions, and getStateTransitionString prints them row by row.
 */
using System;
using System.Collections;
using System.Text;

namespace ChannelCodingFormApp
{
    class StateTransitionTable
    {
        private BitArray[] G, States, FollowingStates, Output;
        private int numberOfStates, stateLength, numberOfOutputs;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="G">Generator Matrix</param>
        public StateTransitionTable(BitArray[] G)
        {
            this.G = G;
            this.numberOfOutputs = G.Length;
            this.stateLength = G[0].Length;
            // Each G row is indexed up to this length, so rows must be at least this long; a
            // length of 3 gives 8 rows.
            this.numberOfStates = (int) Math.Pow(2, stateLength);
            this.States = new BitArray[numberOfStates];
            this.FollowingStates = new BitArray[numberOfStates];
            this.Output = new BitArray[numberOfStates];

            for (int i = 0; i < numberOfStates; i++)
            {
                // The states in binary.
                BitArray bitArray = BitArrayUtil.intToBitArray(i, stateLength);
                States[i] = bitArray;

                //Calculate following states.
                BitArray bitArrayFollowingState = new BitArray(bitArray.Length - 1);
                int j;
                for (j = 0; j < bitArray.Length - 1; j++)
                {
                    bitArrayFollowingState[j] = bitArray[j];
                }
                FollowingStates[i] = bitArrayFollowingState;

                //Calculate output for each state.
                BitArray bitArrayOutput = new BitArray(numberOfOutputs);
                for (int y = 0; y < numberOfOutputs; y++)
                {
                    int ones = 0;
                    for (int z = 0; z < bitArray.Length; z++)
                    {
                        if (bitArray[z] && G[y][z])
                        {
                            ones++;
                        }
                    }

                    // The output bit is the odd parity of the register ANDed with one generator
                    // row. With rows 111 and 101, register 110 gives 0 and then 1.
                    if (ones % 2 == 1)
                    {
                        bitArrayOutput[y] = true;
                    }
                    else
                    {
                        bitArrayOutput[y] = false;
                    }

                }

                Output[i] = bitArrayOutput;
            }
        }

        public StringBuilder getStateTransitionString()
        {
            StringBuilder result = new StringBuilder("");
            for (int i = 0; i < States.Length; i++)
            {
                result.Append(BitArrayUtil.printArray(States[i]) + " | " +
                        BitArrayUtil.printArray(FollowingStates[i]) + " | " +
                        BitArrayUtil.printArray(Output[i]) + "\n");

            }

            return result;
        }

        public BitArray[] getStates() 
        {
            return this.States;
        }

        public BitArray[] getFollowingStates() 
        {
            return this.FollowingStates;
        }

        public BitArray[] getOutput() 
        {
            return this.Output;
        }
    }
}
