/*
 * Hard-decision Viterbi decoding over a Trellis. The received bit string is cut into groups, each
 * the size of one branch output, and a path's metric is the running sum of hammingDistance between
 * each group and the output of the branch it took. Twice as many Path slots as states are kept.
 * During the first k steps the paths fan out from state 0; after that, every survivor is extended
 * along both its zero and one branches, and pairs that end in the same state are pruned to the
 * lower metric. The survivor that ends in state 0 at the last step is traced back through
 * transitions to recover the input bits.
 */
using System;
using System.Collections;

namespace ChannelCodingFormApp
{
    class ViterbiDecoderHardMD:IDecoder
    {
        private Trellis trellis;
        /// <summary>
        /// Indexed by state number; each entry gives the next state (zeroIndex, oneIndex) and the
        /// output (zeroOutput, oneOutput) for the zero and one branches.
        /// </summary>
        private Transitions[] transitions;
        /// <summary>
        /// The length of the first entry of trellis.getStates(); decode runs that many fan-out
        /// steps.
        /// </summary>
        private int k;

        public ViterbiDecoderHardMD(Trellis trellis)
        {
            this.trellis = trellis;
            transitions = trellis.getTransitions();
            k = (trellis.getStates())[0].Length;
        }

        /// <summary>
        /// Rebinds the decoder to another trellis, deriving transitions and k the same way the
        /// constructor does.
        /// </summary>
        public void init(Trellis trellis)
        {
            this.trellis = trellis;
            transitions = trellis.getTransitions();
            k = (trellis.getStates())[0].Length;
        }

