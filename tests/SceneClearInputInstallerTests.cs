/*
 * Checks that installing the scene-clear input bindings into a Zenject container runs only the
 * installer's native constructor, and that it binds the stage that was current at install time,
 * shared state machines and per-resolve states and presenter.
 */
using ST.Input.Sample;
using ST.Input.Sample.CtrlInput;
using ST.Input.Sample.CtrlInput.Fsm;
using ST.Input.Sample.Fsm;
using ST.Stage.FrameworksAndDrivers.Repository;
using Xunit;
using Zenject;

namespace ST.Input.Installer.Tests
{
    public class SceneClearInputInstallerTests
    {
        [Fact]
        public void InstallsTheStageClearBindingsIntoTheScenesContainer()
        {
            var stage = new StageBase(Native.NewObject());
            // The stage has to be current before InstallBindings runs, because the binding
            // captures it at that moment.
            StageBase._instance = stage;
            var container = new DiContainer();
            var installer = new SceneClearInputInstaller { Container = container };
            installer.InstallBindings();
            // The binding keeps the stage that was current at install time.
            StageBase._instance = new StageBase(Native.NewObject());

            Assert.Equal(new[] { "SceneClearInputInstaller..ctor" }, Native.CallsOn(installer));
            Assert.Same(stage, container.Resolve<StageBase>());
            // Same object from the concrete type and from the interface means both resolve through
            // one shared instance.
            Assert.Same(container.Resolve<StageClearStateMachine>(), container.Resolve<IReStageClearStateMachine>());
            Assert.Same(container.Resolve<CtrlInputStateMachine>(), container.Resolve<IReCtrlInputStateMachine>());
            // Two resolves giving different objects means these types are created anew on each
            // Resolve.
            Assert.NotSame(container.Resolve<StageClearStates>(), container.Resolve<StageClearStates>());
            Assert.NotSame(container.Resolve<StageClearPresenter>(), container.Resolve<StageClearPresenter>());
            Assert.NotSame(container.Resolve<CtrlInputStates>(), container.Resolve<CtrlInputStates>());
        }
    }
}
