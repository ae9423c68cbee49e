// The start: plays the host's part (the game, its scene and its container) for each job, and
// prints what comes back.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Input.Installer;
using ST.Input.Sample;
using ST.Input.Sample.CtrlInput;
using ST.Input.Sample.CtrlInput.Fsm;
using ST.Input.Sample.Fsm;
using ST.Save.ApplicationBusinessRules;
using ST.Stage.ApplicationBusinessRules;
using ST.Stage.FrameworksAndDrivers.Repository;
using UnityEngine.InputSystem;
using Zenject;

// A native class with no parent and no fields, so each NewObject gives a header-only object whose
// only use is to be a real, non-zero pointer behind the StageBase, StageHistory and
// CurrentSaveData proxies below.
var sceneObject = NativeDomain.DefineClass("Scene.dll", "Scene", "SceneObject", IntPtr.Zero);
IntPtr NewObject() => IL2CPP.il2cpp_object_new(sceneObject);
// Each call allocates a separate native InputActionAsset, found by image, namespace and class name
// among the classes NativeDomain defines when it starts.
InputActionAsset NewAsset() =>
    new(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Unity.InputSystem.dll", "UnityEngine.InputSystem", "InputActionAsset")));
// A null proxy prints as "null". A proxy whose pointer is zero still throws here, because reading
// Pointer throws.
string Show(Il2CppObjectBase proxy) => proxy == null ? "null" : $"0x{proxy.Pointer:x}";

Console.WriteLine("1. The input installers, as the scene's context installs them");
// The asset is set before InstallBindings because the native InstallBindings fails when
// defaultInputActionAsset is zero.
var actionInstaller = new InputActionInstaller { defaultInputActionAsset = NewAsset() };
actionInstaller.InstallBindings();
Console.WriteLine($"   InputActionInstaller 0x{actionInstaller.Pointer:x} installed, defaultInputActionAsset {Show(actionInstaller.defaultInputActionAsset)}");
var inputInstaller = new InputInstaller();
inputInstaller.InstallBindings();
Console.WriteLine($"   InputInstaller 0x{inputInstaller.Pointer:x} installed");
// _inputActionAsset is needed by both InstallBindings and each InstallInputMemory. Each string
// argument is logged, so step 5 shows InstallInputMemory("Jump") and InstallInputMemory("Dash").
var memoryInstaller = new InputMemoryInstaller { _inputActionAsset = NewAsset() };
memoryInstaller.InstallBindings();
memoryInstaller.InstallInputMemory("Jump");
memoryInstaller.InstallInputMemory("Dash");
Console.WriteLine($"   InputMemoryInstaller 0x{memoryInstaller.Pointer:x} installed, with the memory of Jump and Dash, _inputActionAsset {Show(memoryInstaller._inputActionAsset)}");

Console.WriteLine("2. The stage goal, as Unity runs it");
var goal = new StageGoal();
// Awake and Reset run natively and are logged, but their bodies do nothing, so any order works
// here.
goal.Awake();
goal.Reset();
goal._stageBase = new StageBase(NewObject());
goal._stageHistory = new StageHistory(NewObject());
goal._currentSaveData = new CurrentSaveData(NewObject());
// _holdDownButton is left unset to show how an empty native field reads back.
Console.WriteLine($"   StageGoal 0x{goal.Pointer:x}: _stageBase {Show(goal._stageBase)}, _stageHistory {Show(goal._stageHistory)}, "
    + $"_currentSaveData {Show(goal._currentSaveData)}, _holdDownButton (unset) {Show(goal._holdDownButton)}");

Console.WriteLine("3. The stage-clear bindings, installed into the scene's container");
StageBase._instance = new StageBase(NewObject());
var container = new DiContainer();
var clearInstaller = new SceneClearInputInstaller { Container = container };
clearInstaller.InstallBindings();
Console.WriteLine($"   SceneClearInputInstaller 0x{clearInstaller.Pointer:x} installed");
Console.WriteLine($"   StageBase resolves to StageBase._instance: {container.Resolve<StageBase>() == StageBase._instance}");
// == compares references here, so true means the interface and the concrete type share one
// singleton.
Console.WriteLine($"   IReStageClearStateMachine gives the single StageClearStateMachine: "
    + $"{container.Resolve<IReStageClearStateMachine>() == container.Resolve<StageClearStateMachine>()}");
Console.WriteLine($"   IReCtrlInputStateMachine gives the single CtrlInputStateMachine: "
    + $"{container.Resolve<IReCtrlInputStateMachine>() == container.Resolve<CtrlInputStateMachine>()}");
// != compares references, so true means each Resolve builds a new object.
Console.WriteLine($"   StageClearStates new each time: {container.Resolve<StageClearStates>() != container.Resolve<StageClearStates>()}");
Console.WriteLine($"   StageClearPresenter new each time: {container.Resolve<StageClearPresenter>() != container.Resolve<StageClearPresenter>()}");
Console.WriteLine($"   CtrlInputStates new each time: {container.Resolve<CtrlInputStates>() != container.Resolve<CtrlInputStates>()}");

Console.WriteLine("4. A mistake: InstallBindings on a proxy with no native object behind it");
try
{
    // Pointer throws NullReferenceException on a zero pointer before any native call, so nothing
    // from this object reaches the log. Only that exception type is caught here.
    new InputInstaller(IntPtr.Zero).InstallBindings();
}
catch (NullReferenceException e)
{
    Console.WriteLine($"   {e.GetType().Name}: {e.Message}");
}

Console.WriteLine("5. What ran natively, object by object");
// Calls are grouped by native object, and each group is named by its first call's class. For
// example, the memory installer prints ".ctor, InstallBindings, InstallInputMemory("Jump"),
// InstallInputMemory("Dash")".
foreach (var calls in NativeDomain.Log.GroupBy(c => c.Object))
    Console.WriteLine($"   0x{calls.Key:x} {calls.First().Class}: "
        + string.Join(", ", calls.Select(c => c.Argument == null ? c.Method : $"{c.Method}(\"{c.Argument}\")")));
