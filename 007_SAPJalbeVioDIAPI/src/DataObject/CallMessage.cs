/*
 * One message record with an ID, a type, an error code, body text, a read status, a creation date
 * and time, and a list of arguments. Each setter records its property name through
 * RegisterChangedField before storing the value.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{   
    /// <summary>
    /// CallMessage
    /// </summary>
    public class CallMessage : DIData
    {   
        #region TypeType enum
        /// <summary>
        /// Has explicit values 0 to 2; a new message reads cmtInformation because enum fields
        /// default to 0.
        /// </summary>
        public enum TypeType{
            cmtInformation = 0,
            cmtWarning = 1,
            cmtError = 2
        };
        #endregion

        #region StatusType enum
        /// <summary>
        /// The default of 0 makes an unset Status read cmsUnread.
        /// </summary>
        public enum StatusType{
            cmsUnread = 0,
            cmsRead = 1
        };
        #endregion

        #region Fields
        private long IDField;
        private TypeType TypeField;
        private string ErrorCodeField;
        private string MessageBodyField;
        private StatusType StatusField;
        /// <summary>
        /// The date is a string and the time a long, and this class does not combine or convert
        /// them.
        /// </summary>
        private string CreationDateField;
        private long CreationTimeField;
        private CallMessageArguments CallMessageArgumentsField;
        #endregion

        #region Properties
        public long ID
        {
            set { RegisterChangedField("ID"); IDField = value; }
            get { return IDField; }
        }
        public TypeType Type
        {
            set { RegisterChangedField("Type"); TypeField = value; }
            get { return TypeField; }
        }
        /// <summary>
        /// Held as a string, so a code keeps any leading zeros or letters exactly as given.
        /// </summary>
        public string ErrorCode
        {
            set { RegisterChangedField("ErrorCode"); ErrorCodeField = value; }
            get { return ErrorCodeField; }
        }
        public string MessageBody
        {
            set { RegisterChangedField("MessageBody"); MessageBodyField = value; }
            get { return MessageBodyField; }
        }
        public StatusType Status
        {
            set { RegisterChangedField("Status"); StatusField = value; }
            get { return StatusField; }
        }
        public string CreationDate
        {
            set { RegisterChangedField("CreationDate"); CreationDateField = value; }
            get { return CreationDateField; }
        }
        public long CreationTime
        {
            set { RegisterChangedField("CreationTime"); CreationTimeField = value; }
            get { return CreationTimeField; }
        }
        /// <summary>
        /// Replacing the list calls RegisterChangedField, but calling Add on the current list does
        /// not, because only the setter makes that call.
        /// </summary>
        public CallMessageArguments CallMessageArguments
        {
            set { RegisterChangedField("CallMessageArguments"); CallMessageArgumentsField = value; }
            get { return CallMessageArgumentsField; }
        }
        #endregion
    }
}
