/*
 * Registers the scene-clear input objects with the Zenject container after the class is registered
 * in Il2Cpp: the current stage, transient states, presenter and StageClear, and two single state
 * machines whose interfaces resolve to those same instances, so interface and concrete requests
 * share one machine.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using ST.Stage.FrameworksAndDrivers.Repository;
using System;
using Zenject;

namespace ST.Input.Installer;

public class SceneClearInputInstaller : MonoInstaller
{
    /// <summary>
    /// Gives this injected class its native class once, before its first construction.
    /// </summary>
    static SceneClearInputInstaller()
    {
        ClassInjector.RegisterTypeInIl2Cpp<SceneClearInputInstaller>();
    }

    public SceneClearInputInstaller(IntPtr pointer)
        : base(pointer)
    {
    }

    public SceneClearInputInstaller()
        : base(ClassInjector.DerivedConstructorPointer<SceneClearInputInstaller>())
    {
        ClassInjector.DerivedConstructorBody(this);
    }

    /// <summary>
    /// フィールド
    /// </summary>
    public StageBase _stageBase { get; set; } = null!;

    /// <summary>
    /// インストーラーでバインド
    /// </summary>
    public override void InstallBindings()
    {
		// Captures whatever StageBase._instance holds at the moment bindings are installed.
		base.Container.BindInstance<StageBase>(StageBase._instance);

		// Every interface StageClear implements resolves to a new StageClear on each request.
		base.Container.BindInterfacesTo<ST.Input.StageClear>().AsTransient();

		base.Container.Bind<ST.Input.Sample.Fsm.StageClearStateMachine>().AsSingle();

		base.Container.Bind<ST.Input.Sample.Fsm.StageClearStates>().AsTransient();

		base.Container.Bind<ST.Input.Sample.StageClearPresenter>().AsTransient();

		base.Container.Bind<ST.Input.Sample.CtrlInput.Fsm.CtrlInputStateMachine>().AsSingle();

		base.Container.Bind<ST.Input.Sample.CtrlInput.Fsm.CtrlInputStates>().AsTransient();


		// FromResolve forwards to the AsSingle binding above, so the interface yields that same
		// CtrlInputStateMachine instance.
		base.Container.Bind<ST.Input.Sample.CtrlInput.IReCtrlInputStateMachine>().To<ST.Input.Sample.CtrlInput.Fsm.CtrlInputStateMachine>().FromResolve();

		// The same forwarding is applied for the stage-clear machine.
		base.Container.Bind<ST.Input.Sample.Fsm.IReStageClearStateMachine>().To<ST.Input.Sample.Fsm.StageClearStateMachine>().FromResolve();
	}
}
