/*
 * Creates the COM imaging factory from its class ID on first request. Later callers get the same
 * instance, held in a static field with no locking.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    public static class ImagingFactory
    {
        private static IImagingFactory factory;

        public static IImagingFactory GetImaging()
        {
            if (factory == null)
            {
                factory =
                    (IImagingFactory)
                    Activator.
                        CreateInstance(Type.GetTypeFromCLSID(new Guid("327ABDA8-072B-11D3-9D7B-0000F81EF32E")));
            }
            return factory;
        }
    }
}
