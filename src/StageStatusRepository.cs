using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Stage.FrameworksAndDrivers.Repository
{
    /// <summary>
    /// Proxy for the native repository of each stage's status.
    /// </summary>
    public class StageStatusRepository : Il2CppObjectBase
    {
        public StageStatusRepository(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
