namespace ST.Input.Sample.Fsm
{
    /// <summary>
    /// The stage-clear state machine as its users see it.
    /// </summary>
    public interface IReStageClearStateMachine
    {
    }
}
