using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Stage.ApplicationBusinessRules
{
    /// <summary>
    /// Proxy for the native record of the stages played.
    /// </summary>
    public class StageHistory : Il2CppObjectBase
    {
        public StageHistory(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
