namespace ST.Input.Sample.CtrlInput.Fsm
{
    /// <summary>
    /// The states of the control-input state machine.
    /// </summary>
    public class CtrlInputStates
    {
    }
}
