namespace ST.Input.Sample.CtrlInput
{
    /// <summary>
    /// The control-input state machine as its users see it.
    /// </summary>
    public interface IReCtrlInputStateMachine
    {
    }
}
