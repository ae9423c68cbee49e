using System;
using UnityEngine;

#nullable disable

namespace ST.Input.Components
{
    /// <summary>
    /// Proxy for the native button component that fires once it has been held down.
    /// </summary>
    public class HoldDownButton : MonoBehaviour
    {
        public HoldDownButton(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
