using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Save.ApplicationBusinessRules
{
    /// <summary>
    /// Proxy for the native save scope; an interface natively, a class as a proxy.
    /// </summary>
    public class ISaveScope : Il2CppObjectBase
    {
        public ISaveScope(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