        public String decode(String sequence)
        {
            BitArray sequenceNumbers = BitArrayUtil.stringToBitArray(sequence);
            // Bits per step come from the length of state 0's zero output. totalSequenceLength
            // uses integer division, so a trailing partial group gets no step.
            int outLength = transitions[0].zeroOutput.Length;
            BitArray[] splitedSequence = BitArrayUtil.cutBitArray(sequenceNumbers, outLength);
            int choise = 0;
            int totalSequenceLength = sequenceNumbers.Length / outLength;
            int statesLength = trellis.getStates().Length;
            BitArray result = new BitArray(totalSequenceLength);
            // Slots j and j + statesLength hold the zero and one extensions of the same survivor.
            // Index 0 of each array is the start (state 0, metric 0), so each array runs from 0 to
            // totalSequenceLength.
            Path[] paths = new Path[statesLength * 2];
            for (int i = 0; i < statesLength * 2; i++)
            {
                paths[i] = new Path(totalSequenceLength + 1);
                paths[i].metric[0] = 0;
                paths[i].stateIndex[0] = 0;
            }
            int sum = 0;
            int k1 = statesLength;
            for (int i = 1; i <= totalSequenceLength; i++ )
            {
                BitArray inBits = splitedSequence[i - 1];
                // Fan-out phase: k1 halves at each step, and j alternates between blocks of k1
                // zero-branch slots and k1 one-branch slots, so slot j follows the binary digits
                // of j. With 4 states and k = 2, step 1 gives bits 0,0,1,1 and step 2 gives
                // 0,1,0,1.
                if(i <= k)
                {
                    k1 /= 2;
                    int end = k1;
                    for (int j = 0; j < statesLength; j++)
                    {
                        if(j < end)
                        {
                            paths[j].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].zeroIndex;
                            // The upper slot mirrors slot j's state and metric, so the pruning
                            // phase starts with both halves holding the same history.
                            paths[j + statesLength].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].zeroIndex;
                            paths[j].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].zeroIndex;
                            sum = paths[j].metric[i - 1] + BitArrayUtil.hammingDistance(inBits, transitions[paths[j].stateIndex[i - 1]].zeroOutput);
                            paths[j].metric[i] = sum;
                            paths[j + statesLength].metric[i] = sum;
                        }
                        else
                        {
                            paths[j].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].oneIndex;
                            paths[j + statesLength].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].oneIndex;
                            sum = paths[j].metric[i - 1] + BitArrayUtil.hammingDistance(inBits, transitions[paths[j].stateIndex[i - 1]].oneOutput);
                            paths[j].metric[i] = sum;
                            paths[j + statesLength].metric[i] = sum;
                        }
                        // At the end of a one-block, end jumps past the next zero-block.
                        if(j == end + k1 - 1)
                        {
                            end = end + k1 + k1;
                        }
                    }
                }
                else
                {
                    // Path j takes the zero branch and path j + statesLength takes the one branch,
                    // both from the same previous state and metric. The two must be separate
                    // objects that share history up to i - 1; otherwise the second write would
                    // overwrite the first.
                    for (int j = 0; j < statesLength; j++)
                    {
                        int currentMetric = paths[j].metric[i - 1];
                        int currentState = paths[j].stateIndex[i - 1];
                        int nextState = transitions[currentState].oneIndex;
                        int nextState1 = transitions[currentState].zeroIndex;
                        int sum2 = currentMetric + BitArrayUtil.hammingDistance(inBits, transitions[currentState].zeroOutput);
                        paths[j].metric[i] = sum2;
                        paths[j].stateIndex[i] = nextState1;
                        int sum1 = currentMetric + BitArrayUtil.hammingDistance(inBits, transitions[currentState].oneOutput);
                        paths[j + statesLength].metric[i] = sum1;
                        paths[j + statesLength].stateIndex[i] = nextState;
                    }
                    // da napolnime novi paths
                    Path[] newPaths = new Path[statesLength * 2];
                    for (int j = 0; j < statesLength * 2; j++)
                    {
                        newPaths[j] = new Path(totalSequenceLength + 1);
                    }
                    int counter = 0;
                    // Every pair j < z that ends in the same state yields one survivor, the one
                    // with the lower metric, with ties going to j. If each state is entered by
                    // exactly two candidates, counter reaches statesLength and the survivors fill
                    // the slots in order of their lower index.
                    for (int j = 0; j < paths.Length; j++)
                    {
                        int currentState = paths[j].stateIndex[i];
                        int currentMetric = paths[j].metric[i];
                        for (int z = 0; z < paths.Length; z++)
                        {
                            if (paths[z].stateIndex[i] == currentState && j < z)
                            {
                                int currentMetric1 = paths[z].metric[i];
                                if(currentMetric <= currentMetric1)
                                {
                                    // The lower slot gets a copy while the upper slot keeps the
                                    // original object, so next step's two extensions write into
                                    // distinct arrays.
                                    Array.Copy(paths[j].metric, newPaths[counter].metric, totalSequenceLength + 1);
                                    Array.Copy(paths[j].stateIndex, newPaths[counter].stateIndex, totalSequenceLength + 1);
                                    newPaths[counter + statesLength] = paths[j];
                                    counter++;
                                }
                                else
                                {
                                    Array.Copy(paths[z].metric, newPaths[counter].metric, totalSequenceLength + 1);
                                    Array.Copy(paths[z].stateIndex, newPaths[counter].stateIndex, totalSequenceLength + 1);
                                    newPaths[counter + statesLength] = paths[z];
                                    counter++;
                                }
                                // At the last step this remembers the survivor that ends in state
                                // 0; if none does, choise stays 0. If the sequence has k steps or
                                // fewer, this never runs and slot 0, the path that took only zero
                                // branches, is decoded.
                                if (i == totalSequenceLength && currentState == 0)
                                {
                                    choise = counter - 1;
                                }

                            }
                        }
                    }
                    Array.Copy(newPaths, paths, statesLength * 2);
                }
            }
            // da decodenem bitovete
            Path chosen = paths[choise];
            // Traceback: bit i - 1 is 1 when the one branch from the previous state leads to the
            // current state, and 0 when the zero branch does. The zero check runs last, so it wins
            // if both branches reach the same state.
            for (int i = chosen.stateIndex.Length -1 ; i > 0; i--)
            {
                int current = chosen.stateIndex[i];
                int current1 = chosen.stateIndex[i - 1];
                if(transitions[current1].oneIndex == current)
                {
                    result[i - 1] = true;
                }
                if (transitions[current1].zeroIndex == current)
                {
                    result[i - 1] = false;
                }
            }
            return BitArrayUtil.bitArrayToString(result);
        }

        public int getK()
        {
            return k;
        }
    }
}
