/*
 * Groups three arrays sized pathLength that hold a metric, a state index and a bit for each
 * position.
 */
using System;
using System.Collections;

namespace ChannelCodingFormApp
{
    struct Path
    {
        public Int32[] metric;
        public Int32[] stateIndex;
        public BitArray b;

        public Path(int pathLength)
        {
            metric = new Int32[pathLength];
            stateIndex = new Int32[pathLength];
            b = new BitArray(pathLength);
        }
    }
}
