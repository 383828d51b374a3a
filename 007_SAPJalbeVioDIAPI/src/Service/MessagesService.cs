namespace SAP.JalbeVio.DIAPI.Service {
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    /// <summary>
    /// Typed wrapper over "MessagesService"; the mailbox reads take no arguments and return header
    /// lists only.
    /// </summary>
    public class MessagesService : DIService {
        
        public static int SERVICE_CODE = 81;
        
        /// <summary>
        /// Commands 101 to 105 are in their own range here, unlike the 200-series used by the other
        /// services in this set.
        /// </summary>
        [Command(101)]
        public MessageHeaders GetInbox() {
            MessageHeaders _retVal = InvokeDiService<MessageHeaders>(
                            "MessagesService", 
                            "GetInbox", 
                            101);
            return _retVal;
        }
        
        [Command(102)]
        public MessageHeaders GetOutbox() {
            MessageHeaders _retVal = InvokeDiService<MessageHeaders>(
                            "MessagesService", 
                            "GetOutbox", 
                            102);
            return _retVal;
        }
        
        [Command(103)]
        public MessageHeaders GetSentMessages() {
            MessageHeaders _retVal = InvokeDiService<MessageHeaders>(
                            "MessagesService", 
                            "GetSentMessages", 
                            103);
            return _retVal;
        }
        
        /// <summary>
        /// The full message is fetched by passing a header, such as one taken from GetInbox,
        /// GetOutbox or GetSentMessages.
        /// </summary>
        [Command(104)]
        public Message GetMessage(MessageHeader MessageHeader) {
            Message _retVal = InvokeDiService<Message>(
                        "MessagesService", 
                        "GetMessage", 
                        104, 
                        MessageHeader);
            return _retVal;
        }
        
        /// <summary>
        /// Sending returns the header of the stored message rather than the full message.
        /// </summary>
        [Command(105)]
        public MessageHeader SendMessage(Message Message) {
            MessageHeader _retVal = InvokeDiService<MessageHeader>(
                        "MessagesService", 
                        "SendMessage", 
                        105, 
                        Message);
            return _retVal;
        }
    }
}
