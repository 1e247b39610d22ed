namespace SBASCommon
{
    /// <summary>
    /// A step of processing an AS message, reported to TSBASProcessingStepStart handlers.
    /// </summary>
    public enum TSBASMessageProcessingStep : int
    {
    }
}
