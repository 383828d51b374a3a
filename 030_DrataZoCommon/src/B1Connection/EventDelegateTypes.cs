/*
 * Declares callback signatures for text messages and form open/close notifications.
 */
namespace DrataZo.Common.B1Connection
{
    public delegate void B1PipeMessageHandler(string strMsg);
    public delegate void SysFormOpenClosedHandler(string strFormType, string strFormTitle, bool bIsOpened);
}
