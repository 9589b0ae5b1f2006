/*
 * Handler signature the dispatcher uses to deliver one Message.
 */
namespace MngmntConsole
{
    internal delegate void OnMessage(Message msg);
}
