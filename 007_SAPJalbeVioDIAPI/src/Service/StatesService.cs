namespace SAP.JalbeVio.DIAPI.Service
{
	using SAP.JalbeVio.DIAPI.DataObject;

	/// <summary>
	/// DI Service for <see cref="State"/>
	/// </summary>
	public class StatesService : DIService
	{
		/// <summary>
		/// Service code of DI layer
		/// </summary>
		public static int SERVICE_CODE = 130;
		
		[Command(201)]
		public StateParams AddState(State State)
		{
            // Returns the params of the new state so it can be fetched or deleted later.
            return this.InvokeDiService<StateParams>("StatesService","AddState", 201, State );
		}
		
		[Command(202)]
		public void UpdateState(State State)
		{
            // The reply is discarded; nothing here confirms the update took effect.
            this.InvokeDiService<object>("StatesService","UpdateState", 202, State );
		}
		
		/// <param name="StateParams">Defines the id of State</param>
		[Command(203)]
		public void DeleteState(StateParams StateParams)
		{
            // The params alone pick the state to delete.
            this.InvokeDiService<object>("StatesService","DeleteState", 203, StateParams );
		}
		
		/// <param name="StateParams">Defines the id of State</param>
        /// <returns>Details of a statesParams</returns>
		[Command(200)]
		public State GetState(StateParams StateParams)
		{
            return this.InvokeDiService<State>("StatesService","GetState", 200, StateParams );
		}
		
        /// <returns>State list</returns>
		[Command(206)]
		public StatesParams GetStateList()
		{
            // Returns StatesParams, the plural params type, not full State records.
            return this.InvokeDiService<StatesParams>("StatesService","GetStateList", 206 );
		}
	}
}
