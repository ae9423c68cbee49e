namespace ST.Input.Sample.CtrlInput.Fsm
{
    /// <summary>
    /// The state machine of the control input, one per scene.
    /// </summary>
    public class CtrlInputStateMachine : IReCtrlInputStateMachine
    {
    }
}
