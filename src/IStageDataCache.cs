using System;
using Il2CppInterop.Runtime.InteropTypes;

#nullable disable

namespace ST.Save.ApplicationBusinessRules.GatewayInterface
{
    /// <summary>
    /// Proxy for the native stage data cache; an interface natively, a class as a proxy.
    /// </summary>
    public class IStageDataCache : Il2CppObjectBase
    {
        public IStageDataCache(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
