/*
 * Decoders turn a received sequence string into a decoded string and report k.
 */
using System;

namespace ChannelCodingFormApp
{
    interface IDecoder
    {
        int getK();
        String decode(String sequence);
    }
}
