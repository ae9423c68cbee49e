namespace ST.Input.Sample.Fsm
{
    /// <summary>
    /// The state machine of the stage-clear input, one per scene.
    /// </summary>
    public class StageClearStateMachine : IReStageClearStateMachine
    {
    }
}
