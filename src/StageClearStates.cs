namespace ST.Input.Sample.Fsm
{
    /// <summary>
    /// The states of the stage-clear state machine.
    /// </summary>
    public class StageClearStates
    {
    }
}
