/*
 * Wraps the message operations of the remote "MessagesService" as typed methods. Each one forwards
 * the service name, an operation name, a command number from 101 to 105 and any argument to
 * InvokeDiService. The three mailbox reads send no argument and return MessageHeaders. GetMessage
 * is keyed by a MessageHeader, which is the same type SendMessage hands back for a sent Message.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class MessagesService : DIService {
        
        /// <summary>
        /// Numeric id of this service. The calls below identify the service by its string name, not
        /// by this number.
        /// </summary>
        public static int SERVICE_CODE = 81;
        
        [Command(101)]
        public MessageHeaders GetInbox() {
            return InvokeDiService<MessageHeaders>(
                            "MessagesService", 
                            "GetInbox", 
                            101);
        }
        
        [Command(102)]
        public MessageHeaders GetOutbox() {
            return InvokeDiService<MessageHeaders>(
                            "MessagesService", 
                            "GetOutbox", 
                            102);
        }
        
        [Command(103)]
        public MessageHeaders GetSentMessages() {
            return InvokeDiService<MessageHeaders>(
                            "MessagesService", 
                            "GetSentMessages", 
                            103);
        }
        
        [Command(104)]
        public Message GetMessage(MessageHeader MessageHeader) {
            return InvokeDiService<Message>(
                        "MessagesService", 
                        "GetMessage", 
                        104, 
                        MessageHeader);
        }
        
        [Command(105)]
        public MessageHeader SendMessage(Message Message) {
            return InvokeDiService<MessageHeader>(
                        "MessagesService", 
                        "SendMessage", 
                        105, 
                        Message);
        }
    }
}
