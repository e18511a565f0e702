using System;

namespace Garleza.ElUids.Example
{
    internal static class Program
    {
        private static void Main()
        {
            // A component's parameter call takes the identifier as a Guid.
            Guid deinterlace = new Guid(Properties.EM2VD_DeinterlaceMode);
            Guid sensibility = new Guid(Properties.EM2VE_RC_SENSIBILITY);
            Guid streamType = new Guid(Properties.Engine_OutputStreamType);
            Console.WriteLine("EM2VD_DeinterlaceMode   {0}", deinterlace);
            Console.WriteLine("EM2VE_RC_SENSIBILITY    {0}", sensibility);
            Console.WriteLine("Engine_OutputStreamType {0}", streamType);

            // Two names of one shared parameter give one Guid, whatever the letter case.
            Console.WriteLine("EM2VD_/EMC_DeinterlaceMode same: {0}", deinterlace == new Guid(Properties.EMC_DeinterlaceMode));
            Console.WriteLine("EM2VE_/EAVCENC_RC_SENSIBILITY same: {0}", sensibility == new Guid(Properties.EAVCENC_RC_SENSIBILITY));
            // Near neighbours are separate parameters.
            Console.WriteLine("Engine_OutputStreamType/OutputTSPackets same: {0}", streamType == new Guid(Properties.Engine_OutputTSPackets));
        }
    }
}
