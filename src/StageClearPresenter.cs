namespace ST.Input.Sample
{
    /// <summary>
    /// Presents the stage-clear input.
    /// </summary>
    public class StageClearPresenter
    {
    }
}
