/*
 * Folds the state transition table into a trellis over the register memory, with half as many
 * states as the table has rows. Each state is a table register with its newest bit removed, and it
 * gets one Transitions entry. That entry gives the next state index and the output bits for input
 * 0 and input 1.
 */
using System.Collections;

namespace ChannelCodingFormApp
{
    /// <summary>
    /// Construct the trellis structure for fast computation.
    /// </summary>
    class Trellis
    {
        private BitArray[] states;
        private Transitions[] transitions;
        private int numberOfStates, statesLength;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="stt">State Transition Table.</param>
        public Trellis(StateTransitionTable stt) 
        {
            // Rows below half start with a 0 input bit, so their remaining bits cover every memory
            // pattern exactly once.
            this.numberOfStates = stt.getStates().Length / 2;
            this.states = new BitArray[numberOfStates];
            this.transitions = new Transitions[numberOfStates];
            this.statesLength = stt.getFollowingStates()[0].Length;


            for (int i = 0; i < numberOfStates; i++)
            {
                BitArray state = new BitArray(statesLength);
                BitArray bt = stt.getStates()[i];
                for (int j = 0; j < statesLength; j++)
                {
                    state[j] = bt[j + 1];
                }
                this.states[i] = state;
            }

            int zeroState = 0;
            int oneState = 0;
            BitArray zeroOutput = null;
            BitArray oneOutput = null;

            for (int i = 0; i < this.numberOfStates; i++)
            {

                BitArray zeroNextState = stt.getFollowingStates()[i];
                // Input 0 makes the register row i and input 1 makes it row i plus half, and the
                // following memory is matched against states. With length 3, state 1 (memory 01)
                // goes to state 0 on input 0 and to state 2 (memory 10) on input 1.
                BitArray oneNextState = stt.getFollowingStates()[i + this.numberOfStates];

                for (int j = 0; j < this.numberOfStates; j++)
                {

                    if (BitArrayUtil.isEqual(zeroNextState, states[j]))
                    {
                        zeroState = j;
                        zeroOutput = stt.getOutput()[i];
                    }

                    if (BitArrayUtil.isEqual(oneNextState, states[j]))
                    {
                        oneState = j;
                        oneOutput = stt.getOutput()[i + this.numberOfStates];
                    }
                }

                this.transitions[i] = new Transitions(zeroState, oneState, zeroOutput, oneOutput);
            }
        }

        public BitArray[] getStates() 
        {
            return this.states;
        }

        public Transitions[] getTransitions() 
        {
            return this.transitions;
        }
    }
}
