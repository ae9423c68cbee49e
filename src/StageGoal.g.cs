namespace ST.Input.Installer
{
    // ST.Input.Installer.StageGoal
    public unsafe class StageGoal : UnityEngine.MonoBehaviour
    {
        static StageGoal()
        {
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ST.Inputs.Installer.dll", "ST.Input.Installer", "StageGoal");
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr);
            StageGoal.NativeFieldInfoPtr__holdDownButton = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_holdDownButton");
            StageGoal.NativeFieldInfoPtr__stageBase = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_stageBase");
            StageGoal.NativeFieldInfoPtr__stageInitializeInteractor = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_stageInitializeInteractor");
            StageGoal.NativeFieldInfoPtr__stageDataCache = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_stageDataCache");
            StageGoal.NativeFieldInfoPtr__currentSaveData = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_currentSaveData");
            StageGoal.NativeFieldInfoPtr__saveScope = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_saveScope");
            StageGoal.NativeFieldInfoPtr__statusRepository = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_statusRepository");
            StageGoal.NativeFieldInfoPtr__stageHistory = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_stageHistory");
            StageGoal.NativeFieldInfoPtr__nextStages = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, "_nextStages");
            StageGoal.NativeMethodInfoPtr_Reset_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, 100663310);
            StageGoal.NativeMethodInfoPtr_Awake_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, 100663311);
            StageGoal.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, 100663312);
            StageGoal.NativeMethodInfoPtr__Awake_b__10_0_Private_Void_Unit_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr, 100663313);
        }

        public StageGoal(global::System.IntPtr pointer) : base(pointer) { }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__holdDownButton;
        public global::ST.Input.Components.HoldDownButton _holdDownButton
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__holdDownButton));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Input.Components.HoldDownButton(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__holdDownButton));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__stageBase;
        public global::ST.Stage.FrameworksAndDrivers.Repository.StageBase _stageBase
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageBase));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Stage.FrameworksAndDrivers.Repository.StageBase(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageBase));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__stageInitializeInteractor;
        public global::ST.Stage.ApplicationBusinessRules.StageInitializeInteractor _stageInitializeInteractor
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageInitializeInteractor));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Stage.ApplicationBusinessRules.StageInitializeInteractor(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageInitializeInteractor));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__stageDataCache;
        public global::ST.Save.ApplicationBusinessRules.GatewayInterface.IStageDataCache _stageDataCache
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageDataCache));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Save.ApplicationBusinessRules.GatewayInterface.IStageDataCache(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageDataCache));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__currentSaveData;
        public global::ST.Save.ApplicationBusinessRules.CurrentSaveData _currentSaveData
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__currentSaveData));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Save.ApplicationBusinessRules.CurrentSaveData(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__currentSaveData));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__saveScope;
        public global::ST.Save.ApplicationBusinessRules.ISaveScope _saveScope
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__saveScope));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Save.ApplicationBusinessRules.ISaveScope(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__saveScope));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__statusRepository;
        public global::ST.Stage.FrameworksAndDrivers.Repository.StageStatusRepository _statusRepository
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__statusRepository));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Stage.FrameworksAndDrivers.Repository.StageStatusRepository(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__statusRepository));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__stageHistory;
        public global::ST.Stage.ApplicationBusinessRules.StageHistory _stageHistory
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageHistory));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::ST.Stage.ApplicationBusinessRules.StageHistory(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__stageHistory));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Field
        private static readonly global::System.IntPtr NativeFieldInfoPtr__nextStages;
        public global::Il2CppSystem.Collections.Generic.List<global::ST.Stage.FrameworksAndDrivers.Repository.StageInformation> _nextStages
        {
            get
            {
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)this.Pointer + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__nextStages));
                var __result0 = *(global::System.IntPtr*)__fieldOffsetPtr;
                return __result0 == global::System.IntPtr.Zero ? null : new global::Il2CppSystem.Collections.Generic.List<global::ST.Stage.FrameworksAndDrivers.Repository.StageInformation>(__result0);
            }
            set
            {
                global::System.IntPtr __thisPtr = this.Pointer;
                global::System.IntPtr __fieldOffsetPtr = (global::System.IntPtr)((byte*)__thisPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ST.Input.Installer.StageGoal.NativeFieldInfoPtr__nextStages));
                global::System.IntPtr __objectPointer = ((value != null)) ? (value).Pointer : global::System.IntPtr.Zero;
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__thisPtr, __fieldOffsetPtr, __objectPointer);
            }
        }

        // Method
        private static readonly global::System.IntPtr NativeMethodInfoPtr_Reset_Private_Void_0;
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902720, XrefRangeEnd = 902724, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public void Reset()
        {
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr __exception = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(StageGoal.NativeMethodInfoPtr_Reset_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        // Method
        private static readonly global::System.IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;
        [global::Il2CppInterop.Common.Attributes.CallerCount(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 902724, XrefRangeEnd = 902737, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public void Awake()
        {
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr __exception = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(StageGoal.NativeMethodInfoPtr_Awake_Private_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        // Constructor
        private static readonly global::System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        [global::Il2CppInterop.Common.Attributes.CallerCount(290)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 19025, RefRangeEnd = 19315, XrefRangeStart = 19025, XrefRangeEnd = 19315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe StageGoal() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<StageGoal>.NativeClassPtr))
        {
            global::System.IntPtr __exception = default;
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(StageGoal.NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        // Method
        private static readonly global::System.IntPtr NativeMethodInfoPtr__Awake_b__10_0_Private_Void_Unit_0;
    }
}
