namespace ST.Input
{
    /// <summary>
    /// The stage-clear input, bound by its interfaces.
    /// </summary>
    public class StageClear
    {
    }
}
