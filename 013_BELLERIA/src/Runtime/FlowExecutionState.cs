namespace BELLERIA.Runtime
{
	/// <summary>
    /// The instance state
    /// </summary>
    public enum FlowExecutionState : int
    {

        /// <summary>
        /// Initial state
        /// </summary>
        Initial,

        /// <summary>
        /// The instance was started and NO validation executed yet
        /// </summary>
        Started,

        /// <summary>
        /// Validation executed, but need some input data to complete the export
        /// </summary>
        Pending,

        /// <summary>
        /// The export successfully completes
        /// </summary>
        Finished,

        /// <summary>
        /// The export execution failed
        /// </summary>
        Failed
    }
}
