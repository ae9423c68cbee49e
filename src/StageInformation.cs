using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Stage.FrameworksAndDrivers.Repository
{
    /// <summary>
    /// Proxy for the native description of one stage.
    /// </summary>
    public class StageInformation : Il2CppObjectBase
    {
        public StageInformation(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
