using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    /// <summary>
    /// The COM interface of the imaging factory that ImagingFactory creates.
    /// </summary>
    [ComImport, Guid("327ABDA7-072B-11D3-9D7B-0000F81EF32E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImagingFactory
    {
    }
}
