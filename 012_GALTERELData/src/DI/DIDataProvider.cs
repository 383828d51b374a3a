/*
 * Reads the company's users over a DI connection and offers them through IDataProvider.
 * GetUserObjects makes sure the shared connection is open, then walks a COM recordset row by row
 * through late-bound ComInvoke calls and yields one User per row. GetUsers reduces those users to
 * their codes. A connection must be given, by constructor or property, before any query runs. Both
 * user group queries throw.
 */
using GALTEREL.Data.BO;
using GALTEREL.Data.ComInvokes;
using GALTEREL.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALTEREL.Data.DI 
{
    public class DIDataProvider : IDataProvider
    {
        /// <summary>
        /// Shared by every query. GetUserObjects casts it to DIConnection to reach its Company, so
        /// it is expected to be one.
        /// </summary>
        private IConnection _Connection;
        /// <summary>
        /// Leaves the connection null, so set Connection before any query, since Connect reads its
        /// status.
        /// </summary>
        public DIDataProvider()
        { }
        /// <summary>
        /// constructor with IConnection
        /// </summary>
        /// <param name="connection">business connection</param>
        public DIDataProvider(IConnection connection)
        {
            _Connection = connection;
        }
        /// <summary>
        /// Get userCode
        /// </summary>
        /// <returns>userCode list</returns>
        public IEnumerable<string> GetUsers()
        {
            // Runs lazily: the query only starts when the caller enumerates the result.
            foreach (var user in this.GetUserObjects())
            {
                yield return user.UserCode;
            }
        }
        /// <summary>
        /// Get userGroup (Not available in DI)
        /// </summary>
        /// <returns>(Exception for Not support):userGroup list</returns>
        public IEnumerable<string> GetUserGroups()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Get user
        /// </summary>
        /// <returns>user object</returns>
        public IEnumerable<User> GetUserObjects()
        {
            if (this.Connect())
            {
                object recordset = ComInvoke.Call((_Connection as DIConnection).Company, "GetBusinessObject", "300"); 
                // Uses plain identifiers when DIConnection.DBType equals the SQL flag; any other
                // type gets quoted upper-case identifiers.
                if (SQLHana.isSQL == DIConnection.DBType)
                {
                    ComInvoke.Call(recordset, "DoQuery", "select userID, user_Code, u_Name, SUPERUSER  from ousr"); 
                }
                else
                {
                    ComInvoke.Call(recordset, "DoQuery", "select \"USERID\", \"USER_CODE\", \"U_NAME\", \"SUPERUSER\"  from \"OUSR\""); 
                }
                // Reads rows until EOF. Each pass builds one User from the four selected columns,
                // and indexes 0 to 3 follow the column order of the query.
                while (!Convert.ToBoolean(ComInvoke.Get(recordset, "EOF")))
                {
                    object fields = ComInvoke.Get(recordset, "Fields");
                    object field = null;
                    object value = null;
                    User user = new User();
                    for (int i = 0; i < 4; i++)
                    {
                        field = ComInvoke.Call(fields, "Item", i); 
                        value = ComInvoke.Get(field, "Value");
                        if (i == 0)
                        {
                            user.ID = value.ToString();
                        }
                        if (i == 1)
                        {
                            user.UserCode = value.ToString();
                        }
                        if (i == 2)
                        {
                            user.UserName = (string)value;
                        }
                        if (i == 3)
                        {
                            // Only the exact text "Y" marks a super user; for example "N" gives 0
                            // and so false.
                            user.IsSuperUser = ("Y".Equals((string)value) ? 1 : 0) == 1;
                        }
                    }
                    // Execution pauses here until the caller asks for the next user. Only then are
                    // this row's COM objects released and the cursor advanced.
                    yield return user;
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(fields); 
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(field); 

                    ComInvoke.Call(recordset, "MoveNext", null); 
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(recordset); 
            }
            else
            {
                yield break;
            }
        }
        /// <summary>
        /// Get user group (Not available in DI)
        /// </summary>
        /// <returns>(Exception for Not support):user group</returns>
        public IEnumerable<UserGroup> GetUserGroupObjects()
        {
          throw new NotImplementedException();
        }
        /// <summary>
        /// data exchange interface belone to b1
        /// </summary>
        public IConnection Connection
        {
            get
            {
                return _Connection;
            }
            set
            {
                _Connection = value;
            }
        } 
        /// <summary>
        /// connects the company if it is not connected yet
        /// </summary>
        /// <returns>if company connect success,return true ,otherwise false</returns>
        private bool Connect()
        {
            bool res = false;
            // Connects only when the status is not already Connect, so repeated queries reuse an
            // open connection. The result is what Connect returns, or true when already connected.
            if (Base.ConnectionStatus.Connect != this.Connection.Status)
            {
                res = this.Connection.Connect(); 
            }
            else
            {
                res = true;
            }
            return res;
        }
    }
}
