/*
 * Creates a ConvolutionalEncoder and a ViterbiDecoderHardMD on the trellis given to each call.
 */
namespace ChannelCodingFormApp
{
    class ViterbisHardInputMDFactory:IConvolutionalCodingFactory
    {
        public IDecoder createDecoder(Trellis trellis)
        {
            return new ViterbiDecoderHardMD(trellis);
        }
        public IEncoder createEncoder(Trellis trellis)
        {
            return new ConvolutionalEncoder(trellis);
        }

    }
}
