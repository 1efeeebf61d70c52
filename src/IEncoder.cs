/*
 * Encoders map an input BitArray to an encoded BitArray.
 */
using System.Collections;

namespace ChannelCodingFormApp
{
    interface IEncoder
    {
        BitArray encode(BitArray sequence);
    }
}
