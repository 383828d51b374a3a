namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="TerminationReason"/>
    /// </summary>
    public class TerminationReasonService : DIService
    {
        /// <summary>
        /// 0xae is 174 in decimal, the DI service code for termination reasons.
        /// </summary>
        public static int SERVICE_CODE = 0xae;

        /// <summary>
        /// Adds a new DataObject entity of type TerminationReason
        /// </summary>
        /// <param name="TerminationReason">TerminationReason to add</param>
        /// <returns><see cref="TerminationReasonParams" /></returns>
        [Command(0xc9)]
        public TerminationReasonParams Add(TerminationReason TerminationReason)
        {
            // 0xc9 is 201. Returns the params that identify the new reason.
            return this.InvokeDiService<TerminationReasonParams>("TerminationReasonService", "Add", 0xc9, TerminationReason );
        }

        /// <summary>
        /// Deletes an existing DataObject of type TerminationReason 
        /// </summary>
        /// <param name="TerminationReasonParams">TerminationReasonParams to delete</param>
        [Command(0xcb)]
        public void Delete(TerminationReasonParams TerminationReasonParams)
        {
            // 0xcb is 203. The params alone pick the reason to delete.
            this.InvokeDiService<object>("TerminationReasonService", "Delete", 0xcb, TerminationReasonParams );
        }

        /// <summary>
        /// Returns an existing DataObject of type TerminationReason
        /// </summary>
        /// <param name="TerminationReasonParams">TerminationReasonParams to request</param>
        /// <returns>DataObject of type TerminationReason </returns>
        [Command(200)]
        public TerminationReason Get(TerminationReasonParams TerminationReasonParams)
        {
            // Command 200 returns the full reason for the given params.
            return this.InvokeDiService<TerminationReason>("TerminationReasonService", "Get", 200, TerminationReasonParams );
        }

        /// <summary>
        /// Gets the list of all the reasons. 
        /// </summary>
        /// <returns> TerminationReasonParamsCollection </returns>
        [Command(0xce)]
        public TerminationReasonParamsCollection GetList()
        {
            // 0xce is 206. It lists all reasons as params, not full records.
            return this.InvokeDiService<TerminationReasonParamsCollection>("TerminationReasonService", "GetList", 0xce );
        }

        /// <summary>
        /// Updates an existing DataObject of type TerminationReason 
        /// </summary>
        /// <param name="TerminationReason">TerminationReason to update</param>
        [Command(0xca)]
        public void Update(TerminationReason TerminationReason)
        {
            // 0xca is 202. The result is discarded, so a failure only shows as an exception.
            this.InvokeDiService<object>("TerminationReasonService", "Update", 0xca, TerminationReason );
        }
    }
}
