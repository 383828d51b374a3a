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
            StateParams RetVal;
            // Returns the params of the new state so it can be fetched or deleted later.
            RetVal = (StateParams)this.InvokeDiService<StateParams>("StatesService","AddState", 201, State );
            return RetVal;
		}
		
		[Command(202)]
		public void UpdateState(State State)
		{
            object localObject;
            // The reply is discarded; nothing here confirms the update took effect.
            localObject = (object)this.InvokeDiService<object>("StatesService","UpdateState", 202, State );
		}
		
		/// <param name="StateParams">Defines the id of State</param>
		[Command(203)]
		public void DeleteState(StateParams StateParams)
		{
            object localObject;
            // The params alone pick the state to delete.
            localObject = (object)this.InvokeDiService<object>("StatesService","DeleteState", 203, StateParams );
		}
		
		/// <param name="StateParams">Defines the id of State</param>
        /// <returns>Details of a statesParams</returns>
		[Command(200)]
		public State GetState(StateParams StateParams)
		{
            State RetVal;
            RetVal = (State)this.InvokeDiService<State>("StatesService","GetState", 200, StateParams );
            return RetVal;
		}
		
        /// <returns>State list</returns>
		[Command(206)]
		public StatesParams GetStateList()
		{
            StatesParams RetVal;
            // Returns StatesParams, the plural params type, not full State records.
            RetVal = (StatesParams)this.InvokeDiService<StatesParams>("StatesService","GetStateList", 206 );
            return RetVal;
		}
	}
}
