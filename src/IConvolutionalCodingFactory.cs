/*
 * Factory contract: creates an IDecoder and an IEncoder from a Trellis.
 */
namespace ChannelCodingFormApp
{
    interface IConvolutionalCodingFactory
    {
        IDecoder createDecoder(Trellis trellis);

        IEncoder createEncoder(Trellis trellis);
    }
}
