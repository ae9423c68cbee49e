using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Save.ApplicationBusinessRules
{
    /// <summary>
    /// Proxy for the native save data in use.
    /// </summary>
    public class CurrentSaveData : Il2CppObjectBase
    {
        public CurrentSaveData(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
