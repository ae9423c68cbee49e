using System;
using UnityEngine;

#nullable disable

namespace ST.Stage.FrameworksAndDrivers.Repository
{
    /// <summary>
    /// Proxy for the native component at the root of a stage.
    /// </summary>
    public class StageBase : MonoBehaviour
    {
        public StageBase(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// The stage's current StageBase, set by the stage as it starts.
        /// </summary>
        public static StageBase _instance { get; set; }
    }
}
