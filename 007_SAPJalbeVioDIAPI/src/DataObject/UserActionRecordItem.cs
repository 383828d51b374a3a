/*
 * Holds one logged action: UserCode, an Action kind, ActionBy, client IP and name, ActionDate and
 * ActionTime as strings, and the WindowsSession, WindowsUser, ProcessName and ProcessID values.
 * Every setter records its property name through RegisterChangedField before storing the value,
 * and nothing is validated.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class UserActionRecordItem : DIData
	{
		public UserActionRecordItem()
		{
		}

		private string UserCodeField;

		public string UserCode 
		{ 
			get
			{
				return UserCodeField;
			}
			set
			{
				RegisterChangedField("UserCode");
				UserCodeField = value;
			}
		}

		/// <summary>
		/// Action starts at actionLogin, the enum's zero member, so an item whose Action was never
		/// set reads as actionLogin.
		/// </summary>
		private ActionType ActionField;

		public ActionType Action 
		{ 
			get
			{
				return ActionField;
			}
			set
			{
				RegisterChangedField("Action");
				ActionField = value;
			}
		}

		private string ActionByField;

		public string ActionBy 
		{ 
			get
			{
				return ActionByField;
			}
			set
			{
				RegisterChangedField("ActionBy");
				ActionByField = value;
			}
		}

		/// <summary>
		/// ClientIP is free text, and no address format is checked when it is set.
		/// </summary>
		private string ClientIPField;

		public string ClientIP 
		{ 
			get
			{
				return ClientIPField;
			}
			set
			{
				RegisterChangedField("ClientIP");
				ClientIPField = value;
			}
		}

		private string ClientNameField;

		public string ClientName 
		{ 
			get
			{
				return ClientNameField;
			}
			set
			{
				RegisterChangedField("ClientName");
				ClientNameField = value;
			}
		}

		/// <summary>
		/// ActionDate and ActionTime are separate strings, so joining them into one point in time
		/// is left to whoever reads this object.
		/// </summary>
		private string ActionDateField;

		public string ActionDate 
		{ 
			get
			{
				return ActionDateField;
			}
			set
			{
				RegisterChangedField("ActionDate");
				ActionDateField = value;
			}
		}

		private string ActionTimeField;

		public string ActionTime 
		{ 
			get
			{
				return ActionTimeField;
			}
			set
			{
				RegisterChangedField("ActionTime");
				ActionTimeField = value;
			}
		}

		/// <summary>
		/// WindowsSession and ProcessID are longs, so any 64-bit value is accepted, zero and
		/// negative included.
		/// </summary>
		private long WindowsSessionField;

		public long WindowsSession 
		{ 
			get
			{
				return WindowsSessionField;
			}
			set
			{
				RegisterChangedField("WindowsSession");
				WindowsSessionField = value;
			}
		}

		private string WindowsUserField;

		public string WindowsUser 
		{ 
			get
			{
				return WindowsUserField;
			}
			set
			{
				RegisterChangedField("WindowsUser");
				WindowsUserField = value;
			}
		}

		private string ProcessNameField;

		public string ProcessName 
		{ 
			get
			{
				return ProcessNameField;
			}
			set
			{
				RegisterChangedField("ProcessName");
				ProcessNameField = value;
			}
		}

		private long ProcessIDField;

		public long ProcessID 
		{ 
			get
			{
				return ProcessIDField;
			}
			set
			{
				RegisterChangedField("ProcessID");
				ProcessIDField = value;
			}
		}


		#region Enums

		/// <summary>
		/// Members count from 0 in the listed order, for example actionLock is 7 and actionChPasswd
		/// is 9. Inserting a member would shift the number of every member after it.
		/// </summary>
		public enum ActionType 
		{
			actionLogin,
			actionLoginFail,
			actionLogoff,
			actionCreateUser,
			actionRemoveUser,
			actionSelectSU,
			actionDeselectSU,
			actionLock,
			actionUnlock,
			actionChPasswd
		}

		#endregion
	}
}
