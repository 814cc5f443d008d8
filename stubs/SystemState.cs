// Stand-in for Microsoft.WindowsMobile.Status.SystemState of the device: the owner's name is the
// name of the user who runs the program.
using System;

namespace Microsoft.WindowsMobile.Status
{
    public static class SystemState
    {
        public static string OwnerName
        {
            get { return Environment.UserName; }
        }
    }
}
