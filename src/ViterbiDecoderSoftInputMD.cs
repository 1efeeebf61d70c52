/*
 * Soft-input Viterbi decoding: the received sequence is a space-separated list of integers,
 * grouped into one branch output per step. Path metrics are running sums of the integer
 * euklidDistance between each group and the output of a branch. The first k steps fan out from
 * state 0. After that, each step extends every survivor along its zero and one branches and prunes
 * each pair of candidates that meet in the same state. Decoding picks the final survivor in state
 * 0 and reads the bits back from which transition links each pair of consecutive states.
 */
using System;
using System.Collections;

namespace ChannelCodingFormApp
{
    class ViterbiDecoderSoftInputMD : IDecoder 
    {
        private Trellis trellis;
        /// <summary>
        /// Indexed by state number; each entry gives zeroIndex and oneIndex as next states, and
        /// zeroOutput and oneOutput as the branch outputs compared against received values.
        /// </summary>
        private Transitions[] transitions;
        /// <summary>
        /// The length of the first entry of trellis.getStates(); this is the number of fan-out
        /// steps in decode.
        /// </summary>
        private int k;
        public ViterbiDecoderSoftInputMD(Trellis trellis)
        {
            this.trellis = trellis;
            transitions = trellis.getTransitions();
            k = (trellis.getStates())[0].Length;
        }
        
        public String decode(String sequence)
        {
            // Splits on single spaces, and int.Parse throws on any empty or non-integer token, so
            // values must be separated by exactly one space.
            String[] strNumbers = sequence.Split(' ');
            int[] sequenceNumbers = new int[strNumbers.Length];
            for(int i = 0; i < strNumbers.Length; i++)
            {
                sequenceNumbers[i] = int.Parse(strNumbers[i]);
            }
            int outLength = transitions[0].zeroOutput.Length;
            int[][] splitedSequence = BitArrayUtil.cutIntArray(sequenceNumbers, outLength);
            int choise = 0;
            // Values per step equal the length of state 0's zero output. For example, 9 integers
            // with a 2-long output give 4 steps, and the leftover value gets no step.
            int totalSequenceLength = sequenceNumbers.Length / outLength;
            int statesLength = trellis.getStates().Length;
            BitArray result = new BitArray(totalSequenceLength);
            // Slots j and j + statesLength carry the zero and one extensions of one survivor;
            // index 0 is the shared start (state 0, metric 0).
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
                int[] inBits = splitedSequence[i - 1];
                // Fan-out: k1 halves each step, and slots alternate in blocks of k1 between the
                // zero and one branches. With 8 states and k = 3, the branch bits are 00001111 at
                // step 1, 00110011 at step 2, and 01010101 at step 3, so slot j spells j in
                // binary.
                if(i <= k)
                {
                    k1 /= 2;
                    int end = k1;
                    for (int j = 0; j < statesLength; j++)
                    {
                        if(j < end)
                        {
                            paths[j].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].zeroIndex;
                            // The mirror slot copies slot j's new state and metric.
                            paths[j + statesLength].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].zeroIndex;
                            paths[j].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].zeroIndex;
                            sum = paths[j].metric[i - 1] + BitArrayUtil.euklidDistance(inBits, transitions[paths[j].stateIndex[i - 1]].zeroOutput);
                            paths[j].metric[i] = sum;
                            paths[j + statesLength].metric[i] = sum;
                        }
                        else
                        {
                            paths[j].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].oneIndex;
                            paths[j + statesLength].stateIndex[i] = transitions[paths[j].stateIndex[i - 1]].oneIndex;
                            sum = paths[j].metric[i - 1] + BitArrayUtil.euklidDistance(inBits, transitions[paths[j].stateIndex[i - 1]].oneOutput);
                            paths[j].metric[i] = sum;
                            paths[j + statesLength].metric[i] = sum;
                        }
                        // When j reaches the last slot of a one-block, end moves past the
                        // following zero-block.
                        if(j == end + k1 - 1)
                        {
                            end = end + k1 + k1;
                        }
                    }
                }
                else
                {
                    // Both extensions start from slot j's previous metric and state. The one
                    // branch is written into the upper slot, which must be a distinct object with
                    // the same history.
                    for (int j = 0; j < statesLength; j++)
                    {
                        int currentMetric = paths[j].metric[i - 1];
                        int currentState = paths[j].stateIndex[i - 1];
                        int nextState = transitions[currentState].oneIndex;
                        int nextState1 = transitions[currentState].zeroIndex;
                        int sum2 = currentMetric + BitArrayUtil.euklidDistance(inBits, transitions[currentState].zeroOutput);
                        paths[j].metric[i] = sum2;
                        paths[j].stateIndex[i] = nextState1;
                        int sum1 = currentMetric + BitArrayUtil.euklidDistance(inBits, transitions[currentState].oneOutput);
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
                    // Each pair j < z ending in one state is reduced to the lower metric, with
                    // ties kept at j. Survivors are placed in order starting at slot 0.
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
                                    // The lower slot receives copied arrays and the upper slot the
                                    // original object, so the two extensions next step never write
                                    // into the same arrays.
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
                                // On the final step, the survivor ending in state 0 is chosen;
                                // otherwise slot 0 is used. Sequences of at most k steps skip this
                                // and decode slot 0, the all-zero-branch path.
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
            // For each step, the bit is 1 if the previous state's oneIndex equals the current
            // state, and 0 if its zeroIndex does; the zero test runs second and wins a tie.
            for (int i = chosen.stateIndex.Length - 1; i > 0; i--)
            {
                int current = chosen.stateIndex[i];
                int current1 = chosen.stateIndex[i - 1];
                if (transitions[current1].oneIndex == current)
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
